/*
 * Shows records from TFukuanManage in a paged grid, limited to the current project's code, and
 * offers add, modify, delete, search, export and print actions on them. Every query follows the
 * same path: a handler sets LastSearchType and the three filter strings, stores the total from
 * GetRecordCount in RecordCount, then calls SearchRecord. SearchRecord works out the page count,
 * clamps the page index, updates the paging boxes and binds one page (or an empty header table).
 * The paging buttons and the reloads after modify or delete reuse the stored search type and
 * filters, so they stay within the last result set. SetUserInfo and SetProjectInfo should be
 * called before the form loads, because Load already uses the project code and user name.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Forms
{
    public partial class frmKuanFu : Form
    {
        /// <summary>
        /// The constructor gives both of these empty default objects, so Load can read them even if
        /// the setters were never called.
        /// </summary>
        private Models.TUser CurrentUser;
        private Models.TProject CurrentProject;

        /// <summary>
        /// Singleton configuration. It supplies the page size, the form and grid settings and the
        /// colors for both toolstrip renderers.
        /// </summary>
        private TConfigFile CurrentIni;
        /// <summary>
        /// Assigned in Load from GoodsPageSize before the first search. SearchRecord divides by it,
        /// so a value of zero would make every search throw.
        /// </summary>
        private int PageSize;
        /// <summary>
        /// Total matching rows for the last search. It is set only by calls to GetRecordCount, and
        /// SearchRecord trusts it, so it must be refreshed whenever the data or the filters change.
        /// </summary>
        private int RecordCount;
        /// <summary>
        /// Derived in SearchRecord from RecordCount and PageSize; never set anywhere else.
        /// </summary>
        private int PageCount;
        /// <summary>
        /// Page number starting at 1. The paging buttons and the reloads after modify or delete
        /// start from it or from its copy in tsPageTextBox.
        /// </summary>
        private int CurrentPage;

        /// <summary>
        /// Mode of the last query. Paging, modify and delete pass it again so the grid keeps
        /// showing the same result set.
        /// </summary>
        private Models.TSearchDataType LastSearchType;
        /// <summary>
        /// StrF holds the name search text; StrT and NameOrCode3 hold the date bounds as
        /// yyyy-MM-dd. All three are passed on every query whatever the mode, and each keeps its
        /// last value until its own search sets it again.
        /// </summary>
        private string StrF = "";
        private string StrT = "";
        private string NameOrCode3 = "";

        public frmKuanFu()
        {
            InitializeComponent();

            this.CurrentUser = new JXC.Models.TUser();
            this.CurrentProject = new JXC.Models.TProject();

            this.CurrentIni = TConfigFile.Instance;

            this.CurrentPage = 1;

            this.StrF = "";
            this.StrT = "";
            this.NameOrCode3 = "";

            // Adds the two date pickers to the function toolstrip at item positions 15 and 17.
            // tstFrom_DateTimeChanged and ts_ExportToExcel_Click read the pickers back by these
            // same indexes, so any change to the designer item order must keep them matched.
            TFormUtil.AddDateTimePickertoToolstrip(this.tsFunction, 15, this.CurrentIni, -1);
            TFormUtil.AddDateTimePickertoToolstrip(this.tsFunction, 17, this.CurrentIni, 0);

            // Both toolstrips get a renderer built from the same configuration, so they share its
            // colors.
            this.tsFunction.Renderer = new ZenraTor.ToolStripColorRenderer(this.tsFunction, this.CurrentIni);
            this.tsPaging.Renderer = new ZenraTor.ToolStripColorRenderer(this.tsPaging, this.CurrentIni);
        }

        /// <summary>
        /// Must be called before the form is shown; Load and the log calls read username from this
        /// user.
        /// </summary>
        public void SetUserInfo(Models.TUser user)
        {
            this.CurrentUser = user;
        }
        /// <summary>
        /// Must be called before the form is shown; every query is filtered by this project's
        /// ProjectCode.
        /// </summary>
        public void SetProjectInfo(Models.TProject _tp)
        {
            this.CurrentProject = _tp;
        }
        /// <summary>
        /// Does not fetch the count itself: the caller must first set RecordCount for the same
        /// filters, otherwise the page math and the "共…条记录" label describe a stale total. The page
        /// actually queried is the clamped CurrentPage, not the raw pageIndex.
        /// </summary>
        private void SearchRecord(Models.TSearchDataType stype, string str1, string str2, string str3, string projectcode, int pageIndex, int pageSize)
        {
            try
            {
                Models.TFukuanManage fmanage = new JXC.Models.TFukuanManage();
                #region 页数计算
                if (this.RecordCount <= 0)
                    this.CurrentPage = 0;

                // Ceiling division. With RecordCount 45 and PageSize 20: 45/20 = 2, and the
                // remainder 5 adds one page, so PageCount is 3.
                this.PageCount = this.RecordCount / this.PageSize;
                this.tsPageCount.Text = "共" + this.RecordCount.ToString() + "条记录";
                if (this.RecordCount % this.PageSize > 0)
                    this.PageCount++;

                // An index outside 1..PageCount is decremented once and used if still positive;
                // otherwise page 1 is used. Example: after a delete leaves PageCount 3, a request
                // for page 4 becomes page 3, and a request for page 1 with no records stays 1.
                if ((pageIndex > 0) && (pageIndex <= this.PageCount))
                {
                    this.CurrentPage = pageIndex;
                }
                else
                {
                    pageIndex--;
                    if (pageIndex > 0)
                    {
                        this.CurrentPage = pageIndex;
                    }
                    else
                    {
                        this.CurrentPage = 1;
                        pageIndex = 1;
                    }
                }

                // With no records the paging boxes show 0/0. The paging handlers and the modify
                // and delete reloads check for this "0" text.
                if (this.RecordCount > 0)
                {
                    this.tsPageTextBox.Text = this.CurrentPage.ToString();
                    this.tsPage.Text = this.PageCount.ToString();
                }
                else
                {
                    this.tsPageTextBox.Text = "0";
                    this.tsPage.Text = "0";
                }
                #endregion

                #region 查询
                // With no records, an empty table with the fixed column headers is bound, so the
                // grid keeps its columns instead of showing the previous page.
                if (this.RecordCount <= 0)
                {
                    SetGridViewHeader();
                }
                else
                {
                    DataTable dt = fmanage.GetPageData(stype, str1, str2, str3, projectcode, this.CurrentPage, pageSize);
                    this.yGridView.DataSource = dt;
                }
                #endregion
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Takes the same filter arguments as GetPageData so that the count and the paged rows
        /// describe one result set. Errors go to the caller's catch.
        /// </summary>
        private int GetRecordCount(Models.TSearchDataType stype, string str1, string str2, string str3, string projectcode)
        {
            try
            {
                Models.TFukuanManage fmanage = new JXC.Models.TFukuanManage();
                return fmanage.GetPageDataRecordCount(stype, str1, str2, str3, projectcode);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Eight string columns. Their order matches the positions ts_OutDataReport_Click reads (0
        /// through 7), and column 0 is the key that modify, delete and print look records up by.
        /// </summary>
        private void SetGridViewHeader()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("单据编码", typeof(string));
            dt.Columns.Add("日期", typeof(string));
            dt.Columns.Add("名称", typeof(string));
            dt.Columns.Add("金额", typeof(string));
            dt.Columns.Add("账户", typeof(string));
            dt.Columns.Add("经办人", typeof(string));
            dt.Columns.Add("类型", typeof(string));
            dt.Columns.Add("备注", typeof(string));
            this.yGridView.DataSource = dt;
        }
        /// <summary>
        /// Order matters here: PageSize must be read from the configuration before the first
        /// SearchRecord, and the grid is formatted before data is bound.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, this.CurrentIni);
                this.PageSize = this.CurrentIni.GoodsPageSize;

                #region 数据表格
                // In tab style the close button and its separator are hidden, so the form can only
                // be closed by its host.
                if (TConst.isTabStyle)
                {
                    this.tsbClose.Visible = false;
                    this.tsSeperator6.Visible = false;
                }
                this.Text = TConst.ProgramName + "付款管理";
                TFormUtil.FormatDataGridView(this.yGridView, this.CurrentIni, false);

                #endregion
                // The first load is a Refresh query with the empty filter strings set in the
                // constructor.
                this.LastSearchType = Models.TSearchDataType.Refresh;
                this.CurrentPage = 1;
                this.RecordCount = GetRecordCount(this.LastSearchType, this.StrF, this.StrT, this.NameOrCode3, this.CurrentProject.ProjectCode);
                SearchRecord(this.LastSearchType, this.StrF, this.StrT, this.NameOrCode3, this.CurrentProject.ProjectCode, this.CurrentPage, this.PageSize);

                // These run after the first binding, so they override the mode DataBindingComplete
                // chose and start the grid in Fill mode.
                yGridView.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;//不允许显示多行文本
                yGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                // The log action is the enter action name followed by the form title with the
                // program name removed.
                TLogHelper.LogInfo(this.CurrentUser.username, this.Name, this.CurrentProject.ProjectCode, TConst.LogActionNameEnter+this.Text.Replace(TConst.ProgramName, ""), this.CurrentProject.isStartLog);
            }
            catch (Exception ex)
            {
                // Load errors are shown and written to the log file, and the form still opens,
                // possibly with an empty grid.
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Switches back to Refresh mode and page 1 but keeps the last filter strings; the count is
        /// taken again before the reload. The catch closes the loading screen before showing the
        /// error, and finally closes it again on every path.
        /// </summary>
        private void tsRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                this.LastSearchType = Models.TSearchDataType.Refresh;
                this.CurrentPage = 1;
                this.RecordCount = GetRecordCount(this.LastSearchType, this.StrF, this.StrT, this.NameOrCode3, this.CurrentProject.ProjectCode);
                SearchRecord(this.LastSearchType, this.StrF, this.StrT, this.NameOrCode3, this.CurrentProject.ProjectCode, this.CurrentPage, this.PageSize);
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// SetInfo(null) opens the add dialog with no existing record. The grid is reloaded from
        /// page 1 only when the dialog returns OK.
        /// </summary>
        private void tbiAdd_Click(object sender, EventArgs e)
        {
            try
            {
                frmKuanFuAdd f = new frmKuanFuAdd();
                f.ShowInTaskbar = false;
                f.SetProjectInfo(this.CurrentProject);
                f.SetInfo(null);
                f.SetUserInfo(this.CurrentUser);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    TLoadingHelper.ShowLoadingScreen();

                    this.LastSearchType = Models.TSearchDataType.Refresh;
                    this.CurrentPage = 1;
                    this.RecordCount = GetRecordCount(this.LastSearchType, this.StrF, this.StrT, this.NameOrCode3, this.CurrentProject.ProjectCode);
                    SearchRecord(this.LastSearchType, this.StrF, this.StrT, this.NameOrCode3, this.CurrentProject.ProjectCode, this.CurrentPage, this.PageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Works on the current row's column-0 key. The record is read again from storage rather
        /// than from the grid, so a row deleted elsewhere gives the "refresh" message instead of an
        /// edit.
        /// </summary>
        private void tbiModify_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.yGridView.Rows.Count > 0)
                {
                    Models.TFukuanManage fmanage = new JXC.Models.TFukuanManage();
                    frmKuanFuAdd f = new frmKuanFuAdd();
                    Models.TFuKuan tcToModify = JXC.Models.TFukuanManage.GetFukuanData(this.yGridView.Rows[this.yGridView.CurrentRow.Index].Cells[0].Value.ToString());
                    
                    if (tcToModify == null)
                    {
                        TMsgBox.showMsg("记录已经被删除，请刷新查看。");
                        return;
                    }

                    f.SetInfo(tcToModify);
                    f.SetUserInfo(this.CurrentUser);
                    f.SetProjectInfo(this.CurrentProject);

                    if (f.ShowDialog() == DialogResult.OK)
                    {                       
                        TLoadingHelper.ShowLoadingScreen();
                        // The row position is saved before the reload so the same position can be
                        // selected again afterward.
                        int index = this.yGridView.CurrentRow.Index;
                        int pIndex = 1;
                        // tsPageTextBox is read-only and written only by SearchRecord, so outside
                        // the "0" and empty cases it holds the current page number.
                        if (this.tsPageTextBox.Text.Trim() != "" && this.tsPageTextBox.Text.Trim() != "0")
                            pIndex = int.Parse(this.tsPageTextBox.Text);
                        // Reloads the same page without counting again first. Only if that page
                        // comes back empty is the count refreshed and the previous page loaded.
                        SearchRecord(this.LastSearchType, this.StrF, this.StrT, this.NameOrCode3, this.CurrentProject.ProjectCode, pIndex, this.PageSize);

                        if (this.yGridView.Rows.Count == 0)
                        {
                            if (pIndex > 1)
                                pIndex--;

                            this.RecordCount = GetRecordCount(this.LastSearchType, this.StrF, this.StrT, this.NameOrCode3, this.CurrentProject.ProjectCode);
                            SearchRecord(this.LastSearchType, this.StrF, this.StrT, this.NameOrCode3, this.CurrentProject.ProjectCode, pIndex, this.PageSize);
                        }
                        if (this.yGridView.Rows.Count > 0)
                        {
                            // Reselects the saved position, or clamps it into range. Example: the
                            // saved index is 19 and the reloaded page has 19 rows, so 19 is out of
                            // range, becomes 18, and the last row is selected.
                            if (index >= 0 && index < this.yGridView.Rows.Count)
                            {
                                this.yGridView.Rows[index].Selected = true;
                                this.yGridView.CurrentCell = this.yGridView.Rows[index].Cells[0];
                            }
                            else
                            {
                                index--;
                                if (index < 0)
                                    index = 0;
                                if (index >= this.yGridView.Rows.Count)
                                    index = this.yGridView.Rows.Count - 1;
                                if (index >= 0 && index < this.yGridView.Rows.Count)
                                {
                                    this.yGridView.Rows[index].Selected = true;
                                    this.yGridView.CurrentCell = this.yGridView.Rows[index].Cells[0];
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Double-clicking anywhere on the grid runs the same path as the modify button.
        /// </summary>
        private void yGridView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.tbiModify_Click(sender, e);
        }

        /// <summary>
        /// Checks first that the record still exists, then asks for confirmation. The delete and
        /// its log entry run inside one TDBTransation, and the catch rolls it back.
        /// </summary>
        private void tsbtnDel_Click(object sender, EventArgs e)
        {
            if (this.yGridView.Rows.Count > 0)
            {
                try
                {
                    JXC.Models.TFukuanManage fmanage = new JXC.Models.TFukuanManage();
                    if (!fmanage.Exists(this.yGridView.Rows[this.yGridView.CurrentRow.Index].Cells[0].Value.ToString()))
                    {
                        TMsgBox.showMsg("记录已经被删除，请刷新查看。");
                        return;
                    }

                    if (TMsgBox.showAskTip("真的要删除此记录吗？") == DialogResult.Yes)
                    {
                        TLoadingHelper.ShowLoadingScreen();

                        int index = this.yGridView.CurrentRow.Index;
                        string OldAccountNo = fmanage.GetFukuanAccountNo(this.yGridView.Rows[this.yGridView.CurrentRow.Index].Cells[0].Value.ToString());
                        Models.TDBTransation.BeginTransation();

                        Models.TFuKuan FuKuanToDel = new Models.TFuKuan();
                        FuKuanToDel.yCode = this.yGridView.Rows[this.yGridView.CurrentRow.Index].Cells[0].Value.ToString();
                        FuKuanToDel.Delete();
                        // The log entry is written inside the transaction, before the commit.
                        TLogHelper.LogInfo(this.CurrentUser.username, this.Name, this.CurrentProject.ProjectCode, FuKuanToDel.yCode, TConst.LogActionNameDelete, this.CurrentProject.isStartLog);

                        Models.TDBTransation.CommitTransation();

                        int pIndex = 1;
                        if (this.tsPageTextBox.Text.Trim() != "" && this.tsPageTextBox.Text.Trim() != "0")
                            pIndex = int.Parse(this.tsPageTextBox.Text);

                        // The count is refreshed before reloading the current page, so
                        // SearchRecord clamps against the new total. Example: 41 records at page
                        // size 20, deleting the only row on page 3, gives RecordCount 40 and
                        // PageCount 2, and the request for page 3 loads page 2.
                        this.RecordCount = GetRecordCount(this.LastSearchType, this.StrF, this.StrT, this.NameOrCode3, this.CurrentProject.ProjectCode);
                        SearchRecord(this.LastSearchType, this.StrF, this.StrT, this.NameOrCode3, this.CurrentProject.ProjectCode, pIndex, this.PageSize);

                        // Second fallback: if the reloaded page is still empty and is not page 1,
                        // the previous page is counted and loaded.
                        if (this.yGridView.Rows.Count == 0 && pIndex > 1)
                        {
                            pIndex--;

                            this.RecordCount = GetRecordCount(this.LastSearchType, this.StrF, this.StrT, this.NameOrCode3, this.CurrentProject.ProjectCode);
                            SearchRecord(this.LastSearchType, this.StrF, this.StrT, this.NameOrCode3, this.CurrentProject.ProjectCode, pIndex, this.PageSize);
                        }
                        if (this.yGridView.Rows.Count > 0)
                        {
                            if (index >= 0 && index < this.yGridView.Rows.Count)
                            {
                                this.yGridView.Rows[index].Selected = true;
                                this.yGridView.CurrentCell = this.yGridView.Rows[index].Cells[0];
                            }
                            else
                            {
                                index--;
                                if (index < 0)
                                    index = 0;
                                if (index >= this.yGridView.Rows.Count)
                                    index = this.yGridView.Rows.Count - 1;
                                if (index >= 0 && index < this.yGridView.Rows.Count)
                                {
                                    this.yGridView.Rows[index].Selected = true;
                                    this.yGridView.CurrentCell = this.yGridView.Rows[index].Cells[0];
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Models.TDBTransation.RollBackTransation();
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }
            }
        }

        /// <summary>
        /// An empty search box is rejected before anything changes. Only StrF is replaced; the date
        /// filters keep their last values and are passed along.
        /// </summary>
        private void tstxtSerach_ButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (this.tstxtSerach.Text.Trim() == "")
                {
                    TMsgBox.showMsg("请输入搜索内容");
                    return;
                }

                // The trimmed text goes through TUtil.ReplaceSQLSpecialChar before it is stored
                // and used as the name filter.
                this.StrF = TUtil.ReplaceSQLSpecialChar(this.tstxtSerach.Text.Trim());

                TLoadingHelper.ShowLoadingScreen();
                this.LastSearchType = Models.TSearchDataType.SearchName;
                this.CurrentPage = 1;
                this.RecordCount = GetRecordCount(this.LastSearchType, this.StrF, this.StrT, this.NameOrCode3, this.CurrentProject.ProjectCode);
                SearchRecord(this.LastSearchType, this.StrF, this.StrT, this.NameOrCode3, this.CurrentProject.ProjectCode, this.CurrentPage, this.PageSize);
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Sizes every column to its content and adds up the widths. If the total is wider than the
        /// grid, columns keep their content widths (DisplayedCells) and the grid scrolls; otherwise
        /// they stretch to fill it. Example: 300 + 400 + 300 = 1000 against an 896-pixel grid
        /// selects DisplayedCells.
        /// </summary>
        private void yGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int width = 0;
            for (int i = 0; i < this.yGridView.Columns.Count; i++)
            {
                this.yGridView.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                width += this.yGridView.Columns[i].Width;
            }
            
            if (width > this.yGridView.Size.Width)
            {
                this.yGridView.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.yGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.yGridView.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.yGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Does nothing when there are no records or the form is already on page 1. No count is
        /// taken again, so the page comes from the last known result set.
        /// </summary>
        private void ts_fristPage_Click(object sender, EventArgs e)
        {
            try
            {
                if ((this.RecordCount > 0) && (this.CurrentPage != 1) && (this.CurrentPage != 0))
                {
                    TLoadingHelper.ShowLoadingScreen();
                    this.CurrentPage = 1;
                    SearchRecord(this.LastSearchType, this.StrF, this.StrT, this.NameOrCode3, this.CurrentProject.ProjectCode, this.CurrentPage, this.PageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void tsPrePage_Click(object sender, EventArgs e)
        {
            try
            {
                if ((this.RecordCount > 0) && (this.CurrentPage != 1) && (this.CurrentPage != 0))
                {
                    TLoadingHelper.ShowLoadingScreen();
                    // Steps back one page, never below 1.
                    this.CurrentPage--;
                    if (this.CurrentPage < 1)
                        this.CurrentPage = 1;
                    SearchRecord(this.LastSearchType, this.StrF, this.StrT, this.NameOrCode3, this.CurrentProject.ProjectCode, this.CurrentPage, this.PageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void tsNextPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Does nothing on the last page. Moving forward is clamped to PageCount as
                // computed by the last SearchRecord.
                if ((this.RecordCount > 0) && (this.CurrentPage != this.PageCount) && (this.CurrentPage != 0))
                {
                    TLoadingHelper.ShowLoadingScreen();
                    this.CurrentPage++;
                    if (this.CurrentPage > this.PageCount)
                        this.CurrentPage = this.PageCount;
                    SearchRecord(this.LastSearchType, this.StrF, this.StrT, this.NameOrCode3, this.CurrentProject.ProjectCode, this.CurrentPage, this.PageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void tsLastPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Jumps to PageCount from the last SearchRecord; no new count is taken.
                if ((this.RecordCount > 0) && (this.CurrentPage != this.PageCount) && (this.CurrentPage != 0))
                {
                    TLoadingHelper.ShowLoadingScreen();
                    this.CurrentPage = this.PageCount;
                    SearchRecord(this.LastSearchType, this.StrF, this.StrT, this.NameOrCode3, this.CurrentProject.ProjectCode, this.CurrentPage, this.PageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void tsGotoPage_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Acts only when there are records, the goto box holds an integer, and the target lies in
        /// 1..total pages as shown in tsPage. A target equal to the current page text, or one out
        /// of range, is ignored without any message.
        /// </summary>
        private void tsGotoPage_BtnClick(object sender, EventArgs e)
        {
            try
            {
                if ((this.RecordCount > 0) && (this.tsGotoPageTextBox.Text.Trim() != "") && (this.tsPage.Text.Trim() != "") && (this.tsPage.Text.Trim() != "0") && (this.tsPageTextBox.Text != "0") && TString.isInteger(this.tsGotoPageTextBox.Text.Trim()))
                {
                    int i = int.Parse(this.tsGotoPageTextBox.Text.Trim());
                    if ((i >= 1) && (i <= int.Parse(this.tsPage.Text)) && (this.tsPageTextBox.Text != this.tsGotoPageTextBox.Text.Trim()))
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        this.CurrentPage = i;
                        SearchRecord(this.LastSearchType, this.StrF, this.StrT, this.NameOrCode3, this.CurrentProject.ProjectCode, this.CurrentPage, this.PageSize);
                    }                    
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Reads the pickers by their toolstrip positions. The first one goes into StrT and the
        /// second into NameOrCode3, both as yyyy-MM-dd, while StrF keeps the last name text.
        /// </summary>
        private void tstFrom_DateTimeChanged(object sender, EventArgs e)
        {
            try
            {
                ZenraTor.ColorDateTimePicker colorDateTimePicker2 = (ZenraTor.ColorDateTimePicker)((ToolStripControlHost)this.tsFunction.Items[15]).Control;
                this.StrT = colorDateTimePicker2.Value.ToString("yyyy-MM-dd");
                colorDateTimePicker2 = (ZenraTor.ColorDateTimePicker)((ToolStripControlHost)this.tsFunction.Items[17]).Control;
                this.NameOrCode3 = colorDateTimePicker2.Value.ToString("yyyy-MM-dd");

                TLoadingHelper.ShowLoadingScreen();
                this.LastSearchType = Models.TSearchDataType.SearchDateInterval;
                this.CurrentPage = 1;
                this.RecordCount = GetRecordCount(this.LastSearchType, this.StrF, this.StrT, this.NameOrCode3, this.CurrentProject.ProjectCode);
                SearchRecord(this.LastSearchType, this.StrF, this.StrT, this.NameOrCode3, this.CurrentProject.ProjectCode, this.CurrentPage, this.PageSize);
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// An empty file name means the save dialog was cancelled, and nothing happens.
        /// </summary>
        private void ts_ExportToExcel_Click(object sender, EventArgs e)
        {
            string filename = TDialog.ShowSaveFileDialogs("导出到excel文件", TConst.CSVDefaultExt, TConst.CSVFileFilter);
            if (filename != "")
            {
                FileStream Fs = null;
                StreamWriter SW = null;
                try
                {
                    TLoadingHelper.ShowLoadingScreen();

                    // These locals hide the fields of the same names, so exporting leaves the
                    // search filters unchanged.
                    String StrF, StrT;
                    // The date range is parsed from the picker item texts at positions 15 and 17.
                    // A text that DateTime.Parse cannot read ends in the catch, and no file
                    // content is written.
                    StrF = this.tsFunction.Items[15].Text;
                    StrT = this.tsFunction.Items[17].Text;
                    StrF = DateTime.Parse(StrF).ToString("yyyy-MM-dd");
                    StrT = DateTime.Parse(StrT).ToString("yyyy-MM-dd");

                    Models.TFukuanManage fmanage = new JXC.Models.TFukuanManage();
                    // Exports all rows in the date range for the project, independent of
                    // LastSearchType, the name filter and paging.
                    DataTable dt = fmanage.GetFukuanDataForSearchForDGV(StrF, StrT, this.CurrentProject.ProjectCode);
                    Fs = new FileStream(filename, FileMode.Create, FileAccess.Write);
                    SW = new StreamWriter(Fs, TConst.OutputEncoding);
                    // A title line is written before the table; TCUtil.ExportDataTableToEXCEL then
                    // writes the rows to the same writer.
                    SW.WriteLine("付款记录");

                    TCUtil.ExportDataTableToEXCEL(dt, SW);
                    SW.Flush();
                }
                catch (Exception ex)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
                }
                finally
                {
                    // The writer is closed before its underlying stream, on both success and
                    // failure.
                    if (SW != null)
                    {
                        SW.Close();
                    }
                    if (Fs != null)
                    {
                        Fs.Close();
                    }

                    TLoadingHelper.CloseForm();
                }
            }
        }

        /// <summary>
        /// Prints the current grid row. It confirms the record still exists, copies the eight cells
        /// by position into a TFuKuan, and passes them to frmReport as named parameters.
        /// </summary>
        private void ts_OutDataReport_Click(object sender, EventArgs e)
        {
            if (this.yGridView.Rows.Count > 0)
            {
                try
                {
                    JXC.Models.TFukuanManage fmanage = new JXC.Models.TFukuanManage();
                    if (!fmanage.Exists(this.yGridView.Rows[this.yGridView.CurrentRow.Index].Cells[0].Value.ToString()))
                    {
                        TMsgBox.showMsg("记录已经被删除，请刷新查看。");
                        return;
                    }


                    Models.TFuKuan m = new JXC.Models.TFuKuan();
                    m.yCode = this.yGridView.Rows[this.yGridView.CurrentRow.Index].Cells[0].Value.ToString();
                    m.yDate = this.yGridView.Rows[this.yGridView.CurrentRow.Index].Cells[1].Value.ToString();
                    m.yName = this.yGridView.Rows[this.yGridView.CurrentRow.Index].Cells[2].Value.ToString();
                    // The amount cell is parsed with decimal.Parse, so non-numeric text in column
                    // 3 ends in the error message.
                    m.yZong = decimal.Parse(this.yGridView.Rows[this.yGridView.CurrentRow.Index].Cells[3].Value.ToString());
                    m.AccountNo = this.yGridView.Rows[this.yGridView.CurrentRow.Index].Cells[4].Value.ToString();
                    m.yJingBanUser = this.yGridView.Rows[this.yGridView.CurrentRow.Index].Cells[5].Value.ToString();
                    m.yType = this.yGridView.Rows[this.yGridView.CurrentRow.Index].Cells[6].Value.ToString();
                    m.yMemo = this.yGridView.Rows[this.yGridView.CurrentRow.Index].Cells[7].Value.ToString();

                    System.Collections.Hashtable p = new System.Collections.Hashtable();
                    string s = "反馈单";
                    p.Add("ReportTitle", s);
                    p.Add("yCode", m.yCode);
                    p.Add("yDate", m.yDate);
                    p.Add("yName", m.yName);
                    p.Add("yZong", m.yZong);
                    p.Add("AccountNo", m.AccountNo);
                    p.Add("yJingBanUser", m.yJingBanUser);
                    p.Add("yType", m.yType);
                    p.Add("yMemo", m.yMemo);

                    // The report window is shown modeless and in the taskbar, so several can stay
                    // open next to this form.
                    frmReport report_frm = new frmReport();
                    report_frm.ShowInTaskbar = true;
                    report_frm.setInfo(Models.TReportType.KuanFu, p, null, true, this.CurrentProject, null);
                    report_frm.Show();
                }
                catch (Exception ex)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }
            }
        }

        /// <summary>
        /// Numbers each row header by its position starting at 1. The numbering restarts on each
        /// page rather than following the overall record position.
        /// </summary>
        private void yGridView_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// F5 pressed while the grid has focus runs the same refresh as the toolbar button.
        /// </summary>
        private void yGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                this.tsRefresh_Click(sender, e);
            }
        }

        /// <summary>
        /// Delegates to TFormUtil.ForceDGVColumFill. The column mode set here lasts only until the
        /// next binding, when DataBindingComplete chooses a mode again.
        /// </summary>
        private void 自动宽度ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TFormUtil.ForceDGVColumFill(this.yGridView);
        }

        /// <summary>
        /// Delegates to TFormUtil.ForceDGVColumDisplayedCells. Like the other width item, its
        /// effect is replaced at the next data binding.
        /// </summary>
        private void 平均宽度ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TFormUtil.ForceDGVColumDisplayedCells(this.yGridView);
        }
    }
}
