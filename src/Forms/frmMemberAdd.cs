/*
 * Edits one member in a dialog. SetInfo(null) prepares a new member with a generated code, while a
 * member passed in fills the fields and marks the form as an update. Load fills the department
 * combo together with the parallel number list mBumenNos, and Save maps the selected index back to
 * a department number. Save validates the name, checks for a duplicate, then adds or updates the
 * member and writes its log entry in one transaction, setting DialogResult to OK on success.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 工作人员新增/修改。SetInfo(null) 新增，SetInfo(人员) 修改。
    /// </summary>
    public partial class frmMemberAdd : Form
    {
        #region 变量
        private TMember memberInfo = new TMember();
        /// <summary>
        /// Set in Load from whether SetInfo received null; it chooses between Add and Update and
        /// decides whether the code is regenerated.
        /// </summary>
        private bool isAdd = false;
        /// <summary>
        /// The name at load time; it lets an edit that keeps the same name skip the duplicate
        /// check.
        /// </summary>
        private string oldName = "";
        private TUser userInfo = new TUser();
        private TProject projectInfo = new TProject();
        private TConfigFile configFile = TConfigFile.Instance;
        /// <summary>
        /// 与 cmbBumen.Items 平行的部门编号
        /// </summary>
        private ArrayList mBumenNos = new ArrayList();
        #endregion

        public frmMemberAdd()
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
        /// 要修改的人员；null 为新增
        /// </summary>
        public void SetInfo(TMember info)
        {
            memberInfo = info;
        }

        private void frmMemberAdd_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, configFile);
                this.Text = TConst.ProgramName + "[工作人员]";
                // Enter triggers save and Esc triggers cancel.
                this.AcceptButton = btnSave;
                this.CancelButton = btnCancel;
                // Fills the combo and mBumenNos in the same order, so a combo index is also an
                // index into mBumenNos.
                TFormUtil.FillBumenComboBox(cmbBumen, ref mBumenNos, projectInfo.ProjectCode);
                if (memberInfo != null)
                {
                    txtNo.Text = memberInfo.mNo;
                    txtName.Text = memberInfo.mName;
                    txtPhone.Text = memberInfo.mPhone;
                    txtAddress.Text = memberInfo.mAddress;
                    txtMemo.Text = memberInfo.mMemo;
                    // If the member's department number is not in the list, IndexOf gives -1 and
                    // the combo keeps its default selection.
                    int i = mBumenNos.IndexOf(memberInfo.mBumenNo);
                    if (i >= 0)
                    {
                        cmbBumen.SelectedIndex = i;
                    }
                    oldName = memberInfo.mName;
                    isAdd = false;
                }
                else
                {
                    TMemberManage m = new TMemberManage();
                    // The code shown here is provisional; Save asks for it again inside the
                    // transaction.
                    txtNo.Text = m.CreateCode();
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
            try
            {
                // The name is trimmed and escaped before both the empty check and the duplicate
                // check, so a name made only of spaces counts as empty.
                string name = TUtil.ReplaceSQLSpecialChar(txtName.Text.Trim());
                if (name == "")
                {
                    TMsgBox.showMsg(CommMs.txtAddMeimingNameIsNull);
                    return;
                }
                if (cmbBumen.Items.Count <= 0)
                {
                    TMsgBox.showMsg(CommMs.cmbAddBumenNameIsNull);
                    return;
                }
                TMember mm = new TMember();
                mm.mNo = txtNo.Text.Trim();
                mm.mName = name;
                mm.mBumenNo = mBumenNos[cmbBumen.SelectedIndex].ToString();
                mm.mPhone = TUtil.ReplaceSQLSpecialChar(txtPhone.Text.Trim());
                mm.mAddress = TUtil.ReplaceSQLSpecialChar(txtAddress.Text.Trim());
                mm.mMemo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
                mm.ProjectCode = projectInfo.ProjectCode;
                mm.mUpdateDate = TDate.getNowDateTime();
                mm.mUpdateUser = userInfo.username;

                // Both names are lowered before comparing, so renaming Li to LI skips the
                // duplicate lookup, while a new member is always checked.
                TMemberManage m = new TMemberManage();
                // 新增或改了姓名才查重
                if ((isAdd || oldName.ToLower() != name.ToLower()) && m.ExistsMemberName(name, projectInfo.ProjectCode))
                {
                    TMsgBox.showMsg(CommMs.txtAddMeimingNameIsExist);
                    return;
                }
                TDBTransation.BeginTransation();
                if (isAdd)
                {
                    // 保存前重新取编码
                    string mNo = m.CreateCode();
                    // If CreateCode now returns a different code from the one shown at Load, the
                    // new code is the one that is saved and logged.
                    if (mNo != mm.mNo)
                    {
                        mm.mNo = mNo;
                    }
                    mm.Add();
                    TLogHelper.LogInfo(userInfo.username, this.Name, projectInfo.ProjectCode, mm.mNo, TConst.LogActionNameInsert, projectInfo.isStartLog);
                }
                else
                {
                    mm.Update();
                    TLogHelper.LogInfo(userInfo.username, this.Name, projectInfo.ProjectCode, mm.mNo, TConst.LogActionNameUpdate, projectInfo.isStartLog);
                }
                TDBTransation.CommitTransation();
                // Setting DialogResult closes the modal dialog and tells frmMember to reload its
                // grid.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Undoes the add or update together with its log entry, so neither is kept without
                // the other.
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
