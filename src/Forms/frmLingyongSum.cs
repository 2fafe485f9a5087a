/*
 * Queries stock movements for one cmbCangKu and one cmbBumen selection over a date range and shows
 * them in a paged grid, as a per-document list, a per-goods list or a per-key summary. Each query
 * path fetches a DataTable, appends a totals row when there are rows, and stores the result in
 * dtAll. InitPaging and LoadPage then bind one slice of dtAll at a time. The shared fields
 * currentPage, startIndex, pageCount and dtAll must be set in that order before InitPaging runs.
 * The export paths compute the same tables and write them to a CSV file instead of the grid.
 * isDanJuList and the grid's context menu record which view is showing, which decides what
 * double-click and right-click do.
 */
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;
using JXC.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace JXC.Forms
{
    /// <summary>
    /// The form owns the query results (dtAll) and all paging state. Every grid view is rebuilt
    /// from dtAll rather than from the grid's own rows.
    /// </summary>
    public class frmLingyongSum : Form
    {
        private ZenraTor.DateTimePickerColor dtpEnd;

        private ZenraTor.DateTimePickerColor dtpStart;

        private Button btnColumnWidth;
        private IContainer components;

        private SplitContainer splitContainer1;

        private GroupBox grpFilter;

        private GroupBox grpResult;

        private FlowLayoutPanel flowLayoutPanel1;

        private DataGridView dgvData;

        private Label lblStartDate;

        private Label lblTo;

        private Label lblBumen;

        private Button btnGoodsSum;

        private Button btnTypeSum;

        /// <summary>
        /// Replaced through SetUserInfo. Load reads username for logging, and the print path reads
        /// userRealName.
        /// </summary>
        private TUser currentUser = new TUser();

        /// <summary>
        /// Replaced through SetProjectInfo. Load uses ProjectCode to fill both combo boxes and
        /// isStartLog to decide logging, so the real project has to be set before the form loads.
        /// </summary>
        private TProject currentProject = new TProject();

        private ZenraTor.ComboBoxEx cmbBumen;

        private Label lblCangKu;

        private ZenraTor.ComboBoxEx cmbCangKu;

        private ToolStrip toolStripPager;

        private ToolStripButton btnFirstPage;

        private ToolStripButton btnPrevPage;

        private ToolStripButton btnNextPage;

        private ToolStripButton btnLastPage;

        private ToolStripSeparator toolStripSeparator1;

        private ToolStripLabel lblCurrentPage;

        private ToolStripTextBox txtCurrentPage;

        private ToolStripLabel lblSlash;

        private ToolStripTextBox txtPageCount;

        private ToolStripLabel lblGoTo;

        private ToolStripSeparator toolStripSeparator2;

        private ToolStripLabel lblRecordCount;

        /// <summary>
        /// True only after btnQuery_Click has bound the document list. dgvData_MouseDoubleClick
        /// opens a document detail only while this is set, because the goods views have a different
        /// first column.
        /// </summary>
        private bool isDanJuList = false;

        /// <summary>
        /// Shared configuration instance. It supplies the page size, the colours parsed in Load,
        /// and the renderers attached in the constructor.
        /// </summary>
        private com.PelraVo.Common.TConfigFile config = TConfigFile.Instance;

        /// <summary>
        /// Rows per page, read from config.GoodsPageSize in Load. InitPaging divides by it, so
        /// every paging call depends on Load having run first.
        /// </summary>
        private int pageSize = 0;

        /// <summary>
        /// Row count of dtAll, including the appended totals row. InitPaging refreshes it.
        /// </summary>
        private int recordCount = 0;

        /// <summary>
        /// Number of pages, rounded up. For example, 45 rows at 20 per page gives 3 pages.
        /// </summary>
        private int pageCount = 0;

        /// <summary>
        /// One-based page index. Every caller resets or clamps it before calling InitPaging.
        /// </summary>
        private int currentPage = 1;

        /// <summary>
        /// Zero-based index of the first dtAll row on the page being loaded. Callers set it to
        /// (currentPage - 1) * pageSize, and LoadPage advances it as it copies rows.
        /// </summary>
        private int startIndex = 0;

        /// <summary>
        /// Full result of the latest query, totals row included. The grid only ever shows a copied
        /// slice of it.
        /// </summary>
        private DataTable dtAll = new DataTable();

        /// <summary>
        /// Ids kept parallel to the cmbCangKu items. Every query reads the id at the combo's
        /// SelectedIndex, so both lists must stay in the same order.
        /// </summary>
        private ArrayList cangKuIds = new ArrayList();

        /// <summary>
        /// Ids kept parallel to the cmbBumen items, filled together with that combo in Load and
        /// read by SelectedIndex.
        /// </summary>
        private ArrayList bumenIds = new ArrayList();

        private ContextMenuStrip cmsTypeSum;

        private ToolStripMenuItem miTypeSumQuery;

        private ToolStripMenuItem miTypeSumExport;

        private ContextMenuStrip cmsGoodsSum;

        private ToolStripMenuItem miGoodsSumQuery;

        private ToolStripMenuItem miGoodsSumExport;

        private Button btnQuery;

        /// <summary>
        /// Attached to the grid only while a goods view is showing. It offers the per-key
        /// drill-down and the way back to the goods sum.
        /// </summary>
        private ContextMenuStrip cmsGrid;

        private ToolStripMenuItem miOneGoodsDetail;

        private ToolStripMenuItem miBackToGoodsSum;

        private ToolStripMenuItem miGoodsSumPrint;

        private ToolStripTextBox txtGoToPage;

        private ToolStripButton btnGoTo;

        /// <summary>
        /// Builds the controls, then gives the pager strip and all three context menus
        /// config-driven renderers. This has to come after InitializeComponent, which creates those
        /// controls.
        /// </summary>
        public frmLingyongSum()
        {
            this.InitializeComponent();
            // The renderer receives config, so the pager's colours follow the same settings as the
            // rest of the form.
            this.toolStripPager.Renderer = new ZenraTor.ToolStripColorRenderer(this.toolStripPager, this.config);
            this.cmsGoodsSum.Renderer = new ZenraTor.YWContextMenuRenderer(this.cmsGoodsSum, this.config);
            this.cmsGrid.Renderer = new ZenraTor.YWContextMenuRenderer(this.cmsGrid, this.config);
            this.cmsTypeSum.Renderer = new ZenraTor.YWContextMenuRenderer(this.cmsTypeSum, this.config);
        }

        /// <summary>
        /// Only stores the reference. Call it before the form is shown so the logging in Load sees
        /// the real user.
        /// </summary>
        public void SetUserInfo(JXC.Models.TUser user)
        {
            this.currentUser = user;
        }

        /// <summary>
        /// Only stores the reference. Call it before the form loads, because Load fills both combos
        /// from this project's code.
        /// </summary>
        public void SetProjectInfo(JXC.Models.TProject _tp)
        {
            this.currentProject = _tp;
        }

        /// <summary>
        /// Recomputes the record and page counts from dtAll, updates the pager text boxes, then
        /// loads the page given by currentPage and startIndex. Callers must set both fields first,
        /// because this method does not reset them.
        /// </summary>
        private void InitPaging()
        {
            this.recordCount = this.dtAll.Rows.Count;
            // Integer division drops any partial page. The remainder check below adds it back. For
            // example, 45 rows / 20 gives 2, and 45 % 20 = 5 makes it 3.
            this.pageCount = this.recordCount / this.pageSize;
            this.lblRecordCount.Text = StringTable.Get(75886) + this.recordCount.ToString() + StringTable.Get(83266);
            // With an exact fit, such as 40 rows at 20 per page, the remainder is 0 and the count
            // stays at 2.
            if (this.recordCount % this.pageSize > 0)
            {
                this.pageCount++;
            }
            this.txtCurrentPage.Text = this.currentPage.ToString();
            this.txtPageCount.Text = this.pageCount.ToString();
            // Loading last keeps the page counters and the grid in step on every navigation.
            this.LoadPage();
        }

        /// <summary>
        /// Copies the rows of the current page from dtAll into a new table with the same schema and
        /// binds it. Because a fresh table is bound each time, row header numbering and auto-sizing
        /// restart on every page.
        /// </summary>
        private void LoadPage()
        {
            int endIndex = 0;
            // Clone copies only the columns, so rows are imported one by one below.
            DataTable dtPage = this.dtAll.Clone();
            // The last page ends at recordCount and may be partial. Other pages end at pageSize *
            // currentPage. For example, with 45 rows and 20 per page, page 2 covers indices 20 to
            // 39 and page 3 covers indices 40 to 44.
            endIndex = ((this.currentPage != this.pageCount) ? (this.pageSize * this.currentPage) : this.recordCount);
            // Begins at the startIndex the caller computed. Only the end depends on the page
            // number.
            for (int i = this.startIndex; i < endIndex; i++)
            {
                dtPage.ImportRow(this.dtAll.Rows[i]);
                // startIndex moves with the copy and ends equal to endIndex. Every caller
                // therefore recomputes it before the next InitPaging.
                this.startIndex++;
            }
            // Binding raises DataBindingComplete, which re-measures the column widths for this
            // page.
            this.dgvData.DataSource = dtPage;
        }

        /// <summary>
        /// Adds an extended window style bit to the parameters used whenever the form's window
        /// handle is created.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // A bitwise OR keeps whatever extended styles the base class already set.
                createParams.ExStyle |= 33554432;
                return createParams;
            }
        }

        /// <summary>
        /// Sets up the form once: title, default button, page size, colours, grid format, a default
        /// three-month date range, and both filter combos with their id lists. It binds an empty
        /// nine-column table so headers show before any query, then logs entry. Any failure is
        /// shown to the user and written to the error log instead of escaping.
        /// </summary>
        private void frmLingyongSum_Load(object sender, EventArgs e)
        {
            try
            {
                base.Text = TConst.ProgramName + StringTable.Get(179122);
                // Pressing Enter anywhere on the form runs the document query.
                base.AcceptButton = this.btnQuery;
                // pageSize must be set before any query, because InitPaging divides by it.
                this.pageSize = this.config.GoodsPageSize;
                TFormUtil.SetFormSetting(this, this.config);
                // The colour settings are stored as integer strings and turned into ARGB colours.
                // A non-numeric setting throws here and lands in the catch below.
                this.dtpStart.BgColor = Color.FromArgb(int.Parse(this.config.InputBgColor));
                this.dtpStart.FColor = Color.FromArgb(int.Parse(this.config.HomeForeColor));
                this.dtpEnd.BgColor = Color.FromArgb(int.Parse(this.config.InputBgColor));
                this.dtpEnd.FColor = Color.FromArgb(int.Parse(this.config.HomeForeColor));
                TFormUtil.FormatDataGridView(this.dgvData, this.config, false);
                // The default range runs from three months before now to now, both taken from the
                // current clock.
                this.dtpStart.Value = DateTime.Now.AddMonths(-3);
                this.dtpEnd.Value = DateTime.Now;
                // Passing the lists by ref lets the helper fill cmbBumen and bumenIds together,
                // which keeps index i of the combo matching element i of the list.
                TFormUtil.FillBumenComboBox(this.cmbBumen, ref this.bumenIds, this.currentProject.ProjectCode);
                TFormUtil.FillCangKuComboBox(this.cmbCangKu, ref this.cangKuIds, this.currentProject.ProjectCode);
                // This placeholder has no rows. It exists only so the grid shows its column
                // headers before the first query.
                DataTable dtEmpty = new DataTable();
                dtEmpty.Columns.Add(StringTable.Get(166102), typeof(string));
                dtEmpty.Columns.Add(StringTable.Get(75618), typeof(string));
                dtEmpty.Columns.Add(StringTable.Get(75766), typeof(string));
                dtEmpty.Columns.Add(StringTable.Get(75790), typeof(string));
                dtEmpty.Columns.Add(StringTable.Get(75802), typeof(string));
                dtEmpty.Columns.Add(StringTable.Get(75814), typeof(string));
                dtEmpty.Columns.Add(StringTable.Get(75838), typeof(string));
                dtEmpty.Columns.Add(StringTable.Get(75850), typeof(string));
                dtEmpty.Columns.Add(StringTable.Get(75874), typeof(string));
                // Fill spreads the empty columns across the grid width. DataBindingComplete may
                // change this mode again.
                this.dgvData.DataSource = dtEmpty;
                this.dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                // The page name logged is the form title with the program-name prefix removed.
                // Whether anything is written depends on the project's isStartLog flag.
                TLogHelper.LogInfo(this.currentUser.username, base.Name, this.currentProject.ProjectCode, TConst.LogActionNameEnter + base.Text.Replace(TConst.ProgramName, ""), this.currentProject.isStartLog);
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and written to the log file, keyed by the form
                // title.
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = base.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Opens the goods-sum menu just below the button, with its top-left corner at the button's
        /// lower-left corner.
        /// </summary>
        private void btnGoodsSum_Click(object sender, EventArgs e)
        {
            this.cmsGoodsSum.Show(this.btnGoodsSum, 0, this.btnGoodsSum.Height);
        }

        /// <summary>
        /// Opens the type-sum menu under its button in the same way as the goods-sum menu.
        /// </summary>
        private void btnTypeSum_Click(object sender, EventArgs e)
        {
            this.cmsTypeSum.Show(this.btnTypeSum, 0, this.btnTypeSum.Height);
        }

        /// <summary>
        /// Re-sizes the columns after every bind. Each column is fitted to its contents and the
        /// widths are added up. If the sum is wider than the grid, columns keep their content
        /// widths and the grid scrolls. Otherwise they stretch to fill the grid.
        /// </summary>
        private void dgvData_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int totalWidth = 0;
            for (int i = 0; i < this.dgvData.Columns.Count; i++)
            {
                // AllCells measures every row of the bound page, headers included, before the
                // width is added to the total.
                this.dgvData.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                totalWidth += this.dgvData.Columns[i].Width;
            }
            // For example, on a 975-pixel-wide grid, columns summing to 1200 switch to
            // DisplayedCells, while columns summing to 800 switch to Fill.
            if (totalWidth > this.dgvData.Size.Width)
            {
                this.dgvData.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dgvData.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Jumps to page 1. The guard skips the jump when there is no data, and the reload is
        /// skipped if page 1 is already showing.
        /// </summary>
        private void btnFirstPage_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dtAll.Rows.Count > 0)
                {
                    int oldPage = this.currentPage;
                    this.currentPage = 1;
                    // startIndex must match currentPage before InitPaging, because LoadPage starts
                    // copying from it.
                    this.startIndex = (this.currentPage - 1) * this.pageSize;
                    // Reloading only on a real change avoids rebuilding the grid when the user is
                    // already on page 1.
                    if (oldPage != this.currentPage)
                    {
                        this.InitPaging();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = base.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Moves forward one page, stopping at pageCount. Clicking on the last page changes nothing
        /// and does not reload.
        /// </summary>
        private void btnNextPage_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dtAll.Rows.Count > 0)
                {
                    int oldPage = this.currentPage;
                    this.currentPage++;
                    // Clamping keeps currentPage in the range 1 to pageCount. With 3 pages, a
                    // click on page 3 tries page 4, falls back to 3, and skips the reload.
                    if (this.currentPage > this.pageCount)
                    {
                        this.currentPage = this.pageCount;
                    }
                    // The offset is recomputed from the clamped page. For example, page 3 at 20
                    // per page starts at row 40.
                    this.startIndex = (this.currentPage - 1) * this.pageSize;
                    if (oldPage != this.currentPage)
                    {
                        this.InitPaging();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = base.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Jumps to the last page, whose rows may be fewer than pageSize.
        /// </summary>
        private void btnLastPage_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dtAll.Rows.Count > 0)
                {
                    int oldPage = this.currentPage;
                    // pageCount comes from the latest InitPaging, so it reflects the current
                    // dtAll.
                    this.currentPage = this.pageCount;
                    this.startIndex = (this.currentPage - 1) * this.pageSize;
                    if (oldPage != this.currentPage)
                    {
                        this.InitPaging();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = base.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Moves back one page, stopping at page 1.
        /// </summary>
        private void btnPrevPage_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dtAll.Rows.Count > 0)
                {
                    int oldPage = this.currentPage;
                    this.currentPage--;
                    // The lower clamp mirrors the upper one in btnNextPage_Click, so page 1 never
                    // reloads.
                    if (this.currentPage < 1)
                    {
                        this.currentPage = 1;
                    }
                    this.startIndex = (this.currentPage - 1) * this.pageSize;
                    if (oldPage != this.currentPage)
                    {
                        this.InitPaging();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = base.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Builds the per-goods list for the chosen filters. It sums the amount column as given and
        /// the two per-unit columns multiplied by the absolute quantity, then appends a totals row.
        /// Results go into dtAll and page 1 is shown. The per-key drill-down menu is enabled. It is
        /// also reached through miBackToGoodsSum_Click.
        /// </summary>
        private void miGoodsSumQuery_Click(object sender, EventArgs e)
        {
            // Both combos must have items. Otherwise the message at the end of the method is shown
            // and nothing is queried.
            if (this.cmbBumen.Items.Count > 0 && this.cmbCangKu.Items.Count > 0)
            {
                string bumenName = this.cmbBumen.Text;
                // Each id is looked up by the combo's SelectedIndex in the matching id list, which
                // depends on the lists being filled in combo order.
                string bumenId = this.bumenIds[this.cmbBumen.SelectedIndex].ToString();
                string cangKuId = this.cangKuIds[this.cmbCangKu.SelectedIndex].ToString();
                // A blank cmbBumen text stops the query with a message. The ids have already been
                // read by this point.
                if (bumenName == "")
                {
                    TMsgBox.showMsg(StringTable.Get(136994));
                    return;
                }
                try
                {
                    // The loading screen opened here is closed in the finally block on every path,
                    // including returns and exceptions.
                    TLoadingHelper.ShowLoadingScreen();
                    TXiaoshouGoodsManage goodsManage = new TXiaoshouGoodsManage();
                    string startDate = this.dtpStart.Value.ToString(StringTable.Get(250));
                    string endDate = this.dtpEnd.Value.ToString(StringTable.Get(250));
                    // The dates are passed as strings formatted with the same StringTable pattern
                    // used by every query in this form.
                    DataTable dtGoods = goodsManage.GetOneBumenOneBaseAllLingyongGoodsDataForDGV(bumenId, cangKuId, startDate, endDate);
                    decimal totalAmount = default(decimal);
                    decimal totalWeight = default(decimal);
                    decimal totalVolume = default(decimal);
                    decimal quantity = default(decimal);
                    for (int i = 0; i < dtGoods.Rows.Count; i++)
                    {
                        // Column 9 is parsed without an empty check, so a blank value there throws
                        // and is handled by the catch. Columns 11, 13 and 15 are skipped when
                        // empty.
                        quantity = decimal.Parse(dtGoods.Rows[i][9].ToString());
                        if (dtGoods.Rows[i][11].ToString() != "")
                        {
                            totalAmount += decimal.Parse(dtGoods.Rows[i][11].ToString());
                        }
                        if (dtGoods.Rows[i][13].ToString() != "")
                        {
                            // The weight uses the absolute quantity, so signed quantities still
                            // add. For example, a row with quantity -3 and a column 13 value of 2
                            // adds 6, the same as quantity 3.
                            totalWeight += decimal.Parse(dtGoods.Rows[i][13].ToString()) * Math.Abs(quantity);
                        }
                        if (dtGoods.Rows[i][15].ToString() != "")
                        {
                            totalVolume += decimal.Parse(dtGoods.Rows[i][15].ToString()) * Math.Abs(quantity);
                        }
                    }
                    // A totals row is added only when there are data rows, so an empty result
                    // stays empty and takes the no-data branch below.
                    if (dtGoods.Rows.Count > 0)
                    {
                        // This row supplies 17 values, so the returned table needs at least 17
                        // columns. Columns 9 and 10 receive the StringTable.Get(45732) text rather
                        // than totals, and the three sums use the StringTable.Get(90460) format.
                        dtGoods.Rows.Add(new object[]
                        {
                            StringTable.Get(101986),
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            StringTable.Get(45732),
                            StringTable.Get(45732),
                            totalAmount.ToString(StringTable.Get(90460)),
                            "",
                            totalWeight.ToString(StringTable.Get(90460)),
                            "",
                            totalVolume.ToString(StringTable.Get(90460)),
                            ""
                        });
                    }
                    // Clearing the columns lets the grid generate columns for the new schema when
                    // the page is bound.
                    this.dgvData.Columns.Clear();
                    // The totals row is now part of dtAll. It counts in recordCount and lands on
                    // the last page.
                    this.dtAll = dtGoods;
                    dtGoods = null;
                    // Paging restarts at page 1. The else branch clears the pager text and binds
                    // the empty table directly.
                    if (this.dtAll.Rows.Count > 0)
                    {
                        this.currentPage = 1;
                        this.startIndex = (this.currentPage - 1) * this.pageSize;
                        this.InitPaging();
                    }
                    else
                    {
                        this.lblRecordCount.Text = "";
                        this.txtPageCount.Text = StringTable.Get(45732);
                        this.txtCurrentPage.Text = StringTable.Get(45732);
                        this.dgvData.DataSource = this.dtAll;
                    }
                    // Goods views keep column widths set by their content, which the next
                    // DataBindingComplete may change again.
                    this.dgvData.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                    this.dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                    // Clearing the flag stops a double-click from treating column 0 of a goods row
                    // as a document number.
                    this.isDanJuList = false;
                    // The grid menu allows drilling into the key in column 2 of the selected row.
                    this.dgvData.ContextMenuStrip = this.cmsGrid;
                    return;
                }
                catch (Exception ex)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    new TLog(TConst.LogFileName)
                    {
                        PageName = base.Text,
                        Message = ex.Message
                    }.ErrorLog();
                    return;
                }
                finally
                {
                    // Closing here covers the normal return. The catch also closes it before
                    // reporting the error.
                    TLoadingHelper.CloseForm();
                }
            }
            // Reached only when either combo has no items.
            TMsgBox.showMsg(StringTable.Get(132042));
        }

        /// <summary>
        /// Exports the same per-goods list as miGoodsSumQuery_Click to a CSV file without touching
        /// the grid. The file starts with a title line, a filter line and a date-range line,
        /// followed by the table written by TCUtil.ExportDataTableToEXCEL.
        /// </summary>
        private void miGoodsSumExport_Click(object sender, EventArgs e)
        {
            if (this.cmbBumen.Items.Count > 0 && this.cmbCangKu.Items.Count > 0)
            {
                // An empty return means no file was chosen, and the method ends without querying.
                string fileName = TDialog.ShowSaveFileDialogs(StringTable.Get(166138), TConst.CSVDefaultExt, TConst.CSVFileFilter);
                // Unlike the query path, this path does not check for a blank cmbBumen text before
                // exporting.
                if (fileName != "")
                {
                    FileStream fileStream = null;
                    StreamWriter streamWriter = null;
                    try
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        string bumenName = this.cmbBumen.Text;
                        string bumenId = this.bumenIds[this.cmbBumen.SelectedIndex].ToString();
                        string cangKuId = this.cangKuIds[this.cmbCangKu.SelectedIndex].ToString();
                        string cangKuName = this.cmbCangKu.Text;
                        TXiaoshouGoodsManage goodsManage = new TXiaoshouGoodsManage();
                        string startDate = this.dtpStart.Value.ToString(StringTable.Get(250));
                        string endDate = this.dtpEnd.Value.ToString(StringTable.Get(250));
                        DataTable dtGoods = goodsManage.GetOneBumenOneBaseAllLingyongGoodsDataForDGV(bumenId, cangKuId, startDate, endDate);
                        decimal totalAmount = default(decimal);
                        decimal totalWeight = default(decimal);
                        decimal totalVolume = default(decimal);
                        decimal quantity = default(decimal);
                        for (int i = 0; i < dtGoods.Rows.Count; i++)
                        {
                            quantity = decimal.Parse(dtGoods.Rows[i][9].ToString());
                            if (dtGoods.Rows[i][11].ToString() != "")
                            {
                                totalAmount += decimal.Parse(dtGoods.Rows[i][11].ToString());
                            }
                            if (dtGoods.Rows[i][13].ToString() != "")
                            {
                                totalWeight += decimal.Parse(dtGoods.Rows[i][13].ToString()) * Math.Abs(quantity);
                            }
                            if (dtGoods.Rows[i][15].ToString() != "")
                            {
                                totalVolume += decimal.Parse(dtGoods.Rows[i][15].ToString()) * Math.Abs(quantity);
                            }
                        }
                        if (dtGoods.Rows.Count > 0)
                        {
                            dtGoods.Rows.Add(new object[]
                            {
                                StringTable.Get(101986),
                                "",
                                "",
                                "",
                                "",
                                "",
                                "",
                                "",
                                "",
                                StringTable.Get(45732),
                                StringTable.Get(45732),
                                totalAmount.ToString(StringTable.Get(90460)),
                                "",
                                totalWeight.ToString(StringTable.Get(90460)),
                                "",
                                totalVolume.ToString(StringTable.Get(90460)),
                                ""
                            });
                        }
                        // FileMode.Create overwrites an existing file. The file is opened only
                        // after the query and totals succeed, so a failed query leaves any earlier
                        // file alone.
                        fileStream = new FileStream(fileName, FileMode.Create, FileAccess.Write);
                        // The encoding comes from TConst.OutputEncoding, and the same setting is
                        // used by the type-sum export.
                        streamWriter = new StreamWriter(fileStream, TConst.OutputEncoding);
                        // The three header lines appear in this order before the table rows.
                        streamWriter.WriteLine(StringTable.Get(166162));
                        streamWriter.WriteLine(StringTable.Get(80558) + this.cmbCangKu.Text + StringTable.Get(137082) + this.cmbBumen.Text);
                        streamWriter.WriteLine(StringTable.Get(83364) + startDate + StringTable.Get(83378) + endDate);
                        // The table written includes the totals row appended above.
                        TCUtil.ExportDataTableToEXCEL(dtGoods, streamWriter);
                        streamWriter.Flush();
                        return;
                    }
                    catch (Exception ex)
                    {
                        TLoadingHelper.CloseForm();
                        TMsgBox.showError(ex.Message);
                        new TLog(TConst.LogFileName)
                        {
                            PageName = base.Text,
                            Message = ex.Message
                        }.ErrorLog();
                        return;
                    }
                    finally
                    {
                        // The writer is closed before the stream it wraps, and each close runs
                        // only if that object was created.
                        if (streamWriter != null)
                        {
                            streamWriter.Close();
                        }
                        if (fileStream != null)
                        {
                            fileStream.Close();
                        }
                        TLoadingHelper.CloseForm();
                    }
                }
                return;
            }
            TMsgBox.showMsg(StringTable.Get(132042));
            return;
        }

        /// <summary>
        /// Builds a summary with one row per key returned by
        /// GetOneBumenOneBaseAllLingyongGoodsTypeNum. It adds up the goods rows whose column 2
        /// equals that key, then fills in product fields from GetGoodData. The summary goes into
        /// dtAll and is paged like the other views. The grid's context menu is removed because
        /// these rows are summaries.
        /// </summary>
        private void miTypeSumQuery_Click(object sender, EventArgs e)
        {
            if (this.cmbBumen.Items.Count > 0 && this.cmbCangKu.Items.Count > 0)
            {
                string bumenName = this.cmbBumen.Text;
                string bumenId = this.bumenIds[this.cmbBumen.SelectedIndex].ToString();
                string cangKuId = this.cangKuIds[this.cmbCangKu.SelectedIndex].ToString();
                if (bumenName == "")
                {
                    TMsgBox.showMsg(StringTable.Get(136994));
                    return;
                }
                try
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TXiaoshouGoodsManage goodsManage = new TXiaoshouGoodsManage();
                    string startDate = this.dtpStart.Value.ToString(StringTable.Get(250));
                    string endDate = this.dtpEnd.Value.ToString(StringTable.Get(250));
                    // The per-goods query runs first. Its rows are the only values summed, and the
                    // second query only supplies the keys.
                    DataTable dtGoods = goodsManage.GetOneBumenOneBaseAllLingyongGoodsDataForDGV(bumenId, cangKuId, startDate, endDate);
                    if (dtGoods.Rows.Count > 0)
                    {
                        TXiaoshouGoodsManage typeManage = new TXiaoshouGoodsManage();
                        // Column 0 of each returned row becomes a key in sums.
                        DataTable dtTypes = typeManage.GetOneBumenOneBaseAllLingyongGoodsTypeNum(bumenId, cangKuId, startDate, endDate);
                        int typeCount = dtTypes.Rows.Count;
                        // The string grid holds one row per key: column 0 is the key, columns 1 to
                        // 4 are running quantity, amount, weight and volume, kept as strings and
                        // re-parsed on each addition.
                        string[,] sums = new string[typeCount, 5];
                        // Every running total starts from the StringTable.Get(45732) text, which
                        // the additions below pass to decimal.Parse.
                        for (int i = 0; i < typeCount; i++)
                        {
                            sums[i, 0] = dtTypes.Rows[i][0].ToString();
                            sums[i, 1] = StringTable.Get(45732);
                            sums[i, 2] = StringTable.Get(45732);
                            sums[i, 3] = StringTable.Get(45732);
                            sums[i, 4] = StringTable.Get(45732);
                        }
                        decimal quantitySum = default(decimal);
                        decimal amountSum = default(decimal);
                        decimal weightSum = default(decimal);
                        decimal volumeSum = default(decimal);
                        // Each goods row is compared against the keys in order. A row whose column
                        // 2 matches no key is left out of every total.
                        for (int j = 0; j < dtGoods.Rows.Count; j++)
                        {
                            for (int k = 0; k < typeCount; k++)
                            {
                                // Column 2 of the goods row is compared as a string with the key
                                // text, so the two must match exactly.
                                string tiaoMa = dtGoods.Rows[j][2].ToString();
                                if (sums[k, 0] == tiaoMa)
                                {
                                    decimal quantity = default(decimal);
                                    quantity = decimal.Parse(dtGoods.Rows[j][9].ToString());
                                    // Quantity is added with its sign here. Weight and volume
                                    // below use the absolute quantity.
                                    quantitySum = decimal.Parse(sums[k, 1]) + quantity;
                                    sums[k, 1] = quantitySum.ToString();
                                    if (dtGoods.Rows[j][11].ToString() != "")
                                    {
                                        // Amount keeps the default decimal ToString, while weight
                                        // and volume are stored in the StringTable.Get(90460)
                                        // format and re-parsed on the next addition.
                                        amountSum = decimal.Parse(sums[k, 2]) + decimal.Parse(dtGoods.Rows[j][11].ToString());
                                        sums[k, 2] = amountSum.ToString();
                                    }
                                    if (dtGoods.Rows[j][13].ToString() != "")
                                    {
                                        // For example, two rows with quantities 2 and -1 and a
                                        // column 13 value of 5 give a weight of 5*2 + 5*1 = 15,
                                        // while the quantity total is 1.
                                        weightSum = decimal.Parse(sums[k, 3]) + Math.Abs(quantity) * decimal.Parse(dtGoods.Rows[j][13].ToString());
                                        sums[k, 3] = weightSum.ToString(StringTable.Get(90460));
                                    }
                                    if (dtGoods.Rows[j][15].ToString() != "")
                                    {
                                        volumeSum = decimal.Parse(sums[k, 4]) + Math.Abs(quantity) * decimal.Parse(dtGoods.Rows[j][15].ToString());
                                        sums[k, 4] = volumeSum.ToString(StringTable.Get(90460));
                                    }
                                    // Only the first matching key receives the row, so duplicate
                                    // keys after it stay at their seed values.
                                    break;
                                }
                            }
                        }
                        // The summary table has 15 string columns. The per-key rows and the totals
                        // row below fill them by position.
                        DataTable dtSum = new DataTable();
                        dtSum.Columns.Add(StringTable.Get(75766), typeof(string));
                        dtSum.Columns.Add(StringTable.Get(75778), typeof(string));
                        dtSum.Columns.Add(StringTable.Get(75790), typeof(string));
                        dtSum.Columns.Add(StringTable.Get(75802), typeof(string));
                        dtSum.Columns.Add(StringTable.Get(75814), typeof(string));
                        dtSum.Columns.Add(StringTable.Get(179150), typeof(string));
                        dtSum.Columns.Add(StringTable.Get(75838), typeof(string));
                        dtSum.Columns.Add(StringTable.Get(169264), typeof(string));
                        dtSum.Columns.Add(StringTable.Get(169276), typeof(string));
                        dtSum.Columns.Add(StringTable.Get(75672), typeof(string));
                        dtSum.Columns.Add(StringTable.Get(75874), typeof(string));
                        dtSum.Columns.Add(StringTable.Get(169288), typeof(string));
                        dtSum.Columns.Add(StringTable.Get(110584), typeof(string));
                        dtSum.Columns.Add(StringTable.Get(169298), typeof(string));
                        dtSum.Columns.Add(StringTable.Get(110608), typeof(string));
                        decimal totalAmount = default(decimal);
                        decimal totalWeight = default(decimal);
                        decimal totalVolume = default(decimal);
                        // One summary row per key. Product fields come from GetGoodData for the
                        // key, and price is derived from the two totals.
                        for (int l = 0; l < typeCount; l++)
                        {
                            TGoodsManage tGoodsManage = new TGoodsManage();
                            // The static GetGoodData is called with the key text, and its fields
                            // fill columns 1 to 6, 10, 12 and 14.
                            TGood good = TGoodsManage.GetGoodData(sums[l, 0]);
                            decimal quantity = decimal.Parse(sums[l, 1]);
                            decimal amount = decimal.Parse(sums[l, 2]);
                            decimal price = default(decimal);
                            // A zero quantity leaves the price at 0 instead of dividing. For
                            // example, an amount of 120 over quantity 10 gives 12, formatted with
                            // StringTable.Get(90460).
                            if (quantity != decimal.Zero)
                            {
                                price = amount / quantity;
                            }
                            // The grand totals are re-parsed from the strings stored in sums, so
                            // they reflect any rounding applied to weight and volume.
                            totalAmount += decimal.Parse(sums[l, 2]);
                            totalWeight += decimal.Parse(sums[l, 3]);
                            totalVolume += decimal.Parse(sums[l, 4]);
                            dtSum.Rows.Add(new object[]
                            {
                                sums[l, 0],
                                good.gTiaoMa,
                                good.gName,
                                good.gType,
                                good.gLeiBie,
                                good.gColor,
                                good.gDanWei,
                                sums[l, 1],
                                price.ToString(StringTable.Get(90460)),
                                sums[l, 2],
                                good.gMemo,
                                sums[l, 3],
                                good.gWeightDanWei,
                                sums[l, 4],
                                good.gSizeDanWei
                            });
                        }
                        if (dtSum.Rows.Count > 0)
                        {
                            // This row supplies 14 values, so the fifteenth column is left at its
                            // default. Quantity and price show the StringTable.Get(45732) text
                            // instead of totals.
                            dtSum.Rows.Add(new object[]
                            {
                                StringTable.Get(101986),
                                "",
                                "",
                                "",
                                "",
                                "",
                                "",
                                StringTable.Get(45732),
                                StringTable.Get(45732),
                                totalAmount.ToString(StringTable.Get(90460)),
                                "",
                                totalWeight.ToString(StringTable.Get(90460)),
                                "",
                                totalVolume.ToString(StringTable.Get(90460))
                            });
                        }
                        this.dgvData.Columns.Clear();
                        this.dtAll = dtSum;
                        dtSum = null;
                        if (this.dtAll.Rows.Count > 0)
                        {
                            this.currentPage = 1;
                            this.startIndex = (this.currentPage - 1) * this.pageSize;
                            this.InitPaging();
                        }
                        else
                        {
                            this.lblRecordCount.Text = "";
                            this.txtPageCount.Text = StringTable.Get(45732);
                            this.txtCurrentPage.Text = StringTable.Get(45732);
                            this.dgvData.DataSource = this.dtAll;
                        }
                    }
                    else
                    {
                        // With no goods rows, the empty result is bound directly and the pager
                        // fields keep their previous text.
                        this.dgvData.Columns.Clear();
                        this.dtAll = dtGoods;
                        this.dgvData.DataSource = this.dtAll;
                    }
                    // Both outcomes clear isDanJuList and remove the grid's menu, so neither
                    // double-click nor right-click act on summary rows.
                    this.isDanJuList = false;
                    // Removing the menu blocks the goods drill-down, whose column 2 lookup would
                    // not hold a goods key in this layout.
                    this.dgvData.ContextMenuStrip = null;
                    return;
                }
                catch (Exception ex)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    new TLog(TConst.LogFileName)
                    {
                        PageName = base.Text,
                        Message = ex.Message
                    }.ErrorLog();
                    return;
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }
            }
            TMsgBox.showMsg(StringTable.Get(132042));
        }

        /// <summary>
        /// Exports the per-key summary built exactly as in miTypeSumQuery_Click to a CSV file. The
        /// save dialog comes after the cmbBumen text check and before the queries.
        /// </summary>
        private void miTypeSumExport_Click(object sender, EventArgs e)
        {
            if (this.cmbBumen.Items.Count > 0 && this.cmbCangKu.Items.Count > 0)
            {
                string bumenName = this.cmbBumen.Text;
                string bumenId = this.bumenIds[this.cmbBumen.SelectedIndex].ToString();
                string cangKuId = this.cangKuIds[this.cmbCangKu.SelectedIndex].ToString();
                if (bumenName == "")
                {
                    TMsgBox.showMsg(StringTable.Get(136994));
                    return;
                }
                // An empty file name ends the method before any query runs.
                string fileName = TDialog.ShowSaveFileDialogs(StringTable.Get(179158), TConst.CSVDefaultExt, TConst.CSVFileFilter);
                if (fileName != "")
                {
                    FileStream fileStream = null;
                    StreamWriter streamWriter = null;
                    try
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        TXiaoshouGoodsManage goodsManage = new TXiaoshouGoodsManage();
                        string startDate = this.dtpStart.Value.ToString(StringTable.Get(250));
                        string endDate = this.dtpEnd.Value.ToString(StringTable.Get(250));
                        DataTable dtGoods = goodsManage.GetOneBumenOneBaseAllLingyongGoodsDataForDGV(bumenId, cangKuId, startDate, endDate);
                        // The file is created and written only inside this branch. When the goods
                        // query returns no rows, nothing is written and the method returns without
                        // a message.
                        if (dtGoods.Rows.Count > 0)
                        {
                            TXiaoshouGoodsManage typeManage = new TXiaoshouGoodsManage();
                            DataTable dtTypes = typeManage.GetOneBumenOneBaseAllLingyongGoodsTypeNum(bumenId, cangKuId, startDate, endDate);
                            int typeCount = dtTypes.Rows.Count;
                            string[,] sums = new string[typeCount, 5];
                            for (int i = 0; i < typeCount; i++)
                            {
                                sums[i, 0] = dtTypes.Rows[i][0].ToString();
                                sums[i, 1] = StringTable.Get(45732);
                                sums[i, 2] = StringTable.Get(45732);
                                sums[i, 3] = StringTable.Get(45732);
                                sums[i, 4] = StringTable.Get(45732);
                            }
                            decimal quantitySum = default(decimal);
                            decimal amountSum = default(decimal);
                            decimal weightSum = default(decimal);
                            decimal volumeSum = default(decimal);
                            for (int j = 0; j < dtGoods.Rows.Count; j++)
                            {
                                for (int k = 0; k < typeCount; k++)
                                {
                                    string tiaoMa = dtGoods.Rows[j][2].ToString();
                                    if (sums[k, 0] == tiaoMa)
                                    {
                                        decimal quantity = default(decimal);
                                        quantity = decimal.Parse(dtGoods.Rows[j][9].ToString());
                                        quantitySum = decimal.Parse(sums[k, 1]) + quantity;
                                        sums[k, 1] = quantitySum.ToString();
                                        if (dtGoods.Rows[j][11].ToString() != "")
                                        {
                                            amountSum = decimal.Parse(sums[k, 2]) + decimal.Parse(dtGoods.Rows[j][11].ToString());
                                            sums[k, 2] = amountSum.ToString();
                                        }
                                        if (dtGoods.Rows[j][13].ToString() != "")
                                        {
                                            weightSum = decimal.Parse(sums[k, 3]) + Math.Abs(quantity) * decimal.Parse(dtGoods.Rows[j][13].ToString());
                                            sums[k, 3] = weightSum.ToString(StringTable.Get(90460));
                                        }
                                        if (dtGoods.Rows[j][15].ToString() != "")
                                        {
                                            volumeSum = decimal.Parse(sums[k, 4]) + Math.Abs(quantity) * decimal.Parse(dtGoods.Rows[j][15].ToString());
                                            sums[k, 4] = volumeSum.ToString(StringTable.Get(90460));
                                        }
                                        break;
                                    }
                                }
                            }
                            DataTable dtSum = new DataTable();
                            dtSum.Columns.Add(StringTable.Get(75766), typeof(string));
                            dtSum.Columns.Add(StringTable.Get(75778), typeof(string));
                            dtSum.Columns.Add(StringTable.Get(75790), typeof(string));
                            dtSum.Columns.Add(StringTable.Get(75802), typeof(string));
                            dtSum.Columns.Add(StringTable.Get(75814), typeof(string));
                            dtSum.Columns.Add(StringTable.Get(179150), typeof(string));
                            dtSum.Columns.Add(StringTable.Get(75838), typeof(string));
                            dtSum.Columns.Add(StringTable.Get(169264), typeof(string));
                            dtSum.Columns.Add(StringTable.Get(169276), typeof(string));
                            dtSum.Columns.Add(StringTable.Get(75672), typeof(string));
                            dtSum.Columns.Add(StringTable.Get(75874), typeof(string));
                            dtSum.Columns.Add(StringTable.Get(169288), typeof(string));
                            dtSum.Columns.Add(StringTable.Get(110584), typeof(string));
                            dtSum.Columns.Add(StringTable.Get(169298), typeof(string));
                            dtSum.Columns.Add(StringTable.Get(110608), typeof(string));
                            decimal totalAmount = default(decimal);
                            decimal totalWeight = default(decimal);
                            decimal totalVolume = default(decimal);
                            for (int l = 0; l < typeCount; l++)
                            {
                                TGoodsManage tGoodsManage = new TGoodsManage();
                                TGood good = TGoodsManage.GetGoodData(sums[l, 0]);
                                decimal quantity = decimal.Parse(sums[l, 1]);
                                decimal amount = decimal.Parse(sums[l, 2]);
                                decimal price = default(decimal);
                                if (quantity != decimal.Zero)
                                {
                                    price = amount / quantity;
                                }
                                totalAmount += decimal.Parse(sums[l, 2]);
                                totalWeight += decimal.Parse(sums[l, 3]);
                                totalVolume += decimal.Parse(sums[l, 4]);
                                dtSum.Rows.Add(new object[]
                                {
                                    sums[l, 0],
                                    good.gTiaoMa,
                                    good.gName,
                                    good.gType,
                                    good.gLeiBie,
                                    good.gColor,
                                    good.gDanWei,
                                    sums[l, 1],
                                    price.ToString(StringTable.Get(90460)),
                                    sums[l, 2],
                                    good.gMemo,
                                    sums[l, 3],
                                    good.gWeightDanWei,
                                    sums[l, 4],
                                    good.gSizeDanWei
                                });
                            }
                            if (dtSum.Rows.Count > 0)
                            {
                                dtSum.Rows.Add(new object[]
                                {
                                    StringTable.Get(101986),
                                    "",
                                    "",
                                    "",
                                    "",
                                    "",
                                    "",
                                    StringTable.Get(45732),
                                    StringTable.Get(45732),
                                    totalAmount.ToString(StringTable.Get(90460)),
                                    "",
                                    totalWeight.ToString(StringTable.Get(90460)),
                                    "",
                                    totalVolume.ToString(StringTable.Get(90460))
                                });
                            }
                            // As in the goods export, the file is opened only after the summary is
                            // fully built.
                            fileStream = new FileStream(fileName, FileMode.Create, FileAccess.Write);
                            streamWriter = new StreamWriter(fileStream, TConst.OutputEncoding);
                            streamWriter.WriteLine(StringTable.Get(179182));
                            streamWriter.WriteLine(StringTable.Get(80558) + this.cmbCangKu.Text + StringTable.Get(137082) + this.cmbBumen.Text);
                            streamWriter.WriteLine(StringTable.Get(83364) + startDate + StringTable.Get(83378) + endDate);
                            TCUtil.ExportDataTableToEXCEL(dtSum, streamWriter);
                            streamWriter.Flush();
                        }
                        // Both the written and the no-data paths return here, and the finally
                        // block closes the writer, the stream and the loading screen.
                        return;
                    }
                    catch (Exception ex)
                    {
                        TLoadingHelper.CloseForm();
                        TMsgBox.showError(ex.Message);
                        new TLog(TConst.LogFileName)
                        {
                            PageName = base.Text,
                            Message = ex.Message
                        }.ErrorLog();
                        return;
                    }
                    finally
                    {
                        // The writer is closed before the stream, each only if it was opened,
                        // which covers the no-data path where neither exists.
                        if (streamWriter != null)
                        {
                            streamWriter.Close();
                        }
                        if (fileStream != null)
                        {
                            fileStream.Close();
                        }
                        TLoadingHelper.CloseForm();
                    }
                }
                return;
            }
            TMsgBox.showMsg(StringTable.Get(132042));
            return;
        }

        /// <summary>
        /// Lists documents for the date range and both combo ids, sums column 2 into a totals row,
        /// and pages the result from page 1. Setting isDanJuList lets a double-click open a
        /// document.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                TXiaoshouManage tXiaoshouManage = new TXiaoshouManage();
                string startDate = this.dtpStart.Value.ToString(StringTable.Get(250));
                string endDate = this.dtpEnd.Value.ToString(StringTable.Get(250));
                // Unlike the goods paths, there is no check here for empty combos or a blank
                // cmbBumen text. Any failure from these lookups goes to the catch.
                string bumenId = this.bumenIds[this.cmbBumen.SelectedIndex].ToString();
                string cangKuId = this.cangKuIds[this.cmbCangKu.SelectedIndex].ToString();
                // Argument order here is dates first, then the cmbCangKu id, then the cmbBumen id,
                // which differs from the goods queries.
                DataTable dtDanJu = tXiaoshouManage.GetLyAllDataForDGV(startDate, endDate, cangKuId, bumenId);
                decimal totalAmount = default(decimal);
                for (int i = 0; i < dtDanJu.Rows.Count; i++)
                {
                    // Blank amounts are skipped. Any other text must parse as a decimal or the
                    // whole query fails into the catch.
                    if (dtDanJu.Rows[i][2].ToString() != "")
                    {
                        totalAmount += decimal.Parse(dtDanJu.Rows[i][2].ToString());
                    }
                }
                if (dtDanJu.Rows.Count > 0)
                {
                    // This six-value totals row uses the default decimal ToString instead of the
                    // StringTable.Get(90460) format used by the goods views.
                    dtDanJu.Rows.Add(new object[]
                    {
                        StringTable.Get(101986),
                        "",
                        totalAmount.ToString(),
                        "",
                        "",
                        ""
                    });
                }
                this.dgvData.Columns.Clear();
                this.dtAll = dtDanJu;
                dtDanJu = null;
                if (this.dtAll.Rows.Count > 0)
                {
                    this.currentPage = 1;
                    this.startIndex = (this.currentPage - 1) * this.pageSize;
                    this.InitPaging();
                }
                else
                {
                    this.lblRecordCount.Text = "";
                    this.txtPageCount.Text = StringTable.Get(45732);
                    this.txtCurrentPage.Text = StringTable.Get(45732);
                    this.dgvData.DataSource = this.dtAll;
                }
                // This is the only path that sets the flag, so only document rows react to
                // double-click.
                this.isDanJuList = true;
                this.dgvData.ContextMenuStrip = null;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = base.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// When the document list is showing, opens a modal detail form for the document number in
        /// column 0 of the current row. Blank cells and the totals row label are ignored.
        /// </summary>
        private void dgvData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (this.dgvData.Rows.Count > 0 && this.isDanJuList)
                {
                    // The current row is read rather than the row under the mouse, so the
                    // double-click acts on whichever row holds the current cell.
                    string danJuNo = this.dgvData.Rows[this.dgvData.CurrentRow.Index].Cells[0].Value.ToString();
                    // The totals row is recognised by its column 0 text matching the
                    // StringTable.Get(101986) label that btnQuery_Click writes there.
                    if (danJuNo != "" && danJuNo != StringTable.Get(101986))
                    {
                        frmDanJuGoodsDetail detailForm = new frmDanJuGoodsDetail()
                        {
                            ShowInTaskbar = false
                        };
                        detailForm.SetProjectInfo(this.currentProject);
                        detailForm.SetUserInfo(this.currentUser);
                        // The detail form is given the TDataAddType.Lingyong type and the document
                        // number, and ShowDialog blocks this form until it closes.
                        detailForm.SetInfo(TDataAddType.Lingyong, danJuNo, false, true);
                        detailForm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = base.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Drill-down from a goods row. It re-queries with the column 2 value of the current row as
        /// an extra first argument, then builds a totals row that also carries total quantity and
        /// average price. The result replaces dtAll and paging restarts at page 1.
        /// </summary>
        private void miOneGoodsDetail_Click(object sender, EventArgs e)
        {
            if (this.dgvData.Rows.Count > 0)
            {
                if (this.cmbBumen.Items.Count > 0 && this.cmbCangKu.Items.Count > 0)
                {
                    // Column 2 of the current row becomes the filter. On the totals row that cell
                    // is blank, so the query receives an empty string.
                    string tiaoMa = this.dgvData.Rows[this.dgvData.CurrentRow.Index].Cells[2].Value.ToString();
                    string bumenName = this.cmbBumen.Text;
                    string bumenId = this.bumenIds[this.cmbBumen.SelectedIndex].ToString();
                    string cangKuId = this.cangKuIds[this.cmbCangKu.SelectedIndex].ToString();
                    if (bumenName == "")
                    {
                        TMsgBox.showMsg(StringTable.Get(136994));
                        return;
                    }
                    try
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        TXiaoshouGoodsManage goodsManage = new TXiaoshouGoodsManage();
                        string startDate = this.dtpStart.Value.ToString(StringTable.Get(250));
                        string endDate = this.dtpEnd.Value.ToString(StringTable.Get(250));
                        // This overload puts the column 2 value before the cmbBumen and cmbCangKu
                        // ids and the dates.
                        DataTable dtGoods = goodsManage.GetOneBumenOneBaseAllLingyongGoodsDataForDGV(tiaoMa, bumenId, cangKuId, startDate, endDate);
                        decimal totalAmount = default(decimal);
                        decimal totalQuantity = default(decimal);
                        decimal avgPrice = default(decimal);
                        decimal totalWeight = default(decimal);
                        decimal totalVolume = default(decimal);
                        decimal quantity = default(decimal);
                        for (int i = 0; i < dtGoods.Rows.Count; i++)
                        {
                            if (dtGoods.Rows[i][11].ToString() != "")
                            {
                                totalAmount += decimal.Parse(dtGoods.Rows[i][11].ToString());
                            }
                            quantity = decimal.Parse(dtGoods.Rows[i][9].ToString());
                            totalQuantity += quantity;
                            // Rows with zero quantity are skipped for weight and volume here,
                            // although the goods-sum path adds their zero products anyway.
                            if (!(dtGoods.Rows[i][13].ToString() == "") && !(quantity == Decimal.Zero))
                            {
                                totalWeight += decimal.Parse(dtGoods.Rows[i][13].ToString()) * Math.Abs(quantity);
                            }
                            if (!(dtGoods.Rows[i][15].ToString() == "") && !(quantity == Decimal.Zero))
                            {
                                totalVolume += decimal.Parse(dtGoods.Rows[i][15].ToString()) * Math.Abs(quantity);
                            }
                        }
                        if (dtGoods.Rows.Count > 0)
                        {
                            // The average price is amount over signed quantity. For example,
                            // amounts 40 and 80 with quantities 4 and 6 give 120 / 10 = 12. A zero
                            // total quantity leaves it at 0.
                            if (totalQuantity != Decimal.Zero)
                            {
                                avgPrice = totalAmount / totalQuantity;
                            }
                            // The layout matches the goods-sum totals row, but columns 9 and 10
                            // hold total quantity and average price instead of the
                            // StringTable.Get(45732) text.
                            dtGoods.Rows.Add(new object[]
                            {
                                StringTable.Get(101986),
                                "",
                                "",
                                "",
                                "",
                                "",
                                "",
                                "",
                                "",
                                totalQuantity.ToString(StringTable.Get(90460)),
                                avgPrice.ToString(StringTable.Get(90460)),
                                totalAmount.ToString(StringTable.Get(90460)),
                                "",
                                totalWeight.ToString(StringTable.Get(90460)),
                                "",
                                totalVolume.ToString(StringTable.Get(90460)),
                                ""
                            });
                        }
                        this.dgvData.Columns.Clear();
                        this.dtAll = dtGoods;
                        dtGoods = null;
                        if (this.dtAll.Rows.Count > 0)
                        {
                            this.currentPage = 1;
                            this.startIndex = (this.currentPage - 1) * this.pageSize;
                            this.InitPaging();
                        }
                        else
                        {
                            this.lblRecordCount.Text = "";
                            this.txtPageCount.Text = StringTable.Get(45732);
                            this.txtCurrentPage.Text = StringTable.Get(45732);
                            this.dgvData.DataSource = this.dtAll;
                        }
                        this.dgvData.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                        this.dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                        // The grid menu stays attached, so miBackToGoodsSum can rebuild the full
                        // goods list from here.
                        this.isDanJuList = false;
                        this.dgvData.ContextMenuStrip = this.cmsGrid;
                        return;
                    }
                    catch (Exception ex)
                    {
                        TLoadingHelper.CloseForm();
                        TMsgBox.showError(ex.Message);
                        new TLog(TConst.LogFileName)
                        {
                            PageName = base.Text,
                            Message = ex.Message
                        }.ErrorLog();
                        return;
                    }
                    finally
                    {
                        TLoadingHelper.CloseForm();
                    }
                }
                // An empty combo gives this message. An empty grid skips the whole method without
                // one.
                TMsgBox.showMsg(StringTable.Get(132042));
            }
        }

        /// <summary>
        /// Reruns the goods-sum query with whatever filters are currently selected, which also
        /// resets paging to page 1.
        /// </summary>
        private void miBackToGoodsSum_Click(object sender, EventArgs e)
        {
            this.miGoodsSumQuery_Click(sender, e);
        }

        /// <summary>
        /// Builds a printable goods report. It uses
        /// GetOneBumenOneBaseAllLingyongGoodsDataForDGV_Old without adding a totals row, passes
        /// seven header parameters in a Hashtable, and opens a non-modal report form. No loading
        /// screen is shown on this path.
        /// </summary>
        private void miGoodsSumPrint_Click(object sender, EventArgs e)
        {
            if (this.cmbBumen.Items.Count > 0 && this.cmbCangKu.Items.Count > 0)
            {
                try
                {
                    string bumenName = this.cmbBumen.Text;
                    string bumenId = this.bumenIds[this.cmbBumen.SelectedIndex].ToString();
                    string cangKuId = this.cangKuIds[this.cmbCangKu.SelectedIndex].ToString();
                    string cangKuName = this.cmbCangKu.Text;
                    TXiaoshouGoodsManage goodsManage = new TXiaoshouGoodsManage();
                    string startDate = this.dtpStart.Value.ToString(StringTable.Get(250));
                    string endDate = this.dtpEnd.Value.ToString(StringTable.Get(250));
                    // This is the only path using the _Old query. The grid and dtAll are left
                    // unchanged.
                    DataTable dtGoods = goodsManage.GetOneBumenOneBaseAllLingyongGoodsDataForDGV_Old(bumenId, cangKuId, startDate, endDate);
                    if (dtGoods.Rows.Count > 0)
                    {
                        string reportName = StringTable.Get(179212);
                        string bumenText = this.cmbBumen.Text;
                        string nowDate = TDate.getNowDate();
                        string userRealName = this.currentUser.userRealName;
                        // The report form receives seven named parameters whose keys come from
                        // StringTable: report name, both dates, today's date, the user's real
                        // name, and the two combo texts.
                        Hashtable param = new Hashtable
                        {
                            {
                                StringTable.Get(82792),
                                reportName
                            },
                            {
                                StringTable.Get(120368),
                                startDate
                            },
                            {
                                StringTable.Get(76616),
                                endDate
                            },
                            {
                                StringTable.Get(76634),
                                nowDate
                            },
                            {
                                StringTable.Get(76646),
                                userRealName
                            },
                            {
                                StringTable.Get(76670),
                                bumenText
                            },
                            {
                                StringTable.Get(82806),
                                cangKuName
                            }
                        };
                        frmReport reportForm = new frmReport
                        {
                            ShowInTaskbar = true
                        };
                        // The rows and parameters are handed to the report form as
                        // TReportType.LingYongSum, and Show lets it stay open alongside this form.
                        reportForm.setInfo(TReportType.LingYongSum, param, dtGoods, true, this.currentProject, null);
                        reportForm.Show();
                    }
                    else
                    {
                        // With no rows, a message is shown and no report form is created.
                        TMsgBox.showMsg(StringTable.Get(137146));
                    }
                    return;
                }
                catch (Exception ex)
                {
                    TMsgBox.showError(ex.Message);
                    new TLog(TConst.LogFileName)
                    {
                        PageName = base.Text,
                        Message = ex.Message
                    }.ErrorLog();
                    return;
                }
            }
            TMsgBox.showMsg(StringTable.Get(132042));
        }

        /// <summary>
        /// Jumps to the page typed in txtGoToPage when data exists, the text is an integer and the
        /// pager holds a real page count. Out-of-range numbers are ignored without a message.
        /// </summary>
        private void btnGoTo_Click(object sender, EventArgs e)
        {
            try
            {
                // The txtPageCount checks exclude the blank and StringTable.Get(45732) values that
                // the no-data branches write there.
                if (this.dtAll.Rows.Count > 0 && this.txtGoToPage.Text.Trim() != "" && this.txtPageCount.Text.Trim() != "" && this.txtPageCount.Text.Trim() != StringTable.Get(45732) && TString.isInteger(this.txtGoToPage.Text.Trim()))
                {
                    int page = int.Parse(this.txtGoToPage.Text.Trim());
                    // The range comes from the page count shown in the pager. For example, with 3
                    // pages, 4 is ignored and 2 loads rows 20 to 39 at 20 per page.
                    if (page >= 1 && page <= int.Parse(this.txtPageCount.Text))
                    {
                        this.currentPage = page;
                        this.startIndex = (this.currentPage - 1) * this.pageSize;
                        // Unlike the arrow buttons, this reloads even when the requested page is
                        // already showing.
                        this.InitPaging();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = base.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Writes a row number into each row header as row states change. The number is formatted
        /// with StringTable.Get(72160).
        /// </summary>
        private void dgvData_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // The index is one-based within the bound page, so numbering restarts at 1 on
                // every page because LoadPage binds a new table each time.
                e.Row.HeaderCell.Value = string.Format(StringTable.Get(72160), e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = base.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Toggles the column sizing between displayed-cells and fill, using the button's Tag to
        /// remember which mode comes next.
        /// </summary>
        private void btnColumnWidth_Click(object sender, EventArgs e)
        {
            // InitializeComponent seeds the Tag with StringTable.Get(72210), so the first click
            // forces displayed-cell widths.
            if (this.btnColumnWidth.Tag.ToString() == StringTable.Get(72210))
            {
                TFormUtil.ForceDGVColumDisplayedCells(this.dgvData);
                this.btnColumnWidth.Tag = StringTable.Get(72216);
            }
            else
            {
                TFormUtil.ForceDGVColumFill(this.dgvData);
                this.btnColumnWidth.Tag = StringTable.Get(72210);
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the three context menus, then lets the base
        /// form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a horizontal split whose fixed top panel holds the date pickers, the
        /// two filter combos and the four buttons, and whose bottom panel holds the grid above a
        /// docked pager strip. It creates the three context menus and wires every click, binding
        /// and load handler. btnColumnWidth's Tag is seeded here for the width toggle.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmLingyongSum));
            this.splitContainer1 = new SplitContainer();
            this.grpFilter = new GroupBox();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.lblStartDate = new Label();
            this.lblTo = new Label();
            this.lblCangKu = new Label();
            this.cmbCangKu = new ZenraTor.ComboBoxEx();
            this.lblBumen = new Label();
            this.cmbBumen = new ZenraTor.ComboBoxEx();
            this.btnQuery = new Button();
            this.btnGoodsSum = new Button();
            this.btnTypeSum = new Button();
            this.btnColumnWidth = new Button();
            this.grpResult = new GroupBox();
            this.dgvData = new DataGridView();
            this.toolStripPager = new ToolStrip();
            this.btnFirstPage = new ToolStripButton();
            this.btnPrevPage = new ToolStripButton();
            this.btnNextPage = new ToolStripButton();
            this.btnLastPage = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.lblCurrentPage = new ToolStripLabel();
            this.txtCurrentPage = new ToolStripTextBox();
            this.lblSlash = new ToolStripLabel();
            this.txtPageCount = new ToolStripTextBox();
            this.lblGoTo = new ToolStripLabel();
            this.txtGoToPage = new ToolStripTextBox();
            this.btnGoTo = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.lblRecordCount = new ToolStripLabel();
            this.cmsTypeSum = new ContextMenuStrip(this.components);
            this.miTypeSumQuery = new ToolStripMenuItem();
            this.miTypeSumExport = new ToolStripMenuItem();
            this.cmsGoodsSum = new ContextMenuStrip(this.components);
            this.miGoodsSumQuery = new ToolStripMenuItem();
            this.miGoodsSumPrint = new ToolStripMenuItem();
            this.miGoodsSumExport = new ToolStripMenuItem();
            this.cmsGrid = new ContextMenuStrip(this.components);
            this.miOneGoodsDetail = new ToolStripMenuItem();
            this.miBackToGoodsSum = new ToolStripMenuItem();
            this.dtpStart = new ZenraTor.DateTimePickerColor();
            this.dtpEnd = new ZenraTor.DateTimePickerColor();
            ((ISupportInitialize)this.splitContainer1).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.grpFilter.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.grpResult.SuspendLayout();
            ((ISupportInitialize)this.dgvData).BeginInit();
            this.toolStripPager.SuspendLayout();
            this.cmsTypeSum.SuspendLayout();
            this.cmsGoodsSum.SuspendLayout();
            this.cmsGrid.SuspendLayout();
            base.SuspendLayout();
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = StringTable.Get(77590);
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.grpFilter);
            this.splitContainer1.Panel2.Controls.Add(this.grpResult);
            this.splitContainer1.Size = new Size(981, 473);
            this.splitContainer1.TabIndex = 0;
            this.grpFilter.Controls.Add(this.flowLayoutPanel1);
            this.grpFilter.Dock = DockStyle.Fill;
            this.grpFilter.Location = new Point(0, 0);
            this.grpFilter.Name = StringTable.Get(53524);
            this.grpFilter.Size = new Size(981, 50);
            this.grpFilter.TabIndex = 0;
            this.grpFilter.TabStop = false;
            this.flowLayoutPanel1.Controls.Add(this.lblStartDate);
            this.flowLayoutPanel1.Controls.Add(this.dtpStart);
            this.flowLayoutPanel1.Controls.Add(this.lblTo);
            this.flowLayoutPanel1.Controls.Add(this.dtpEnd);
            this.flowLayoutPanel1.Controls.Add(this.lblCangKu);
            this.flowLayoutPanel1.Controls.Add(this.cmbCangKu);
            this.flowLayoutPanel1.Controls.Add(this.lblBumen);
            this.flowLayoutPanel1.Controls.Add(this.cmbBumen);
            this.flowLayoutPanel1.Controls.Add(this.btnQuery);
            this.flowLayoutPanel1.Controls.Add(this.btnGoodsSum);
            this.flowLayoutPanel1.Controls.Add(this.btnTypeSum);
            this.flowLayoutPanel1.Controls.Add(this.btnColumnWidth);
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.Location = new Point(3, 17);
            this.flowLayoutPanel1.Name = StringTable.Get(72348);
            this.flowLayoutPanel1.Size = new Size(975, 30);
            this.flowLayoutPanel1.TabIndex = 0;
            this.lblStartDate.Anchor = AnchorStyles.Left;
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Location = new Point(3, 9);
            this.lblStartDate.Name = StringTable.Get(51986);
            this.lblStartDate.Size = new Size(65, 12);
            this.lblStartDate.TabIndex = 0;
            this.lblStartDate.Text = StringTable.Get(83364);
            this.lblTo.Anchor = AnchorStyles.Left;
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new Point(205, 9);
            this.lblTo.Name = StringTable.Get(72384);
            this.lblTo.Size = new Size(17, 12);
            this.lblTo.TabIndex = 2;
            this.lblTo.Text = StringTable.Get(78498);
            this.lblCangKu.Anchor = AnchorStyles.Left;
            this.lblCangKu.AutoSize = true;
            this.lblCangKu.Location = new Point(349, 9);
            this.lblCangKu.Margin = new Padding(0);
            this.lblCangKu.Name = StringTable.Get(72476);
            this.lblCangKu.Size = new Size(53, 12);
            this.lblCangKu.TabIndex = 22;
            this.lblCangKu.Text = StringTable.Get(72544);
            this.cmbCangKu.BackColor = Color.White;
            this.cmbCangKu.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCangKu.FormattingEnabled = true;
            this.cmbCangKu.Location = new Point(402, 3);
            this.cmbCangKu.Margin = new Padding(0, 3, 0, 3);
            this.cmbCangKu.Name = StringTable.Get(72556);
            this.cmbCangKu.NavSelectedBackColor = Color.Gray;
            this.cmbCangKu.Size = new Size(102, 20);
            this.cmbCangKu.TabIndex = 3;
            this.lblBumen.Anchor = AnchorStyles.Left;
            this.lblBumen.AutoSize = true;
            this.lblBumen.Location = new Point(505, 9);
            this.lblBumen.Margin = new Padding(1, 0, 0, 0);
            this.lblBumen.Name = StringTable.Get(72578);
            this.lblBumen.Size = new Size(65, 12);
            this.lblBumen.TabIndex = 4;
            this.lblBumen.Text = StringTable.Get(99304);
            this.cmbBumen.BackColor = Color.White;
            this.cmbBumen.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBumen.FormattingEnabled = true;
            this.cmbBumen.Location = new Point(570, 3);
            this.cmbBumen.Margin = new Padding(0, 3, 0, 3);
            this.cmbBumen.Name = StringTable.Get(79924);
            this.cmbBumen.NavSelectedBackColor = Color.Gray;
            this.cmbBumen.Size = new Size(101, 20);
            this.cmbBumen.TabIndex = 4;
            this.btnQuery.BackColor = SystemColors.Control;
            this.btnQuery.FlatAppearance.BorderSize = 0;
            this.btnQuery.FlatStyle = FlatStyle.Flat;
            this.btnQuery.Image = Resources.QueryImage;
            this.btnQuery.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnQuery.Location = new Point(674, 3);
            this.btnQuery.Name = StringTable.Get(83464);
            this.btnQuery.Size = new Size(80, 23);
            this.btnQuery.TabIndex = 5;
            this.btnQuery.Text = StringTable.Get(83484);
            this.btnQuery.TextAlign = ContentAlignment.MiddleRight;
            this.btnQuery.UseVisualStyleBackColor = false;
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            this.btnGoodsSum.BackColor = SystemColors.Control;
            this.btnGoodsSum.FlatAppearance.BorderSize = 0;
            this.btnGoodsSum.FlatStyle = FlatStyle.Flat;
            this.btnGoodsSum.Image = Resources.GoodsSumImage;
            this.btnGoodsSum.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnGoodsSum.Location = new Point(760, 3);
            this.btnGoodsSum.Name = StringTable.Get(83566);
            this.btnGoodsSum.Size = new Size(80, 23);
            this.btnGoodsSum.TabIndex = 6;
            this.btnGoodsSum.Text = StringTable.Get(102124);
            this.btnGoodsSum.TextAlign = ContentAlignment.MiddleRight;
            this.btnGoodsSum.UseVisualStyleBackColor = false;
            this.btnGoodsSum.Click += new EventHandler(this.btnGoodsSum_Click);
            this.btnTypeSum.BackColor = SystemColors.Control;
            this.btnTypeSum.FlatAppearance.BorderSize = 0;
            this.btnTypeSum.FlatStyle = FlatStyle.Flat;
            this.btnTypeSum.Image = Resources.TypeSumImage;
            this.btnTypeSum.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnTypeSum.Location = new Point(846, 3);
            this.btnTypeSum.Name = StringTable.Get(73500);
            this.btnTypeSum.Size = new Size(80, 23);
            this.btnTypeSum.TabIndex = 7;
            this.btnTypeSum.Text = StringTable.Get(169366);
            this.btnTypeSum.TextAlign = ContentAlignment.MiddleRight;
            this.btnTypeSum.UseVisualStyleBackColor = false;
            this.btnTypeSum.Click += new EventHandler(this.btnTypeSum_Click);
            this.btnColumnWidth.BackColor = SystemColors.Control;
            this.btnColumnWidth.FlatAppearance.BorderSize = 0;
            this.btnColumnWidth.FlatStyle = FlatStyle.Flat;
            this.btnColumnWidth.Image = Resources.ColumnWidthImage;
            this.btnColumnWidth.Location = new Point(932, 3);
            this.btnColumnWidth.Name = StringTable.Get(72802);
            this.btnColumnWidth.Size = new Size(28, 23);
            this.btnColumnWidth.TabIndex = 32;
            this.btnColumnWidth.Tag = StringTable.Get(72210);
            this.btnColumnWidth.UseVisualStyleBackColor = false;
            this.btnColumnWidth.Click += new EventHandler(this.btnColumnWidth_Click);
            this.grpResult.Controls.Add(this.dgvData);
            this.grpResult.Controls.Add(this.toolStripPager);
            this.grpResult.Dock = DockStyle.Fill;
            this.grpResult.Location = new Point(0, 0);
            this.grpResult.Name = StringTable.Get(74666);
            this.grpResult.Size = new Size(981, 419);
            this.grpResult.TabIndex = 0;
            this.grpResult.TabStop = false;
            this.grpResult.Text = StringTable.Get(179232);
            this.dgvData.BackgroundColor = SystemColors.Control;
            this.dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Dock = DockStyle.Fill;
            this.dgvData.Location = new Point(3, 17);
            this.dgvData.Name = StringTable.Get(73396);
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.Size = new Size(975, 374);
            this.dgvData.TabIndex = 0;
            this.dgvData.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvData_DataBindingComplete);
            this.dgvData.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.dgvData_RowStateChanged);
            this.dgvData.MouseDoubleClick += new MouseEventHandler(this.dgvData_MouseDoubleClick);
            this.toolStripPager.Dock = DockStyle.Bottom;
            this.toolStripPager.Items.AddRange(new ToolStripItem[]
            {
                this.btnFirstPage,
                this.btnPrevPage,
                this.btnNextPage,
                this.btnLastPage,
                this.toolStripSeparator1,
                this.lblCurrentPage,
                this.txtCurrentPage,
                this.lblSlash,
                this.txtPageCount,
                this.lblGoTo,
                this.txtGoToPage,
                this.btnGoTo,
                this.toolStripSeparator2,
                this.lblRecordCount
            });
            this.toolStripPager.Location = new Point(3, 391);
            this.toolStripPager.Name = StringTable.Get(52068);
            this.toolStripPager.Size = new Size(975, 25);
            this.toolStripPager.TabIndex = 11;
            this.toolStripPager.Text = StringTable.Get(52068);
            this.btnFirstPage.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnFirstPage.Image = (Image)componentResourceManager.GetObject(StringTable.Get(77648));
            this.btnFirstPage.ImageTransparentColor = Color.Magenta;
            this.btnFirstPage.Name = StringTable.Get(77678);
            this.btnFirstPage.Size = new Size(48, 22);
            this.btnFirstPage.Text = StringTable.Get(77696);
            this.btnFirstPage.Click += new EventHandler(this.btnFirstPage_Click);
            this.btnPrevPage.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnPrevPage.Image = (Image)componentResourceManager.GetObject(StringTable.Get(77706));
            this.btnPrevPage.ImageTransparentColor = Color.Magenta;
            this.btnPrevPage.Name = StringTable.Get(77734);
            this.btnPrevPage.Size = new Size(48, 22);
            this.btnPrevPage.Text = StringTable.Get(77750);
            this.btnPrevPage.Click += new EventHandler(this.btnPrevPage_Click);
            this.btnNextPage.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnNextPage.Image = (Image)componentResourceManager.GetObject(StringTable.Get(77760));
            this.btnNextPage.ImageTransparentColor = Color.Magenta;
            this.btnNextPage.Name = StringTable.Get(77788);
            this.btnNextPage.Size = new Size(48, 22);
            this.btnNextPage.Text = StringTable.Get(77804);
            this.btnNextPage.Click += new EventHandler(this.btnNextPage_Click);
            this.btnLastPage.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnLastPage.Image = (Image)componentResourceManager.GetObject(StringTable.Get(77814));
            this.btnLastPage.ImageTransparentColor = Color.Magenta;
            this.btnLastPage.Name = StringTable.Get(77842);
            this.btnLastPage.Size = new Size(60, 22);
            this.btnLastPage.Text = StringTable.Get(77858);
            this.btnLastPage.Click += new EventHandler(this.btnLastPage_Click);
            this.toolStripSeparator1.Name = StringTable.Get(52472);
            this.toolStripSeparator1.Size = new Size(6, 25);
            this.lblCurrentPage.Name = StringTable.Get(82240);
            this.lblCurrentPage.Size = new Size(44, 22);
            this.lblCurrentPage.Text = StringTable.Get(77904);
            this.txtCurrentPage.BackColor = Color.White;
            this.txtCurrentPage.Name = StringTable.Get(77914);
            this.txtCurrentPage.ReadOnly = true;
            this.txtCurrentPage.Size = new Size(50, 25);
            this.lblSlash.Name = StringTable.Get(76948);
            this.lblSlash.Size = new Size(13, 22);
            this.lblSlash.Text = StringTable.Get(77972);
            this.txtPageCount.BackColor = Color.White;
            this.txtPageCount.Name = StringTable.Get(77978);
            this.txtPageCount.ReadOnly = true;
            this.txtPageCount.Size = new Size(50, 25);
            this.lblGoTo.Name = StringTable.Get(78348);
            this.lblGoTo.Size = new Size(20, 22);
            this.lblGoTo.Text = StringTable.Get(78040);
            this.txtGoToPage.Name = StringTable.Get(78086);
            this.txtGoToPage.Size = new Size(100, 25);
            this.btnGoTo.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnGoTo.Image = (Image)componentResourceManager.GetObject(StringTable.Get(83174));
            this.btnGoTo.ImageTransparentColor = Color.Magenta;
            this.btnGoTo.Name = StringTable.Get(78622);
            this.btnGoTo.Size = new Size(36, 22);
            this.btnGoTo.Text = StringTable.Get(78152);
            this.btnGoTo.Click += new EventHandler(this.btnGoTo_Click);
            this.toolStripSeparator2.Name = StringTable.Get(52300);
            this.toolStripSeparator2.Size = new Size(6, 25);
            this.lblRecordCount.Name = StringTable.Get(78160);
            this.lblRecordCount.Size = new Size(0, 22);
            this.cmsTypeSum.ImageScalingSize = new Size(25, 25);
            this.cmsTypeSum.Items.AddRange(new ToolStripItem[]
            {
                this.miTypeSumQuery,
                this.miTypeSumExport
            });
            this.cmsTypeSum.Name = StringTable.Get(136562);
            this.cmsTypeSum.Size = new Size(259, 68);
            this.miTypeSumQuery.Image = Resources.TypeSumImage;
            this.miTypeSumQuery.Name = StringTable.Get(34966);
            this.miTypeSumQuery.Size = new Size(258, 32);
            this.miTypeSumQuery.Text = StringTable.Get(179268);
            this.miTypeSumQuery.Click += new EventHandler(this.miTypeSumQuery_Click);
            this.miTypeSumExport.Image = Resources.ExportImage;
            this.miTypeSumExport.Name = StringTable.Get(35008);
            this.miTypeSumExport.Size = new Size(258, 32);
            this.miTypeSumExport.Text = StringTable.Get(179290);
            this.miTypeSumExport.Click += new EventHandler(this.miTypeSumExport_Click);
            this.cmsGoodsSum.ImageScalingSize = new Size(25, 25);
            this.cmsGoodsSum.Items.AddRange(new ToolStripItem[]
            {
                this.miGoodsSumQuery,
                this.miGoodsSumPrint,
                this.miGoodsSumExport
            });
            this.cmsGoodsSum.Name = StringTable.Get(83624);
            this.cmsGoodsSum.Size = new Size(259, 100);
            this.miGoodsSumQuery.Image = Resources.GoodsDetailImage;
            this.miGoodsSumQuery.Name = StringTable.Get(35772);
            this.miGoodsSumQuery.Size = new Size(258, 32);
            this.miGoodsSumQuery.Text = StringTable.Get(166338);
            this.miGoodsSumQuery.Click += new EventHandler(this.miGoodsSumQuery_Click);
            this.miGoodsSumPrint.Image = Resources.PrintImage;
            this.miGoodsSumPrint.Name = StringTable.Get(41290);
            this.miGoodsSumPrint.Size = new Size(258, 32);
            this.miGoodsSumPrint.Text = StringTable.Get(179328);
            this.miGoodsSumPrint.Click += new EventHandler(this.miGoodsSumPrint_Click);
            this.miGoodsSumExport.Image = Resources.ExportImage;
            this.miGoodsSumExport.Name = StringTable.Get(35716);
            this.miGoodsSumExport.Size = new Size(258, 32);
            this.miGoodsSumExport.Text = StringTable.Get(179354);
            this.miGoodsSumExport.Click += new EventHandler(this.miGoodsSumExport_Click);
            this.cmsGrid.ImageScalingSize = new Size(25, 25);
            this.cmsGrid.Items.AddRange(new ToolStripItem[]
            {
                this.miOneGoodsDetail,
                this.miBackToGoodsSum
            });
            this.cmsGrid.Name = StringTable.Get(102250);
            this.cmsGrid.Size = new Size(194, 68);
            this.miOneGoodsDetail.Name = StringTable.Get(102284);
            this.miOneGoodsDetail.Size = new Size(193, 32);
            this.miOneGoodsDetail.Text = StringTable.Get(102326);
            this.miOneGoodsDetail.Click += new EventHandler(this.miOneGoodsDetail_Click);
            this.miBackToGoodsSum.Image = Resources.GoodsDetailImage;
            this.miBackToGoodsSum.Name = StringTable.Get(35814);
            this.miBackToGoodsSum.Size = new Size(193, 32);
            this.miBackToGoodsSum.Text = StringTable.Get(166338);
            this.miBackToGoodsSum.Click += new EventHandler(this.miBackToGoodsSum_Click);
            this.dtpStart.BackColor = Color.MediumSlateBlue;
            this.dtpStart.BgColor = Color.MediumSlateBlue;
            this.dtpStart.BorderColor = Color.Gray;
            this.dtpStart.FColor = Color.White;
            this.dtpStart.Location = new Point(74, 3);
            this.dtpStart.Name = StringTable.Get(83436);
            this.dtpStart.Padding = new Padding(1);
            this.dtpStart.Size = new Size(125, 24);
            this.dtpStart.TabIndex = 48;
            this.dtpStart.Value = new DateTime(2021, 8, 18, 0, 0, 0, 0);
            this.dtpEnd.BackColor = Color.MediumSlateBlue;
            this.dtpEnd.BgColor = Color.MediumSlateBlue;
            this.dtpEnd.BorderColor = Color.Gray;
            this.dtpEnd.FColor = Color.White;
            this.dtpEnd.Location = new Point(228, 3);
            this.dtpEnd.Name = StringTable.Get(83452);
            this.dtpEnd.Padding = new Padding(1);
            this.dtpEnd.Size = new Size(118, 24);
            this.dtpEnd.TabIndex = 49;
            this.dtpEnd.Value = new DateTime(2021, 8, 18, 0, 0, 0, 0);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(981, 473);
            base.Controls.Add(this.splitContainer1);
            this.Icon = (Icon)componentResourceManager.GetObject(StringTable.Get(62036));
            this.MinimizeBox = false;
            base.Name = StringTable.Get(179392);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringTable.Get(179392);
            this.Load += new EventHandler(this.frmLingyongSum_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.splitContainer1).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.grpFilter.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.grpResult.ResumeLayout(false);
            this.grpResult.PerformLayout();
            ((ISupportInitialize)this.dgvData).EndInit();
            this.toolStripPager.ResumeLayout(false);
            this.toolStripPager.PerformLayout();
            this.cmsTypeSum.ResumeLayout(false);
            this.cmsGoodsSum.ResumeLayout(false);
            this.cmsGrid.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
