/*
 * Edits one goods category's number and name in a small dialog, either creating a new top-level
 * category or renaming an existing one. The caller passes user, project and category through the
 * three setters before showing the form. The Load handler then reads fenLeiInfo to choose add or
 * edit mode and fills the boxes. On OK the name is checked and a TGoodFenLei is built from the
 * boxes and the project. That record is added or updated between BeginTransation and
 * CommitTransation, and a rollback runs if anything throws.
 */
using System;
using System.Windows.Forms;
using JXC.Models;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Forms
{
    /// <summary>
    /// 商品分类新增/修改。setInfo(null) 新增，setInfo(分类) 修改名称（上级分类不变）。
    /// </summary>
    public partial class frmGoodFenLeiAdd : Form
    {
        /// <summary>
        /// Null selects add mode in the Load handler; because the default is a non-null empty
        /// object, a form whose setInfo was never called opens in edit mode with empty boxes.
        /// </summary>
        private TGoodFenLei fenLeiInfo = new TGoodFenLei();
        /// <summary>
        /// Set only by the Load handler and read by btnOk_Click, so the form must load before OK is
        /// handled.
        /// </summary>
        private bool isAdd = false;
        /// <summary>
        /// Name as it was when the form opened, compared on save to decide whether the duplicate
        /// check is needed.
        /// </summary>
        private string oldName = "";
        private TUser userInfo = new TUser();
        private TProject project = new TProject();
        private TConfigFile configFile = TConfigFile.Instance;

        public frmGoodFenLeiAdd()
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
        /// Call before the form is shown, since the Load handler reads this field only once.
        /// </summary>
        public void setInfo(TGoodFenLei Info)
        {
            fenLeiInfo = Info;
        }

        private void frmGoodFenLeiAdd_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, configFile);
                this.Text = TConst.ProgramName + "[商品分类]";
                this.AcceptButton = btnOk;
                this.CancelButton = btnCancel;
                if (fenLeiInfo != null)
                {
                    tbNo.Text = fenLeiInfo.FenLeiNO;
                    tbName.Text = fenLeiInfo.FenLeiName;
                    oldName = fenLeiInfo.FenLeiName;
                    isAdd = false;
                }
                else
                {
                    TGoodFenLeiManage m = new TGoodFenLeiManage();
                    // The number shown in add mode is only a preview; btnOk_Click asks for a code
                    // again just before saving.
                    tbNo.Text = m.CreateCode();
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
                // The escaped name is what both the Exists check and the saved record receive.
                name = TUtil.ReplaceSQLSpecialChar(name);
                TGoodFenLeiManage m = new TGoodFenLeiManage();
                TGoodFenLei info = new TGoodFenLei();
                info.FenLeiNO = tbNo.Text.Trim();
                info.FenLeiName = name;
                info.ProjectCode = project.ProjectCode;
                info.UpdateDate = TDate.getNowDateTime();
                info.UpdateUser = userInfo.username;
                // New categories are top level; in edit mode this blank is replaced by the stored
                // parent when the record is found.
                info.ParentID = "";
                if (isAdd)
                {
                    if (m.Exists(name, project.ProjectCode))
                    {
                        TMsgBox.showMsg("存在相同的商品分类");
                        return;
                    }
                    // 保存前重新取编码
                    string no = m.CreateCode();
                    // When the fresh code differs from the previewed one, the fresh code is saved
                    // and logged, so the stored number can differ from the one the user saw.
                    if (no != info.FenLeiNO)
                    {
                        info.FenLeiNO = no;
                    }
                    TDBTransation.BeginTransation();
                    info.Add();
                    TLogHelper.LogInfo(userInfo.username, this.Name, project.ProjectCode, info.FenLeiNO, TConst.LogActionNameInsert, project.isStartLog);
                    TDBTransation.CommitTransation();
                    // Setting DialogResult closes a modally shown dialog and reports OK to the
                    // caller.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // 修改只改名称，上级分类和工程取库里原值
                    TGoodFenLei old = m.GetFenLei(info.FenLeiNO);
                    // If no stored record is found, the blank parent and the current project's
                    // code are kept.
                    if (old != null)
                    {
                        info.ParentID = old.ParentID;
                        info.ProjectCode = old.ProjectCode;
                    }
                    // The check runs only when the name changed ignoring case, e.g. renaming 'Tea'
                    // to 'TEA' skips it, so a case-only rename never shows the duplicate message.
                    if (oldName.ToLower() != name.ToLower() && m.Exists(name, info.ProjectCode))
                    {
                        TMsgBox.showMsg("存在相同的商品分类");
                        return;
                    }
                    TDBTransation.BeginTransation();
                    info.Update();
                    TLogHelper.LogInfo(userInfo.username, this.Name, info.ProjectCode, info.FenLeiNO, TConst.LogActionNameUpdate, project.isStartLog);
                    TDBTransation.CommitTransation();
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // Any exception from either branch lands here, so the dialog stays open with the
                // error shown and logged.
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
