/*
 * Lists the payment-type records in a read-only grid and lets the user add a new type by name.
 * SetUserInfo and SetProjectInfo supply the user name and project code that the load and add
 * handlers write to the log, so they should be called before the form is shown. Load applies the
 * saved settings, fills the grid through LoadData and logs entry. An add validates the name,
 * inserts it inside a transaction and then refreshes the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JXC.Models;
using com.PelraVo.Common;
using com.PelraVo;

namespace JXC.Forms
{
    /// <summary>
    /// 款项类型：列出 TKuanType，可新增(日常收支的费用类别)
    /// </summary>
    public partial class frmKuanType : Form
    {
        /// <summary>
        /// Non-null default, so logging still has an object to read if the setter is never called.
        /// </summary>
        TUser user = new TUser(); //用户信息
        TProject project = new TProject(); //项目信息
        TConfigFile tcf = TConfigFile.Instance; //配置文件实例

        public frmKuanType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置用户信息
        /// </summary>
        public void SetUserInfo(TUser _user)
        {
            user = _user;
        }

        /// <summary>
        /// 设置项目信息
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            project = _tp;
        }

        /// <summary>
        /// 重新读入列表
        /// </summary>
        private void LoadData()
        {
            DataTable dt = TKuanType.GetDataForDGV();
            dgvList.DataSource = dt;
            // Columns are renamed by index, which requires the table to have at least two columns
            // in code-then-name order.
            dgvList.Columns[0].HeaderText = "编号";
            dgvList.Columns[1].HeaderText = "名称";
        }

        private void frmKuanType_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = TConst.ProgramName + "款项类型";
                // Makes Enter in the name box act as a click on the add button.
                this.AcceptButton = btnAdd;
                TFormUtil.SetFormSetting(this, tcf);
                TFormUtil.FormatDataGridView(dgvList, tcf, false);
                LoadData();
                // The Replace removes the program-name prefix, so the entry log records only
                // "款项类型" after the action prefix.
                TLogHelper.LogInfo(user.username, this.Name, project.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), project.isStartLog);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Escaping happens before validation, so Exists checks the same escaped string
                // that Add will store.
                string name = TUtil.ReplaceSQLSpecialChar(txtName.Text.Trim());
                if (name == "")
                {
                    TMsgBox.showMsg("名称不能为空！");
                    return;
                }
                if (TKuanType.Exists(name))
                {
                    TMsgBox.showMsg("该名称已存在！");
                    return;
                }
                TKuanType m = new TKuanType();
                m.Name = name;
                TDBTransation.BeginTransation();
                m.Add();
                // Logging happens before the commit, so a failure in Add or in the log call lands
                // in the catch, which calls RollBackTransation.
                TLogHelper.LogInfo(user.username, this.Name, project.ProjectCode, name, TConst.LogActionNameInsert, project.isStartLog);
                TDBTransation.CommitTransation();
                // Reached only after a commit; an empty or duplicate name returns earlier and
                // leaves the text in place.
                txtName.Text = "";
                LoadData();
            }
            catch (Exception ex)
            {
                TDBTransation.RollBackTransation();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
