/*
 * Adds or edits one supplier category in a tree, and a subclass can change the title, code source,
 * duplicate check and storage. Load chooses the mode: a passed category fills the number and name
 * and keeps the old name for editing, while null generates a new number for adding. OK validates
 * the name and builds a fresh category from the fields, taking the parent ID from the part of
 * parentString before '|'. Unless the name is a duplicate, it is saved through Save inside a
 * transaction with a log entry. setInfo must be called before the form loads.
 */
using System;
using System.Windows.Forms;
using JXC.Models;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Forms
{
    /// <summary>
    /// 供应商分类(树)新增/修改。setInfo(null, "上级ID|上级名称") 新增，setInfo(分类, "上级ID|上级名称") 修改。
    /// 商品分类 frmGoodFenLeiTreeAdd 继承本窗口，只换表和文字。
    /// </summary>
    public partial class frmSupplyFenLeiTreeAdd : Form
    {
        #region 变量定义
        /// <summary>
        /// Null after setInfo(null, ...), which makes Load switch to add mode.
        /// </summary>
        private TSupplyFenLei fenLeiInfo = new TSupplyFenLei(); //只读编号和名称
        /// <summary>
        /// Set in Load, not in setInfo, from whether a category was passed.
        /// </summary>
        private bool isAdd = false;
        /// <summary>
        /// Lets an edit keep its own name without failing the duplicate check.
        /// </summary>
        private string oldName = "";
        private string parentString = "";
        protected TUser userInfo = new TUser();
        protected TProject project = new TProject();
        private TConfigFile configFile = TConfigFile.Instance;
        #endregion

        public frmSupplyFenLeiTreeAdd()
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

        /// <summary>
        /// Info 为 null 时新增；_ParentString 是上级分类的 "ID|名称"，空串为顶级。
        /// </summary>
        public void setInfo(TSupplyFenLei Info, string _ParentString)
        {
            fenLeiInfo = Info;
            // A null parent becomes empty, which means top level and an empty ParentID on save.
            parentString = _ParentString ?? "";
        }

        protected virtual string TitleText { get { return "供应商分类"; } }

        protected virtual string CreateCode()
        {
            return new TSupplyFenLeiManage().CreateCode();
        }

        protected virtual bool Exists(string name)
        {
            return new TSupplyFenLeiManage().Exists(name, project.ProjectCode);
        }

        /// <summary>
        /// 写入分类：add 为新增，否则修改
        /// </summary>
        protected virtual void Save(TSupplyFenLei info, bool add)
        {
            if (add)
            {
                info.Add();
            }
            else
            {
                info.Update();
            }
        }

        private void frmSupplyFenLeiTreeAdd_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, configFile);
                this.Text = TConst.ProgramName + "[" + TitleText + "]";
                this.AcceptButton = btnOk;
                this.CancelButton = btnCancel;
                // Shows the parent string as given, in the "ID|名称" form.
                tbParentID.Text = parentString;
                if (fenLeiInfo != null)
                {
                    tbNo.Text = fenLeiInfo.FenLeiNO;
                    tbName.Text = fenLeiInfo.FenLeiName;
                    oldName = fenLeiInfo.FenLeiName;
                    isAdd = false;
                }
                else
                {
                    // The number shown here is only a preview; it is generated again just before
                    // saving.
                    tbNo.Text = CreateCode();
                    isAdd = true;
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
                    TMsgBox.showMsg("分类名称不能为空");
                    return;
                }
                // 树节点文本用 '|' 分隔编号和名称
                if (name.Contains("|"))
                {
                    TMsgBox.showMsg("不可以输入特殊字符");
                    return;
                }
                // Escaping happens after the '|' check and before Exists, so the duplicate check
                // sees the escaped name.
                name = TUtil.ReplaceSQLSpecialChar(name);
                TSupplyFenLei info = new TSupplyFenLei();
                info.FenLeiNO = tbNo.Text.Trim();
                info.FenLeiName = name;
                info.ProjectCode = project.ProjectCode;
                info.UpdateDate = TDate.getNowDateTime();
                info.UpdateUser = userInfo.username;
                // Takes the ID before the first '|', e.g. "0012|食品" gives "0012".
                info.ParentID = parentString != "" ? parentString.Split('|')[0] : "";

                if (isAdd)
                {
                    if (Exists(name))
                    {
                        TMsgBox.showMsg("存在相同的" + TitleText);
                        return;
                    }
                    // 保存前重新取编码
                    string no = CreateCode();
                    // If the number changed since Load, for instance after another save took the
                    // previewed one, the newly generated number is used.
                    if (no != info.FenLeiNO)
                    {
                        info.FenLeiNO = no;
                    }
                    TDBTransation.BeginTransation();
                    Save(info, true);
                    TLogHelper.LogInfo(userInfo.username, this.Name, project.ProjectCode, info.FenLeiNO, TConst.LogActionNameInsert, project.isStartLog);
                    TDBTransation.CommitTransation();
                    // Setting DialogResult closes the form when it was shown as a modal dialog,
                    // telling the caller to refresh.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // The comparison ignores case, so renaming "abc" to "ABC" skips the duplicate
                    // check; any other new name is checked.
                    if (oldName.ToLower() != name.ToLower() && Exists(name))
                    {
                        TMsgBox.showMsg("存在相同的" + TitleText);
                        return;
                    }
                    // tbNo is read-only, so the number sent with the update is the one loaded from
                    // the category.
                    TDBTransation.BeginTransation();
                    Save(info, false);
                    TLogHelper.LogInfo(userInfo.username, this.Name, project.ProjectCode, info.FenLeiNO, TConst.LogActionNameUpdate, project.isStartLog);
                    TDBTransation.CommitTransation();
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // Undoes a started add or update and its log entry before reporting the error.
                TDBTransation.RollBackTransation();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult, so the caller does not see OK.
            this.Close();
        }
    }
}
