/*
 * Lets a user create or edit one dictionary type record with a name, sequence number, memo, parent
 * and deletable flag. The caller passes the user, the record with its parent ID and name, and the
 * project through the three setters before the form loads, because the Load handler reads them to
 * choose the mode and fill the fields. Confirm validates the input, builds a new TDictionaryType
 * from the fields, and either adds it under a newly created code or updates the record that was
 * passed in. That save runs inside a transaction together with an action log entry. Errors in
 * either handler are shown in a message box and written to the error log file.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JXC.Models;

namespace JXC.Forms
{
    public partial class frmDictionaryTypeAdd : Form
    {
        /// <summary>
        /// True selects add mode in the confirm handler. The Load handler sets it, and it stays
        /// false when a record was passed in.
        /// </summary>
        private Boolean ClearInput;
        /// <summary>
        /// Holds the name shown when editing began, so confirm can skip the duplicate check when
        /// the name is unchanged apart from letter case.
        /// </summary>
        private String OldName;
        private TUser tUser;
        /// <summary>
        /// Starts as an empty instance, so Load takes the add branch only when setInfo is called
        /// with null.
        /// </summary>
        private TDictionaryType Info;
        private String ParentID;
        private String ParentName;
        private TProject ProjectInfo;
        private com.PelraVo.Common.TConfigFile config;

        public frmDictionaryTypeAdd()
        {
            InitializeComponent();

            ClearInput = false;
            OldName = "";
            tUser = new TUser();
            Info = new TDictionaryType();
            ParentID = "";
            ParentName = "";
            ProjectInfo = new TProject();
            config = com.PelraVo.Common.TConfigFile.Instance;
        }

        public void SetUserInfo(TUser user)
        {
            this.tUser = user;
        }

        /// <summary>
        /// Must be called before the form loads. Pass null Info to add a new type under the given
        /// parent.
        /// </summary>
        public void setInfo(TDictionaryType Info, String _ParentID, String _ParentName)
        {
            this.Info = Info;
            this.ParentID = _ParentID;
            this.ParentName = _ParentName;
        }
        public void SetProjectInfo(TProject _tp)
        {
            this.ProjectInfo = _tp;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmDictionaryTypeAdd_Load(object sender, EventArgs e)
        {
            try
            {
                com.PelraVo.Common.TFormUtil.SetFormSetting(this, this.config);
                this.Text = com.PelraVo.Common.TConst.ProgramName + "-类型信息";
                this.AcceptButton = btnConfirm;
                this.CancelButton = btnClose;
                // Non-null Info means edit mode: the fields are filled from the record, and the
                // checkbox is ticked only when isallowdelete equals "是".
                if (this.Info != null)
                {
                    this.txtParent.Text = this.ParentName;
                    this.txtTypeNO.Text = Info.seq;
                    this.txtTypeName.Text = Info.content;
                    this.OldName = Info.content;
                    this.txtMemo.Text = Info.memo;
                    this.ClearInput = false;
                    if (Info.isallowdelete == "是")
                    {
                        chkAllowDelte.Checked = true;
                    }
                    else
                    {
                        chkAllowDelte.Checked = false;
                    }
                }
                else
                {
                    // Add mode fills only the parent name; the other fields keep their designer
                    // defaults.
                    this.txtParent.Text = this.ParentName;
                    this.ClearInput = true;
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();

            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                String content = txtTypeName.Text.Trim();
                if (content == "")
                {
                    com.PelraVo.Common.TMsgBox.showMsg("请输入名称！");
                    return;
                }
                // Apostrophes are rejected outright here, before the remaining text is passed
                // through ReplaceSQLSpecialChar.
                if (content.Contains("'"))
                {
                    com.PelraVo.Common.TMsgBox.showMsg("名称包含非法字符！");
                    return;
                }
                // From here on content holds the sequence number; the name is read again from its
                // text box below.
                content = txtTypeNO.Text.Trim();
                if (content == "")
                {
                    com.PelraVo.Common.TMsgBox.showMsg("序号不能为空！");
                    return;
                }
                TDictionaryType otype = new TDictionaryType();
                content = com.PelraVo.TUtil.ReplaceSQLSpecialChar(content);
                otype.seq = content;
                otype.content = com.PelraVo.TUtil.ReplaceSQLSpecialChar(txtTypeName.Text.Trim());
                otype.memo = com.PelraVo.TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
                
                if (chkAllowDelte.Checked)
                {
                    otype.isallowdelete = "是";
                }
                else
                {
                    otype.isallowdelete = "否";
                }
                // The saved parent link comes from ParentID, not from the box text. The read-only
                // box is emptied only by btnSetEmpty, which saves the record with no parent.
                if (txtParent.Text.Trim() == "")
                {
                    otype.parentno = "";
                }
                else
                {
                    otype.parentno = this.ParentID;
                }
                if (this.ClearInput == true)
                {
                    // Checks the escaped name, so a duplicate stops the save before any code is
                    // generated or a transaction is started.
                    if (TDictionaryTypeManage.Exists(otype.content))
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("名称已存在！");
                        return;
                    }
                    // The code is generated before the transaction begins. Add and the log entry
                    // are then committed together.
                    otype.no = TDictionaryTypeManage.CreateCode();
                    TDBTransation.BeginTransation();
                    otype.Add();
                    com.PelraVo.Common.TLogHelper.LogInfo(this.tUser.username, this.Name, this.ProjectInfo.ProjectCode,
                        otype.no, com.PelraVo.Common.TConst.LogActionNameInsert, ProjectInfo.isStartLog);
                    TDBTransation.CommitTransation();
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // Renaming "Color" to "color" passes without a check, while a rename to
                    // "Colour" fails if that name already exists.
                    if (OldName.ToLower() != otype.content.ToLower())
                    {
                        if (TDictionaryTypeManage.Exists(otype.content))
                        {
                            com.PelraVo.Common.TMsgBox.showMsg("名称已存在！");
                            return;
                        }
                    }
                    TDBTransation.BeginTransation();
                    // Keeps the original record's code so that Update targets the record passed to
                    // setInfo.
                    otype.no = this.Info.no;
                    otype.Update();
                    
                    com.PelraVo.Common.TLogHelper.LogInfo(this.tUser.username, this.Name, this.ProjectInfo.ProjectCode,
                        this.Info.no, com.PelraVo.Common.TConst.LogActionNameUpdate, ProjectInfo.isStartLog);
                    TDBTransation.CommitTransation();
                    // Setting DialogResult closes the form when it was shown modally and tells the
                    // caller that the save succeeded.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // Rolls back the transaction, then reports and logs the message. DialogResult is
                // not set, so the form stays open for correction.
                TDBTransation.RollBackTransation();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();

            }
        }

        private void btnSetEmpty_Click(object sender, EventArgs e)
        {
            // An empty parent box makes the confirm handler save an empty parentno.
            this.txtParent.Text = "";
        }

    }

}
