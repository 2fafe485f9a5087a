/*
 * Edits one account in a modal dialog. setDWInfo picks the mode: Load either fills the fields from
 * the given account or draws a new code from TAccountManage. Save validates the input, checks the
 * name against the data set for duplicates, and inserts or updates the record inside a database
 * transaction. SetUserInfo and SetProjectInfo must be called before the dialog is shown, because
 * the user name and the data-set code are stamped on the saved record and used for the duplicate
 * check and the operation log. A successful save sets DialogResult to OK, which the caller
 * receives from ShowDialog.
 */
using System;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 账户新增/修改。setDWInfo(null) 新增，setDWInfo(账户) 修改。
    /// </summary>
    public partial class frmAccountAdd : Form
    {
        #region 变量
        /// <summary>
        /// Replaced by setDWInfo; after setDWInfo(null) it is null, which is how Load selects add
        /// mode.
        /// </summary>
        private TAccount accountInfo = new TAccount();
        private bool isAdd = false;
        /// <summary>
        /// Name as loaded; Save compares against it ignoring case, so an edit that keeps the name
        /// skips the duplicate lookup.
        /// </summary>
        private string oldName = "";
        private TUser userInfo = new TUser();
        private TProject projectInfo = new TProject();
        private TConfigFile configFile = TConfigFile.Instance;
        #endregion

        public frmAccountAdd()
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

        /// <summary>
        /// 要修改的账户；null 为新增
        /// </summary>
        public void setDWInfo(TAccount info)
        {
            accountInfo = info;
        }

        private void frmAccountAdd_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, configFile);
                this.Text = TConst.ProgramName + "[账户]";
                this.AcceptButton = btnSave;
                this.CancelButton = btnCancel;
                if (accountInfo != null)
                {
                    txt_NO.Text = accountInfo.dNO;
                    txt_AccountName.Text = accountInfo.dName;
                    // NumericUpDown.Value throws if the stored balance lies outside the control's
                    // Minimum and Maximum; the catch below then shows and logs the error.
                    nmrbtn_Account.Value = accountInfo.dAccount;
                    txt_AccountNumber.Text = accountInfo.dAccountNumber;
                    txt_AccountMemo.Text = accountInfo.dMemo;
                    oldName = accountInfo.dName;
                    isAdd = false;
                }
                else
                {
                    TAccountManage m = new TAccountManage();
                    // This code is only a preview shown to the user; Save draws a code again just
                    // before inserting.
                    txt_NO.Text = m.CreateCode();
                    isAdd = true;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string AccountName = txt_AccountName.Text.Trim();
            if (AccountName == "")
            {
                TMsgBox.showMsg("账户名称不能为空！");
                return;
            }
            // Escaping happens after the empty check, so the duplicate lookup and the stored name
            // both use the escaped text.
            AccountName = TUtil.ReplaceSQLSpecialChar(AccountName);
            // 账号可以为空，不为空时须为数字
            if (txt_AccountNumber.Text.Trim() != "" && TString.isInteger(txt_AccountNumber.Text.Trim()) == false)
            {
                TMsgBox.showMsg("账号格式不正确！");
                return;
            }
            // Negative opening balances are refused here, before any database work starts.
            if (nmrbtn_Account.Value < 0)
            {
                TMsgBox.showMsg("期初金额不能为负！");
                return;
            }
            try
            {
                TAccount a = new TAccount();
                a.dNO = txt_NO.Text.Trim();
                a.dName = AccountName;
                a.dAccount = nmrbtn_Account.Value;
                a.dAccountNumber = txt_AccountNumber.Text.Trim();
                a.dMemo = TUtil.ReplaceSQLSpecialChar(txt_AccountMemo.Text.Trim());
                a.ProjectCode = projectInfo.ProjectCode;
                a.dUpdateDate = TDate.getNowDateTime();
                a.dUpdateUser = userInfo.username;

                TAccountManage m = new TAccountManage();
                // The duplicate lookup runs on every add and on an edit whose name changed
                // ignoring case: renaming 'Cash' to 'cash' skips it, while renaming 'Cash' to
                // 'Bank' queries the data set.
                if ((isAdd || oldName.ToLower() != AccountName.ToLower()) && m.HasAccountName(AccountName, projectInfo.ProjectCode))
                {
                    TMsgBox.showMsg("名称重复，请修改！");
                    return;
                }
                // The transaction opens only after all validation, so each early return above
                // leaves no transaction open; the catch rolls back if Add, Update or logging
                // throws.
                TDBTransation.BeginTransation();
                if (isAdd)
                {
                    // 保存前重新取编码
                    string NoStr = m.CreateCode();
                    // If the previewed code was taken meanwhile, the fresh code replaces it, so
                    // the saved number can differ from the one shown.
                    if (NoStr != a.dNO)
                    {
                        a.dNO = NoStr;
                    }
                    a.Add();
                    // Whether the operation log entry is written depends on
                    // projectInfo.isStartLog.
                    TLogHelper.LogInfo(userInfo.username, this.Name, projectInfo.ProjectCode, a.dNO, TConst.LogActionNameInsert, projectInfo.isStartLog);
                }
                else
                {
                    a.Update();
                    TLogHelper.LogInfo(userInfo.username, this.Name, projectInfo.ProjectCode, a.dNO, TConst.LogActionNameUpdate, projectInfo.isStartLog);
                }
                TDBTransation.CommitTransation();
                // Setting DialogResult closes the modal dialog with OK; after a failure the dialog
                // stays open so the user can correct the input.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                TDBTransation.RollBackTransation();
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
