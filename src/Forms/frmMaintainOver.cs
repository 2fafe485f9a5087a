/*
 * Shows the current user's and project's maintenance records from TMaintainManage in a paged grid.
 * It offers a status filter, a name or product-number search, and a dialog for the selected
 * record. Every query follows the same path: a handler stores its filter text in param0, param1 or
 * param2 and a mode in _SearchDataType, calls GetRecordCount to refresh RecordCount, resets
 * PageIndex to 1 and calls BindPageData. The paging buttons and the jump box keep the stored
 * filter and mode and only change the page. SetUserInfo and SetProjectInfo must run before the
 * form loads, because every query sends user.userRealNameID and m_tp.ProjectCode.
 */
namespace JXC.Forms {
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using com.PelraVo;
    using com.PelraVo.Common;
    using JXC.Models;
    using System.Data;

    public class frmMaintainOver : Form {
        /// <summary>
        /// Until SetUserInfo and SetProjectInfo replace them, user and m_tp are blank default
        /// objects, and queries run with whatever empty values those carry.
        /// </summary>
        private JXC.Models.TUser user = new JXC.Models.TUser();
        private JXC.Models.TProject m_tp = new JXC.Models.TProject();
        private TConfigFile config = TConfigFile.Instance;

        // 每页大小
        private int PageSize = 0;
        // 总数据量
        private int RecordCount = 0;
        // 总页数
        private int PageCount = 0;
        // 当前页
        private int PageIndex = 0;
        /// <summary>
        /// param0 holds the name search text, param1 the product-number text and param2 the status
        /// text. Each keeps its value until the same kind of search overwrites it, so a later query
        /// still sends the earlier values to TMaintainManage.
        /// </summary>
        private string param0 = "";
        private string param1 = "";
        private string param2 = "";
        /// <summary>
        /// Remembers the mode of the last query so paging, jumping and refreshing after the view
        /// dialog repeat the same kind of query.
        /// </summary>
        private TSearchDataType _SearchDataType;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripButton tsbStatusSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.GroupBox groupBoxList;
        private System.Windows.Forms.DataGridView dgvMaintain;
        private System.Windows.Forms.ToolStripTextBox tstbSearchText;
        private System.Windows.Forms.ToolStripButton tsbSearch;
        private System.Windows.Forms.ToolStrip toolStripPager;
        private System.Windows.Forms.ToolStripButton tsbFirstPage;
        private System.Windows.Forms.ToolStripButton tsbPrevPage;
        private System.Windows.Forms.ToolStripButton tsbNextPage;
        private System.Windows.Forms.ToolStripButton tsbLastPage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripLabel tslCurrentPage;
        private System.Windows.Forms.ToolStripTextBox tstbPageIndex;
        private System.Windows.Forms.ToolStripLabel tslSlash;
        private System.Windows.Forms.ToolStripTextBox tstbPageCount;
        private System.Windows.Forms.ToolStripLabel tslPage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripLabel tslRecordCount;
        private System.Windows.Forms.ToolStripLabel tslSearch;
        private System.Windows.Forms.ToolStripLabel tslStatus;
        private System.Windows.Forms.ToolStripComboBox tscbStatus;
        private System.Windows.Forms.ToolStripButton tsbView;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripComboBox tscbSearchField;
        private System.Windows.Forms.ToolStripTextBox tstbJumpPage;
        private System.Windows.Forms.ToolStripButton tsbJump;

        /// <summary>
        /// The renderers are attached after InitializeComponent because the two tool strips do not
        /// exist before it runs.
        /// </summary>
        public frmMaintainOver() {
            PageIndex = 1;
            param0 = "";
            param1 = "";
            param2 = "";
            InitializeComponent();
            toolStripMain.Renderer = new ZenraTor.ToolStripColorRenderer(toolStripMain, config);
            toolStripPager.Renderer = new ZenraTor.ToolStripColorRenderer(toolStripPager, config);

        }

        /// <summary>
        /// Must be called before Load, which reads userRealNameID for queries and username for the
        /// entry log.
        /// </summary>
        public void SetUserInfo(JXC.Models.TUser user) {
            this.user = user;
        }

        /// <summary>
        /// Must be called before Load. ProjectCode scopes every query, isStartLog controls the
        /// entry log, and the same object is handed on to the view dialog.
        /// </summary>
        public void SetProjectInfo(JXC.Models.TProject _tp) {
            m_tp = _tp;
        }

        /// <summary>
        /// 查询维修单
        /// </summary>
        private void BindPageData(string UserNo, TSearchDataType _SearchDataType, string param0, string param1, string param2, string ProjectCode, int PageIndex, int PageSize) {
            // Does not count records itself: the caller must set RecordCount first, and PageSize
            // must be nonzero or the page-count division throws. The PageIndex parameter shadows
            // the field, so this.PageIndex is the field that the paging buttons later read.
            try {
                JXC.Models.TMaintainManage sd = new JXC.Models.TMaintainManage();
                // This zero is not final: with no records PageCount is 0, so the clamp below still
                // assigns this.PageIndex.
                if (RecordCount <= 0) {
                    this.PageIndex = 0;
                }

                // 页数
                PageCount = RecordCount / PageSize;
                tslRecordCount.Text = (Language.m44 + RecordCount.ToString()) + Language.m48;
                if (RecordCount % PageSize > 0) {
                    PageCount += 1;
                }

                // 页码
                if (PageIndex > 0 && PageIndex <= PageCount) {
                    // An in-range request is used as given.
                    this.PageIndex = PageIndex;
                }
                else {
                    // An out-of-range request steps back one page, e.g. PageCount 3 after a
                    // deletion and request 4 gives 3. When that result is not positive, 1 is used,
                    // which covers the empty case (PageCount 0, request 1, then 0, then 1).
                    PageIndex -= 1;
                    if (PageIndex > 0) {
                        this.PageIndex = PageIndex;
                    }
                    else {
                        this.PageIndex = 1;
                    }
                }

                // 绑定页数
                if (RecordCount > 0) {
                    // The read-only page boxes are filled only when records exist, and
                    // tsbJump_Click and tsbView_Click parse them back.
                    tstbPageIndex.Text = this.PageIndex.ToString();
                    tstbPageCount.Text = PageCount.ToString();
                }
                else {
                    tstbPageIndex.Text = "";
                    tstbPageCount.Text = "";
                }

                // With no records the database is not asked for a page, and an empty table keeps
                // the column headers visible.
                if (RecordCount <= 0) {
                    BuildEmptyTable();
                }
                else {
                    // The argument order here is ProjectCode, param2, param0, param1, which
                    // differs from this method's own parameter order.
                    DataTable dt = sd.GetPageData(UserNo, _SearchDataType, ProjectCode, param2, param0, param1, this.PageIndex, PageSize);
                    dgvMaintain.DataSource = dt;
                }
            }
            catch (Exception ex) {
                // Rethrows so the calling handler closes the loading screen, shows the error and
                // logs it.
                throw ex;
            }
        }

        /// <summary>
        /// Returns the total number of matches for the given mode and filters, which BindPageData
        /// turns into a page count.
        /// </summary>
        private int GetRecordCount(string UserNo, TSearchDataType _SearchDataType, string param0, string param1, string param2, string ProjectCode) {
            try {
                JXC.Models.TMaintainManage md = new JXC.Models.TMaintainManage();
                return md.GetPageDataRecordCount(UserNo, _SearchDataType, ProjectCode, param2, param0, param1);
            }
            catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 构造表格
        /// </summary>
        private void BuildEmptyTable() {
            // Builds thirteen columns whose headers come from Language entries, all with the type
            // whose name Language.m51 holds, and binds the table with no rows.
            DataTable dt = new DataTable();
            dt.Columns.Add(Language.m49, System.Type.GetType(Language.m51));
            dt.Columns.Add(Language.m50, System.Type.GetType(Language.m51));
            dt.Columns.Add(Language.m52, System.Type.GetType(Language.m51));
            dt.Columns.Add(Language.m53, System.Type.GetType(Language.m51));
            dt.Columns.Add(Language.m54, System.Type.GetType(Language.m51));
            dt.Columns.Add(Language.m55, System.Type.GetType(Language.m51));
            dt.Columns.Add(Language.m56, System.Type.GetType(Language.m51));
            dt.Columns.Add(Language.m57, System.Type.GetType(Language.m51));
            dt.Columns.Add(Language.m58, System.Type.GetType(Language.m51));
            dt.Columns.Add(Language.m59, System.Type.GetType(Language.m51));
            dt.Columns.Add(Language.m60, System.Type.GetType(Language.m51));
            dt.Columns.Add(Language.m61, System.Type.GetType(Language.m51));
            dt.Columns.Add(Language.m62, System.Type.GetType(Language.m51));
            dgvMaintain.DataSource = dt;
        }

        private void frmMaintainOver_Load(object sender, EventArgs e) {
            try {
                // 设置窗体样式
                TFormUtil.SetFormSetting(this, config);
                // PageSize must be set here, before the first BindPageData, which divides by it.
                PageSize = config.GoodsPageSize;

                // Selecting index 0 in both combo boxes makes the first status run the Refresh
                // branch and the first search field run the name search.
                tscbStatus.SelectedIndex = 0;
                this.Text = TConst.ProgramName + Language.m64;
                TFormUtil.FormatDataGridView(dgvMaintain, config, false);
                tscbSearchField.SelectedIndex = 0;
                _SearchDataType = TSearchDataType.Refresh;
                // The first load uses Refresh with all three filters still empty.
                RecordCount = GetRecordCount(user.userRealNameID, _SearchDataType, param0, param1, param2, m_tp.ProjectCode);
                PageIndex = 1;
                BindPageData(user.userRealNameID, _SearchDataType, param0, param1, param2, m_tp.ProjectCode, PageIndex, PageSize);
                this.dgvMaintain.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgvMaintain.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
                // Logs entry with the title minus the program name; m_tp.isStartLog decides
                // whether the entry is written.
                TLogHelper.LogInfo(user.username, this.Name, m_tp.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), m_tp.isStartLog);

            }
            catch (Exception ex) {
                // On failure the error is shown and also written to the log file under this form's
                // title; the grid stays as it was.
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// 状态
        /// </summary>
        private void tsbStatusSearch_Click(object sender, EventArgs e) {
            // Status index 0 runs a Refresh query, while any other index stores the selected
            // status text in param2 and runs SearchStatus. Both reset to page 1 after a fresh
            // count.
            try {
                TLoadingHelper.ShowLoadingScreen();
                if (tscbStatus.SelectedIndex == 0) {
                    _SearchDataType = TSearchDataType.Refresh;
                    RecordCount = GetRecordCount(user.userRealNameID, _SearchDataType, param0, param1, param2, m_tp.ProjectCode);
                    PageIndex = 1;
                    BindPageData(user.userRealNameID, _SearchDataType, param0, param1, param2, m_tp.ProjectCode, PageIndex, PageSize);
                }
                else {
                    param2 = tscbStatus.Text;
                    _SearchDataType = TSearchDataType.SearchStatus;
                    RecordCount = GetRecordCount(user.userRealNameID, _SearchDataType, param0, param1, param2, m_tp.ProjectCode);
                    PageIndex = 1;
                    BindPageData(user.userRealNameID, _SearchDataType, param0, param1, param2, m_tp.ProjectCode, PageIndex, PageSize);
                }
            }
            catch (Exception ex) {
                // Closing here as well as in finally removes the loading screen before the error
                // box appears.
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally {
                TLoadingHelper.CloseForm();
            }

        }

        private void dgvMaintain_MouseDoubleClick(object sender, MouseEventArgs e) {
            // A double-click anywhere on the grid opens the same view dialog as the toolbar
            // button.
            tsbView_Click(sender, e);
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void tsbSearch_Click(object sender, EventArgs e) {
            try {
                // An empty or all-space search text stops here with a message, before the loading
                // screen is shown or any filter changes.
                string temp = tstbSearchText.Text.Trim();
                if (temp == "") {
                    TMsgBox.showMsg(Language.m69);
                    return;
                }

                TLoadingHelper.ShowLoadingScreen();
                // The text is passed through TUtil.ReplaceSQLSpecialChar before it is stored as a
                // filter.
                temp = TUtil.ReplaceSQLSpecialChar(temp);
                JXC.Models.TMaintainManage sd = new JXC.Models.TMaintainManage();
                // Field index 0 stores the text in param0 and searches by name. Any other index
                // stores it in param1 and searches by product number.
                if (tscbSearchField.SelectedIndex == 0) {
                    param0 = temp;
                    _SearchDataType = TSearchDataType.SearchName;
                    RecordCount = GetRecordCount(user.userRealNameID, _SearchDataType, param0, param1, param2, m_tp.ProjectCode);
                    PageIndex = 1;
                    BindPageData(user.userRealNameID, _SearchDataType, param0, param1, param2, m_tp.ProjectCode, PageIndex, PageSize);
                }
                else {
                    param1 = temp;
                    _SearchDataType = TSearchDataType.SearchProductNo;
                    RecordCount = GetRecordCount(user.userRealNameID, _SearchDataType, param0, param1, param2, m_tp.ProjectCode);
                    PageIndex = 1;
                    BindPageData(user.userRealNameID, _SearchDataType, param0, param1, param2, m_tp.ProjectCode, PageIndex, PageSize);
                }
            }
            catch (Exception ex) {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 表格绑定完成后
        /// </summary>
        private void dgvMaintain_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e) {
            // Sizes each column to its contents and sums the widths to choose the fill mode.
            int LSum = 0;
            for (int i = 0; i < dgvMaintain.Columns.Count; i++) {
                dgvMaintain.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells); //自动调整列宽 
                LSum += dgvMaintain.Columns[i].Width;
            }

            // If the columns are wider than the grid, e.g. 950 px of columns in an 812 px grid,
            // DisplayedCells keeps their natural widths and allows horizontal scrolling. Otherwise
            // Fill stretches them across the grid.
            if (LSum > dgvMaintain.Size.Width) {
                this.dgvMaintain.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgvMaintain.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else {
                this.dgvMaintain.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgvMaintain.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill; // 按宽度自动填充
            }

        }

        /// <summary>
        /// 首页
        /// </summary>
        private void tsbFirstPage_Click(object sender, EventArgs e) {
            try {
                // Acts only when there are records and the current page is not already page 1. The
                // count is kept, so only the page changes.
                if (RecordCount > 0 && PageIndex != 1 && PageIndex != 0) {
                    TLoadingHelper.ShowLoadingScreen();
                    PageIndex = 1;
                    BindPageData(user.userRealNameID, _SearchDataType, param0, param1, param2, m_tp.ProjectCode, PageIndex, PageSize);
                }
            }
            catch (Exception ex) {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 前翻
        /// </summary>
        private void tsbPrevPage_Click(object sender, EventArgs e) {
            try {
                // Same guard as first page. The decrement is floored at 1, e.g. page 2 goes to
                // page 1.
                if (RecordCount > 0 && PageIndex != 1 && PageIndex != 0) {
                    TLoadingHelper.ShowLoadingScreen();
                    PageIndex--;
                    if (PageIndex < 1) {
                        PageIndex = 1;
                    }

                    BindPageData(user.userRealNameID, _SearchDataType, param0, param1, param2, m_tp.ProjectCode, PageIndex, PageSize);
                }
            }
            catch (Exception ex) {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 后翻
        /// </summary>
        private void tsbNextPage_Click(object sender, EventArgs e) {
            try {
                // Acts only when the current page is not already the last. The increment is capped
                // at PageCount, e.g. page 3 of 3 stays at 3.
                if (RecordCount > 0 && PageIndex != PageCount && PageIndex != 0) {
                    TLoadingHelper.ShowLoadingScreen();
                    PageIndex++;
                    if (PageIndex > PageCount) {
                        PageIndex = PageCount;
                    }

                    BindPageData(user.userRealNameID, _SearchDataType, param0, param1, param2, m_tp.ProjectCode, PageIndex, PageSize);
                }
            }
            catch (Exception ex) {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 末页
        /// </summary>
        private void tsbLastPage_Click(object sender, EventArgs e) {
            try {
                // Jumps straight to PageCount with the stored count, e.g. page 1 of 3 binds page
                // 3.
                if (RecordCount > 0 && PageIndex != PageCount && PageIndex != 0) {
                    TLoadingHelper.ShowLoadingScreen();
                    PageIndex = PageCount;
                    BindPageData(user.userRealNameID, _SearchDataType, param0, param1, param2, m_tp.ProjectCode, PageIndex, PageSize);
                }
            }
            catch (Exception ex) {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally {
                TLoadingHelper.CloseForm();
            }

        }

        private void tscbStatus_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// 查看
        /// </summary>
        private void tsbView_Click(object sender, EventArgs e) {
            try {
                // Column 0 of the current row is the key passed to GetMaintainData. If nothing
                // comes back, a message is shown and no dialog opens.
                if (dgvMaintain.Rows.Count > 0) {
                    string BillNo = dgvMaintain.Rows[dgvMaintain.CurrentRow.Index].Cells[0].Value.ToString();
                    JXC.Models.TMaintainManage sd = new JXC.Models.TMaintainManage();
                    JXC.Models.TMaintain tm = sd.GetMaintainData(BillNo);
                    if (tm == null) {
                        TMsgBox.showMsg(Language.m65);
                        return;
                    }

                    frmMaintainOverAdd frm = new frmMaintainOverAdd();
                    frm.ShowInTaskbar = false;
                    frm.SetProjectInfo(m_tp);
                    frm.SetUserInfo(user);

                    // The key, the customer number from column 2 and the maintainer from column 9
                    // are copied from the grid row over the loaded object before it goes to the
                    // dialog.
                    tm.mID = dgvMaintain.Rows[dgvMaintain.CurrentRow.Index].Cells[0].Value.ToString();
                    tm.mCustomerNo = dgvMaintain.Rows[dgvMaintain.CurrentRow.Index].Cells[2].Value.ToString();
                    tm.mMaintainMan = dgvMaintain.Rows[dgvMaintain.CurrentRow.Index].Cells[9].Value.ToString();
                    frm.SetInfo(tm);
                    // Only an OK result reloads the list; any other result leaves the grid
                    // untouched.
                    if (frm.ShowDialog() == DialogResult.OK) {
                        TLoadingHelper.ShowLoadingScreen();
                        // The row position is saved so the same row can be reselected after the
                        // reload.
                        int i = dgvMaintain.CurrentRow.Index;
                        int pageindex = 1;
                        // The page to reload is read back from the page box, and 1 is used when
                        // the box is empty or holds Language.m46.
                        if (tstbPageIndex.Text.Trim() != "" && tstbPageIndex.Text.Trim() != Language.m46) {
                            pageindex = Int32.Parse(tstbPageIndex.Text);
                        }

                        // This first reload uses the stored RecordCount, which can be out of date
                        // after the dialog's change.
                        BindPageData(user.userRealNameID, _SearchDataType, param0, param1, param2, m_tp.ProjectCode, pageindex, PageSize);
                        // If the page came back empty, the code steps back one page (never below
                        // 1), recounts and binds again.
                        if (dgvMaintain.Rows.Count == 0) {
                            if (pageindex > 1) {
                                pageindex -= 1;
                            }

                            RecordCount = GetRecordCount(user.userRealNameID, _SearchDataType, param0, param1, param2, m_tp.ProjectCode);
                            BindPageData(user.userRealNameID, _SearchDataType, param0, param1, param2, m_tp.ProjectCode, pageindex, PageSize);
                        }

                        if (dgvMaintain.Rows.Count > 0) {
                            // Reselects the saved row if it still exists. Otherwise it takes the
                            // row before it, floored at 0, e.g. row 4 on a page that now has 4
                            // rows becomes row 3.
                            if (i >= 0 && i < dgvMaintain.Rows.Count) {
                                dgvMaintain.Rows[i].Selected = true;
                                this.dgvMaintain.CurrentCell = dgvMaintain.Rows[i].Cells[0];
                            }
                            else {
                                i -= 1;
                                if (i < 0) {
                                    i = 0;
                                }

                                dgvMaintain.Rows[i].Selected = true;
                                this.dgvMaintain.CurrentCell = dgvMaintain.Rows[i].Cells[0];
                            }
                        }
                    }
                }
                else {
                    TMsgBox.showMsg(Language.m71);
                }
                return;
            }
            catch (Exception ex) {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 跳转
        /// </summary>
        private void tsbJump_Click(object sender, EventArgs e) {
            try {
                // The jump is ignored unless there are records, the jump box holds an integer, and
                // the page boxes are filled and do not hold Language.m46.
                if (RecordCount > 0 && tstbJumpPage.Text.Trim() != "" && tstbPageCount.Text.Trim() != "" && tstbPageCount.Text.Trim() != Language.m46 && tstbPageIndex.Text != Language.m46 && TString.isInteger(tstbJumpPage.Text.Trim())) {
                    int tempJumpToPageIndex = Int32.Parse(tstbJumpPage.Text.Trim());
                    // The target must lie in 1..PageCount, read from the page box, and differ from
                    // the current page text. For example, with 3 pages and page 2 shown, typing 3
                    // binds page 3, while typing 2 or 5 does nothing.
                    if (tempJumpToPageIndex >= 1 && tempJumpToPageIndex <= Int32.Parse(tstbPageCount.Text) && tstbPageIndex.Text != tstbJumpPage.Text.Trim()) {
                        TLoadingHelper.ShowLoadingScreen();
                        PageIndex = tempJumpToPageIndex;
                        BindPageData(user.userRealNameID, _SearchDataType, param0, param1, param2, m_tp.ProjectCode, PageIndex, PageSize);
                    }
                }
            }
            catch (Exception ex) {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally {
                TLoadingHelper.CloseForm();
            }
        }

        private void dgvMaintain_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e) {
            try {
                // The row header shows a 1-based position, e.g. index 0 shows "1". Each page binds
                // a new table, so numbering restarts at 1 on every page.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex) {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        protected override void Dispose(bool disposing) {
            // Releases the designer component container along with the form.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the main tool strip with the view, status and search controls, the grid, and the
        /// pager strip docked at the bottom, and wires every handler used above. The page index and
        /// count boxes are read-only, so only BindPageData writes them, and the search text is
        /// limited to 64 characters. The status combo has four entries and the search field combo
        /// has two, all with texts from Language.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaintainOver));
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.tsbView = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tslStatus = new System.Windows.Forms.ToolStripLabel();
            this.tscbStatus = new System.Windows.Forms.ToolStripComboBox();
            this.tsbStatusSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tslSearch = new System.Windows.Forms.ToolStripLabel();
            this.tstbSearchText = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tscbSearchField = new System.Windows.Forms.ToolStripComboBox();
            this.tsbSearch = new System.Windows.Forms.ToolStripButton();
            this.groupBoxList = new System.Windows.Forms.GroupBox();
            this.dgvMaintain = new System.Windows.Forms.DataGridView();
            this.toolStripPager = new System.Windows.Forms.ToolStrip();
            this.tsbFirstPage = new System.Windows.Forms.ToolStripButton();
            this.tsbPrevPage = new System.Windows.Forms.ToolStripButton();
            this.tsbNextPage = new System.Windows.Forms.ToolStripButton();
            this.tsbLastPage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tslCurrentPage = new System.Windows.Forms.ToolStripLabel();
            this.tstbPageIndex = new System.Windows.Forms.ToolStripTextBox();
            this.tslSlash = new System.Windows.Forms.ToolStripLabel();
            this.tstbPageCount = new System.Windows.Forms.ToolStripTextBox();
            this.tslPage = new System.Windows.Forms.ToolStripLabel();
            this.tstbJumpPage = new System.Windows.Forms.ToolStripTextBox();
            this.tsbJump = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tslRecordCount = new System.Windows.Forms.ToolStripLabel();
            this.toolStripMain.SuspendLayout();
            this.groupBoxList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaintain)).BeginInit();
            this.toolStripPager.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripMain
            // 
            this.toolStripMain.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbView,
            this.toolStripSeparator1,
            this.tslStatus,
            this.tscbStatus,
            this.tsbStatusSearch,
            this.toolStripSeparator2,
            this.tslSearch,
            this.tstbSearchText,
            this.toolStripSeparator3,
            this.tscbSearchField,
            this.tsbSearch});
            this.toolStripMain.Location = new System.Drawing.Point(0, 0);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Size = new System.Drawing.Size(818, 49);
            this.toolStripMain.TabIndex = 2;
            this.toolStripMain.Text = "toolStripMain";
            // 
            // tsbView
            // 
            this.tsbView.Image = global::JXC.Properties.Resources.View;
            this.tsbView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbView.Name = "tsbView";
            this.tsbView.Size = new System.Drawing.Size(60, 46);
            this.tsbView.Text = Language.m72;
            this.tsbView.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbView.Click += new System.EventHandler(this.tsbView_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 49);
            // 
            // tslStatus
            // 
            this.tslStatus.Name = "tslStatus";
            this.tslStatus.Size = new System.Drawing.Size(80, 46);
            this.tslStatus.Text = Language.m73;
            // 
            // tscbStatus
            // 
            this.tscbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbStatus.Items.AddRange(new object[] {
            Language.m74,
            Language.m75,
            Language.m76,
            Language.m77});
            this.tscbStatus.Name = "tscbStatus";
            this.tscbStatus.Size = new System.Drawing.Size(121, 49);
            this.tscbStatus.Click += new System.EventHandler(this.tscbStatus_Click);
            // 
            // tsbStatusSearch
            // 
            this.tsbStatusSearch.Image = global::JXC.Properties.Resources.Filter;
            this.tsbStatusSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbStatusSearch.Name = "tsbStatusSearch";
            this.tsbStatusSearch.Size = new System.Drawing.Size(36, 46);
            this.tsbStatusSearch.Text = Language.m78;
            this.tsbStatusSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbStatusSearch.ToolTipText = Language.m78;
            this.tsbStatusSearch.Click += new System.EventHandler(this.tsbStatusSearch_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 49);
            // 
            // tslSearch
            // 
            this.tslSearch.Name = "tslSearch";
            this.tslSearch.Size = new System.Drawing.Size(56, 46);
            this.tslSearch.Text = Language.m79;
            // 
            // tstbSearchText
            // 
            this.tstbSearchText.Font = new System.Drawing.Font(Language.m80, 9F);
            this.tstbSearchText.MaxLength = 64;
            this.tstbSearchText.Name = "tstbSearchText";
            this.tstbSearchText.Size = new System.Drawing.Size(100, 49);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 49);
            // 
            // tscbSearchField
            // 
            this.tscbSearchField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbSearchField.Items.AddRange(new object[] {
            Language.m81,
            Language.m82});
            this.tscbSearchField.Name = "tscbSearchField";
            this.tscbSearchField.Size = new System.Drawing.Size(121, 49);
            // 
            // tsbSearch
            // 
            this.tsbSearch.Image = global::JXC.Properties.Resources.Search;
            this.tsbSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSearch.Name = "tsbSearch";
            this.tsbSearch.Size = new System.Drawing.Size(36, 46);
            this.tsbSearch.Text = Language.m83;
            this.tsbSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbSearch.Click += new System.EventHandler(this.tsbSearch_Click);
            // 
            // groupBoxList
            // 
            this.groupBoxList.Controls.Add(this.dgvMaintain);
            this.groupBoxList.Controls.Add(this.toolStripPager);
            this.groupBoxList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxList.Location = new System.Drawing.Point(0, 49);
            this.groupBoxList.Name = "groupBoxList";
            this.groupBoxList.Size = new System.Drawing.Size(818, 471);
            this.groupBoxList.TabIndex = 3;
            this.groupBoxList.TabStop = false;
            this.groupBoxList.Text = Language.m84;
            // 
            // dgvMaintain
            // 
            this.dgvMaintain.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvMaintain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMaintain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMaintain.Location = new System.Drawing.Point(3, 17);
            this.dgvMaintain.Name = "dgvMaintain";
            this.dgvMaintain.RowTemplate.Height = 23;
            this.dgvMaintain.Size = new System.Drawing.Size(812, 426);
            this.dgvMaintain.TabIndex = 0;
            this.dgvMaintain.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvMaintain_DataBindingComplete);
            this.dgvMaintain.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvMaintain_RowStateChanged);
            this.dgvMaintain.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvMaintain_MouseDoubleClick);
            // 
            // toolStripPager
            // 
            this.toolStripPager.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripPager.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbFirstPage,
            this.tsbPrevPage,
            this.tsbNextPage,
            this.tsbLastPage,
            this.toolStripSeparator4,
            this.tslCurrentPage,
            this.tstbPageIndex,
            this.tslSlash,
            this.tstbPageCount,
            this.tslPage,
            this.tstbJumpPage,
            this.tsbJump,
            this.toolStripSeparator5,
            this.tslRecordCount});
            this.toolStripPager.Location = new System.Drawing.Point(3, 443);
            this.toolStripPager.Name = "toolStripPager";
            this.toolStripPager.Size = new System.Drawing.Size(812, 25);
            this.toolStripPager.TabIndex = 7;
            this.toolStripPager.Text = "toolStripPager";
            // 
            // tsbFirstPage
            // 
            this.tsbFirstPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbFirstPage.Image = ((System.Drawing.Image)(resources.GetObject("tsbFirstPage.Image")));
            this.tsbFirstPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFirstPage.Name = "tsbFirstPage";
            this.tsbFirstPage.Size = new System.Drawing.Size(48, 22);
            this.tsbFirstPage.Text = Language.m85;
            this.tsbFirstPage.Click += new System.EventHandler(this.tsbFirstPage_Click);
            // 
            // tsbPrevPage
            // 
            this.tsbPrevPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbPrevPage.Image = ((System.Drawing.Image)(resources.GetObject("tsbPrevPage.Image")));
            this.tsbPrevPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrevPage.Name = "tsbPrevPage";
            this.tsbPrevPage.Size = new System.Drawing.Size(48, 22);
            this.tsbPrevPage.Text = Language.m86;
            this.tsbPrevPage.Click += new System.EventHandler(this.tsbPrevPage_Click);
            // 
            // tsbNextPage
            // 
            this.tsbNextPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbNextPage.Image = ((System.Drawing.Image)(resources.GetObject("tsbNextPage.Image")));
            this.tsbNextPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNextPage.Name = "tsbNextPage";
            this.tsbNextPage.Size = new System.Drawing.Size(48, 22);
            this.tsbNextPage.Text = Language.m87;
            this.tsbNextPage.Click += new System.EventHandler(this.tsbNextPage_Click);
            // 
            // tsbLastPage
            // 
            this.tsbLastPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbLastPage.Image = ((System.Drawing.Image)(resources.GetObject("tsbLastPage.Image")));
            this.tsbLastPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLastPage.Name = "tsbLastPage";
            this.tsbLastPage.Size = new System.Drawing.Size(60, 22);
            this.tsbLastPage.Text = Language.m88;
            this.tsbLastPage.Click += new System.EventHandler(this.tsbLastPage_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tslCurrentPage
            // 
            this.tslCurrentPage.Name = "tslCurrentPage";
            this.tslCurrentPage.Size = new System.Drawing.Size(44, 22);
            this.tslCurrentPage.Text = Language.m89;
            // 
            // tstbPageIndex
            // 
            this.tstbPageIndex.BackColor = System.Drawing.Color.White;
            this.tstbPageIndex.Name = "tstbPageIndex";
            this.tstbPageIndex.ReadOnly = true;
            this.tstbPageIndex.Size = new System.Drawing.Size(50, 25);
            // 
            // tslSlash
            // 
            this.tslSlash.Name = "tslSlash";
            this.tslSlash.Size = new System.Drawing.Size(13, 22);
            this.tslSlash.Text = Language.m90;
            // 
            // tstbPageCount
            // 
            this.tstbPageCount.BackColor = System.Drawing.Color.White;
            this.tstbPageCount.Name = "tstbPageCount";
            this.tstbPageCount.ReadOnly = true;
            this.tstbPageCount.Size = new System.Drawing.Size(50, 25);
            // 
            // tslPage
            // 
            this.tslPage.Name = "tslPage";
            this.tslPage.Size = new System.Drawing.Size(20, 22);
            this.tslPage.Text = Language.m91;
            // 
            // tstbJumpPage
            // 
            this.tstbJumpPage.Name = "tstbJumpPage";
            this.tstbJumpPage.Size = new System.Drawing.Size(100, 25);
            // 
            // tsbJump
            // 
            this.tsbJump.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbJump.Image = ((System.Drawing.Image)(resources.GetObject("tsbJump.Image")));
            this.tsbJump.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbJump.Name = "tsbJump";
            this.tsbJump.Size = new System.Drawing.Size(36, 22);
            this.tsbJump.Text = Language.m92;
            this.tsbJump.Click += new System.EventHandler(this.tsbJump_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // tslRecordCount
            // 
            this.tslRecordCount.Name = "tslRecordCount";
            this.tslRecordCount.Size = new System.Drawing.Size(0, 22);
            // 
            // frmMaintainOver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(818, 520);
            this.Controls.Add(this.groupBoxList);
            this.Controls.Add(this.toolStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmMaintainOver";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Language.m93;
            this.Load += new System.EventHandler(this.frmMaintainOver_Load);
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.groupBoxList.ResumeLayout(false);
            this.groupBoxList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaintain)).EndInit();
            this.toolStripPager.ResumeLayout(false);
            this.toolStripPager.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
