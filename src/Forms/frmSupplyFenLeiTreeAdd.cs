using System;
using System.Windows.Forms;
using JXC.Models;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Forms
{
    /// <summary>
    /// 供应商分类(树)新增/修改。setInfo(null, "上级ID|上级名称") 新增，setInfo(分类, "上级ID|上级名称") 修改。
    /// </summary>
    public partial class frmSupplyFenLeiTreeAdd : Form
    {
        #region 变量定义
        private TSupplyFenLei fenLeiInfo = new TSupplyFenLei();
        private bool isAdd = false;
        private string oldName = "";
        private string parentString = "";
        private TUser userInfo = new TUser();
        private TProject project = new TProject();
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
            parentString = _ParentString ?? "";
        }

        private void frmSupplyFenLeiTreeAdd_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, configFile);
                this.Text = TConst.ProgramName + "[供应商分类]";
                this.AcceptButton = btnOk;
                this.CancelButton = btnCancel;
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
                    TSupplyFenLeiManage m = new TSupplyFenLeiManage();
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
                name = TUtil.ReplaceSQLSpecialChar(name);
                TSupplyFenLei info = new TSupplyFenLei();
                info.FenLeiNO = tbNo.Text.Trim();
                info.FenLeiName = name;
                info.ProjectCode = project.ProjectCode;
                info.UpdateDate = TDate.getNowDateTime();
                info.UpdateUser = userInfo.username;
                info.ParentID = parentString != "" ? parentString.Split('|')[0] : "";

                TSupplyFenLeiManage m = new TSupplyFenLeiManage();
                if (isAdd)
                {
                    if (m.Exists(name, project.ProjectCode))
                    {
                        TMsgBox.showMsg("存在相同的供应商分类");
                        return;
                    }
                    // 保存前重新取编码
                    string no = m.CreateCode();
                    if (no != info.FenLeiNO)
                    {
                        info.FenLeiNO = no;
                    }
                    TDBTransation.BeginTransation();
                    info.Add();
                    TLogHelper.LogInfo(userInfo.username, this.Name, project.ProjectCode, info.FenLeiNO, TConst.LogActionNameInsert, project.isStartLog);
                    TDBTransation.CommitTransation();
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    if (oldName.ToLower() != name.ToLower() && m.Exists(name, project.ProjectCode))
                    {
                        TMsgBox.showMsg("存在相同的供应商分类");
                        return;
                    }
                    TDBTransation.BeginTransation();
                    info.Update();
                    TLogHelper.LogInfo(userInfo.username, this.Name, project.ProjectCode, info.FenLeiNO, TConst.LogActionNameUpdate, project.isStartLog);
                    TDBTransation.CommitTransation();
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
