/*
 * Edits one department/unit record in a dialog. The load handler picks add or edit mode from the
 * record passed to setDWInfo. The save handler builds a new TBumen from the text boxes and writes
 * it inside a database transaction. SetUserInfo and SetProjectInfo should be called before
 * showing, because their values stamp the update user and project code and scope the
 * duplicate-name check. A successful save sets DialogResult to OK, so a caller using ShowDialog
 * knows to reload its list.
 */
using System;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 部门单位新增/修改。setDWInfo(null) 新增，setDWInfo(部门单位) 修改。
    /// </summary>
    public partial class frmBumenAdd : Form
    {
        #region 变量
        /// <summary>
        /// Starts as a new empty TBumen, so if setDWInfo is never called the load handler takes the
        /// edit path, not the add path.
        /// </summary>
        private TBumen bumenInfo = new TBumen();
        private bool isAdd = false;
        /// <summary>
        /// Holds the name the record had when loaded, so the save handler can skip the duplicate
        /// check when the name is unchanged.
        /// </summary>
        private string oldName = "";
        private TUser userInfo = new TUser();
        private TProject projectInfo = new TProject();
        private TConfigFile configFile = TConfigFile.Instance;
        #endregion

        public frmBumenAdd()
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
        /// 要修改的部门单位；null 为新增
        /// </summary>
        public void setDWInfo(TBumen info)
        {
            bumenInfo = info;
        }

        private void frmBumenAdd_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, configFile);
                this.Text = TConst.ProgramName + "[部门单位]";
                this.AcceptButton = btnSave;
                this.CancelButton = btnCancel;
                if (bumenInfo != null)
                {
                    tb_no.Text = bumenInfo.dNO;
                    tb_name.Text = bumenInfo.dName;
                    tb_contactname.Text = bumenInfo.dContactName;
                    tb_phone.Text = bumenInfo.dPhone;
                    tb_memo.Text = bumenInfo.dMemo;
                    oldName = bumenInfo.dName;
                    isAdd = false;
                }
                else
                {
                    TBumenManage m = new TBumenManage();
                    // In add mode this number is only a preview, because the save handler asks
                    // CreateCode again just before inserting.
                    tb_no.Text = m.CreateCode();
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
                // The name is trimmed and passed through ReplaceSQLSpecialChar before the empty
                // check, so a name of only spaces is rejected.
                string dName = TUtil.ReplaceSQLSpecialChar(tb_name.Text.Trim());
                if (dName == "")
                {
                    TMsgBox.showMsg("请输入【部门单位名称】！");
                    return;
                }
                // A fresh TBumen is filled from the boxes and bumenInfo is left untouched, so the
                // record passed in keeps its loaded values even if the save fails.
                TBumen b = new TBumen();
                b.dNO = tb_no.Text.Trim();
                b.dName = dName;
                b.dContactName = TUtil.ReplaceSQLSpecialChar(tb_contactname.Text.Trim());
                b.dPhone = TUtil.ReplaceSQLSpecialChar(tb_phone.Text.Trim());
                b.dMemo = TUtil.ReplaceSQLSpecialChar(tb_memo.Text.Trim());
                b.ProjectCode = projectInfo.ProjectCode;
                b.dUpdateDate = TDate.getNowDateTime();
                b.dUpdateUser = userInfo.username;

                // The name comparison below is case-insensitive. Renaming "Sales" to "sales" skips
                // the lookup, while "Sales" to "Sales2" runs HasBumenName within
                // projectInfo.ProjectCode.
                TBumenManage m = new TBumenManage();
                // 名称变了(或新增)才查重
                if ((isAdd || oldName.ToLower() != dName.ToLower()) && m.HasBumenName(dName, projectInfo.ProjectCode))
                {
                    TMsgBox.showMsg("该【部门单位名称】已重复，请重新输入！");
                    return;
                }
                // The duplicate check above runs before this transaction starts; only the insert
                // or update and its log entry are inside it.
                TDBTransation.BeginTransation();
                if (isAdd)
                {
                    // 保存前重新取编码
                    string newCode = m.CreateCode();
                    // If CreateCode now returns a different value than the one shown at load, the
                    // record is stored under the new number, and the log entry below records that
                    // final number.
                    if (newCode != b.dNO)
                    {
                        b.dNO = newCode;
                    }
                    b.Add();
                    TLogHelper.LogInfo(userInfo.username, this.Name, projectInfo.ProjectCode, b.dNO, TConst.LogActionNameInsert, projectInfo.isStartLog);
                }
                else
                {
                    b.Update();
                    TLogHelper.LogInfo(userInfo.username, this.Name, projectInfo.ProjectCode, b.dNO, TConst.LogActionNameUpdate, projectInfo.isStartLog);
                }
                TDBTransation.CommitTransation();
                // Setting DialogResult on a modal form closes it, so no explicit Close is needed.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On failure the transaction is rolled back and the dialog stays open with its
                // inputs intact, so the user can retry.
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
