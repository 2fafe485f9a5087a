/*
 * Adds a unit of measure or renames an existing one. setDWInfo picks the mode: null means add, and
 * an object means edit. The field starts as a new TDanWei, so a caller that never calls setDWInfo
 * gets edit mode on an empty unit. Saving trims the name, rejects empty or duplicate names, adds
 * or updates the unit, logs the action, and sets DialogResult OK when the write reports a positive
 * result.
 */
using System;
using System.Windows.Forms;
using JXC.Models;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Forms
{
    /// <summary>
    /// 计量单位新增/修改。setDWInfo(null) 新增，setDWInfo(单位) 修改名称。
    /// </summary>
    public partial class frmDanWeiAdd : Form
    {
        private TDanWei danWeiInfo = new TDanWei();
        private TUser userInfo = new TUser();
        private TProject project = new TProject();
        private TConfigFile configFile = TConfigFile.Instance;

        public frmDanWeiAdd()
        {
            InitializeComponent();
        }

        public void SetUserInfo(TUser user)
        {
            userInfo = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            project = _tp;
        }

        public void setDWInfo(TDanWei info)
        {
            danWeiInfo = info;
        }

        private void frmDanWeiAdd_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, configFile);
                this.Text = TConst.ProgramName + "[计量单位]";
                this.AcceptButton = btnOk;
                this.CancelButton = btnCancel;
                // In add mode the name box stays empty.
                if (danWeiInfo != null)
                {
                    tbName.Text = danWeiInfo.dName;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                string name = tbName.Text.Trim();
                if (name == "")
                {
                    TMsgBox.showMsg("单位名称不能为空");
                    return;
                }
                TDanweiManage m = new TDanweiManage();
                // The duplicate check is skipped only when editing without changing the name, so
                // the unit is not flagged as a copy of itself. Renaming "A" to "A" skips Exists,
                // while renaming "A" to "B" checks whether "B" exists.
                if ((danWeiInfo == null || danWeiInfo.dName != name) && m.Exists(name))
                {
                    TMsgBox.showMsg("存在相同的计量单位");
                    return;
                }
                int result;
                if (danWeiInfo == null)
                {
                    result = new TDanWei() { dName = name }.Add();
                    // The log entry is written whether or not Add reported success.
                    TLogHelper.LogInfo(userInfo.username, this.Name, project.ProjectCode, name, TConst.LogActionNameInsert, project.isStartLog);
                }
                else
                {
                    // The caller's object takes the new name before Update runs, so it holds the
                    // new name even if Update returns 0 or throws.
                    danWeiInfo.dName = name;
                    result = danWeiInfo.Update();
                    TLogHelper.LogInfo(userInfo.username, this.Name, project.ProjectCode, name, TConst.LogActionNameUpdate, project.isStartLog);
                }
                // A result of zero leaves the dialog open and shows no message; only a positive
                // result sets OK, which closes a modally shown form.
                if (result > 0)
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
