/*
 * Lists the members of the current project in a grid, showing a department name in place of each
 * department number, and lets the user filter, add, edit and delete them. Add and edit open
 * frmMemberAdd as a modal dialog and reload the grid when it returns OK. Delete checks CanDelete,
 * asks for confirmation, then deletes and logs inside one database transaction. The loaded table
 * is kept in dtMember, so the name search filters its DefaultView without another query.
 * SetUserInfo, SetProjectInfo and SetGetStatus must be called before the form loads, since Load
 * reads the project code and the selection mode.
 */
using System;
using System.Data;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 工作人员管理：列表、新增、修改、删除。SetGetStatus(true) 时为选择模式，双击一行把
    /// "姓名 + TConst.splitMark + 电话" 经 TransfEvent 传回(电话为空时传 TConst.splitEmptyString)。
    /// </summary>
    public partial class frmMember : Form
    {
        public delegate void TransfDelegate(string value);
        public event TransfDelegate TransfEvent;

        #region 变量
        /// <summary>
        /// Passed on to frmMemberAdd and used as the user name in the delete log entry; it stays a
        /// default TUser unless SetUserInfo is called.
        /// </summary>
        private TUser userInfo = new TUser();
        /// <summary>
        /// Its ProjectCode scopes the member query and the log entries; the default TProject is
        /// used if SetProjectInfo is not called before Load.
        /// </summary>
        private TProject projectInfo = new TProject();
        private TConfigFile configFile;
        /// <summary>
        /// When true, double-clicking a row sends that member back to the caller instead of opening
        /// the edit dialog, and the exit button stays visible in tab style.
        /// </summary>
        private bool isGetStatus = false;
        /// <summary>
        /// Kept so tsbSearch_Click can filter its DefaultView; it is null until LoadData succeeds
        /// and is replaced on every reload.
        /// </summary>
        private DataTable dtMember;
        #endregion

        public frmMember()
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
        /// true: 选择模式
        /// </summary>
        public void SetGetStatus(bool _isGetStatus)
        {
            isGetStatus = _isGetStatus;
        }

        /// <summary>
        /// 加载人员，部门编号换成部门名称显示
        /// </summary>
        private void LoadData()
        {
            // Each call builds a new table, so a name filter set on the previous DefaultView is
            // not carried over, even when the search box still holds text.
            TMemberManage m = new TMemberManage();
            dtMember = m.GetMemberDataForSelectForDGV(projectInfo.ProjectCode);
            // The department name column is added on the client and filled with one GetBumenName
            // lookup per row; the department number column stays in the table because
            // GetCurrentMember reads it.
            dtMember.Columns.Add("BumenName", typeof(string));
            TBumenManage bm = new TBumenManage();
            foreach (DataRow dr in dtMember.Rows)
            {
                dr["BumenName"] = bm.GetBumenName(dr["MemberFenLeiNo"].ToString());
            }
            // Binding to DefaultView rather than to the table lets the RowFilter set in
            // tsbSearch_Click hide rows in the grid.
            dgvMember.DataSource = dtMember.DefaultView;
            string[] shown = { "MemberID", "MemberName", "BumenName", "MemberPhone", "MemberAddress", "MemberMemo" };
            string[] headers = { "人员编号", "姓名", "部门单位", "联系电话", "地址", "备注" };
            // Every column is hidden unless its data property appears in shown, so extra query
            // columns such as MemberFenLeiNo stay out of view.
            foreach (DataGridViewColumn col in dgvMember.Columns)
            {
                col.Visible = Array.IndexOf(shown, col.DataPropertyName) >= 0;
            }
            // shown and headers are parallel arrays, and entry i sets a column's header and
            // display position: MemberPhone at index 3 gets 联系电话 and DisplayIndex 3. Both arrays
            // must keep the same length and order.
            for (int i = 0; i < shown.Length; i++)
            {
                dgvMember.Columns[shown[i]].HeaderText = headers[i];
                dgvMember.Columns[shown[i]].DisplayIndex = i;
            }
        }

        private void frmMember_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, configFile);
                this.Text = TConst.ProgramName + "[工作人员管理]";
                // In tab style the exit button is hidden, except in selection mode, where the form
                // closes itself after a pick.
                if (TConst.isTabStyle && !isGetStatus)
                {
                    tsbExit.Visible = false;
                }
                TFormUtil.FormatDataGridView(dgvMember, configFile, false);
                LoadData();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// 当前行转成人员；没有选中行时返回 null
        /// </summary>
        private TMember GetCurrentMember()
        {
            if (dgvMember.CurrentRow == null)
            {
                return null;
            }
            // Reads through the bound DataRowView, so the right record is taken even when the view
            // is filtered; every field comes from the table, including the hidden department
            // number.
            DataRowView row = (DataRowView)dgvMember.CurrentRow.DataBoundItem;
            TMember mm = new TMember();
            mm.mNo = row["MemberID"].ToString();
            mm.mName = row["MemberName"].ToString();
            mm.mBumenNo = row["MemberFenLeiNo"].ToString();
            mm.mPhone = row["MemberPhone"].ToString();
            mm.mAddress = row["MemberAddress"].ToString();
            mm.mMemo = row["MemberMemo"].ToString();
            return mm;
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            try
            {
                frmMemberAdd frm = new frmMemberAdd();
                frm.ShowInTaskbar = false;
                frm.SetInfo(null);
                frm.SetUserInfo(userInfo);
                frm.SetProjectInfo(projectInfo);
                if (frm.ShowDialog() == DialogResult.OK)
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
                TMember mm = GetCurrentMember();
                if (mm == null)
                {
                    TMsgBox.showMsg("请选择要修改的人员！");
                    return;
                }
                TMemberManage m = new TMemberManage();
                // The grid may be stale if the member was deleted since the last load, so the
                // record is checked in the database before the dialog opens.
                if (!m.Exists(mm.mNo))
                {
                    TMsgBox.showMsg("该人员已被删除，请刷新！");
                    return;
                }
                frmMemberAdd frm = new frmMemberAdd();
                frm.ShowInTaskbar = false;
                frm.SetInfo(mm);
                frm.SetUserInfo(userInfo);
                frm.SetProjectInfo(projectInfo);
                if (frm.ShowDialog() == DialogResult.OK)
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
                TMember mm = GetCurrentMember();
                if (mm == null)
                {
                    TMsgBox.showMsg("请选择要删除的人员！");
                    return;
                }
                TMemberManage m = new TMemberManage();
                // Members that are still in use are refused before the confirmation prompt is
                // shown.
                if (!m.CanDelete(mm.mNo))
                {
                    TMsgBox.showMsg("该人员已被使用，不能删除！");
                    return;
                }
                if (TMsgBox.showAskTip("确定要删除该人员吗？") == DialogResult.Yes)
                {
                    // The delete and its log entry are committed together; if either throws, the
                    // catch block rolls the transaction back and the grid keeps its old rows.
                    TDBTransation.BeginTransation();
                    mm.Delete();
                    TLogHelper.LogInfo(userInfo.username, this.Name, projectInfo.ProjectCode, mm.mNo, TConst.LogActionNameDelete, projectInfo.isStartLog);
                    TDBTransation.CommitTransation();
                    LoadData();
                }
            }
            catch (Exception ex)
            {
                TDBTransation.RollBackTransation();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void tsbSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // dtMember is null when the first load failed, so there is nothing to filter.
                if (dtMember == null)
                {
                    return;
                }
                // 在已加载的人员中按姓名过滤；空白显示全部
                string name = tstbName.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
                // The escaping keeps the typed text literal in a DataView LIKE expression: a quote
                // is doubled and '[', '%' and '*' are wrapped in brackets, so typing 5% gives the
                // filter MemberName like '%5[%]%'.
                dtMember.DefaultView.RowFilter = name == "" ? "" : "MemberName like '%" + name + "%'";
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void tstbName_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the name box runs the same search as the search button.
            if (e.KeyCode == Keys.Enter)
            {
                tsbSearch_Click(sender, e);
            }
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // The search box is cleared so that its text matches the unfiltered reload.
                tstbName.Text = "";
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

        private void dgvMember_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means the column header was double-clicked.
            if (e.RowIndex < 0)
            {
                return;
            }
            if (isGetStatus)
            {
                // 选择模式: 传回 姓名 + splitMark + 电话
                TMember mm = GetCurrentMember();
                // An empty phone is sent as TConst.splitEmptyString, so the caller gets that
                // marker instead of nothing after splitMark.
                string phone = mm.mPhone == "" ? TConst.splitEmptyString : mm.mPhone;
                TransfEvent(mm.mName + TConst.splitMark + phone);
                // Setting OK before closing tells a caller that used ShowDialog that a member was
                // picked.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // Outside selection mode, a double-click acts like the edit button on the current
                // row.
                tsbEdit_Click(sender, e);
            }
        }

        private void dgvMember_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            // Row headers show a 1-based position, so the row at index 0 is labelled 1; the number
            // follows the grid position, not the member number.
            e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
        }
    }
}
