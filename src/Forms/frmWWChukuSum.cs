/*
 * A Windows Forms window that queries records for a party picked in a selection dialog over a date
 * range, shows them in a grid paged in memory, and offers a per-item summary view with a totals
 * row, a drill-down to one item code, a file export and a detail dialog opened by double-click.
 * Every query replaces the field dt with the fetched table and resets paging to page 1. FillInfo
 * then derives the page count, and goNewIndex copies the current page's rows into a fresh table
 * bound to the grid. The paging buttons only move currecntPage and currecntIndex and call FillInfo
 * again, so paging never re-queries. The canDoubleClick flag and the grid's context menu mark
 * which view is showing: the record list allows the detail dialog, and the summary views attach a
 * menu for drill-down and return.
 */
using JXC.Controls;
using JXC.Models;
using com.PelraVo;
using com.PelraVo.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace JXC.Forms
{
    /// <summary>
    /// Holds the last fetched table and the paging state as fields, and all handlers run on the UI
    /// thread. Each query handler runs between TLoadingHelper.ShowLoadingScreen and CloseForm.
    /// Errors in every handler are shown with TMsgBox and written through TLog to
    /// TConst.LogFileName instead of being rethrown, so a failed action leaves the form open with
    /// its previous data.
    /// </summary>
    public class frmWWChukuSum : Form
    {
        /// <summary>
        /// Set true only by the record query (btnRefreshnot_Click) and false by both summary
        /// queries. The double-click handler opens the detail dialog only while it is true, so
        /// details can be opened from the record list but not from the summary views.
        /// </summary>
        private bool canDoubleClick;
        /// <summary>
        /// Starts as a fresh object and is replaced through SetUserInfo; the enter log in Load and
        /// both child dialogs read it.
        /// </summary>
        TUser user;
        /// <summary>
        /// Starts as a fresh object and is replaced through SetProjectInfo; the record query passes
        /// its ProjectCode, and the enter log and child dialogs also use it.
        /// </summary>
        TProject _tp;
        /// <summary>
        /// Shared configuration instance that supplies the page size, the input colours and the
        /// settings passed to the renderers and to the grid formatting.
        /// </summary>
        TConfigFile conf;
        /// <summary>
        /// 每页显示条数
        /// </summary>
        int CntPerPage;        
        /// <summary>
        /// 当前记录数
        /// </summary>
        int cntAll;
        /// <summary>
        /// 总页数
        /// </summary>
        int continueht;
        /// <summary>
        /// 当前页
        /// </summary>
        int currecntPage = 1;
        /// <summary>
        /// 起始索引
        /// </summary>
        int currecntIndex;
        /// <summary>
        /// The full result of the last query, including any totals row appended to it. Paging
        /// slices this table and never re-queries. It starts empty, so every paging button does
        /// nothing (Rows.Count is 0) until a query has run.
        /// </summary>
        DataTable dt;

        /// <summary>
        /// Container that owns the two context menus, which are created with it in initMain and
        /// released in Dispose.
        /// </summary>
        private IContainer components;
        private SplitContainer splitContainer1;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private FlowLayoutPanel flowLayoutPanel1;
        private DataGridView dgvShoporders;
        private Label label1;
        private Label label2;
        private Button btnBacking;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbtnFistPage;
        private ToolStripButton tsbtnPreviousPage;
        private ToolStripButton tsbtnNextPage;
        private ToolStripButton tsbtnEndPage;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolStripLabel1;
        /// <summary>
        /// Read-only display of the current page, written by FillInfo or set to a placeholder
        /// string when a query returns no rows.
        /// </summary>
        private ToolStripTextBox txtCurrentPage;
        private ToolStripLabel toolStripLabel2;
        /// <summary>
        /// Read-only display of the page count. tsbtnGo parses it back as the upper bound for a
        /// typed page, so while rows are loaded it must hold the integer FillInfo wrote.
        /// </summary>
        private ToolStripTextBox txtSumPageCount;
        private ToolStripLabel toolStripLabel3;
        private ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Shows the row-count text built in FillInfo and is cleared when a query returns no rows.
        /// </summary>
        private ToolStripLabel lbSysFanye;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem tsmiSumQuery;
        private ToolStripMenuItem 批量导出ToolStripMenuItem;
        private Button btnQuery;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem tsmiGoodsQuery;
        private ToolStripMenuItem tsmiSumQuery2;
        /// <summary>
        /// Free text typed by the user. tsbtnGo_Click reads it and ignores anything that is not an
        /// integer within the page range.
        /// </summary>
        private ToolStripTextBox txtGoPage;
        private ToolStripButton tsbtnGo;
        private Label label3;
        /// <summary>
        /// Read-only display of the chosen party's name, filled only by getGroupSelectTxt and
        /// written into the export header.
        /// </summary>
        private DLenTextBox txtGongHuoDanWei;
        private Button btnGetGroupSelect;
        /// <summary>
        /// Hidden text box that holds the chosen party's identifier. Every query and the export
        /// stop with a message while it is empty, and its text is what each query filters on.
        /// </summary>
        private DLenTextBox txtGongHuoDanWeiID;
        /// <summary>
        /// Its Tag holds one of two marker strings that records which column-sizing mode the next
        /// click applies.
        /// </summary>
        private Button btnSysDataGrid;
        private ZenraTor.DateTimePickerColor dtpDateBegin;
        private ZenraTor.DateTimePickerColor dtpDateEnd;

        /// <summary>
        /// Fresh user and project objects keep both fields non-null until the setters run. The
        /// controls are built before anything touches them.
        /// </summary>
        public frmWWChukuSum()
        {
            this.user = new TUser();
            this._tp = new TProject();
            this.conf = TConfigFile.Instance;
            
            this.dt = new DataTable();

            initMain();

            // The renderers are attached after initMain because toolStrip1 and both context menus
            // exist only once it has run.
            toolStrip1.Renderer = new ZenraTor.ToolStripColorRenderer(toolStrip1, conf);
            contextMenuStrip1.Renderer = new ZenraTor.YWContextMenuRenderer(contextMenuStrip1, conf);
            contextMenuStrip2.Renderer = new ZenraTor.YWContextMenuRenderer(contextMenuStrip2, conf);
        }

        /// <summary>
        /// Replaces the current user. Load reads it for the enter log, so it has to be set before
        /// the form is shown for that log entry to carry the right user name.
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }
        /// <summary>
        /// Replaces the current project. Its ProjectCode filters the record query, and the object
        /// is handed to the child dialogs.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            this._tp = _tp;
        }
        /// <summary>
        /// Recomputes the row count and page count from dt, updates the paging display and binds
        /// the current page. Callers must set currecntPage and currecntIndex first, because
        /// goNewIndex starts copying at currecntIndex. Example: 45 rows at 20 per page gives 45 /
        /// 20 = 2 whole pages, and the remainder of 5 adds a third, so continueht is 3. CntPerPage
        /// comes from conf.GoodsPageSize in Load, and both the division and the modulo here need it
        /// to be above zero.
        /// </summary>
        private void FillInfo()
        {
            this.cntAll = this.dt.Rows.Count;
            // Integer division counts only full pages; a partial last page is added by the
            // remainder test below.
            this.continueht = this.cntAll / this.CntPerPage;
            // Only the row count goes into this label, so building it before the page count is
            // final is harmless.
            this.lbSysFanye.Text = FuStrings.Get(75886) + cntAll + FuStrings.Get(83266);
            if (this.cntAll % this.CntPerPage > 0)
            {
                this.continueht++;
            }
            // Both boxes are refreshed on every call, so the page display always matches the page
            // that goNewIndex binds.
            this.txtCurrentPage.Text = currecntPage.ToString();
            this.txtSumPageCount.Text = continueht.ToString();
            this.goNewIndex();
        }
        /// <summary>
        /// Copies the rows of the current page from dt into a new table with the same columns and
        /// binds that table, so the grid only ever holds one page. The end index num is cntAll on
        /// the last page and CntPerPage * currecntPage on any other. Example with 45 rows at 20 per
        /// page: page 2 copies indices 20 to 39, and page 3, the last, copies 40 to 44.
        /// currecntIndex advances with each copied row and ends at num, so it has to be reset
        /// before the next call.
        /// </summary>
        private void goNewIndex()
        {
            int num = 0;
            DataTable newdt = this.dt.Clone();// 克隆dt的框架
            // 这里会复制克隆dt的框架+数据
            if (this.currecntPage == this.continueht)
            {
                // On the last page the end is the total row count, which stops the loop before it
                // runs past the rows of a partial page.
                num = this.cntAll;
            }
            else
            {
                num = this.CntPerPage * this.currecntPage;
            }
            // ImportRow copies each row's values into newdt and leaves dt untouched, so moving
            // between pages never alters the stored result.
            for (int j = this.currecntIndex; j < num; j++)
            {
                newdt.ImportRow(this.dt.Rows[j]);
                this.currecntIndex++;
            }
            // Rebinding to the page table raises the grid's DataBindingComplete event, which
            // resizes the columns for the new page.
            dgvShoporders.DataSource = newdt;
        }
        /// <summary>
        /// Applies the form settings and colours, fixes the page size, sets default dates and shows
        /// an empty grid with header columns before any query runs. Any exception, such as a colour
        /// setting that int.Parse cannot read, is shown and logged, and the remaining steps of this
        /// method are skipped.
        /// </summary>
        private void frmDanJuWW_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, conf);

                // The program name is placed in front of the title here; the enter log below
                // strips it off again.
                this.Text = TConst.ProgramName + FuStrings.Get(102374);
                // Pressing Enter in the form clicks btnQuery, which runs the record query
                // btnRefreshnot_Click.
                this.AcceptButton = btnQuery;
                // The page size is read once here and stays fixed for the life of the form.
                this.CntPerPage = conf.GoodsPageSize;
                // The colours are stored in the configuration as an integer ARGB value written as
                // text.
                dtpDateBegin.BgColor = Color.FromArgb(int.Parse(conf.InputBgColor));
                dtpDateBegin.FColor = Color.FromArgb(int.Parse(conf.HomeForeColor));

                dtpDateEnd.BgColor = Color.FromArgb(int.Parse(conf.InputBgColor));
                dtpDateEnd.FColor = Color.FromArgb(int.Parse(conf.HomeForeColor));

                // The grid formatting is applied before any binding, so the header columns added
                // below already use it.
                TFormUtil.FormatDataGridView(dgvShoporders, conf, false);
                // The range defaults to the three months up to now.
                dtpDateBegin.Value = DateTime.Now.AddMonths(-3);
                dtpDateEnd.Value = DateTime.Now;

                // This local table hides the field dt, which therefore stays empty. It only gives
                // the grid nine string header columns to show until a query replaces the binding.
                DataTable dt = new DataTable();
                dt.Columns.Add(FuStrings.Get(75618), typeof(System.String));
                dt.Columns.Add(FuStrings.Get(75640), typeof(System.String));
                dt.Columns.Add(FuStrings.Get(75766), typeof(System.String));
                dt.Columns.Add(FuStrings.Get(75790), typeof(System.String));
                dt.Columns.Add(FuStrings.Get(75802), typeof(System.String));
                dt.Columns.Add(FuStrings.Get(75814), typeof(System.String));
                dt.Columns.Add(FuStrings.Get(75838), typeof(System.String));
                dt.Columns.Add(FuStrings.Get(75850), typeof(System.String));
                dt.Columns.Add(FuStrings.Get(75874), typeof(System.String));
                // Binding the placeholder also raises DataBindingComplete, which may switch the
                // sizing mode from the width check there.
                dgvShoporders.DataSource = dt;
                dgvShoporders.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                // Records entry into the form with the user name, the form name, the project code
                // and the title without its program-name prefix.
                TLogHelper.LogInfo(user.username, Name, _tp.ProjectCode, TConst.LogActionNameEnter + Text.Replace(TConst.ProgramName, ""), _tp.isStartLog);

            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = ex.Message
                }
                .ErrorLog();
            }

        }

        /// <summary>
        /// Opens contextMenuStrip1 directly beneath btnBacking, aligned with its left edge. That
        /// menu holds the summary query and the export.
        /// </summary>
        private void To_The_End(object sender, EventArgs e)
        {
            contextMenuStrip1.Show(btnBacking, 0, btnBacking.Height);
        }
        private void KouChu(object sender, EventArgs e)
        {
        }
        private void dgvRaw_CellFormatting(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Runs after every rebind. It first sizes each column to its contents and sums the widths.
        /// If the sum exceeds the grid's width, DisplayedCells keeps the content widths and the
        /// grid scrolls sideways; otherwise Fill stretches the columns across. Example: nine
        /// columns of 150 px total 1350 px against a 1121 px grid, so DisplayedCells is chosen.
        /// Headers stay on one line in both cases.
        /// </summary>
        private void dgvRaw_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int width = 0;
            for (int i = 0; i < dgvShoporders.Columns.Count; i++)
            {
                dgvShoporders.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                width += dgvShoporders.Columns[i].Width;
            }
            if (width > dgvShoporders.Size.Width)
            {
                dgvShoporders.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvShoporders.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvShoporders.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvShoporders.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }
        /// <summary>
        /// 首页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnFistPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens until a query has loaded rows into dt.
                if (this.dt.Rows.Count > 0)
                {
                    // 保证页面索引先更新再刷新数据
                    int temp = this.currecntPage;
                    this.currecntPage = 1;// 置首
                    // Page 1 always starts at index 0, and goNewIndex will copy from there.
                    this.currecntIndex = (this.currecntPage - 1) * this.CntPerPage;
                    // FillInfo runs only when the page changed, so a click while already on page 1
                    // does not rebind the grid.
                    if (temp != currecntPage)
                    {
                        FillInfo();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = ex.Message
                }
                .ErrorLog();
            }

        }
        /// <summary>
        /// 下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnNextPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens until a query has loaded rows into dt.
                if (this.dt.Rows.Count > 0)
                {
                    // 保证页面索引先更新再刷新数据
                    int temp = this.currecntPage;
                    this.currecntPage += 1;
                    // Clamped to the page count, so on the last page the click leaves the page
                    // unchanged and the check below skips FillInfo.
                    if (this.currecntPage > this.continueht)
                    {
                        this.currecntPage = this.continueht;
                    }
                    // The start index follows from the page number: page 3 at 20 per page starts
                    // at (3 - 1) × 20 = 40.
                    this.currecntIndex = (this.currecntPage - 1) * this.CntPerPage;
                    if (temp != currecntPage)
                    {
                        FillInfo();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = ex.Message
                }
                .ErrorLog();
            }
        }
        /// <summary>
        /// 尾页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnEndPage_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dt.Rows.Count > 0)
                {
                    // 保证页面索引先更新再刷新数据
                    int temp = this.currecntPage;
                    // Jumps straight to the page count; when already on the last page, temp equals
                    // it and nothing is rebound.
                    this.currecntPage = this.continueht;
                    // Example: 45 rows at 20 per page gives 3 pages and a start index of 40, so
                    // the last page shows 5 rows.
                    this.currecntIndex = (this.currecntPage - 1) * this.CntPerPage;
                    if (temp != currecntPage)
                    {
                        FillInfo();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = ex.Message
                }
                .ErrorLog();
            }
        }
        /// <summary>
        /// 上一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnPreviousPage_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dt.Rows.Count > 0)
                {
                    // 保证页面索引先更新再刷新数据
                    int temp = this.currecntPage;
                    this.currecntPage -= 1;
                    // Clamped at page 1, so a click on the first page changes nothing and skips
                    // FillInfo.
                    if (this.currecntPage < 1)
                    {
                        this.currecntPage = 1;
                    }
                    // Example: moving from page 3 to page 2 at 20 per page sets the start index to
                    // 20.
                    this.currecntIndex = (this.currecntPage - 1) * this.CntPerPage;
                    if (temp != currecntPage)
                    {
                        FillInfo();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = ex.Message
                }
                .ErrorLog();
            }
        }
        /// <summary>
        /// Summary query: fetches per-item rows for the chosen party and date range, appends a
        /// totals row, stores the table in dt and shows it from page 1 with contextMenuStrip2
        /// attached. It is reached from tsmiSumQuery and, through btnBacking_Click, from
        /// tsmiSumQuery2. The party check sits before the try, so without a party it only shows a
        /// message and returns.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (txtGongHuoDanWeiID.Text == "")
            {
                TMsgBox.showMsg(FuStrings.Get(103240));
                return;
            }

            try
            {
                //loading...
                TLoadingHelper.ShowLoadingScreen();

                //其它初始化
                string statBeginDateEx = this.dtpDateBegin.Value.ToString(FuStrings.Get(250));
                // Both dates are formatted with the same pattern string from FuStrings before they
                // are passed to the query.
                string statEndDateEx = this.dtpDateEnd.Value.ToString(FuStrings.Get(250));
                TWTOutGoodManage outGood = new TWTOutGoodManage();
                // The loop below reads columns by position: column 9 as a quantity, and columns 11
                // and 13 as values multiplied by that quantity. The returned table must keep those
                // indices.
                DataTable dt = outGood.GetWWChukuGoodDataForDGV(txtGongHuoDanWeiID.Text, statBeginDateEx, statEndDateEx);

                //解决合计
                decimal _num; _num = new decimal();
                // Both running sums start at zero, because new decimal() is 0.
                decimal _price; _price = new decimal();
                decimal qty;
                // Each row adds column 11 and column 13 multiplied by the absolute quantity, so
                // negative quantities still add positive amounts. Example: quantities -2 and 3
                // with column 11 values 5.5 and 4 give 5.5 × 2 + 4 × 3 = 23. decimal.Parse throws
                // on an empty cell, and a DBNull value turns into an empty string; the catch then
                // shows the error, and the field dt keeps its previous table.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    qty = decimal.Parse(dt.Rows[i][9].ToString());
                    _num += decimal.Parse(dt.Rows[i][11].ToString()) * System.Math.Abs(qty);
                    _price += decimal.Parse(dt.Rows[i][13].ToString()) * System.Math.Abs(qty);
                }
                // A totals row is added only when there is data, so an empty result stays empty
                // and takes the no-rows branch below. Its 15 values fill the columns by position,
                // and DataRowCollection.Add rejects more values than the table has columns. Column
                // 0 carries the totals label, and the sums land in columns 11 and 13 with a
                // FuStrings format.
                if (dt.Rows.Count > 0)
                {
                    dt.Rows.Add(new Object[] {
                    FuStrings.Get(101986),
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    FuStrings.Get(45732),
                    string.Empty,
                    _num.ToString(FuStrings.Get(90460)),
                    string.Empty,
                    _price.ToString(FuStrings.Get(90460)),
                    string.Empty,
                    });
                }


                // Columns.Clear drops the previous binding's columns so the grid builds them
                // afresh from the new table. Setting dt to null clears only the local variable;
                // the table lives on in the field.
                dgvShoporders.Columns.Clear(); this.dt = dt; dt = null;

                // The totals row is part of dt, so it counts toward the page count and appears as
                // the last row of the last page.
                if (this.dt.Rows.Count > 0)
                {
                    // The page and index are reset before FillInfo, as goNewIndex requires.
                    currecntPage = 1;
                    currecntIndex = (currecntPage - 1) * CntPerPage;
                    FillInfo();
                }
                else
                {
                    // With no rows there is nothing to page: the count label is cleared, both page
                    // boxes show a placeholder string, and the empty table is bound so the grid
                    // shows only its headers.
                    lbSysFanye.Text = string.Empty;
                    txtCurrentPage.Text = FuStrings.Get(45732);
                    txtSumPageCount.Text = FuStrings.Get(45732);
                    dgvShoporders.DataSource = this.dt;
                }
                // After binding, the summary views set one-line headers and DisplayedCells sizing
                // directly.
                dgvShoporders.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvShoporders.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                // The summary rows are not opened by double-click. Instead the grid's right-click
                // menu offers the drill-down to one item and the return to the full summary.
                canDoubleClick = false;
                dgvShoporders.ContextMenuStrip = contextMenuStrip2;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = ex.Message
                }
                .ErrorLog();
            }
            finally
            {
                //closeloading...
                TLoadingHelper.CloseForm();
            }
        }
        /// <summary>
        /// Reruns the summary query with its totals row and writes the result to a file the user
        /// chooses, after three header lines: a title, the party name and the date range. The grid
        /// and the field dt are left untouched. An empty path from the save dialog stops the method
        /// without querying.
        /// </summary>
        private void 批量导出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (txtGongHuoDanWeiID.Text == "")
            {
                TMsgBox.showMsg(FuStrings.Get(103274));
                return;
            }

            string filepath; filepath = TDialog.ShowSaveFileDialogs(FuStrings.Get(103690), TConst.CSVDefaultExt, TConst.CSVFileFilter);
            if (filepath != string.Empty)
            {
                // Declared outside the try so the finally can close whatever was opened, including
                // when the query throws before the file exists.
                FileStream fs = null;
                StreamWriter writer = null;
                try
                {
                    //loading...
                    TLoadingHelper.ShowLoadingScreen();

                    //其它初始化
                    string statBeginDateEx = this.dtpDateBegin.Value.ToString(FuStrings.Get(250));
                    string statEndDateEx = this.dtpDateEnd.Value.ToString(FuStrings.Get(250));
                    TWTOutGoodManage outGood = new TWTOutGoodManage();
                    DataTable dt = outGood.GetWWChukuGoodDataForDGV(txtGongHuoDanWeiID.Text, statBeginDateEx, statEndDateEx);

                    //解决合计
                    decimal _num; _num = new decimal();
                    decimal _price; _price = new decimal();
                    decimal qty;
                    // Same totals rule as btnRefresh_Click: the absolute quantity from column 9
                    // weights columns 11 and 13. The two copies must stay identical or the export
                    // and the screen will show different totals.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        qty = decimal.Parse(dt.Rows[i][9].ToString());
                        _num += decimal.Parse(dt.Rows[i][11].ToString()) * System.Math.Abs(qty);
                        _price += decimal.Parse(dt.Rows[i][13].ToString()) * System.Math.Abs(qty);
                    }
                    // As on screen, a totals row is added only when rows came back, so an empty
                    // result exports just the three header lines and whatever TCUtil writes for an
                    // empty table.
                    if (dt.Rows.Count > 0)
                    {
                        dt.Rows.Add(new Object[] {
                        FuStrings.Get(101986),
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        FuStrings.Get(45732),
                        string.Empty,
                        _num.ToString(FuStrings.Get(90460)),
                        string.Empty,
                        _price.ToString(FuStrings.Get(90460)),
                        string.Empty,
                        });
                    }

                    // FileMode.Create overwrites any existing file at that path. The file is
                    // opened only after the query and the totals have succeeded.
                    fs = new FileStream(filepath, FileMode.Create, FileAccess.Write);
                    // All text in the file, the header lines included, uses TConst.OutputEncoding.
                    writer = new StreamWriter(fs, TConst.OutputEncoding);
                    writer.WriteLine(FuStrings.Get(103722));
                    writer.WriteLine(FuStrings.Get(103156) + txtGongHuoDanWei.Text);
                    // The date range is written with the same formatted strings that were passed
                    // to the query.
                    writer.WriteLine(FuStrings.Get(83364) + statBeginDateEx + FuStrings.Get(83378) + statEndDateEx);

                    // The table rows, the totals row included, follow the three header lines
                    // through the same writer.
                    TCUtil.ExportDataTableToEXCEL(dt, writer);

                    // The flush pushes buffered text into the file stream before the finally
                    // closes both objects.
                    writer.Flush();
                }
                catch (Exception ex)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    new TLog(TConst.LogFileName)
                    {
                        PageName = Text,
                        Message = ex.Message
                    }
                    .ErrorLog();
                }
                finally
                {
                    // The writer is closed first so any text still buffered reaches fs before the
                    // stream itself is closed.
                    if (writer != null)
                    {
                        writer.Close();
                    }
                    if (fs != null)
                    {
                        fs.Close();
                    }
                    //closeloading...
                    TLoadingHelper.CloseForm();
                }
            }
        }
        /// <summary>
        /// Record query, run by btnQuery and by Enter: fetches rows for the party, date range and
        /// current project code, stores them in dt without a totals row and shows page 1.
        /// Afterwards double-click opens a record's details and the grid has no context menu, which
        /// is what sets this view apart from the summary views.
        /// </summary>
        private void btnRefreshnot_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtGongHuoDanWeiID.Text == "")
                {
                    TMsgBox.showMsg(FuStrings.Get(103374));
                    return;
                }

                //loading...
                TLoadingHelper.ShowLoadingScreen();

                //其它初始化
                string statBeginDateEx = this.dtpDateBegin.Value.ToString(FuStrings.Get(250));
                string statEndDateEx = this.dtpDateEnd.Value.ToString(FuStrings.Get(250));
                TWTOutManage outMan = new TWTOutManage();
                DataTable dt = null;
                // This is the only query that also filters on the project code; the summary
                // queries pass the party and dates alone.
                dt = outMan.GetWWChukuForDGV(txtGongHuoDanWeiID.Text, statBeginDateEx, statEndDateEx, _tp.ProjectCode);

                // As in the summary query, the old columns are dropped and the result moves into
                // the field dt.
                dgvShoporders.Columns.Clear(); this.dt = dt; dt = null;
                // The same split follows: rows are paged from page 1, and an empty result shows
                // placeholders and binds the empty table.
                if (this.dt.Rows.Count > 0)
                {
                    currecntPage = 1;
                    currecntIndex = (currecntPage - 1) * CntPerPage;
                    FillInfo();
                }
                else
                {
                    lbSysFanye.Text = string.Empty;
                    txtCurrentPage.Text = FuStrings.Get(45732);
                    txtSumPageCount.Text = FuStrings.Get(45732);
                    dgvShoporders.DataSource = this.dt;
                }
                // Enables the detail dialog on double-click and removes the summary menu, so
                // right-click offers no drill-down here.
                canDoubleClick = true;
                dgvShoporders.ContextMenuStrip = null;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = ex.Message
                }
                .ErrorLog();
            }
            finally
            {
                //closeloading...
                TLoadingHelper.CloseForm();
            }
        }
        /// <summary>
        /// Opens a modal detail dialog for the current row, which is the row the double-click
        /// selected, using cell 0 as the document number. It acts only in the record view and skips
        /// empty values and the totals label, so double-clicking a blank or totals row does
        /// nothing.
        /// </summary>
        private void dgvShoporders_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (dgvShoporders.Rows.Count > 0 && canDoubleClick)
                {
                    string danHao = dgvShoporders.Rows[dgvShoporders.CurrentRow.Index].Cells[0].Value.ToString();
                    // The totals label is compared with the same FuStrings entry that the summary
                    // queries write into column 0.
                    if (danHao != "" && danHao != FuStrings.Get(101986))
                    {
                        frmDanJuGoodsDetail f = new frmDanJuGoodsDetail()
                        {
                            ShowInTaskbar = false
                        };
                        // The child dialog gets the same project and user objects this form holds.
                        f.SetProjectInfo(_tp);
                        f.SetUserInfo(user);
                        f.SetInfo(TDataAddType.WWChuKu, danHao, false, true);
                        // ShowDialog blocks until the detail window closes, and the grid is not
                        // re-queried afterwards.
                        f.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = ex.Message
                }
                .ErrorLog();
            }
        }
        /// <summary>
        /// Drill-down from the summary view: takes the item code in cell 2 of the current row and
        /// reruns the summary query filtered to that code, then shows the result like
        /// btnRefresh_Click. Unlike that method it also sums column 9 into _qty and writes the
        /// signed total into the totals row. Example: quantities -2 and 3 give _qty = 1, while the
        /// amounts are still weighted by 2 and 3. On the totals row cell 2 is empty, so that empty
        /// string is passed as the code.
        /// </summary>
        private void tsmiGoodsQuery_Click(object sender, EventArgs e)
        {
            if (txtGongHuoDanWeiID.Text == "")
            {
                TMsgBox.showMsg(FuStrings.Get(103274));
                return;
            }

            try
            {
                // The code is read before the loading screen opens, so a failure here goes
                // straight to the catch.
                string goodsCode = dgvShoporders.Rows[dgvShoporders.CurrentRow.Index].Cells[2].Value.ToString();

                //loading...
                TLoadingHelper.ShowLoadingScreen();

                string statBeginDateEx = this.dtpDateBegin.Value.ToString(FuStrings.Get(250));
                string statEndDateEx = this.dtpDateEnd.Value.ToString(FuStrings.Get(250));
                TWTOutGoodManage outGood = new TWTOutGoodManage();
                DataTable dt = outGood.GetWWChukuGoodDataForDGV(txtGongHuoDanWeiID.Text, statBeginDateEx, statEndDateEx, goodsCode);

                //解决合计
                decimal _qty; _qty = new decimal();
                decimal _num; _num = new decimal();
                decimal _price; _price = new decimal();
                decimal qty;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    qty = decimal.Parse(dt.Rows[i][9].ToString());
                    // The quantity total keeps the sign, while the two amount sums below use the
                    // absolute value.
                    _qty += qty;
                    _num += decimal.Parse(dt.Rows[i][11].ToString()) * System.Math.Abs(qty);
                    _price += decimal.Parse(dt.Rows[i][13].ToString()) * System.Math.Abs(qty);
                }
                if (dt.Rows.Count > 0)
                {
                    // This totals row puts the signed quantity sum into column 9, where
                    // btnRefresh_Click writes a placeholder.
                    dt.Rows.Add(new Object[] {
                    FuStrings.Get(101986),
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    _qty.ToString(FuStrings.Get(90460)),
                    string.Empty,
                    _num.ToString(FuStrings.Get(90460)),
                    string.Empty,
                    _price.ToString(FuStrings.Get(90460)),
                    string.Empty,
                    });
                }

                dgvShoporders.Columns.Clear(); this.dt = dt; dt = null;

                if (this.dt.Rows.Count > 0)
                {
                    currecntPage = 1;
                    currecntIndex = (currecntPage - 1) * CntPerPage;
                    FillInfo();
                }
                else
                {
                    lbSysFanye.Text = string.Empty;
                    txtCurrentPage.Text = FuStrings.Get(45732);
                    txtSumPageCount.Text = FuStrings.Get(45732);
                    dgvShoporders.DataSource = this.dt;
                }
                // The drill-down stays in summary mode: one-line headers, DisplayedCells sizing,
                // no double-click, and the menu whose second item returns to the full summary.
                dgvShoporders.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvShoporders.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                canDoubleClick = false;
                dgvShoporders.ContextMenuStrip = contextMenuStrip2;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = ex.Message
                }
                .ErrorLog();
            }
            finally
            {
                //closeloading...
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Wired to tsmiSumQuery2 rather than to btnBacking, whose Click runs To_The_End. It
        /// returns from the drill-down by rerunning the full summary query.
        /// </summary>
        private void btnBacking_Click(object sender, EventArgs e)
        {
            btnRefresh_Click(sender, e);
        }
        private void btnBacking_MouseEnter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Jumps to the page typed in txtGoPage. Each guard skips bad input without a message: no
        /// loaded rows, an empty box, a page count that is empty or the placeholder, text that
        /// TString.isInteger rejects, or a number outside 1 to the shown page count. Example: with
        /// 3 pages at 20 per page, typing 3 sets the start index to 40, while 4 or 0 does nothing.
        /// Unlike the paging buttons, it calls FillInfo even for the page already shown.
        /// </summary>
        private void tsbtnGo_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dt.Rows.Count > 0)
                {
                    if (this.txtGoPage.Text.Trim() != string.Empty)
                    {
                        if (this.txtSumPageCount.Text.Trim() != string.Empty && this.txtSumPageCount.Text.Trim() != FuStrings.Get(45732))
                        {
                            if (TString.isInteger(this.txtGoPage.Text.Trim()))
                            {
                                int temp = int.Parse(this.txtGoPage.Text.Trim());
                                // The upper bound comes from the displayed page count, which
                                // FillInfo set to continueht.
                                if (temp >= 1 && temp <= int.Parse(this.txtSumPageCount.Text))
                                {
                                    this.currecntPage = temp;
                                    this.currecntIndex = (this.currecntPage - 1) * this.CntPerPage;
                                    FillInfo();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = ex.Message
                }
                .ErrorLog();
            }

        }
        //行头显示行号
        private void dgvRaw_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // The row number comes from the index within the bound page table, so numbering
                // starts again at 1 on each page. The format string comes from FuStrings.
                e.Row.HeaderCell.Value = string.Format(FuStrings.Get(72160), e.Row.Index + 1);// 在行头显示行索引.

            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = ex.Message
                }
                .ErrorLog();
            }
        }
        /// <summary>
        /// Receives the selection dialog's result as one string, splits it with TConst.splitMark
        /// and takes part 0 as the identifier and part 1 as the display name. A string with fewer
        /// than two parts makes myL[1] throw.
        /// </summary>
        private void getGroupSelectTxt(string str)
        {
            List<string> myL = TString.Split(str, TConst.splitMark);
            txtGongHuoDanWei.Text = myL[1].ToString(); txtGongHuoDanWeiID.Text = myL[0].ToString();
        }
        /// <summary>
        /// Opens the selection dialog modally with the current user and project, calls
        /// SetGetStatus(true) and subscribes getGroupSelectTxt to TransfEvent, so the chosen party
        /// is written into the two text boxes before the queries read them.
        /// </summary>
        private void btnGetGroupSelect_Click(object sender, EventArgs e)
        {
            try
            {
                frmSupplySelect f = new frmSupplySelect()
                {
                    ShowInTaskbar = false
                };
                f.SetUserInfo(user);
                f.SetProjectInfo(_tp);
                f.SetGetStatus(true);
                f.TransfEvent += getGroupSelectTxt;
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = ex.Message
                }
                .ErrorLog();
            }
        }
        /// <summary>
        /// Toggles the column sizing. When the Tag holds the first marker string it forces
        /// DisplayedCells and switches the Tag to the second; otherwise it forces Fill and switches
        /// back. initMain sets the first marker, so the first click forces DisplayedCells. A later
        /// rebind runs dgvRaw_DataBindingComplete, which picks the mode again from the column
        /// widths.
        /// </summary>
        private void btnSysDataGrid_Click(object sender, EventArgs e)
        {
            if (btnSysDataGrid.Tag.ToString() == FuStrings.Get(72210))
            {
                TFormUtil.ForceDGVColumDisplayedCells(dgvShoporders);
                btnSysDataGrid.Tag = FuStrings.Get(72216);
            }
            else
            {
                TFormUtil.ForceDGVColumFill(dgvShoporders);
                btnSysDataGrid.Tag = FuStrings.Get(72210);
            }
        }

        /// <summary>
        /// Disposes the components container, and with it the two context menus, only on explicit
        /// disposal, then lets the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree with layout suspended: it creates every control, sets properties
        /// and event wiring, then ends initialisation and resumes layout. splitContainer1 stacks a
        /// fixed filter bar above a grid panel whose paging strip sits at the bottom. The date
        /// values and colours set here are overwritten in Load.
        /// </summary>
        private void initMain()
        {
            this.components = new System.ComponentModel.Container();
            // The paging-button images and the form icon are read from the form's resource file
            // under names taken from FuStrings.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWWChukuSum));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtGongHuoDanWei = new JXC.Controls.DLenTextBox();
            this.btnGetGroupSelect = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnBacking = new System.Windows.Forms.Button();
            this.btnSysDataGrid = new System.Windows.Forms.Button();
            this.txtGongHuoDanWeiID = new JXC.Controls.DLenTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvShoporders = new System.Windows.Forms.DataGridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbtnFistPage = new System.Windows.Forms.ToolStripButton();
            this.tsbtnPreviousPage = new System.Windows.Forms.ToolStripButton();
            this.tsbtnNextPage = new System.Windows.Forms.ToolStripButton();
            this.tsbtnEndPage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.txtCurrentPage = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.txtSumPageCount = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.txtGoPage = new System.Windows.Forms.ToolStripTextBox();
            this.tsbtnGo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.lbSysFanye = new System.Windows.Forms.ToolStripLabel();
            // Both menus are created with the components container so Dispose releases them.
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiSumQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.批量导出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiGoodsQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSumQuery2 = new System.Windows.Forms.ToolStripMenuItem();
            this.dtpDateBegin = new ZenraTor.DateTimePickerColor();
            this.dtpDateEnd = new ZenraTor.DateTimePickerColor();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShoporders)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            // Each SuspendLayout and BeginInit here is paired with a ResumeLayout or EndInit at
            // the end of this method.
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            // Panel1 keeps its height when the form resizes and the splitter cannot be dragged, so
            // only the grid area grows.
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = FuStrings.Get(77590);
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Size = new System.Drawing.Size(1127, 473);
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.flowLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = FuStrings.Get(53524);
            this.groupBox1.Size = new System.Drawing.Size(1127, 50);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.dtpDateBegin);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.dtpDateEnd);
            this.flowLayoutPanel1.Controls.Add(this.label3);
            this.flowLayoutPanel1.Controls.Add(this.txtGongHuoDanWei);
            this.flowLayoutPanel1.Controls.Add(this.btnGetGroupSelect);
            this.flowLayoutPanel1.Controls.Add(this.btnQuery);
            this.flowLayoutPanel1.Controls.Add(this.btnBacking);
            this.flowLayoutPanel1.Controls.Add(this.btnSysDataGrid);
            this.flowLayoutPanel1.Controls.Add(this.txtGongHuoDanWeiID);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel1.Name = FuStrings.Get(72348);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1121, 30);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 9);
            this.label1.Name = FuStrings.Get(51986);
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = FuStrings.Get(83364);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(205, 9);
            this.label2.Name = FuStrings.Get(72384);
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = FuStrings.Get(78498);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(352, 9);
            this.label3.Name = FuStrings.Get(72578);
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 25;
            this.label3.Text = FuStrings.Get(91794);
            // 
            // txtGongHuoDanWei
            // 
            this.txtGongHuoDanWei.BackColor = System.Drawing.Color.White;
            this.txtGongHuoDanWei.Location = new System.Drawing.Point(423, 3);
            this.txtGongHuoDanWei.Name = FuStrings.Get(72606);
            // Read-only, so the name can only arrive through the selection dialog together with
            // its identifier.
            this.txtGongHuoDanWei.ReadOnly = true;
            this.txtGongHuoDanWei.Size = new System.Drawing.Size(157, 21);
            this.txtGongHuoDanWei.TabIndex = 26;
            // 
            // btnGetGroupSelect
            // 
            this.btnGetGroupSelect.BackColor = System.Drawing.SystemColors.Control;
            this.btnGetGroupSelect.FlatAppearance.BorderSize = 0;
            this.btnGetGroupSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGetGroupSelect.Image = global::JXC.Properties.Resources.select_16;
            this.btnGetGroupSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGetGroupSelect.Location = new System.Drawing.Point(586, 3);
            this.btnGetGroupSelect.Name = FuStrings.Get(72636);
            this.btnGetGroupSelect.Size = new System.Drawing.Size(55, 23);
            this.btnGetGroupSelect.TabIndex = 27;
            this.btnGetGroupSelect.Text = FuStrings.Get(72658);
            this.btnGetGroupSelect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGetGroupSelect.UseVisualStyleBackColor = false;
            // The select button opens the selection dialog that fills the name and the hidden
            // identifier.
            this.btnGetGroupSelect.Click += new System.EventHandler(this.btnGetGroupSelect_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor = System.Drawing.SystemColors.Control;
            this.btnQuery.FlatAppearance.BorderSize = 0;
            this.btnQuery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuery.Image = global::JXC.Properties.Resources.query_16;
            this.btnQuery.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuery.Location = new System.Drawing.Point(647, 3);
            this.btnQuery.Name = FuStrings.Get(83464);
            this.btnQuery.Size = new System.Drawing.Size(80, 23);
            this.btnQuery.TabIndex = 5;
            this.btnQuery.Text = FuStrings.Get(83484);
            this.btnQuery.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnQuery.UseVisualStyleBackColor = false;
            // btnQuery runs the record query, and Load also makes it the form's AcceptButton.
            this.btnQuery.Click += new System.EventHandler(this.btnRefreshnot_Click);
            // 
            // btnBacking
            // 
            this.btnBacking.BackColor = System.Drawing.SystemColors.Control;
            this.btnBacking.FlatAppearance.BorderSize = 0;
            this.btnBacking.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBacking.Image = global::JXC.Properties.Resources.sum_16;
            this.btnBacking.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBacking.Location = new System.Drawing.Point(733, 3);
            this.btnBacking.Name = FuStrings.Get(83566);
            this.btnBacking.Size = new System.Drawing.Size(80, 23);
            this.btnBacking.TabIndex = 6;
            this.btnBacking.Text = FuStrings.Get(102124);
            this.btnBacking.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBacking.UseVisualStyleBackColor = false;
            // btnBacking opens contextMenuStrip1 instead of querying; the summary query and the
            // export are reached from that menu.
            this.btnBacking.Click += new System.EventHandler(this.To_The_End);
            // 
            // btnSysDataGrid
            // 
            this.btnSysDataGrid.BackColor = System.Drawing.SystemColors.Control;
            this.btnSysDataGrid.FlatAppearance.BorderSize = 0;
            this.btnSysDataGrid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSysDataGrid.Image = global::JXC.Properties.Resources.grid_16;
            this.btnSysDataGrid.Location = new System.Drawing.Point(819, 3);
            this.btnSysDataGrid.Name = FuStrings.Get(72802);
            this.btnSysDataGrid.Size = new System.Drawing.Size(28, 23);
            this.btnSysDataGrid.TabIndex = 31;
            // The initial Tag that btnSysDataGrid_Click compares against on its first click.
            this.btnSysDataGrid.Tag = FuStrings.Get(72210);
            this.btnSysDataGrid.UseVisualStyleBackColor = false;
            this.btnSysDataGrid.Click += new System.EventHandler(this.btnSysDataGrid_Click);
            // 
            // txtGongHuoDanWeiID
            // 
            this.txtGongHuoDanWeiID.Location = new System.Drawing.Point(853, 3);
            this.txtGongHuoDanWeiID.Name = FuStrings.Get(72272);
            this.txtGongHuoDanWeiID.Size = new System.Drawing.Size(24, 21);
            this.txtGongHuoDanWeiID.TabIndex = 12;
            // Never visible; it only carries the identifier that the queries send.
            this.txtGongHuoDanWeiID.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvShoporders);
            // The paging strip docks to the bottom of groupBox2 and the grid fills the remaining
            // space.
            this.groupBox2.Controls.Add(this.toolStrip1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = FuStrings.Get(74666);
            this.groupBox2.Size = new System.Drawing.Size(1127, 419);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = FuStrings.Get(103760);
            // 
            // dgvShoporders
            // 
            this.dgvShoporders.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvShoporders.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvShoporders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvShoporders.Location = new System.Drawing.Point(3, 17);
            this.dgvShoporders.Name = FuStrings.Get(73396);
            this.dgvShoporders.RowTemplate.Height = 23;
            this.dgvShoporders.Size = new System.Drawing.Size(1121, 374);
            this.dgvShoporders.TabIndex = 0;
            // Column resizing, row-header numbering and the detail dialog are all driven by these
            // grid events.
            this.dgvShoporders.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvRaw_DataBindingComplete);
            this.dgvShoporders.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvRaw_RowStateChanged);
            this.dgvShoporders.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvShoporders_MouseDoubleClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            // The items appear in this order: the four paging buttons, the current and total page
            // boxes, the go-to box with its button, and the row-count label.
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnFistPage,
            this.tsbtnPreviousPage,
            this.tsbtnNextPage,
            this.tsbtnEndPage,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.txtCurrentPage,
            this.toolStripLabel2,
            this.txtSumPageCount,
            this.toolStripLabel3,
            this.txtGoPage,
            this.tsbtnGo,
            this.toolStripSeparator2,
            this.lbSysFanye});
            this.toolStrip1.Location = new System.Drawing.Point(3, 391);
            this.toolStrip1.Name = FuStrings.Get(52068);
            this.toolStrip1.Size = new System.Drawing.Size(1121, 25);
            this.toolStrip1.TabIndex = 11;
            this.toolStrip1.Text = FuStrings.Get(52068);
            // 
            // tsbtnFistPage
            // 
            this.tsbtnFistPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnFistPage.Image = ((System.Drawing.Image)(resources.GetObject(FuStrings.Get(77648))));
            this.tsbtnFistPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnFistPage.Name = FuStrings.Get(77678);
            this.tsbtnFistPage.Size = new System.Drawing.Size(48, 22);
            this.tsbtnFistPage.Text = FuStrings.Get(77696);
            this.tsbtnFistPage.Click += new System.EventHandler(this.tsbtnFistPage_Click);
            // 
            // tsbtnPreviousPage
            // 
            this.tsbtnPreviousPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnPreviousPage.Image = ((System.Drawing.Image)(resources.GetObject(FuStrings.Get(77706))));
            this.tsbtnPreviousPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPreviousPage.Name = FuStrings.Get(77734);
            this.tsbtnPreviousPage.Size = new System.Drawing.Size(48, 22);
            this.tsbtnPreviousPage.Text = FuStrings.Get(77750);
            this.tsbtnPreviousPage.Click += new System.EventHandler(this.tsbtnPreviousPage_Click);
            // 
            // tsbtnNextPage
            // 
            this.tsbtnNextPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnNextPage.Image = ((System.Drawing.Image)(resources.GetObject(FuStrings.Get(77760))));
            this.tsbtnNextPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnNextPage.Name = FuStrings.Get(77788);
            this.tsbtnNextPage.Size = new System.Drawing.Size(48, 22);
            this.tsbtnNextPage.Text = FuStrings.Get(77804);
            this.tsbtnNextPage.Click += new System.EventHandler(this.tsbtnNextPage_Click);
            // 
            // tsbtnEndPage
            // 
            this.tsbtnEndPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnEndPage.Image = ((System.Drawing.Image)(resources.GetObject(FuStrings.Get(77814))));
            this.tsbtnEndPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnEndPage.Name = FuStrings.Get(77842);
            this.tsbtnEndPage.Size = new System.Drawing.Size(60, 22);
            this.tsbtnEndPage.Text = FuStrings.Get(77858);
            this.tsbtnEndPage.Click += new System.EventHandler(this.tsbtnEndPage_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = FuStrings.Get(52472);
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = FuStrings.Get(82240);
            this.toolStripLabel1.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel1.Text = FuStrings.Get(77904);
            // 
            // txtCurrentPage
            // 
            this.txtCurrentPage.BackColor = System.Drawing.Color.White;
            this.txtCurrentPage.Name = FuStrings.Get(77914);
            // Read-only; the page changes only through the paging buttons and tsbtnGo.
            this.txtCurrentPage.ReadOnly = true;
            this.txtCurrentPage.Size = new System.Drawing.Size(50, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = FuStrings.Get(76948);
            this.toolStripLabel2.Size = new System.Drawing.Size(13, 22);
            this.toolStripLabel2.Text = FuStrings.Get(77972);
            // 
            // txtSumPageCount
            // 
            this.txtSumPageCount.BackColor = System.Drawing.Color.White;
            this.txtSumPageCount.Name = FuStrings.Get(77978);
            // Read-only as well, so tsbtnGo's parse of this box sees only what FillInfo or a query
            // wrote.
            this.txtSumPageCount.ReadOnly = true;
            this.txtSumPageCount.Size = new System.Drawing.Size(50, 25);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = FuStrings.Get(78348);
            this.toolStripLabel3.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabel3.Text = FuStrings.Get(78040);
            // 
            // txtGoPage
            // 
            this.txtGoPage.Name = FuStrings.Get(78086);
            this.txtGoPage.Size = new System.Drawing.Size(100, 25);
            // 
            // tsbtnGo
            // 
            this.tsbtnGo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnGo.Image = ((System.Drawing.Image)(resources.GetObject(FuStrings.Get(83174))));
            this.tsbtnGo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGo.Name = FuStrings.Get(78622);
            this.tsbtnGo.Size = new System.Drawing.Size(36, 22);
            this.tsbtnGo.Text = FuStrings.Get(78152);
            this.tsbtnGo.Click += new System.EventHandler(this.tsbtnGo_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = FuStrings.Get(52300);
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // lbSysFanye
            // 
            this.lbSysFanye.Name = FuStrings.Get(78160);
            this.lbSysFanye.Size = new System.Drawing.Size(0, 22);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(25, 25);
            // Menu under btnBacking: the summary query and the export.
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSumQuery,
            this.批量导出ToolStripMenuItem});
            this.contextMenuStrip1.Name = FuStrings.Get(83624);
            this.contextMenuStrip1.Size = new System.Drawing.Size(307, 68);
            // 
            // tsmiSumQuery
            // 
            this.tsmiSumQuery.Image = global::JXC.Properties.Resources.search_32;
            this.tsmiSumQuery.Name = FuStrings.Get(35772);
            this.tsmiSumQuery.Size = new System.Drawing.Size(306, 32);
            this.tsmiSumQuery.Text = FuStrings.Get(103798);
            // Runs the summary query.
            this.tsmiSumQuery.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // 批量导出ToolStripMenuItem
            // 
            this.批量导出ToolStripMenuItem.Image = global::JXC.Properties.Resources.export_32;
            this.批量导出ToolStripMenuItem.Name = FuStrings.Get(35716);
            this.批量导出ToolStripMenuItem.Size = new System.Drawing.Size(306, 32);
            this.批量导出ToolStripMenuItem.Text = FuStrings.Get(103828);
            // Runs the export.
            this.批量导出ToolStripMenuItem.Click += new System.EventHandler(this.批量导出ToolStripMenuItem_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.ImageScalingSize = new System.Drawing.Size(25, 25);
            // Menu attached to the grid in the summary views: the drill-down to the current row's
            // item and the return to the full summary.
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiGoodsQuery,
            this.tsmiSumQuery2});
            this.contextMenuStrip2.Name = FuStrings.Get(102250);
            this.contextMenuStrip2.Size = new System.Drawing.Size(242, 68);
            // 
            // tsmiGoodsQuery
            // 
            this.tsmiGoodsQuery.Name = FuStrings.Get(102284);
            this.tsmiGoodsQuery.Size = new System.Drawing.Size(241, 32);
            this.tsmiGoodsQuery.Text = FuStrings.Get(102326);
            // Runs the drill-down for the item code in the current row.
            this.tsmiGoodsQuery.Click += new System.EventHandler(this.tsmiGoodsQuery_Click);
            // 
            // tsmiSumQuery2
            // 
            this.tsmiSumQuery2.Image = global::JXC.Properties.Resources.search_32;
            this.tsmiSumQuery2.Name = FuStrings.Get(35814);
            this.tsmiSumQuery2.Size = new System.Drawing.Size(241, 32);
            this.tsmiSumQuery2.Text = FuStrings.Get(103798);
            // Returns to the full summary through btnBacking_Click.
            this.tsmiSumQuery2.Click += new System.EventHandler(this.btnBacking_Click);
            // 
            // dtpDateBegin
            // 
            this.dtpDateBegin.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpDateBegin.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpDateBegin.BorderColor = System.Drawing.Color.Gray;
            this.dtpDateBegin.FColor = System.Drawing.Color.White;
            this.dtpDateBegin.Location = new System.Drawing.Point(74, 3);
            this.dtpDateBegin.Name = FuStrings.Get(83436);
            this.dtpDateBegin.Padding = new System.Windows.Forms.Padding(1);
            this.dtpDateBegin.Size = new System.Drawing.Size(125, 24);
            this.dtpDateBegin.TabIndex = 44;
            // Design-time value only; Load sets this picker to three months before now.
            this.dtpDateBegin.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // dtpDateEnd
            // 
            this.dtpDateEnd.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpDateEnd.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpDateEnd.BorderColor = System.Drawing.Color.Gray;
            this.dtpDateEnd.FColor = System.Drawing.Color.White;
            this.dtpDateEnd.Location = new System.Drawing.Point(228, 3);
            this.dtpDateEnd.Name = FuStrings.Get(83452);
            this.dtpDateEnd.Padding = new System.Windows.Forms.Padding(1);
            this.dtpDateEnd.Size = new System.Drawing.Size(118, 24);
            this.dtpDateEnd.TabIndex = 45;
            // Design-time value only; Load sets this picker to the current time.
            this.dtpDateEnd.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // frmWWChukuSum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1127, 473);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(FuStrings.Get(62036))));
            this.MinimizeBox = false;
            this.Name = FuStrings.Get(103062);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = FuStrings.Get(103062);
            // The form's Load event runs frmDanJuWW_Load, which applies the settings and the empty
            // header grid.
            this.Load += new System.EventHandler(this.frmDanJuWW_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShoporders)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
