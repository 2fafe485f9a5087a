/*
 * Lists department records in a grid and lets the user add, edit, delete and refresh them. The
 * data source, existence and usage checks, delete and entry dialog all go through virtual members,
 * so a subclass can swap them while keeping this form's flow. Load applies settings and fills the
 * grid through LoadData. Add and edit open a modal entry form and reload only when it returns OK.
 * Delete checks usage, asks for confirmation, then deletes and writes an operation log inside one
 * database transaction.
 */
using System;
using System.Data;
using System.Windows.Forms;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 部门单位管理：列表、新增、修改、删除。打开前先调用 SetUserInfo 和 SetProjectInfo。
    /// 账户管理 frmAccount 继承本窗口，只换表、文字和录入窗口。
    /// </summary>
    public partial class frmBumen : Form
    {
        #region 变量
        /// <summary>
        /// Protected so subclasses can use the same user and project in their overridden data calls
        /// and entry forms.
        /// </summary>
        protected TUser userInfo = new TUser();
        protected TProject projectInfo = new TProject();
        private TConfigFile configFile;
        #endregion

        public frmBumen()
        {
            InitializeComponent();
            configFile = TConfigFile.Instance;
            toolStrip1.Renderer = new ZenraTor.ToolStripColorRenderer(this.toolStrip1, configFile);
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
        /// Used in the window title, and ItemText is built into every prompt, so a subclass changes
        /// all wording by overriding these two.
        /// </summary>
        protected virtual string TitleText { get { return "部门单位管理"; } }
        protected virtual string ItemText { get { return "部门单位"; } }

        /// <summary>
        /// 部门单位列表
        /// </summary>
        protected virtual DataTable GetListData()
        {
            TBumenManage m = new TBumenManage();
            // Rows are filtered by the current project's code, so SetProjectInfo must run before
            // Load.
            return m.GetBumenDataForDGV(projectInfo.ProjectCode);
        }

        protected virtual bool Exists(string no)
        {
            // Called just before editing, to detect a record removed since the grid was last
            // loaded.
            return new TBumenManage().Exists(no);
        }

        protected virtual bool CanDelete(string no)
        {
            // A false result blocks the delete before any confirmation is shown.
            return new TBumenManage().CanDelete(no);
        }

        /// <summary>
        /// Runs inside the transaction opened by tsbDelete_Click, so on its own it neither commits
        /// nor rolls back.
        /// </summary>
        protected virtual void DeleteItem(string no)
        {
            TBumen b = new TBumen();
            b.dNO = no;
            b.Delete();
        }

        /// <summary>
        /// 打开录入窗口：row 为 null 时新增，否则把该行转成部门单位修改
        /// </summary>
        protected virtual DialogResult ShowAddForm(DataGridViewRow row)
        {
            // Stays null for a new record, which the entry form receives through setDWInfo.
            TBumen b = null;
            if (row != null)
            {
                b = new TBumen();
                // Relies on the grid's column order from GetListData: number, name, contact,
                // phone, memo at cells 0 to 4.
                b.dNO = row.Cells[0].Value.ToString();
                b.dName = row.Cells[1].Value.ToString();
                b.dContactName = row.Cells[2].Value.ToString();
                b.dPhone = row.Cells[3].Value.ToString();
                b.dMemo = row.Cells[4].Value.ToString();
            }
            frmBumenAdd frm = new frmBumenAdd();
            frm.ShowInTaskbar = false;
            frm.SetProjectInfo(projectInfo);
            frm.setDWInfo(b);
            frm.SetUserInfo(userInfo);
            // The caller reloads the grid only when this returns DialogResult.OK.
            return frm.ShowDialog();
        }

        private void LoadData()
        {
            // Replacing DataSource rebinds the whole grid, and RowStateChanged renumbers the row
            // headers.
            dgvBumen.DataSource = GetListData();
        }

        private void frmBumen_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, configFile);
                this.Text = TConst.ProgramName + "[" + TitleText + "]";
                // In tab style the exit button is hidden, leaving the window to be closed by other
                // means.
                if (TConst.isTabStyle)
                {
                    tsbExit.Visible = false;
                }
                TFormUtil.FormatDataGridView(dgvBumen, configFile, false);
                LoadData();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (ShowAddForm(null) == DialogResult.OK)
                {
                    LoadData();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow row = dgvBumen.CurrentRow;
                if (row == null)
                {
                    TMsgBox.showMsg("请选择要修改的" + ItemText + "！");
                    return;
                }
                // Cell 0 holds the record number that is used as the key for the check and for
                // editing.
                if (!Exists(row.Cells[0].Value.ToString()))
                {
                    TMsgBox.showMsg("该" + ItemText + "已被删除，请刷新！");
                    return;
                }
                if (ShowAddForm(row) == DialogResult.OK)
                {
                    LoadData();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvBumen.CurrentRow == null)
                {
                    TMsgBox.showMsg("请选择要删除的" + ItemText + "！");
                    return;
                }
                string no = dgvBumen.CurrentRow.Cells[0].Value.ToString();
                // CanDelete runs outside the transaction and before the confirmation prompt.
                if (!CanDelete(no))
                {
                    TMsgBox.showMsg("该" + ItemText + "已被使用，不能删除！");
                    return;
                }
                if (TMsgBox.showAskTip("确定要删除该" + ItemText + "吗？") == DialogResult.Yes)
                {
                    // The delete and its log entry commit together; if either throws, the catch
                    // rolls back both.
                    TDBTransation.BeginTransation();
                    DeleteItem(no);
                    // Logs the deleted number with the delete action, for the current user, form
                    // name and project.
                    TLogHelper.LogInfo(userInfo.username, this.Name, projectInfo.ProjectCode, no, TConst.LogActionNameDelete, projectInfo.isStartLog);
                    TDBTransation.CommitTransation();
                    LoadData();
                }
            }
            catch (Exception ex)
            {
                // Rolls back before showing the error, so a failed delete leaves no partial
                // change.
                TDBTransation.RollBackTransation();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                LoadData();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvBumen_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // 双击行与修改按钮相同
            if (e.RowIndex >= 0)
            {
                // RowIndex is -1 for the column header, so double-clicking the header does not
                // start an edit.
                tsbEdit_Click(sender, e);
            }
        }

        private void dgvBumen_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            // Row index 0 shows "1" in its header, so headers count from 1 in the rows' current
            // order.
            e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
        }
    }
}
