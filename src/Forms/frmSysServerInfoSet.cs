/*
 * Lets the user view and edit the stored server connection settings: primary and backup server,
 * database, user name, password and an auto-login flag. On load it decrypts each value from the
 * TConfigFile held in setfile into the text boxes. The OK button re-encrypts the trimmed entries,
 * assigns them back and calls Save. Both servers share one setting, joined by
 * TConfigFile.spliterStr. Callers may pass user and project info through the setters before the
 * form loads, because the entry log reads them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JXC.Models;
using JXC.Properties;
using System.Threading;
using System.Diagnostics;
using com.PelraVo.Common;
using com.PelraVo;
using com.PelraVo.Security;
namespace JXC.Forms
{
    public partial class frmSysServerInfoSet : Form
    {
        private bool isReload=false;
        com.PelraVo.Common.TConfigFile setfile;
        /// <summary>
        /// These start as new objects so the load-time log call still has values to read when
        /// SetUserInfo or SetProjectInfo is never called.
        /// </summary>
        TUser user = new TUser();
        TProject projectInfo =new TProject();
        public frmSysServerInfoSet()
        {
            InitializeComponent();
            setfile = TConfigFile.Instance;
        }
        /// <summary>
        /// 设置重新加载系统状态
        /// </summary>
        /// <param name="_isReload"></param>
        public void SetReloadStatus(bool _isReload)
        {
            this.isReload = _isReload;
        }
        /// <summary>
        /// 设置用户信息
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }
        /// <summary>
        /// 设置项目信息
        /// </summary>
        /// <param name="_tp"></param>
        public void SetProjectInfo(TProject _tp)
        {
            this.projectInfo = _tp;
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        //窗体加载事件
        private void FrmLogin_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, setfile);
                this.Text = TConst.ProgramName + "-服务器信息设置";
                this.AcceptButton = btnOk; //回车键按钮
                this.CancelButton = btnExit; //取消按钮
                // Fields are filled only when SN is non-empty; otherwise the server, database,
                // user and password boxes keep their blank designer values.
                if (setfile.SN !="")
                {
                    string oh0 = TDes.DecryptString(setfile.SN, "");
                    // A decrypted value of the form primary + spliterStr + backup is split into
                    // the two server boxes; a value without the separator is taken as the primary
                    // server alone, and the backup box is cleared.
                    if (oh0 != "" && oh0.Contains(TConfigFile.spliterStr))
                    {
                        List<string> ip = TString.Split(oh0, TConfigFile.spliterStr);
                        txtServerIP.Text = ip[0].ToString();
                        txtServerIP1.Text = ip[1].ToString();
                    }
                    else
                    {
                        txtServerIP.Text = oh0;
                        txtServerIP1.Text = "";
                    }
                    txtConnSid.Text = TDes.DecryptString(setfile.DN,"");
                    txtUserName.Text = TDes.DecryptString(setfile.DU,"");
                    txtPassword.Text = TDes.DecryptString(setfile.DP,"");
                }
     
                //是否自动登录
                if (TDes.DecryptString(setfile.DI, "") == "true")
                {
                    this.cbAutoLogin.Checked = true;
                }
                else
                {
                    this.cbAutoLogin.Checked = false;
                }
                // Logs entry to the form, using the window title with the program name removed and
                // the user and project supplied through the setters.
                TLogHelper.LogInfo(user.username, this.Name, projectInfo.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""),projectInfo.isStartLog);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        //保存设置
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // All five fields, the backup server included, must be non-blank after trimming;
                // the connection test applies the same check.
                if (this.txtServerIP.Text.Trim() == "" || this.txtServerIP1.Text.Trim() == "" || this.txtConnSid.Text.Trim() == ""
                    || this.txtUserName.Text.Trim() == "" || this.txtPassword.Text.Trim() == "")
                {
                    TMsgBox.showMsg("请输入完整信息");
                    return;
                }
                if (cbAutoLogin.Checked)
                {
                    setfile.DI = TDes.EncryptString("true", "");
                }
                else
                {
                    setfile.DI = TDes.EncryptString("false", "");
                }
                // The two servers are joined with spliterStr into SN, matching the split done in
                // the load handler.
                setfile.SN= TDes.EncryptString(this.txtServerIP.Text.Trim()+TConfigFile.spliterStr+this.txtServerIP1.Text.Trim(), "");
                setfile.DN = TDes.EncryptString(this.txtConnSid.Text.Trim(), "");
                setfile.DU = TDes.EncryptString(this.txtUserName.Text.Trim(), "");
                setfile.DP = TDes.EncryptString(this.txtPassword.Text.Trim(), "");
                // Save runs only after all five properties are assigned, so a single call stores
                // the whole set.
                setfile.Save();
                if (isReload)
                {
                    TMsgBox.showMsg("设置成功！");
                }
                else
                {
                    TMsgBox.showMsg("设置成功！");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        /// <summary>
        /// 重启系统
        /// </summary>
        private void RestartApp()
        {
            // Waits one second on the calling thread, then starts the current executable as a new
            // process from a separate thread.
            Thread thread = new Thread(OpenClose);

            object args = Application.ExecutablePath;
            Thread.Sleep(1000);

            thread.Start(args);
        }
        /// <summary>
        /// 打开系统
        /// </summary>
        /// <param name="args"></param>
        private void OpenClose(object args)
        {

            Process p = new Process();

            p.StartInfo.FileName = args.ToString();

            p.Start();
        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

     
        private void btnSqlBack_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.txtServerIP.Text.Trim() == "" || this.txtServerIP1.Text.Trim() == "" || this.txtConnSid.Text.Trim() == ""
                    || this.txtUserName.Text.Trim() == "" || this.txtPassword.Text.Trim() == "")
                {
                    TMsgBox.showMsg("请输入完整信息");
                    return;
                }
                bool flag = false;
                // Success is reported whenever this call returns without throwing; any exception
                // is shown as a connection failure, and unlike the other handlers nothing is
                // written to the error log.
                TVersion.GetServerProgramVersion(out flag);
                TMsgBox.showMsg("连接成功！");
            }
            catch (Exception ex)
            {
                TMsgBox.showError("连接失败：" + ex.Message);
            }
           
        }
    }
}
