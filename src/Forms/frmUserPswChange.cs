/*
 * Lets an operator change the password of the user handed to SetInfo after proving the old one. OK
 * checks the old password against the stored hash and salt. It then requires a non-empty new
 * password, typed the same twice, that passes TString.isValid. Next it writes a new salt and hash
 * through TUser.Update, with the SetUserInfo user recorded as updater and in the log. On success
 * userInfo also takes the new salt and hash, and the dialog result becomes OK.
 */
using System;
using System.Windows.Forms;
using JXC.Models;
using com.PelraVo;
using com.PelraVo.Common;
using com.PelraVo.Security;

namespace JXC.Forms
{
    /// <summary>
    /// 修改密码: the user given to SetInfo changes his password after giving the old one.
    /// The password is stored as TMd5.MD5(password + salt) with a new salt, as frmUserAdd does.
    /// </summary>
    public partial class frmUserPswChange : Form
    {
        private TConfigFile cfg = TConfigFile.Instance;
        //要修改密码的用户
        private TUser userInfo = new TUser();
        //操作用户
        private TUser source = new TUser();
        private TProject Prodna = new TProject();

        public frmUserPswChange()
        {
            InitializeComponent();
        }

        public void SetInfo(TUser Info)
        {
            userInfo = Info;
        }

        public void SetUserInfo(TUser user)
        {
            source = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            Prodna = _tp;
        }

        private void frmUserPswChange_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = TConst.ProgramName + "修改密码";
                this.AcceptButton = this.btnOK;
                this.CancelButton = this.btnCancel;
                TFormUtil.SetFormSetting(this, cfg);
                // The name box is read-only and only shows whose password is being changed.
                this.txtUserName.Text = userInfo.username;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog _log = new TLog(TConst.LogFileName);
                _log.PageName = this.Text;
                _log.Message = ex.Message;
                _log.ErrorLog();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Both entries are trimmed, so spaces around a password are ignored when it is checked
            // and when it is stored.
            string oldPsw = this.txtOldPsw.Text.Trim();
            string newPsw = this.txtNewPsw.Text.Trim();
            // The old password is checked first: the trimmed entry plus the stored salt is hashed
            // and compared with the stored hash.
            if (TMd5.MD5(oldPsw + userInfo.userpswsalt) != userInfo.userpsw)
            {
                TMsgBox.showMsg("原密码不正确！");
                this.txtOldPsw.Focus();
                return;
            }
            // The confirmation box is trimmed the same way before it is compared.
            if (newPsw == "" || newPsw != this.txtNewPswChr.Text.Trim())
            {
                TMsgBox.showMsg("新密码不能为空，且两次输入的新密码必须相同！");
                this.txtNewPsw.Focus();
                return;
            }
            if (!TString.isValid(newPsw))
            {
                TMsgBox.showMsg("新密码含有不允许的字符！");
                this.txtNewPsw.Focus();
                return;
            }
            try
            {
                // Each change draws a new 6-character salt, so setting the same password again
                // still gives a different stored hash.
                string salt = TUtil.GenerateRandomString(6);
                string psw = TMd5.MD5(newPsw + salt);
                // Update writes every column from the user object, which holds the logged-in
                // user's own values.
                TUser _user = new TUser();
                // The identity fields are copied from userInfo. Only salt, hash, update date and
                // updating user are new values.
                _user.usercode = userInfo.usercode;
                _user.username = userInfo.username;
                _user.usertype = userInfo.usertype;
                _user.usermemo = userInfo.usermemo;
                _user.ProjectCode = userInfo.ProjectCode;
                _user.userRealNameID = userInfo.userRealNameID;
                _user.userpswsalt = salt;
                _user.userpsw = psw;
                _user.userUpdateDate = TDate.getNowDateTime();
                _user.userUpdateUser = source.username;
                _user.Update();

                // Keeping userInfo in step means a second change in this dialog checks the old
                // password against the new hash.
                userInfo.userpswsalt = salt;
                userInfo.userpsw = psw;
                TLogHelper.LogInfo(source.username, Name, Prodna.ProjectCode, _user.usercode, TConst.LogActionNameUpdate, Prodna.isStartLog);
                TMsgBox.showMsg("密码修改成功！");
                // Setting DialogResult closes the form when it is shown modally.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog _log = new TLog(TConst.LogFileName);
                _log.PageName = this.Text;
                _log.Message = ex.Message;
                _log.ErrorLog();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult.
            this.Close();
        }
    }
}
