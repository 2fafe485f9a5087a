/*
 * Loads this program's version and the server's version and must-update flag into the dialog when
 * it opens. On OK it saves the trimmed server version and the flag through TVersion, then writes
 * an entry to the operation log. SetUserInfo and SetProjectInfo should be called before showing
 * the dialog; otherwise the log entry uses the default new TUser and TProject. Load and save
 * errors are shown to the user and appended to the error log file, and the dialog stays open.
 */
using System;
using System.Windows.Forms;
using JXC.Models;
using com.PelraVo.Common;

namespace JXC.Forms
{
    /// <summary>
    /// 服务器程序版本: shows this program's version and the one recorded on the server
    /// (t_VersionInfo), and lets the administrator record a new one, optionally as a must-update.
    /// </summary>
    public partial class frmVersion : Form
    {
        private TConfigFile cfg = TConfigFile.Instance;
        /// <summary>
        /// Replaced through SetUserInfo; its username goes into the operation log on OK.
        /// </summary>
        private TUser userInfo = new TUser();
        private TProject projectInfo = new TProject();

        public frmVersion()
        {
            InitializeComponent();
        }

        public void SetUserInfo(TUser user)
        {
            userInfo = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            projectInfo = _tp;
        }

        private void frmVersion_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = TConst.ProgramName + "版本管理";
                TFormUtil.SetFormSetting(this, cfg);
                this.txtLocalVersion.Text = TConst.ProgramVersion;
                bool isMustUpdate;
                // The checkbox is set from the must-update flag returned by the same call as the
                // version.
                this.txtServerVersion.Text = TVersion.GetServerProgramVersion(out isMustUpdate);
                this.chkMustUpdate.Checked = isMustUpdate;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string version = this.txtServerVersion.Text.Trim();
            // Trim runs first, so input of only spaces counts as empty and nothing is saved.
            if (version == "")
            {
                TMsgBox.showMsg("版本号不能为空！");
                this.txtServerVersion.Focus();
                return;
            }
            try
            {
                TVersion.UpdateVersionInfo(version, this.chkMustUpdate.Checked);
                // Reached only after UpdateVersionInfo returns; if it throws, the catch skips this
                // log entry and DialogResult.
                TLogHelper.LogInfo(userInfo.username, this.Name, projectInfo.ProjectCode, version, TConst.LogActionNameUpdate, projectInfo.isStartLog);
                // Setting DialogResult closes a form shown with ShowDialog and reports OK; after a
                // failure the dialog stays open for another try.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing a form shown with ShowDialog reports DialogResult.Cancel, and nothing is
            // saved.
            this.Close();
        }
    }
}
