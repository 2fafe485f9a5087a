/*
 * Adds one color record. Load applies the saved form settings and maps Enter to OK and Esc to
 * Cancel. OK trims the name, rejects it if it is empty or already exists, and then inserts a
 * TGoodColor. It logs the insert and closes with DialogResult.OK only when Add returns a positive
 * count. Call SetUserInfo and SetProjectInfo before showing the dialog, because the log entry
 * reads the user name and the project code and flag from them. Any exception is shown to the user
 * and also written to the error log.
 */
using System;
using System.Windows.Forms;
using JXC.Models;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Forms
{
    /// <summary>
    /// 新增颜色资料
    /// </summary>
    public partial class frmGoodColorAdd : Form
    {
        /// <summary>
        /// Starts as an empty instance, so the form does not hit a null if the caller never calls
        /// SetUserInfo.
        /// </summary>
        private TUser userInfo = new TUser();
        private TProject project = new TProject();
        private TConfigFile configFile = TConfigFile.Instance;

        public frmGoodColorAdd()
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

        private void frmGoodColorAdd_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, configFile);
                this.Text = TConst.ProgramName + "[颜色资料]";
                this.AcceptButton = btnOk;
                this.CancelButton = btnCancel;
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
                // A name of only spaces trims to "" and is rejected. The duplicate check and the
                // stored record both use the trimmed text.
                string name = tbName.Text.Trim();
                if (name == "")
                {
                    TMsgBox.showMsg("颜色名称不能为空");
                    return;
                }
                if (TGoodColor.Exists(name))
                {
                    TMsgBox.showMsg("存在相同的颜色资料");
                    return;
                }
                TGoodColor info = new TGoodColor();
                info.Name = name;
                // If Add returns 0 or less, no message is shown and the dialog stays open.
                if (info.Add() > 0)
                {
                    TLogHelper.LogInfo(userInfo.username, this.Name, project.ProjectCode, name, TConst.LogActionNameInsert, project.isStartLog);
                    // Setting DialogResult on a modal form closes it and tells the caller that a
                    // record was added.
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
            // Closing a modal dialog that has no result set returns DialogResult.Cancel to the
            // caller.
            this.Close();
        }
    }
}
