/*
 * Lists stock-in receipts, purchase or production, one page at a time in an upper grid, and shows
 * the goods lines of the current receipt in a lower grid. The warehouse and type combo boxes only
 * set pending values. Refresh, search and load copy those into the applied fields that paging,
 * goods loading and the row actions use. Each reload stores a total from GetRecordCount and then
 * calls LoadPageData, which derives the page count, clamps the page and binds the data. Delete and
 * cancel-review re-read the receipt and reverse stock counts in a database transaction before
 * reloading.
 */
namespace JXC.Forms
{
    using com.PelraVo;
    using com.PelraVo.Common;
    using com.PelraVo.Security;
    using JXC.Models;
    using JXC.Properties;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ZenraTor;

    /// <summary>
    /// Callers construct the form, call SetUserInfo and SetProjectInfo, and then show it. Load runs
    /// the first queries with the project code, so the project has to be set before the form is
    /// shown.
    /// </summary>
    public class frmRukuManage : Form
    {
        /// <summary>
        /// Pending purchase/production choice written by cmbRukuType_SelectedIndexChanged. Nothing
        /// reads it directly except the load, refresh and search paths, which copy it into
        /// isCaigou.
        /// </summary>
        private bool isCaigouSelected;
        /// <summary>
        /// Applied purchase/production choice. True selects the purchase queries, detail types and
        /// report layouts, false the production ones. Paging, goods loading and every row action
        /// read this value, not the pending one.
        /// </summary>
        private bool isCaigou;
        /// <summary>
        /// Warehouse codes kept in step with cmbCangKu: entry i is the code of combo item i.
        /// FillCangKuComboBoxWithAll fills both by reference, and cmbCangKu_SelectedIndexChanged
        /// indexes this list with the combo's SelectedIndex.
        /// </summary>
        private ArrayList cangKuCodeList;
        /// <summary>
        /// Pending warehouse code set when the warehouse combo selection changes. It is copied into
        /// cangKuCode only at load, refresh or search.
        /// </summary>
        private string selectedCangKuCode;
        /// <summary>
        /// Text of the warehouse combo item that was selected at the last load, refresh or search.
        /// </summary>
        private string cangKuName;
        /// <summary>
        /// Applied warehouse code. It is passed as the baseCode filter to the count and page
        /// queries and to the goods editor opened by btnGoodView_Click.
        /// </summary>
        private string cangKuCode;
        private TUser user;
        private TProject project;
        private TConfigFile config;
        /// <summary>
        /// Rows per page, read from config.ManagePageSize in Load. LoadPageData divides and takes a
        /// remainder by it, so it must be set to a nonzero value before the first load.
        /// </summary>
        private int pageSize;
        /// <summary>
        /// Total matching receipts from the last GetRecordCount call. LoadPageData derives the page
        /// count from this field but never fetches it, so any path that can change the result set
        /// recounts first.
        /// </summary>
        private int recordCount;
        /// <summary>
        /// Page count computed in LoadPageData by ceiling division of recordCount by pageSize. Zero
        /// when there are no records.
        /// </summary>
        private int pageCount;
        /// <summary>
        /// One-based page shown in the grid. The paging buttons treat 0 as "no data loaded" and do
        /// nothing in that case.
        /// </summary>
        private int currentPage;
        /// <summary>
        /// Name criterion kept between searches. Once set, it is sent with every later count and
        /// page query, whatever searchType is.
        /// </summary>
        private string searchName;
        /// <summary>
        /// Receipt number criterion, set only by the number search and then reused by later queries
        /// like the other criteria.
        /// </summary>
        private string searchDanhao;
        /// <summary>
        /// Start and end dates are stored as yyyy-MM-dd strings, taken from the two date pickers
        /// during a date-range search.
        /// </summary>
        private string searchStartDate;
        private string searchEndDate;
        /// <summary>
        /// Mode of the last applied load. The paging buttons, memo reload, delete and cancel-review
        /// reuse it, so paging stays inside the same result set until the next refresh or search.
        /// </summary>
        private TSearchDataType searchType;
        private IContainer components;
        private ToolStrip TopToolBar;
        private ToolStripButton btnDelete;
        private ToolStripSeparator sepTop3;
        private ToolStripButton btnRefresh;
        private SplitContainer splitContainer1;
        private DataGridView ruku_dgv;
        private DataGridView ruku_goods_dgv;
        private ToolStrip SearchToolBar;
        private ToolStripLabel lblName;
        private ToolStripTextBox txtName;
        private ToolStripSeparator sepSearch1;
        private ToolStripLabel lblDateSearch;
        private ToolStripLabel lblFrom;
        private ToolStripSeparator sepSearch2;
        private ToolStripLabel lblDanhao;
        private ToolStripTextBox txtDanhao;
        private ToolStripSeparator sepSearch3;
        private ToolStripComboBox cmbCategory;
        private ToolStripButton btnSearch;
        private ToolStripComboBox cmbRukuType;
        private ToolStripSeparator sepTop2;
        private ToolStripComboBox cmbCangKu;
        private ToolStripSeparator sepTop1;
        private ToolStripLabel lblCangKu;
        private ToolStripLabel lblRukuType;
        private ToolStripButton btnMemo;
        private ToolStripSeparator sepTop9;
        private ToolStrip pageToolBar;
        private ToolStripButton btnPageFirst;
        private ToolStripButton btnPageUp;
        private ToolStripButton btnPageDown;
        private ToolStripButton btnPageLast;
        private ToolStripSeparator sepPage1;
        private ToolStripLabel lblpageNum;
        private ToolStripTextBox txtCurrentPageNum;
        private ToolStripLabel lblslash;
        private ToolStripTextBox txtTotalPageNum;
        private ToolStripLabel lblGotoPage;
        private ToolStripSeparator sepPage2;
        private ToolStripLabel lblTotalCount;
        private ToolStripButton btnGoodView;
        private ToolStripButton btnPrint;
        private ToolStripTextBox txtGotoPage;
        private ToolStripButton btnGotoPage;
        private ToolStripSeparator sepTop5;
        private ToolStripButton btnDetail;
        private ToolStripButton btnDanJuView;
        private ToolStripSeparator sepTop6;
        private ToolStripButton btnAddGood;
        private ToolStripButton btnEditFukuan;
        private ToolStripButton btnKunCunView;
        private ToolStripSeparator sepTop8;
        private ToolStripSeparator sepTop4;
        private ToolStripButton btnSearchMode;
        private ToolStripSeparator sepTop12;
        private ToolStripSeparator sepTop7;
        private ToolStripButton btnUnShenHe;
        private ToolStripSeparator sepTop11;
        private ToolStripDropDownButton btnFormat;
        private ToolStripMenuItem FillWithColumn;
        private ToolStripMenuItem Displayed;
        private ToolStripButton btnAttach;
        private ToolStripSeparator sepTop10;
        private ToolStripButton btnMax;

        /// <summary>
        /// Sets defaults before InitializeComponent builds the controls. The two date pickers are
        /// then inserted into SearchToolBar at positions 4 and 6, which btnSearch_Click reads back
        /// by the same indices. Last, the config colour renderer is applied to all three tool
        /// strips.
        /// </summary>
        public frmRukuManage()
        {
            this.isCaigouSelected = true;
            this.isCaigou = true;
            this.cangKuCodeList = new ArrayList();
            this.selectedCangKuCode = "";
            this.cangKuName = "";
            this.cangKuCode = "";
            this.user = new TUser();
            this.project = new TProject();
            // Shared configuration singleton. It supplies page size, panel state, grid formatting
            // and report settings.
            this.config = TConfigFile.Instance;
            this.currentPage = 1;
            this.searchName = "";
            this.searchDanhao = "";
            this.searchStartDate = "";
            this.searchEndDate = "";
            this.InitializeComponent();
            // The second insert at 6 counts the first picker already sitting at 4. Reordering
            // SearchToolBar items in InitializeComponent would shift both indices that the date
            // search casts to ColorDateTimePicker.
            TFormUtil.AddDateTimePickertoToolstrip(this.SearchToolBar, 4, this.config, -1);
            TFormUtil.AddDateTimePickertoToolstrip(this.SearchToolBar, 6, this.config, 0);
            this.TopToolBar.Renderer = new ToolStripColorRenderer(this.TopToolBar, this.config);
            this.SearchToolBar.Renderer = new ToolStripColorRenderer(this.SearchToolBar, this.config);
            this.pageToolBar.Renderer = new ToolStripColorRenderer(this.pageToolBar, this.config);
        }

        /// <summary>
        /// The username goes into every log call and into the update user of cancel-review.
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }

        /// <summary>
        /// ProjectCode is part of every query this form runs. Until this is called the form holds a
        /// freshly constructed TProject.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            this.project = _tp;
        }

        /// <summary>
        /// Gets its result in stages. It computes pageCount from recordCount, clamps the requested
        /// page into currentPage and writes the page text boxes. It then binds either the
        /// placeholder tables or the fetched page, and finally loads the goods of the current row.
        /// Callers must update recordCount first, because the page arithmetic relies on it.
        /// </summary>
        private void LoadPageData(TSearchDataType type, bool caigou, string baseCode, string name, string danhao, string startDate, string endDate, int page, int size)
        {
            try
            {
                JXC.Models.TRukuManage manage = new JXC.Models.TRukuManage();
                if (this.recordCount <= 0)
                {
                    this.currentPage = 0;
                }
                // Ceiling division done in two steps. For example, 45 records at 20 per page give
                // 45 / 20 = 2, and the remainder of 5 adds one page, so pageCount is 3.
                this.pageCount = this.recordCount / this.pageSize;
                this.lblTotalCount.Text = "共" + this.recordCount.ToString() + "条记录";
                if ((this.recordCount % this.pageSize) > 0)
                {
                    this.pageCount++;
                }
                // An out-of-range request is stepped down only once. With 3 pages, a request for
                // page 4 becomes 3. A request for 0 becomes -1 and so falls through to page 1.
                if ((page > 0) && (page <= this.pageCount))
                {
                    this.currentPage = page;
                }
                else
                {
                    page--;
                    if (page > 0)
                    {
                        this.currentPage = page;
                    }
                    else
                    {
                        this.currentPage = 1;
                        page = 1;
                    }
                }
                // With no records the boxes show "0" and "0". btnGotoPage_Click, delete, memo and
                // cancel-review read these texts and treat "0" as "no page".
                if (this.recordCount > 0)
                {
                    this.txtCurrentPageNum.Text = this.currentPage.ToString();
                    this.txtTotalPageNum.Text = this.pageCount.ToString();
                }
                else
                {
                    this.txtCurrentPageNum.Text = "0";
                    this.txtTotalPageNum.Text = "0";
                }
                // With no data the grids get placeholder tables, so column headers stay visible
                // instead of an empty grid.
                if (this.recordCount <= 0)
                {
                    this.InitRukuTable();
                    this.InitRukuGoodsTable();
                }
                else
                {
                    // The fetch uses this.currentPage after clamping, not the raw page argument,
                    // together with the size argument.
                    DataTable table = manage.GetPageData(type, caigou, baseCode, name, danhao, startDate, endDate, this.project.ProjectCode, this.currentPage, size);
                    // Clearing the source first makes the grid rebind from scratch to the new
                    // table, even when the new table's columns match the old ones.
                    this.ruku_dgv.DataSource = null;
                    this.ruku_dgv.DataSource = table;
                    // Loads the goods of whichever row is current after binding. If the bound page
                    // came back empty, the goods grid gets its placeholder.
                    if (this.ruku_dgv.Rows.Count > 0)
                    {
                        // Across the form, column 0 of the receipt grid holds the receipt code and
                        // column 1 holds a value parsed as the receipt date. The page query has to
                        // keep that column order.
                        string rukuCode = this.ruku_dgv.Rows[this.ruku_dgv.CurrentRow.Index].Cells[0].Value.ToString();
                        this.LoadRukuGoods(rukuCode);
                    }
                    else
                    {
                        this.InitRukuGoodsTable();
                    }
                }
            }
            catch (Exception exception)
            {
                // Rethrows so that the calling handler shows the message, logs it and closes its
                // loading screen.
                throw exception;
            }
        }

        /// <summary>
        /// Returns the total for the same filter arguments that the following LoadPageData call
        /// receives. Passing different arguments to the two calls would make the page count
        /// disagree with the rows fetched.
        /// </summary>
        private int GetRecordCount(TSearchDataType type, bool caigou, string baseCode, string name, string danhao, string startDate, string endDate)
        {
            try
            {
                JXC.Models.TRukuManage manage = new JXC.Models.TRukuManage();
                return manage.GetPageDataRecordCount(type, caigou, baseCode, name, danhao, startDate, endDate, this.project.ProjectCode);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Empty receipt table with only the header columns, bound when there are no records.
        /// </summary>
        private void InitRukuTable()
        {
            DataTable table = new DataTable();
            table.Columns.Add("入库编号", Type.GetType("System.String"));
            table.Columns.Add("审核", Type.GetType("System.String"));
            table.Columns.Add("是否完全入库", Type.GetType("System.String"));
            table.Columns.Add("单位名称", Type.GetType("System.String"));
            table.Columns.Add("入库日期", Type.GetType("System.String"));
            table.Columns.Add("经办人", Type.GetType("System.String"));
            table.Columns.Add("经手人", Type.GetType("System.String"));
            table.Columns.Add("参考单号", Type.GetType("System.String"));
            table.Columns.Add("备注", Type.GetType("System.String"));
            this.ruku_dgv.DataSource = table;
        }

        /// <summary>
        /// Empty goods table with only the header columns, bound when no receipt is current.
        /// </summary>
        private void InitRukuGoodsTable()
        {
            DataTable table = new DataTable();
            table.Columns.Add("商品条码", Type.GetType("System.String"));
            table.Columns.Add("商品编码", Type.GetType("System.String"));
            table.Columns.Add("商品名称", Type.GetType("System.String"));
            table.Columns.Add("数量", Type.GetType("System.String"));
            table.Columns.Add("单位", Type.GetType("System.String"));
            table.Columns.Add("进价", Type.GetType("System.String"));
            table.Columns.Add("总价", Type.GetType("System.String"));
            table.Columns.Add("备注", Type.GetType("System.String"));
            table.Columns.Add("规格", Type.GetType("System.String"));
            table.Columns.Add("型号", Type.GetType("System.String"));
            table.Columns.Add("颜色", Type.GetType("System.String"));
            table.Columns.Add("产地", Type.GetType("System.String"));
            this.ruku_goods_dgv.DataSource = table;
        }

        /// <summary>
        /// Picks the purchase or production goods query from the applied isCaigou. Both queries
        /// receive the receipt code and true.
        /// </summary>
        private void LoadRukuGoods(string rukuCode)
        {
            try
            {
                JXC.Models.TRukuGoodsManage manage = new JXC.Models.TRukuGoodsManage();
                DataTable table = null;
                if (this.isCaigou)
                {
                    table = manage.GetRukuGoodsDataByRukuCodeForDGV(rukuCode, true);
                }
                else
                {
                    table = manage.GetSRukuGoodsDataByRukuCodeForDGV(rukuCode, true);
                }
                // Columns are removed before binding so that columns from a previous table, such
                // as the placeholder or the other receipt type, do not remain. After binding,
                // DataBindingComplete resizes the columns.
                this.ruku_goods_dgv.Columns.Clear();
                this.ruku_goods_dgv.DataSource = table;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Order matters here. Form settings and pageSize come from config, combo defaults are set,
        /// and the warehouse list is filled. The pending choices are then applied and the first
        /// count and page load run. Any failure is shown and logged, and the form stays open.
        /// </summary>
        private void frmRukuManage_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, this.config);
                // Must come before LoadPageData, which divides by pageSize.
                this.pageSize = this.config.ManagePageSize;
                // Whether the lower goods panel starts collapsed comes from config.isOpen.
                // btnMax_Click toggles it later.
                this.splitContainer1.Panel2Collapsed = this.config.isOpen;
                this.Text = TConst.ProgramName + "进货管理";
                // Hides the cancel-review button and its separator for projects that do not need
                // review. btnUnShenHe_Click repeats the same check.
                if (!JXC.Models.TSysInfo.NeedShenHe(this.project.ProjectCode))
                {
                    this.btnUnShenHe.Visible = false;
                    this.sepTop8.Visible = false;
                }
                TFormUtil.FormatDataGridView(this.ruku_dgv, this.config, false);
                TFormUtil.FormatDataGridView(this.ruku_goods_dgv, this.config, false);
                // Setting cmbRukuType to index 0 raises cmbRukuType_SelectedIndexChanged, which
                // sets isCaigouSelected to true, the purchase choice. Index 0 of cmbCategory is
                // the name search.
                this.cmbCategory.SelectedIndex = 0;
                this.cmbRukuType.SelectedIndex = 0;
                // Fills the combo and cangKuCodeList together. selectedCangKuCode is read from the
                // list through the SelectedIndexChanged handler, so the two collections must stay
                // index-aligned.
                TFormUtil.FillCangKuComboBoxWithAll(this.cmbCangKu, ref this.cangKuCodeList, this.project.ProjectCode);
                // Applies the pending type and warehouse, so the first page uses the same values
                // that a later refresh would use.
                this.isCaigou = this.isCaigouSelected;
                this.cangKuCode = this.selectedCangKuCode;
                if (this.cmbCangKu.Items.Count > 0)
                {
                    this.cangKuName = this.cmbCangKu.Items[this.cmbCangKu.SelectedIndex].ToString();
                }
                // The first load runs in Refresh mode with the stored criteria and starts on page
                // 1.
                this.searchType = TSearchDataType.Refresh;
                this.recordCount = this.GetRecordCount(this.searchType, this.isCaigou, this.cangKuCode, this.searchName, this.searchDanhao, this.searchStartDate, this.searchEndDate);
                this.currentPage = 1;
                this.LoadPageData(this.searchType, this.isCaigou, this.cangKuCode, this.searchName, this.searchDanhao, this.searchStartDate, this.searchEndDate, this.currentPage, this.pageSize);
                // Starting column mode. ruku_dgv_DataBindingComplete may switch it after each
                // binding, depending on the total column width.
                this.ruku_dgv.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.ruku_dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                // Logs entry into the screen, using the window title with the program name prefix
                // removed. The project's isStartLog flag is passed along.
                TLogHelper.LogInfo(this.user.username, base.Name, this.project.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), this.project.isStartLog);
            }
            catch (Exception exception)
            {
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = exception.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Runs only when at least one warehouse is listed. It applies the pending type and
        /// warehouse, recounts and shows page 1. The stored search texts are still sent, but
        /// searchType becomes Refresh.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (this.cmbCangKu.Items.Count > 0)
            {
                try
                {
                    // The loading screen is closed in finally. The catch also closes it so the
                    // error box is not hidden behind it.
                    TLoadingHelper.ShowLoadingScreen();
                    this.isCaigou = this.isCaigouSelected;
                    this.cangKuCode = this.selectedCangKuCode;
                    if (this.cmbCangKu.Items.Count > 0)
                    {
                        this.cangKuName = this.cmbCangKu.Items[this.cmbCangKu.SelectedIndex].ToString();
                    }
                    this.searchType = TSearchDataType.Refresh;
                    this.recordCount = this.GetRecordCount(this.searchType, this.isCaigou, this.cangKuCode, this.searchName, this.searchDanhao, this.searchStartDate, this.searchEndDate);
                    this.currentPage = 1;
                    this.LoadPageData(this.searchType, this.isCaigou, this.cangKuCode, this.searchName, this.searchDanhao, this.searchStartDate, this.searchEndDate, this.currentPage, this.pageSize);
                }
                catch (Exception exception)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(exception.Message);
                    new TLog(TConst.LogFileName) { PageName = this.Text, Message = exception.Message }.ErrorLog();
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }
            }
            else
            {
                // With an empty warehouse list nothing is reloaded; the user is only told that
                // there is no warehouse data.
                TMsgBox.showMsg("没有仓库信息!");
            }
        }

        /// <summary>
        /// Opens a modal detail view of the current receipt. The receipt is re-read first, so a
        /// receipt deleted elsewhere produces the refresh message instead of an empty detail. The
        /// detail type follows the applied isCaigou.
        /// </summary>
        private void ruku_dgv_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.ruku_dgv.Rows.Count > 0)
            {
                try
                {
                    if (this.ruku_dgv.CurrentRow != null)
                    {
                        string ruCode = this.ruku_dgv.Rows[this.ruku_dgv.CurrentRow.Index].Cells[0].Value.ToString();
                        JXC.Models.TRuku ruku = new JXC.Models.TRuku();
                        JXC.Models.TRukuManage manage = new JXC.Models.TRukuManage();
                        ruku.rCode = this.ruku_dgv.Rows[this.ruku_dgv.CurrentRow.Index].Cells[0].Value.ToString();
                        // GetRukuData returns null for a receipt that no longer exists. The same
                        // null check guards every row action in this form.
                        ruku = manage.GetRukuData(ruku.rCode, this.isCaigou);
                        if (ruku == null)
                        {
                            TMsgBox.showMsg("该入库已经被删除,请刷新");
                        }
                        else
                        {
                            frmDanJuGoodsDetail detail = new frmDanJuGoodsDetail();
                            detail.ShowInTaskbar = false;
                            detail.SetProjectInfo(this.project);
                            detail.SetUserInfo(this.user);
                            if (this.isCaigou)
                            {
                                detail.SetInfo(TDataAddType.Caigou, ruCode, false, true);
                            }
                            else
                            {
                                detail.SetInfo(TDataAddType.Shengchan, ruCode, false, true);
                            }
                            // Modal. The grid is not reloaded after the detail closes.
                            detail.ShowDialog();
                        }
                    }
                }
                catch (Exception exception)
                {
                    TMsgBox.showError(exception.Message);
                    new TLog(TConst.LogFileName) { PageName = this.Text, Message = exception.Message }.ErrorLog();
                }
            }
        }

        private void ruku_dgv_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Deletes the current receipt. First it re-reads the receipt and refuses dates covered by
        /// the stock close-out. After confirmation it warns when stock would go negative. Then, in
        /// one transaction, it deletes the header, reverses each line's stock, deletes the lines
        /// and payments, and commits. Finally it reloads the page and restores the selection near
        /// the old row.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ruku_dgv.Rows.Count > 0)
                {
                    JXC.Models.TRuku ruku = new JXC.Models.TRuku();
                    JXC.Models.TRukuManage manage = new JXC.Models.TRukuManage();
                    // The code is read from column 0 of the current row, and the receipt is
                    // re-read so a concurrent deletion is caught.
                    ruku.rCode = this.ruku_dgv.Rows[this.ruku_dgv.CurrentRow.Index].Cells[0].Value.ToString();
                    ruku = manage.GetRukuData(ruku.rCode, this.isCaigou);
                    if (ruku == null)
                    {
                        TMsgBox.showMsg("该入库已经被删除,请刷新");
                    }
                    else
                    {
                        // Column 1 is parsed as a date and reformatted to yyyy-MM-dd for the
                        // close-out check. A value that does not parse throws and is reported by
                        // the outer catch.
                        string danjuDate = DateTime.Parse(this.ruku_dgv.Rows[this.ruku_dgv.CurrentRow.Index].Cells[1].Value.ToString()).ToString("yyyy-MM-dd");
                        // When DanJuDataCanEdit reports that the date is already counted in the
                        // stock close-out, deletion is refused with a message.
                        if (!JXC.Models.TBaseGoodNumJieCun.DanJuDataCanEdit(this.project, danjuDate))
                        {
                            TMsgBox.showMsg("该单据已经在结存中统计了该日期的数据,不能删除!");
                        }
                        else if (TMsgBox.showAskTip("确定要删除该入库吗?") == DialogResult.Yes)
                        {
                            // Only receipts carrying the un-returned mark get the stock
                            // sufficiency check.
                            if (ruku.rTuihuoMark == TConst.UnTuihuoMark)
                            {
                                JXC.Models.TRukuGoodsManage manage2 = new JXC.Models.TRukuGoodsManage();
                                // One row per good. Column 7 minus column 6 is tested against zero
                                // below. btnKunCunView_Click shows this same table.
                                DataTable table3 = manage2.GetOneCodeAllGoodKunCunNum(ruku.rCode, ruku.rBaseNo);
                                bool flag = true;
                                // Stops at the first short good. For example, column 7 = 5 and
                                // column 6 = 8 give 5 − 8 = −3, which is below zero, so flag
                                // becomes false and the user is asked whether to go on.
                                for (int i = 0; i < table3.Rows.Count; i++)
                                {
                                    decimal num2 = decimal.Parse(table3.Rows[i][6].ToString());
                                    if ((decimal.Parse(table3.Rows[i][7].ToString()) - num2) < decimal.Zero)
                                    {
                                        flag = false;
                                        break;
                                    }
                                }
                                // Declining stops here, before any database change. Accepting goes
                                // on to the delete.
                                if (!flag && (TMsgBox.showAskTip("该单据中有部分商品库存已经不够了,确定还要继续删除吗?") != DialogResult.Yes))
                                {
                                    return;
                                }
                            }
                            TLoadingHelper.ShowLoadingScreen();
                            JXC.Models.TRuku ruku2 = new JXC.Models.TRuku();
                            JXC.Models.TRukuGood good = new JXC.Models.TRukuGood();
                            // The code is read again from the current row. It feeds both the
                            // header object and the goods object used for the line delete.
                            string rukuCode = this.ruku_dgv.Rows[this.ruku_dgv.CurrentRow.Index].Cells[0].Value.ToString();
                            ruku2.rCode = rukuCode;
                            good.rgCode = rukuCode;
                            try
                            {
                                // Everything up to CommitTransation runs in one transaction. The
                                // commit is reached only when the header delete reports affected
                                // rows; a receipt without goods lines is deleted and committed too.
                                TDBTransation.BeginTransation();
                                // Remembers the row position so the selection can be put back near
                                // it after the reload.
                                int index = this.ruku_dgv.CurrentRow.Index;
                                // Delete works from rCode alone. The returned count decides
                                // whether stock is reversed and the transaction committed.
                                int num3 = ruku2.Delete();
                                // The delete log entry is written before the affected-row count is
                                // checked.
                                TLogHelper.LogDanJu(this.user.username, base.Name, this.project.ProjectCode, ruku.rBaseNo, ruku2.rCode, TConst.LogActionNameDelete, this.project.isStartLog);
                                if (num3 > 0)
                                {
                                    JXC.Models.TRukuGoodsManage manage3 = new JXC.Models.TRukuGoodsManage();
                                    // Read before the lines are deleted at DeleteOnlyRukuCode,
                                    // because the quantities to reverse come from these rows.
                                    // Column 0 is the good code and column 1 the quantity.
                                    DataTable rukuGoodNumbyRukuCode = manage3.GetRukuGoodNumbyRukuCode(ruku2.rCode);
                                    int num4 = rukuGoodNumbyRukuCode.Rows.Count;
                                    decimal number = new decimal();
                                    for (int j = 0; j < num4; j++)
                                    {
                                        string num7 = rukuGoodNumbyRukuCode.Rows[j][1].ToString();
                                        string num6 = rukuGoodNumbyRukuCode.Rows[j][0].ToString();
                                        // A quantity that does not parse throws, and the catch
                                        // below rolls the transaction back.
                                        number = decimal.Parse(num7);
                                        // Reverses the receipt line. A quantity of 10 passes −10
                                        // to both the good's current count and the warehouse
                                        // count, while the ordered-goods count receives +10.
                                        JXC.Models.TGoodsManage.SetGoodCurrentNum(num6, decimal.Zero - number);
                                        JXC.Models.TBaseGoodNum.SetGoodNum(ruku.rBaseNo, num6, decimal.Zero - number, this.project.ProjectCode);
                                        TLogHelper.LogDanJuGood(this.user.username, base.Name, this.project.ProjectCode, ruku.rBaseNo, ruku2.rCode, num6, decimal.Zero - number, TConst.LogActionNameDelete, this.project.isStartLog);
                                        // Unlike the two calls above, this one gets the positive
                                        // quantity.
                                        JXC.Models.TOrderGoodNum.SetOrderedGoodNumOnlyUpdate(num6, this.project.ProjectCode, number);
                                    }
                                    // Goods lines are deleted by receipt code once every line's
                                    // stock has been reversed.
                                    good.DeleteOnlyRukuCode();
                                    {
                                        JXC.Models.TFuKuan kuan = new JXC.Models.TFuKuan();
                                        // DeleteDanJuFukuan is keyed by the receipt code stored in
                                        // yShenHeUser. The following log entry records that code.
                                        kuan.yShenHeUser = rukuCode;
                                        kuan.DeleteDanJuFukuan();
                                        TLogHelper.LogInfo(this.user.username, base.Name, this.project.ProjectCode, kuan.yShenHeUser, TConst.LogActionNameDelete, this.project.isStartLog);
                                        TDBTransation.CommitTransation();
                                        // Runs after the commit, outside the transaction.
                                        JXC.Models.TAttachFileManage.DeleteByCode(rukuCode);
                                        int num5 = 1;
                                        // Reloads the page the text box shows. An empty or "0"
                                        // text falls back to page 1.
                                        if ((this.txtCurrentPageNum.Text.Trim() != "") && (this.txtCurrentPageNum.Text.Trim() != "0"))
                                        {
                                            num5 = int.Parse(this.txtCurrentPageNum.Text);
                                        }
                                        this.currentPage = num5;
                                        // Recount is needed because the total dropped by one, and
                                        // LoadPageData derives the page count from recordCount.
                                        this.recordCount = this.GetRecordCount(this.searchType, this.isCaigou, this.cangKuCode, this.searchName, this.searchDanhao, this.searchStartDate, this.searchEndDate);
                                        this.LoadPageData(this.searchType, this.isCaigou, this.cangKuCode, this.searchName, this.searchDanhao, this.searchStartDate, this.searchEndDate, this.currentPage, this.pageSize);
                                        // LoadPageData already steps down one page. For example,
                                        // 41 records at 20 per page with the single row of page 3
                                        // deleted leave 40 records and 2 pages, so page 3 is
                                        // loaded as page 2. This branch is a further step back for
                                        // a page that still comes back empty.
                                        if ((this.ruku_dgv.Rows.Count == 0) && (num5 > 1))
                                        {
                                            num5--;
                                            this.recordCount = this.GetRecordCount(this.searchType, this.isCaigou, this.cangKuCode, this.searchName, this.searchDanhao, this.searchStartDate, this.searchEndDate);
                                            this.LoadPageData(this.searchType, this.isCaigou, this.cangKuCode, this.searchName, this.searchDanhao, this.searchStartDate, this.searchEndDate, num5, this.pageSize);
                                        }
                                        // Re-selects the old position when it still exists.
                                        // Otherwise it moves one row up, clamped to the grid. For
                                        // example, deleting row 19 of a 20-row page leaves 19
                                        // rows, so index 19 is out of range and row 18 is chosen.
                                        if (this.ruku_dgv.Rows.Count > 0)
                                        {
                                            if ((index >= 0) && (index < this.ruku_dgv.Rows.Count))
                                            {
                                                this.ruku_dgv.Rows[index].Selected = true;
                                                // Setting CurrentCell raises
                                                // ruku_dgv_CurrentCellChanged, which also loads this
                                                // row's goods.
                                                this.ruku_dgv.CurrentCell = this.ruku_dgv.Rows[index].Cells[0];
                                                string str4 = this.ruku_dgv.Rows[this.ruku_dgv.CurrentRow.Index].Cells[0].Value.ToString();
                                                this.LoadRukuGoods(str4);
                                            }
                                            else
                                            {
                                                index--;
                                                if (index < 0)
                                                {
                                                    index = 0;
                                                }
                                                if (index >= this.ruku_dgv.Rows.Count)
                                                {
                                                    index = this.ruku_dgv.Rows.Count - 1;
                                                }
                                                this.ruku_dgv.Rows[index].Selected = true;
                                                this.ruku_dgv.CurrentCell = this.ruku_dgv.Rows[index].Cells[0];
                                                string str3 = this.ruku_dgv.Rows[this.ruku_dgv.CurrentRow.Index].Cells[0].Value.ToString();
                                                this.LoadRukuGoods(str3);
                                            }
                                        }
                                    }
                                }
                                // On the path where the header delete affected no rows, this
                                // discards the open transaction without any stock change having
                                // been made.
                                TDBTransation.RollBackTransation();
                            }
                            catch (Exception exception)
                            {
                                // Any failure inside the transaction block rolls back, closes the
                                // loading screen, and is shown and logged.
                                TDBTransation.RollBackTransation();
                                TLoadingHelper.CloseForm();
                                TMsgBox.showError(exception.Message);
                                new TLog(TConst.LogFileName) { PageName = this.Text, Message = exception.Message }.ErrorLog();
                            }
                            finally
                            {
                                TLoadingHelper.CloseForm();
                            }
                        }
                    }
                }
            }
            catch (Exception exception2)
            {
                TMsgBox.showError(exception2.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = exception2.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// F5 in the receipt grid runs the same refresh as the toolbar button, including applying
        /// the pending type and warehouse.
        /// </summary>
        private void ruku_dgv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                this.btnRefresh_Click(sender, e);
            }
        }

        /// <summary>
        /// After each binding every column is first sized to its cells, and the widths are summed.
        /// For example, 300 + 400 + 500 = 1200 against a 1000-pixel grid switches to DisplayedCells
        /// sizing. A sum of 900 keeps Fill.
        /// </summary>
        private void ruku_dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int num = 0;
            for (int i = 0; i < this.ruku_dgv.Columns.Count; i++)
            {
                this.ruku_dgv.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                num += this.ruku_dgv.Columns[i].Width;
            }
            if (num > this.ruku_dgv.Size.Width)
            {
                this.ruku_dgv.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.ruku_dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.ruku_dgv.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.ruku_dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Same width rule as the receipt grid, applied to the goods grid after each goods binding.
        /// </summary>
        private void ruku_goods_dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int num = 0;
            for (int i = 0; i < this.ruku_goods_dgv.Columns.Count; i++)
            {
                this.ruku_goods_dgv.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                num += this.ruku_goods_dgv.Columns[i].Width;
            }
            if (num > this.ruku_goods_dgv.Size.Width)
            {
                this.ruku_goods_dgv.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.ruku_goods_dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.ruku_goods_dgv.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.ruku_goods_dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Each branch applies the pending type and warehouse, sets its searchType, recounts and
        /// loads page 1. Validation messages return without reloading.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // cmbCategory index 0 searches by name, index 2 by date range, and any other index
                // by number. Earlier values in the other criteria fields are kept and sent along;
                // only searchType differs between modes.
                if (this.cmbCategory.SelectedIndex == 0)
                {
                    // Trimmed and passed through ReplaceSQLSpecialChar before storage. The empty
                    // check runs on the replaced text.
                    this.searchName = this.txtName.Text.Trim();
                    this.searchName = TUtil.ReplaceSQLSpecialChar(this.searchName);
                    if (this.searchName == "")
                    {
                        TMsgBox.showMsg("输入单位名称才能检索!");
                    }
                    else
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        this.isCaigou = this.isCaigouSelected;
                        if (this.cmbCangKu.Items.Count > 0)
                        {
                            this.cangKuName = this.cmbCangKu.Items[this.cmbCangKu.SelectedIndex].ToString();
                        }
                        this.cangKuCode = this.selectedCangKuCode;
                        this.searchType = TSearchDataType.SearchName;
                        this.recordCount = this.GetRecordCount(this.searchType, this.isCaigou, this.cangKuCode, this.searchName, this.searchDanhao, this.searchStartDate, this.searchEndDate);
                        this.currentPage = 1;
                        this.LoadPageData(this.searchType, this.isCaigou, this.cangKuCode, this.searchName, this.searchDanhao, this.searchStartDate, this.searchEndDate, this.currentPage, this.pageSize);
                    }
                }
                else if (this.cmbCategory.SelectedIndex == 2)
                {
                    // Items 4 and 6 are the picker hosts inserted by the constructor. If the items
                    // were reordered, the cast would throw and the catch below would report it.
                    ColorDateTimePicker control = (ColorDateTimePicker) ((ToolStripControlHost) this.SearchToolBar.Items[4]).Control;
                    // Only the date part is kept, as yyyy-MM-dd, for both ends of the range.
                    this.searchStartDate = control.Value.ToString("yyyy-MM-dd");
                    control = (ColorDateTimePicker) ((ToolStripControlHost) this.SearchToolBar.Items[6]).Control;
                    this.searchEndDate = control.Value.ToString("yyyy-MM-dd");
                    if (this.cmbCangKu.Items.Count > 0)
                    {
                        this.cangKuName = this.cmbCangKu.Items[this.cmbCangKu.SelectedIndex].ToString();
                    }
                    this.cangKuCode = this.selectedCangKuCode;
                    TLoadingHelper.ShowLoadingScreen();
                    new JXC.Models.TRukuManage();
                    this.isCaigou = this.isCaigouSelected;
                    if (this.cmbCangKu.Items.Count > 0)
                    {
                        this.cangKuName = this.cmbCangKu.Items[this.cmbCangKu.SelectedIndex].ToString();
                    }
                    this.cangKuCode = this.selectedCangKuCode;
                    this.searchType = TSearchDataType.SearchDateInterval;
                    this.recordCount = this.GetRecordCount(this.searchType, this.isCaigou, this.cangKuCode, this.searchName, this.searchDanhao, this.searchStartDate, this.searchEndDate);
                    this.currentPage = 1;
                    this.LoadPageData(this.searchType, this.isCaigou, this.cangKuCode, this.searchName, this.searchDanhao, this.searchStartDate, this.searchEndDate, this.currentPage, this.pageSize);
                }
                else
                {
                    // The number search reads txtDanhao and applies the same trim and replacement
                    // as the name search.
                    this.searchDanhao = this.txtDanhao.Text.Trim();
                    this.searchDanhao = TUtil.ReplaceSQLSpecialChar(this.searchDanhao);
                    if (this.searchDanhao == "")
                    {
                        TMsgBox.showMsg("输入入库编号才能检索!");
                    }
                    else
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        new JXC.Models.TRukuManage();
                        this.isCaigou = this.isCaigouSelected;
                        if (this.cmbCangKu.Items.Count > 0)
                        {
                            this.cangKuName = this.cmbCangKu.Items[this.cmbCangKu.SelectedIndex].ToString();
                        }
                        this.cangKuCode = this.selectedCangKuCode;
                        this.searchType = TSearchDataType.SearchDanhao;
                        this.recordCount = this.GetRecordCount(this.searchType, this.isCaigou, this.cangKuCode, this.searchName, this.searchDanhao, this.searchStartDate, this.searchEndDate);
                        this.currentPage = 1;
                        this.LoadPageData(this.searchType, this.isCaigou, this.cangKuCode, this.searchName, this.searchDanhao, this.searchStartDate, this.searchEndDate, this.currentPage, this.pageSize);
                    }
                }
            }
            catch (Exception exception)
            {
                // Closes the loading screen before showing the error; finally closes it again.
                TLoadingHelper.CloseForm();
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = exception.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Index 0, the first cmbRukuType item, means purchase, and any other index means
        /// production. Only the pending flag changes; nothing reloads until refresh or search.
        /// </summary>
        private void cmbRukuType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbRukuType.SelectedIndex == 0)
            {
                this.isCaigouSelected = true;
            }
            else
            {
                this.isCaigouSelected = false;
            }
        }

        /// <summary>
        /// Requires SelectedIndex to be a valid index into cangKuCodeList. The code at that
        /// position becomes the pending warehouse.
        /// </summary>
        private void cmbCangKu_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.selectedCangKuCode = this.cangKuCodeList[this.cmbCangKu.SelectedIndex].ToString();
        }

        /// <summary>
        /// Edits the memo of the current receipt. On OK the current page is reloaded and the
        /// selection restored the same way as after a delete. The count is rechecked only if the
        /// page comes back empty.
        /// </summary>
        private void btnMemo_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ruku_dgv.Rows.Count > 0)
                {
                    JXC.Models.TRuku ruku = new JXC.Models.TRuku();
                    JXC.Models.TRukuManage manage = new JXC.Models.TRukuManage();
                    ruku.rCode = this.ruku_dgv.Rows[this.ruku_dgv.CurrentRow.Index].Cells[0].Value.ToString();
                    ruku = manage.GetRukuData(ruku.rCode, this.isCaigou);
                    if (ruku == null)
                    {
                        TMsgBox.showMsg("该入库已经被删除,请刷新");
                    }
                    else
                    {
                        // The stored memo from the re-read receipt is passed to the editor along
                        // with the applied isCaigou.
                        string rMemo = ruku.rMemo;
                        frmDanjuMemoEdit edit = new frmDanjuMemoEdit {
                            ShowInTaskbar = false
                        };
                        edit.setInfo(true, ruku.rCode, rMemo, this.isCaigou, TDataAddType.Caigou);
                        edit.SetUserInfo(this.user);
                        edit.SetProjectInfo(this.project);
                        // Nothing reloads when the editor closes without OK.
                        if (edit.ShowDialog() == DialogResult.OK)
                        {
                            TLoadingHelper.ShowLoadingScreen();
                            int cUIndex = 1;
                            int index = this.ruku_dgv.CurrentRow.Index;
                            if ((this.txtCurrentPageNum.Text.Trim() != "") && (this.txtCurrentPageNum.Text.Trim() != "0"))
                            {
                                cUIndex = int.Parse(this.txtCurrentPageNum.Text);
                            }
                            this.currentPage = cUIndex;
                            // The first reload keeps the old recordCount, because a memo edit does
                            // not add or remove receipts.
                            this.LoadPageData(this.searchType, this.isCaigou, this.cangKuCode, this.searchName, this.searchDanhao, this.searchStartDate, this.searchEndDate, this.currentPage, this.pageSize);
                            if (this.ruku_dgv.Rows.Count == 0)
                            {
                                // On page 1 the index stays 1, so the second load repeats page 1
                                // with a fresh count.
                                if (cUIndex > 1)
                                {
                                    cUIndex--;
                                }
                                this.recordCount = this.GetRecordCount(this.searchType, this.isCaigou, this.cangKuCode, this.searchName, this.searchDanhao, this.searchStartDate, this.searchEndDate);
                                this.LoadPageData(this.searchType, this.isCaigou, this.cangKuCode, this.searchName, this.searchDanhao, this.searchStartDate, this.searchEndDate, cUIndex, this.pageSize);
                            }
                            if (this.ruku_dgv.Rows.Count > 0)
                            {
                                // Same selection restore as in delete: the old position if it
                                // still exists, otherwise one row up, clamped to the grid.
                                if ((index >= 0) && (index < this.ruku_dgv.Rows.Count))
                                {
                                    this.ruku_dgv.Rows[index].Selected = true;
                                    this.ruku_dgv.CurrentCell = this.ruku_dgv.Rows[index].Cells[0];
                                    string rukuCode = this.ruku_dgv.Rows[this.ruku_dgv.CurrentRow.Index].Cells[0].Value.ToString();
                                    this.LoadRukuGoods(rukuCode);
                                }
                                else
                                {
                                    index--;
                                    if (index < 0)
                                    {
                                        index = 0;
                                    }
                                    if (index >= this.ruku_dgv.Rows.Count)
                                    {
                                        index = this.ruku_dgv.Rows.Count - 1;
                                    }
                                    this.ruku_dgv.Rows[index].Selected = true;
                                    this.ruku_dgv.CurrentCell = this.ruku_dgv.Rows[index].Cells[0];
                                    string str2 = this.ruku_dgv.Rows[this.ruku_dgv.CurrentRow.Index].Cells[0].Value.ToString();
                                    this.LoadRukuGoods(str2);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = exception.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Jumps to page 1 with the applied filters.
        /// </summary>
        private void btnPageFirst_Click(object sender, EventArgs e)
        {
            try
            {
                // Skips the reload when there is no data or page 1 is already shown.
                if ((this.recordCount > 0) && ((this.currentPage != 1) && (this.currentPage != 0)))
                {
                    TLoadingHelper.ShowLoadingScreen();
                    this.currentPage = 1;
                    this.LoadPageData(this.searchType, this.isCaigou, this.cangKuCode, this.searchName, this.searchDanhao, this.searchStartDate, this.searchEndDate, this.currentPage, this.pageSize);
                }
            }
            catch (Exception exception)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = exception.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Moves one page forward with the applied filters.
        /// </summary>
        private void btnPageDown_Click(object sender, EventArgs e)
        {
            try
            {
                // Skips the reload when there is no data or the last page is already shown.
                if ((this.recordCount > 0) && ((this.currentPage != this.pageCount) && (this.currentPage != 0)))
                {
                    TLoadingHelper.ShowLoadingScreen();
                    this.currentPage++;
                    // Keeps the page within range. With pageCount 3, a step from 3 could not
                    // happen because of the guard, but the clamp holds page 3 regardless.
                    if (this.currentPage > this.pageCount)
                    {
                        this.currentPage = this.pageCount;
                    }
                    this.LoadPageData(this.searchType, this.isCaigou, this.cangKuCode, this.searchName, this.searchDanhao, this.searchStartDate, this.searchEndDate, this.currentPage, this.pageSize);
                }
            }
            catch (Exception exception)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = exception.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Moves one page back. The guard blocks page 1, and the clamp keeps the result at 1 or
        /// above.
        /// </summary>
        private void btnPageUp_Click(object sender, EventArgs e)
        {
            try
            {
                if ((this.recordCount > 0) && ((this.currentPage != 1) && (this.currentPage != 0)))
                {
                    TLoadingHelper.ShowLoadingScreen();
                    this.currentPage--;
                    if (this.currentPage < 1)
                    {
                        this.currentPage = 1;
                    }
                    this.LoadPageData(this.searchType, this.isCaigou, this.cangKuCode, this.searchName, this.searchDanhao, this.searchStartDate, this.searchEndDate, this.currentPage, this.pageSize);
                }
            }
            catch (Exception exception)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = exception.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Jumps straight to the stored pageCount.
        /// </summary>
        private void btnPageLast_Click(object sender, EventArgs e)
        {
            try
            {
                if ((this.recordCount > 0) && ((this.currentPage != this.pageCount) && (this.currentPage != 0)))
                {
                    TLoadingHelper.ShowLoadingScreen();
                    this.currentPage = this.pageCount;
                    this.LoadPageData(this.searchType, this.isCaigou, this.cangKuCode, this.searchName, this.searchDanhao, this.searchStartDate, this.searchEndDate, this.currentPage, this.pageSize);
                }
            }
            catch (Exception exception)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = exception.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// A double-click on a goods row opens the same goods editor as the view button.
        /// </summary>
        private void ruku_goods_dgv_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.btnGoodView_Click(sender, e);
        }

        /// <summary>
        /// Opens the goods editor for the current goods line, then reloads the lines when the
        /// editor returns OK. Both grids need rows.
        /// </summary>
        private void btnGoodView_Click(object sender, EventArgs e)
        {
            if ((this.ruku_dgv.Rows.Count > 0) && (this.ruku_goods_dgv.Rows.Count > 0))
            {
                try
                {
                    JXC.Models.TRukuGood good = new JXC.Models.TRukuGood();
                    // The line's id is read from the last column of the goods row, so the goods
                    // query must keep that id as its final column.
                    good.rgGuid = TFormUtil.GetDGVRowLastColumnValue(this.ruku_goods_dgv.CurrentRow.Index, this.ruku_goods_dgv);
                    good = JXC.Models.TRukuGoodsManage.GetRukuGoodByID(good.rgGuid);
                    // The date comes from column 1 of the current receipt row and decides, through
                    // the close-out check, whether the editor may change the line.
                    string danjuDate = DateTime.Parse(this.ruku_dgv.Rows[this.ruku_dgv.CurrentRow.Index].Cells[1].Value.ToString()).ToString("yyyy-MM-dd");
                    bool isCanEdit = JXC.Models.TBaseGoodNumJieCun.DanJuDataCanEdit(this.project, danjuDate);
                    bool isDelete = false;
                    // A quantity of zero or less sets isDelete. For example, 0 gives true and 3
                    // gives false.
                    if (good.rgGoodNum > decimal.Zero)
                    {
                        isDelete = false;
                    }
                    else
                    {
                        isDelete = true;
                    }
                    frmDanJuGoodEdit edit = new frmDanJuGoodEdit();
                    edit.SetProjectInfo(this.project);
                    edit.SetUserInfo(this.user);
                    edit.ShowInTaskbar = false;
                    // The editor receives the applied warehouse code and purchase flag, not the
                    // pending combo values.
                    edit.SetInfo(true, good, null, isDelete, this.cangKuCode, isCanEdit, this.isCaigou);
                    if (edit.ShowDialog() == DialogResult.OK)
                    {
                        // Reloads the goods of the receipt that the line belongs to.
                        this.LoadRukuGoods(good.rgCode);
                    }
                }
                catch (Exception exception)
                {
                    TMsgBox.showError(exception.Message);
                    new TLog(TConst.LogFileName) { PageName = this.Text, Message = exception.Message }.ErrorLog();
                }
            }
        }

        /// <summary>
        /// Builds a printable report of the current receipt. The header fields go into a Hashtable
        /// and the goods table comes from the _Old query. The report is shown non-modally, and a
        /// receipt without goods only shows a message.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (this.ruku_dgv.Rows.Count > 0)
            {
                try
                {
                    JXC.Models.TRukuGoodsManage manage;
                    DataTable table;
                    string ruCode = this.ruku_dgv.Rows[this.ruku_dgv.CurrentRow.Index].Cells[0].Value.ToString();
                    JXC.Models.TRuku ruku = new JXC.Models.TRuku();
                    JXC.Models.TRukuManage manage3 = new JXC.Models.TRukuManage();
                    ruku.rCode = this.ruku_dgv.Rows[this.ruku_dgv.CurrentRow.Index].Cells[0].Value.ToString();
                    ruku = manage3.GetRukuData(ruku.rCode, this.isCaigou);
                    if (ruku == null)
                    {
                        TMsgBox.showMsg("该入库已经被删除,请刷新");
                    }
                    else
                    {
                        if (this.isCaigou)
                        {
                            manage = new JXC.Models.TRukuGoodsManage();
                            // Printing uses GetRukuGoodsDataByRukuCodeForDGV_Old, a different
                            // query from the one that fills the goods grid.
                            table = manage.GetRukuGoodsDataByRukuCodeForDGV_Old(ruCode, true);
                            if (table.Rows.Count > 0)
                            {
                                string title = "采购入库单";
                                string supplyName = ruku.SupplyName;
                                string rDate = ruku.rDate;
                                string jingbanren = ruku.jingbanren;
                                // These keys are what frmReport reads for the header. The purchase
                                // report adds amount and Rate; the production report further down
                                // does not.
                                Hashtable hashtable = new Hashtable();
                                hashtable.Add("title", title);
                                hashtable.Add("rCode", ruCode);
                                hashtable.Add("rBaseName", ruku.BaseName);
                                hashtable.Add("rDate", rDate);
                                hashtable.Add("Operator", jingbanren);
                                hashtable.Add("User", supplyName);
                                hashtable.Add("memo", ruku.rMemo);
                                hashtable.Add("amount", ruku.rZongJia);
                                // A Rate of exactly one prints the yes text. Any other Rate is
                                // multiplied by 10 and followed by a percent sign, so 0.85 prints
                                // as "8.50%".
                                if (ruku.Rate == decimal.One)
                                {
                                    hashtable.Add("Rate", "是");
                                }
                                else
                                {
                                    hashtable.Add("Rate", (ruku.Rate * 10M).ToString() + "%");
                                }
                                frmReport report = new frmReport {
                                    ShowInTaskbar = true
                                };
                                bool showxh = false;
                                // When the decrypted SmallReport setting equals "1", the small
                                // report variant is used; otherwise the normal one.
                                if (TDes.DecryptString(this.config.SmallReport, "") == "1")
                                {
                                    report.setInfo(TReportType.RukuS, hashtable, table, showxh, this.project, null);
                                }
                                else
                                {
                                    report.setInfo(TReportType.Ruku, hashtable, table, showxh, this.project, null);
                                }
                                // Show, not ShowDialog, with ShowInTaskbar true, so the report
                                // stays open beside this form.
                                report.Show();
                            }
                            else
                            {
                                TMsgBox.showMsg("没有商品!");
                            }
                        }
                        else
                        {
                            manage = new JXC.Models.TRukuGoodsManage();
                            table = manage.GetRukuGoodsDataByRukuCodeForDGV_Old(ruCode, true);
                            if (table.Rows.Count > 0)
                            {
                                string title = "生产入库单";
                                string supName = ruku.SupplyName;
                                string tRQ = ruku.rDate;
                                string jingBanRen = ruku.jingbanren;
                                // The production header gets the same keys as the purchase header
                                // except amount and Rate.
                                Hashtable reportCols = new Hashtable();
                                reportCols.Add("title", title);
                                reportCols.Add("rCode", ruCode);
                                reportCols.Add("rBaseName", ruku.BaseName);
                                reportCols.Add("rDate", tRQ);
                                reportCols.Add("Operator", jingBanRen);
                                reportCols.Add("User", supName);
                                reportCols.Add("memo", ruku.rMemo);
                                frmReport report2 = new frmReport {
                                    ShowInTaskbar = true
                                };
                                TSysInfo info = new TSysInfo();
                                TSysInfo.GetSysInfo(this.project.ProjectCode);
                                // Production reports pass true in the argument where the purchase
                                // report passes false.
                                bool istongji = true;
                                if (TDes.DecryptString(this.config.SmallReport, "") == "1")
                                {
                                    report2.setInfo(TReportType.SRukuS, reportCols, table, istongji, this.project, null);
                                }
                                else
                                {
                                    report2.setInfo(TReportType.SRuku, reportCols, table, istongji, this.project, null);
                                }
                                report2.Show();
                            }
                            else
                            {
                                TMsgBox.showMsg("没有商品!");
                            }
                        }
                    }
                }
                catch (Exception exception)
                {
                    TMsgBox.showError(exception.Message);
                    new TLog(TConst.LogFileName) { PageName = this.Text, Message = exception.Message }.ErrorLog();
                }
            }
        }

        /// <summary>
        /// Loads the page typed in txtGotoPage after several checks. There must be data, a nonzero
        /// total, an integer in 1..total, and text that differs from the current page text. For
        /// example, with 5 pages, "7" and "abc" are ignored.
        /// </summary>
        private void btnGotoPage_Click(object sender, EventArgs e)
        {
            try
            {
                if ((this.recordCount > 0) && (this.txtGotoPage.Text.Trim() != "") && (this.txtTotalPageNum.Text.Trim() != "") && (this.txtTotalPageNum.Text.Trim() != "0") && (this.txtCurrentPageNum.Text != "0") && TString.isInteger(this.txtGotoPage.Text.Trim()))
                {
                    int gotoPage = int.Parse(this.txtGotoPage.Text.Trim());
                    // The comparison with the current page is on text, so "03" on page 3 passes
                    // the check and reloads page 3.
                    if ((gotoPage >= 1) && (gotoPage <= int.Parse(this.txtTotalPageNum.Text)) && (this.txtCurrentPageNum.Text != this.txtGotoPage.Text.Trim()))
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        this.currentPage = gotoPage;
                        this.LoadPageData(this.searchType, this.isCaigou, this.cangKuCode, this.searchName, this.searchDanhao, this.searchStartDate, this.searchEndDate, this.currentPage, this.pageSize);
                    }
                }
            }
            catch (Exception exception)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = exception.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Loads the goods of the current receipt each time the current cell changes. That includes
        /// rebinding and the CurrentCell assignments in delete, memo and cancel-review, so one
        /// reload can fetch the goods more than once.
        /// </summary>
        private void ruku_dgv_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.ruku_dgv.Rows.Count > 0)
                {
                    if (this.ruku_dgv.CurrentRow != null)
                    {
                        string ruCode = this.ruku_dgv.Rows[this.ruku_dgv.CurrentRow.Index].Cells[0].Value.ToString();
                        this.LoadRukuGoods(ruCode);
                    }
                }
                else
                {
                    // An empty receipt grid gets the goods placeholder so that no stale lines
                    // remain.
                    this.InitRukuGoodsTable();
                }
            }
            catch (Exception exception)
            {
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = exception.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Toggles the lower goods panel. In InitializeComponent both btnMax and btnDetail are
        /// wired to this handler.
        /// </summary>
        private void btnMax_Click(object sender, EventArgs e)
        {
            if (this.splitContainer1.Panel2Collapsed)
            {
                this.splitContainer1.Panel2Collapsed = false;
            }
            else
            {
                this.splitContainer1.Panel2Collapsed = true;
            }
        }

        /// <summary>
        /// Opens the modal receipt view for the applied type. It does not depend on the selected
        /// row.
        /// </summary>
        private void btnDanJuView_Click(object sender, EventArgs e)
        {
            try
            {
                frmDanJuView view = new frmDanJuView();
                view.ShowInTaskbar = false;
                view.SetUserInfo(this.user);
                view.SetProjectInfo(this.project);
                if (this.isCaigou)
                {
                    view.SetInfo(TDataAddType.Caigou, true);
                }
                else
                {
                    view.SetInfo(TDataAddType.Shengchan, true);
                }
                view.ShowDialog();
            }
            catch (Exception exception)
            {
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = exception.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Writes the one-based row number into the row header. The handler runs on every row state
        /// change, such as selection, so the header is rewritten often.
        /// </summary>
        private void ruku_dgv_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception exception)
            {
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = exception.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Same row numbering for the goods grid.
        /// </summary>
        private void ruku_goods_dgv_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception exception)
            {
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = exception.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Shows the per-good stock table for the current receipt, the same table the delete and
        /// cancel-review checks test.
        /// </summary>
        private void btnKunCunView_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ruku_dgv.Rows.Count > 0)
                {
                    JXC.Models.TRuku ruku = new JXC.Models.TRuku();
                    JXC.Models.TRukuManage manage = new JXC.Models.TRukuManage();
                    ruku.rCode = this.ruku_dgv.Rows[this.ruku_dgv.CurrentRow.Index].Cells[0].Value.ToString();
                    ruku = manage.GetRukuData(ruku.rCode, this.isCaigou);
                    if (ruku == null)
                    {
                        TMsgBox.showMsg("该入库已经被删除,请刷新");
                    }
                    else
                    {
                        JXC.Models.TRukuGoodsManage manage2 = new JXC.Models.TRukuGoodsManage();
                        DataTable oneCodeAllGoodKunCunNum = manage2.GetOneCodeAllGoodKunCunNum(ruku.rCode, ruku.rBaseNo);
                        frmGoodKunCunNumView view = new frmGoodKunCunNumView {
                            ShowInTaskbar = false
                        };
                        view.SetInfo(oneCodeAllGoodKunCunNum, false);
                        view.ShowDialog();
                    }
                }
            }
            catch (Exception exception)
            {
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = exception.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Has no body. Its button and separator are created hidden in InitializeComponent.
        /// </summary>
        private void btnSearchMode_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Cancels review of the current receipt. The checks match delete: re-read, project needs
        /// review, close-out date and stock sufficiency. In one transaction it clears the review
        /// fields, reverses each line's stock, marks each line as not completed and commits. It
        /// then reloads and restores the selection like delete.
        /// </summary>
        private void btnUnShenHe_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ruku_dgv.Rows.Count > 0)
                {
                    JXC.Models.TRuku ruku = new JXC.Models.TRuku();
                    JXC.Models.TRukuManage manage = new JXC.Models.TRukuManage();
                    ruku.rCode = this.ruku_dgv.Rows[this.ruku_dgv.CurrentRow.Index].Cells[0].Value.ToString();
                    ruku = manage.GetRukuData(ruku.rCode, this.isCaigou);
                    if (ruku == null)
                    {
                        TMsgBox.showMsg("该入库已经被删除,请刷新");
                    }
                    else
                    {
                        // Rechecks the project review setting, which Load also uses to hide this
                        // button.
                        if (!JXC.Models.TSysInfo.NeedShenHe(this.project.ProjectCode))
                        {
                            TMsgBox.showMsg("本项目不需要审核操作!");
                            return;
                        }
                        // Same column 1 date parse and close-out check as in delete.
                        string danjuDate = DateTime.Parse(this.ruku_dgv.Rows[this.ruku_dgv.CurrentRow.Index].Cells[1].Value.ToString()).ToString("yyyy-MM-dd");
                        if (!JXC.Models.TBaseGoodNumJieCun.DanJuDataCanEdit(this.project, danjuDate))
                        {
                            TMsgBox.showMsg("该单据已经在结存中统计了该日期的数据,不能删除!");
                        }
                        else if (TMsgBox.showAskTip("确定要取消审核该入库吗?") == DialogResult.Yes)
                        {
                            if (ruku.rTuihuoMark == TConst.UnTuihuoMark)
                            {
                                JXC.Models.TRukuGoodsManage manage2 = new JXC.Models.TRukuGoodsManage();
                                DataTable oneCodeAllGoodKunCunNum = manage2.GetOneCodeAllGoodKunCunNum(ruku.rCode, ruku.rBaseNo);
                                bool flag = true;
                                // Same test as in delete: any good whose column 7 minus column 6
                                // is below zero triggers the extra confirmation.
                                for (int i = 0; i < oneCodeAllGoodKunCunNum.Rows.Count; i++)
                                {
                                    decimal num2 = decimal.Parse(oneCodeAllGoodKunCunNum.Rows[i][6].ToString());
                                    if ((decimal.Parse(oneCodeAllGoodKunCunNum.Rows[i][7].ToString()) - num2) < decimal.Zero)
                                    {
                                        flag = false;
                                        break;
                                    }
                                }
                                if (!flag && (TMsgBox.showAskTip("该单据中有部分商品库存已经不够了,确定还要继续审核取消吗?") != DialogResult.Yes))
                                {
                                    return;
                                }
                            }
                            TLoadingHelper.ShowLoadingScreen();
                            JXC.Models.TRuku ruku2 = new JXC.Models.TRuku();
                            JXC.Models.TRukuGood good = new JXC.Models.TRukuGood();
                            string rukuCode = this.ruku_dgv.Rows[this.ruku_dgv.CurrentRow.Index].Cells[0].Value.ToString();
                            ruku2.rCode = rukuCode;
                            good.rgCode = rukuCode;
                            try
                            {
                                TDBTransation.BeginTransation();
                                int index = this.ruku_dgv.CurrentRow.Index;
                                // Only rCode and the review and update fields are set on this
                                // fresh object before UpdateShenHe writes them.
                                ruku2.rShenHeMark = TConst.UnShenHeMark;
                                ruku2.rShenHeDate = "";
                                ruku2.rShenHeUser = "";
                                ruku2.rUpdateDate = TDate.getNowDateTime();
                                ruku2.rUpdateUser = this.user.username;
                                int num5 = ruku2.UpdateShenHe();
                                TLogHelper.LogDanJu(this.user.username, base.Name, this.project.ProjectCode, ruku.rBaseNo, ruku2.rCode, TConst.LogActionNameCancelShenHe, this.project.isStartLog);
                                // Stock is reversed only when the review update affected at least
                                // one row.
                                if (num5 > 0)
                                {
                                    JXC.Models.TRukuGoodsManage manage3 = new JXC.Models.TRukuGoodsManage();
                                    DataTable rukuGoodNumbyRukuCode = manage3.GetRukuGoodNumbyRukuCode(ruku2.rCode);
                                    int num6 = rukuGoodNumbyRukuCode.Rows.Count;
                                    decimal num7 = new decimal();
                                    for (int j = 0; j < num6; j++)
                                    {
                                        string num9 = rukuGoodNumbyRukuCode.Rows[j][1].ToString();
                                        // Column 0 is the good code, column 1 the quantity and
                                        // column 2 the line id used to mark the line.
                                        string num8 = rukuGoodNumbyRukuCode.Rows[j][0].ToString();
                                        num7 = decimal.Parse(num9);
                                        // Same reversal as delete: the quantity is subtracted from
                                        // the current and warehouse counts and added back to the
                                        // ordered count.
                                        JXC.Models.TGoodsManage.SetGoodCurrentNum(num8, decimal.Zero - num7);
                                        JXC.Models.TBaseGoodNum.SetGoodNum(ruku.rBaseNo, num8, decimal.Zero - num7, this.project.ProjectCode);
                                        JXC.Models.TOrderGoodNum.SetOrderedGoodNumOnlyUpdate(num8, this.project.ProjectCode, num7);
                                        // Each line, found by receipt code, good code and line id,
                                        // is marked not completed.
                                        JXC.Models.TRukuGood good2 = new JXC.Models.TRukuGood {
                                            rgCode = ruku2.rCode,
                                            rgGoodCode = num8,
                                            rgGuid = rukuGoodNumbyRukuCode.Rows[j][2].ToString(),
                                            rgGoodIsOk = TConst.GoodIsNotOk
                                        };
                                        good2.UpdateIsCompletedMarkOnlyOneGoodCode();
                                        TLogHelper.LogDanJuGood(this.user.username, base.Name, this.project.ProjectCode, ruku.rBaseNo, ruku2.rCode, num8, decimal.Zero - num7, TConst.LogActionNameCancelShenHe, this.project.isStartLog);
                                    }
                                    // Commits before the UI reload, so a reload failure does not
                                    // undo the stock reversal.
                                    TDBTransation.CommitTransation();
                                    int cUIndex = 1;
                                    if ((this.txtCurrentPageNum.Text.Trim() != "") && (this.txtCurrentPageNum.Text.Trim() != "0"))
                                    {
                                        cUIndex = int.Parse(this.txtCurrentPageNum.Text);
                                    }
                                    this.currentPage = cUIndex;
                                    this.recordCount = this.GetRecordCount(this.searchType, this.isCaigou, this.cangKuCode, this.searchName, this.searchDanhao, this.searchStartDate, this.searchEndDate);
                                    this.LoadPageData(this.searchType, this.isCaigou, this.cangKuCode, this.searchName, this.searchDanhao, this.searchStartDate, this.searchEndDate, this.currentPage, this.pageSize);
                                    // Same one-page step back as in delete, for a page that comes
                                    // back empty after the recount.
                                    if ((this.ruku_dgv.Rows.Count == 0) && (cUIndex > 1))
                                    {
                                        cUIndex--;
                                        this.recordCount = this.GetRecordCount(this.searchType, this.isCaigou, this.cangKuCode, this.searchName, this.searchDanhao, this.searchStartDate, this.searchEndDate);
                                        this.LoadPageData(this.searchType, this.isCaigou, this.cangKuCode, this.searchName, this.searchDanhao, this.searchStartDate, this.searchEndDate, cUIndex, this.pageSize);
                                    }
                                    if (this.ruku_dgv.Rows.Count > 0)
                                    {
                                        if ((index >= 0) && (index < this.ruku_dgv.Rows.Count))
                                        {
                                            this.ruku_dgv.Rows[index].Selected = true;
                                            this.ruku_dgv.CurrentCell = this.ruku_dgv.Rows[index].Cells[0];
                                            string str5 = this.ruku_dgv.Rows[this.ruku_dgv.CurrentRow.Index].Cells[0].Value.ToString();
                                            this.LoadRukuGoods(str5);
                                        }
                                        else
                                        {
                                            index--;
                                            if (index < 0)
                                            {
                                                index = 0;
                                            }
                                            if (index >= this.ruku_dgv.Rows.Count)
                                            {
                                                index = this.ruku_dgv.Rows.Count - 1;
                                            }
                                            this.ruku_dgv.Rows[index].Selected = true;
                                            this.ruku_dgv.CurrentCell = this.ruku_dgv.Rows[index].Cells[0];
                                            string str4 = this.ruku_dgv.Rows[this.ruku_dgv.CurrentRow.Index].Cells[0].Value.ToString();
                                            this.LoadRukuGoods(str4);
                                        }
                                    }
                                }
                                // On the path where the review update affected no rows, this
                                // discards the open transaction without changing stock.
                                TDBTransation.RollBackTransation();
                            }
                            catch (Exception exception)
                            {
                                TDBTransation.RollBackTransation();
                                TLoadingHelper.CloseForm();
                                TMsgBox.showError(exception.Message);
                                new TLog(TConst.LogFileName) { PageName = this.Text, Message = exception.Message }.ErrorLog();
                            }
                            finally
                            {
                                TLoadingHelper.CloseForm();
                            }
                        }
                    }
                }
            }
            catch (Exception exception2)
            {
                TMsgBox.showError(exception2.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = exception2.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Forces Fill sizing on both grids. The next DataBindingComplete decides the mode again
        /// from the column widths.
        /// </summary>
        private void FillWithColumn_Click(object sender, EventArgs e)
        {
            TFormUtil.ForceDGVColumFill(this.ruku_dgv);
            TFormUtil.ForceDGVColumFill(this.ruku_goods_dgv);
        }

        /// <summary>
        /// Forces displayed-cells sizing on both grids, again until the next binding re-decides the
        /// mode.
        /// </summary>
        private void Displayed_Click(object sender, EventArgs e)
        {
            TFormUtil.ForceDGVColumDisplayedCells(this.ruku_dgv);
            TFormUtil.ForceDGVColumDisplayedCells(this.ruku_goods_dgv);
        }

        /// <summary>
        /// Works only when TConst.IsServer and TConst.isSupportFileDB are both set. Otherwise the
        /// click does nothing and shows no message.
        /// </summary>
        private void btnAttach_Click(object sender, EventArgs e)
        {
            if ((this.ruku_dgv.Rows.Count > 0) && (TConst.IsServer && TConst.isSupportFileDB))
            {
                JXC.Models.TRuku ruku = new JXC.Models.TRuku();
                JXC.Models.TRukuManage manage = new JXC.Models.TRukuManage();
                ruku.rCode = this.ruku_dgv.Rows[this.ruku_dgv.CurrentRow.Index].Cells[0].Value.ToString();
                ruku = manage.GetRukuData(ruku.rCode, this.isCaigou);
                if (ruku == null)
                {
                    TMsgBox.showMsg("该入库已经被删除,请刷新");
                }
                else
                {
                    frmDanJuAttachView view = new frmDanJuAttachView();
                    view.SetUserInfo(this.user);
                    view.SetProjectInfo(this.project);
                    // The attachment view is keyed by the receipt code and the Ruku document type.
                    view.setInfo(ruku.rCode, TDanJuType.Ruku);
                    view.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Disposes the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three tool strips, the split container and both grids, and wires every event
        /// handler. The SearchToolBar item order fixes the picker positions the constructor and the
        /// date search rely on. Item order in cmbRukuType and cmbCategory fixes the indices the
        /// type and search handlers test. btnDetail and btnMax share btnMax_Click.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmRukuManage));
            this.TopToolBar = new ToolStrip();
            this.lblCangKu = new ToolStripLabel();
            this.cmbCangKu = new ToolStripComboBox();
            this.sepTop1 = new ToolStripSeparator();
            this.lblRukuType = new ToolStripLabel();
            this.cmbRukuType = new ToolStripComboBox();
            this.sepTop2 = new ToolStripSeparator();
            this.btnRefresh = new ToolStripButton();
            this.sepTop3 = new ToolStripSeparator();
            this.btnMemo = new ToolStripButton();
            this.sepTop4 = new ToolStripSeparator();
            this.btnPrint = new ToolStripButton();
            this.sepTop5 = new ToolStripSeparator();
            this.btnDanJuView = new ToolStripButton();
            this.sepTop6 = new ToolStripSeparator();
            this.btnKunCunView = new ToolStripButton();
            this.sepTop7 = new ToolStripSeparator();
            this.btnUnShenHe = new ToolStripButton();
            this.sepTop8 = new ToolStripSeparator();
            this.btnDelete = new ToolStripButton();
            this.sepTop9 = new ToolStripSeparator();
            this.btnAttach = new ToolStripButton();
            this.sepTop10 = new ToolStripSeparator();
            this.btnDetail = new ToolStripButton();
            this.sepTop11 = new ToolStripSeparator();
            this.btnFormat = new ToolStripDropDownButton();
            this.FillWithColumn = new ToolStripMenuItem();
            this.Displayed = new ToolStripMenuItem();
            this.btnSearchMode = new ToolStripButton();
            this.sepTop12 = new ToolStripSeparator();
            this.splitContainer1 = new SplitContainer();
            this.ruku_dgv = new DataGridView();
            this.pageToolBar = new ToolStrip();
            this.btnPageFirst = new ToolStripButton();
            this.btnPageUp = new ToolStripButton();
            this.btnPageDown = new ToolStripButton();
            this.btnPageLast = new ToolStripButton();
            this.sepPage1 = new ToolStripSeparator();
            this.lblpageNum = new ToolStripLabel();
            this.txtCurrentPageNum = new ToolStripTextBox();
            this.lblslash = new ToolStripLabel();
            this.txtTotalPageNum = new ToolStripTextBox();
            this.lblGotoPage = new ToolStripLabel();
            this.txtGotoPage = new ToolStripTextBox();
            this.btnGotoPage = new ToolStripButton();
            this.sepPage2 = new ToolStripSeparator();
            this.lblTotalCount = new ToolStripLabel();
            this.btnGoodView = new ToolStripButton();
            this.btnAddGood = new ToolStripButton();
            this.btnEditFukuan = new ToolStripButton();
            this.btnMax = new ToolStripButton();
            this.ruku_goods_dgv = new DataGridView();
            this.SearchToolBar = new ToolStrip();
            this.lblName = new ToolStripLabel();
            this.txtName = new ToolStripTextBox();
            this.sepSearch1 = new ToolStripSeparator();
            this.lblDateSearch = new ToolStripLabel();
            this.lblFrom = new ToolStripLabel();
            this.sepSearch2 = new ToolStripSeparator();
            this.lblDanhao = new ToolStripLabel();
            this.txtDanhao = new ToolStripTextBox();
            this.sepSearch3 = new ToolStripSeparator();
            this.cmbCategory = new ToolStripComboBox();
            this.btnSearch = new ToolStripButton();
            this.TopToolBar.SuspendLayout();
            ((ISupportInitialize) this.splitContainer1).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((ISupportInitialize) this.ruku_dgv).BeginInit();
            this.pageToolBar.SuspendLayout();
            ((ISupportInitialize) this.ruku_goods_dgv).BeginInit();
            this.SearchToolBar.SuspendLayout();
            base.SuspendLayout();
            this.TopToolBar.ImageScalingSize = new Size(0x1c, 0x19);
            this.TopToolBar.Items.AddRange(new ToolStripItem[] { this.lblCangKu, this.cmbCangKu, this.sepTop1, this.lblRukuType, this.cmbRukuType, this.sepTop2, this.btnRefresh, this.sepTop3, this.btnMemo, this.sepTop4, this.btnPrint, this.sepTop5, this.btnDanJuView, this.sepTop6, this.btnKunCunView, this.sepTop7, this.btnUnShenHe, this.sepTop8, this.btnDelete, this.sepTop9, this.btnAttach, this.sepTop10, this.btnDetail, this.sepTop11, this.btnFormat, this.btnSearchMode, this.sepTop12 });
            this.TopToolBar.Location = new Point(0, 0);
            this.TopToolBar.Name = "TopToolBar";
            this.TopToolBar.Size = new Size(0x498, 0x31);
            this.TopToolBar.Stretch = true;
            this.TopToolBar.TabIndex = 3;
            this.TopToolBar.Text = "TopToolBar";
            this.lblCangKu.Name = "toolsTopStrip2";
            this.lblCangKu.Size = new Size(0x2c, 0x2e);
            this.lblCangKu.Text = "仓库:";
            this.cmbCangKu.Name = "cmbCangKu";
            this.cmbCangKu.Size = new Size(0x79, 0x31);
            this.cmbCangKu.ToolTipText = "选择仓库";
            this.cmbCangKu.SelectedIndexChanged += new EventHandler(this.cmbCangKu_SelectedIndexChanged);
            this.sepTop1.Name = "toolsTopStrip1";
            this.sepTop1.Size = new Size(6, 0x31);
            this.lblRukuType.Name = "lblToolStrip2";
            this.lblRukuType.Size = new Size(0x44, 0x2e);
            this.lblRukuType.Text = "检索条件:";
            this.cmbRukuType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbRukuType.Items.AddRange(new object[] { "采购单", "生产单" });
            this.cmbRukuType.Name = "toolsTopStrip3";
            this.cmbRukuType.Size = new Size(0x79, 0x31);
            this.cmbRukuType.SelectedIndexChanged += new EventHandler(this.cmbRukuType_SelectedIndexChanged);
            this.sepTop2.Name = "toolsTopStrip4";
            this.sepTop2.Size = new Size(6, 0x31);
            this.btnRefresh.Image = Resources.btnRefresh;
            this.btnRefresh.ImageTransparentColor = Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(60, 0x2e);
            this.btnRefresh.Text = "刷新(F5)";
            this.btnRefresh.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnRefresh.ToolTipText = "刷新(F5)";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.sepTop3.Name = "toolsTopStrip11";
            this.sepTop3.Size = new Size(6, 0x31);
            this.btnMemo.Image = Resources.btnPrint;
            this.btnMemo.ImageTransparentColor = Color.Magenta;
            this.btnMemo.Name = "btnExit";
            this.btnMemo.Size = new Size(60, 0x2e);
            this.btnMemo.Text = "打印";
            this.btnMemo.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnMemo.Click += new EventHandler(this.btnMemo_Click);
            this.sepTop4.Name = "toolsTopStrip15";
            this.sepTop4.Size = new Size(6, 0x31);
            this.btnPrint.Image = Resources.btnComputer;
            this.btnPrint.ImageTransparentColor = Color.Magenta;
            this.btnPrint.Name = "btnComputer";
            this.btnPrint.Size = new Size(60, 0x2e);
            this.btnPrint.Text = "详细打印";
            this.btnPrint.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.sepTop5.Name = "toolsTopStrip22";
            this.sepTop5.Size = new Size(6, 0x31);
            this.btnDanJuView.Image = Resources.btnCangku;
            this.btnDanJuView.ImageTransparentColor = Color.Magenta;
            this.btnDanJuView.Name = "btnCangku";
            this.btnDanJuView.Size = new Size(60, 0x2e);
            this.btnDanJuView.Text = "关票查看";
            this.btnDanJuView.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnDanJuView.Click += new EventHandler(this.btnDanJuView_Click);
            this.sepTop6.Name = "toolsTopStrip24";
            this.sepTop6.Size = new Size(6, 0x31);
            this.btnKunCunView.Image = Resources.btnShangpin;
            this.btnKunCunView.ImageTransparentColor = Color.Magenta;
            this.btnKunCunView.Name = "btnShangpin";
            this.btnKunCunView.Size = new Size(60, 0x2e);
            this.btnKunCunView.Text = "库存查看";
            this.btnKunCunView.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnKunCunView.Click += new EventHandler(this.btnKunCunView_Click);
            this.sepTop7.Name = "toolsTopStrip1";
            this.sepTop7.Size = new Size(6, 0x31);
            this.btnUnShenHe.Image = Resources.btnYingShou;
            this.btnUnShenHe.ImageTransparentColor = Color.Magenta;
            this.btnUnShenHe.Name = "btnYingshou";
            this.btnUnShenHe.Size = new Size(60, 0x2e);
            this.btnUnShenHe.Text = "取消审核";
            this.btnUnShenHe.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnUnShenHe.Click += new EventHandler(this.btnUnShenHe_Click);
            this.sepTop8.Name = "toolsTopStrip11";
            this.sepTop8.Size = new Size(6, 0x31);
            this.btnDelete.Image = Resources.btnPrinterSet;
            this.btnDelete.ImageTransparentColor = Color.Magenta;
            this.btnDelete.Name = "btnChuku";
            this.btnDelete.Size = new Size(60, 0x2e);
            this.btnDelete.Text = "删除入库";
            this.btnDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.sepTop9.Name = "toolsTopStrip3";
            this.sepTop9.Size = new Size(6, 0x31);
            this.btnAttach.Image = Resources.btnAttachView;
            this.btnAttach.ImageTransparentColor = Color.Magenta;
            this.btnAttach.Name = "btnUnShenHe";
            this.btnAttach.Size = new Size(60, 0x2e);
            this.btnAttach.Text = "附属文件";
            this.btnAttach.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnAttach.Click += new EventHandler(this.btnAttach_Click);
            this.sepTop10.Name = "toolsTopStrip1";
            this.sepTop10.Size = new Size(6, 0x31);
            this.btnDetail.Image = Resources.btnExit;
            this.btnDetail.ImageTransparentColor = Color.Magenta;
            this.btnDetail.Name = "btnExit";
            this.btnDetail.Size = new Size(60, 0x2e);
            this.btnDetail.Text = "单据详情";
            this.btnDetail.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnDetail.Click += new EventHandler(this.btnMax_Click);
            this.sepTop11.Name = "toolsTopStrip1";
            this.sepTop11.Size = new Size(6, 0x31);
            this.btnFormat.DropDownItems.AddRange(new ToolStripItem[] { this.FillWithColumn, this.Displayed });
            this.btnFormat.Image = Resources.btnFormat;
            this.btnFormat.ImageTransparentColor = Color.Magenta;
            this.btnFormat.Name = "btnFormat";
            this.btnFormat.Size = new Size(0x45, 0x2e);
            this.btnFormat.Text = "列表格式";
            this.btnFormat.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FillWithColumn.Image = Resources.btnDataGridFill;
            this.FillWithColumn.Name = "FillWithColumn";
            this.FillWithColumn.Size = new Size(0x94, 0x16);
            this.FillWithColumn.Text = "自动满屏";
            this.FillWithColumn.Click += new EventHandler(this.FillWithColumn_Click);
            this.Displayed.Image = Resources.btnNormal;
            this.Displayed.Name = "Displayed";
            this.Displayed.Size = new Size(0x94, 0x16);
            this.Displayed.Text = "正常显示";
            this.Displayed.Click += new EventHandler(this.Displayed_Click);
            this.btnSearchMode.Image = Resources.btnSearchMode;
            this.btnSearchMode.ImageTransparentColor = Color.Magenta;
            this.btnSearchMode.Name = "btnSearchMode";
            this.btnSearchMode.Size = new Size(60, 0x2e);
            this.btnSearchMode.Text = "检索模式";
            this.btnSearchMode.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnSearchMode.Visible = false;
            this.btnSearchMode.Click += new EventHandler(this.btnSearchMode_Click);
            this.sepTop12.Name = "toolsTopStrip1";
            this.sepTop12.Size = new Size(6, 0x31);
            this.sepTop12.Visible = false;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0x51);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.ruku_dgv);
            this.splitContainer1.Panel1.Controls.Add(this.pageToolBar);
            this.splitContainer1.Panel2.Controls.Add(this.ruku_goods_dgv);
            this.splitContainer1.Size = new Size(0x498, 0x1be);
            this.splitContainer1.SplitterDistance = 0x102;
            this.splitContainer1.TabIndex = 4;
            this.ruku_dgv.BackgroundColor = SystemColors.Control;
            this.ruku_dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ruku_dgv.Dock = DockStyle.Fill;
            this.ruku_dgv.Location = new Point(0, 0);
            this.ruku_dgv.Name = "ruku_dgv";
            this.ruku_dgv.RowTemplate.Height = 0x17;
            this.ruku_dgv.Size = new Size(0x498, 0xe9);
            this.ruku_dgv.TabIndex = 0;
            this.ruku_dgv.CurrentCellChanged += new EventHandler(this.ruku_dgv_CurrentCellChanged);
            this.ruku_dgv.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.ruku_dgv_DataBindingComplete);
            this.ruku_dgv.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.ruku_dgv_RowStateChanged);
            this.ruku_dgv.KeyDown += new KeyEventHandler(this.ruku_dgv_KeyDown);
            this.ruku_dgv.MouseClick += new MouseEventHandler(this.ruku_dgv_MouseClick);
            this.ruku_dgv.MouseDoubleClick += new MouseEventHandler(this.ruku_dgv_MouseDoubleClick);
            this.pageToolBar.Dock = DockStyle.Bottom;
            this.pageToolBar.Items.AddRange(new ToolStripItem[] { this.btnPageFirst, this.btnPageUp, this.btnPageDown, this.btnPageLast, this.sepPage1, this.lblpageNum, this.txtCurrentPageNum, this.lblslash, this.txtTotalPageNum, this.lblGotoPage, this.txtGotoPage, this.btnGotoPage, this.sepPage2, this.lblTotalCount, this.btnGoodView, this.btnAddGood, this.btnEditFukuan, this.btnMax });
            this.pageToolBar.Location = new Point(0, 0xe9);
            this.pageToolBar.Name = "pageToolBar";
            this.pageToolBar.Size = new Size(0x498, 0x19);
            this.pageToolBar.TabIndex = 7;
            this.pageToolBar.Text = "pageToolBar";
            this.btnPageFirst.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnPageFirst.Image = (Image) resources.GetObject("btnPageFirst.Image");
            this.btnPageFirst.ImageTransparentColor = Color.Magenta;
            this.btnPageFirst.Name = "btnPageFirst";
            this.btnPageFirst.Size = new Size(0x30, 0x16);
            this.btnPageFirst.Text = "首页";
            this.btnPageFirst.Click += new EventHandler(this.btnPageFirst_Click);
            this.btnPageUp.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnPageUp.Image = (Image) resources.GetObject("btnPageUp.Image");
            this.btnPageUp.ImageTransparentColor = Color.Magenta;
            this.btnPageUp.Name = "btnPageUp";
            this.btnPageUp.Size = new Size(0x30, 0x16);
            this.btnPageUp.Text = "上页";
            this.btnPageUp.Click += new EventHandler(this.btnPageUp_Click);
            this.btnPageDown.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnPageDown.Image = (Image) resources.GetObject("btnPageDown.Image");
            this.btnPageDown.ImageTransparentColor = Color.Magenta;
            this.btnPageDown.Name = "btnPageDown";
            this.btnPageDown.Size = new Size(0x30, 0x16);
            this.btnPageDown.Text = "下页";
            this.btnPageDown.Click += new EventHandler(this.btnPageDown_Click);
            this.btnPageLast.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnPageLast.Image = (Image) resources.GetObject("btnPageLast.Image");
            this.btnPageLast.ImageTransparentColor = Color.Magenta;
            this.btnPageLast.Name = "btnPageLast";
            this.btnPageLast.Size = new Size(60, 0x16);
            this.btnPageLast.Text = "末页";
            this.btnPageLast.Click += new EventHandler(this.btnPageLast_Click);
            this.sepPage1.Name = "toolStripSeparator1";
            this.sepPage1.Size = new Size(6, 0x19);
            this.lblpageNum.Name = "lblpageNum";
            this.lblpageNum.Size = new Size(0x2c, 0x16);
            this.lblpageNum.Text = "当前页:";
            this.txtCurrentPageNum.BackColor = Color.White;
            this.txtCurrentPageNum.Font = new Font("微软雅黑", 9f);
            this.txtCurrentPageNum.Name = "lblCurrentPageNum";
            this.txtCurrentPageNum.ReadOnly = true;
            this.txtCurrentPageNum.Size = new Size(50, 0x19);
            this.lblslash.Name = "lblslash";
            this.lblslash.Size = new Size(13, 0x16);
            this.lblslash.Text = "/";
            this.txtTotalPageNum.BackColor = Color.White;
            this.txtTotalPageNum.Font = new Font("微软雅黑", 9f);
            this.txtTotalPageNum.Name = "lblTotalPageNum";
            this.txtTotalPageNum.ReadOnly = true;
            this.txtTotalPageNum.Size = new Size(50, 0x19);
            this.lblGotoPage.Name = "lblGotoPage";
            this.lblGotoPage.Size = new Size(20, 0x16);
            this.lblGotoPage.Text = "跳转";
            this.txtGotoPage.Font = new Font("微软雅黑", 9f);
            this.txtGotoPage.Name = "txtGotoPage";
            this.txtGotoPage.Size = new Size(100, 0x19);
            this.btnGotoPage.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnGotoPage.Image = (Image) resources.GetObject("btnComputer.Image");
            this.btnGotoPage.ImageTransparentColor = Color.Magenta;
            this.btnGotoPage.Name = "btnGotoPage";
            this.btnGotoPage.Size = new Size(0x24, 0x16);
            this.btnGotoPage.Text = "确定";
            this.btnGotoPage.Click += new EventHandler(this.btnGotoPage_Click);
            this.sepPage2.Name = "toolStripSeparator1";
            this.sepPage2.Size = new Size(6, 0x19);
            this.lblTotalCount.Name = "lblTotalCount";
            this.lblTotalCount.Size = new Size(0, 0x16);
            this.btnGoodView.Image = Resources.btnSearchMode;
            this.btnGoodView.ImageTransparentColor = Color.Magenta;
            this.btnGoodView.Name = "btnCangku";
            this.btnGoodView.Size = new Size(0x4c, 0x16);
            this.btnGoodView.Text = "查看入库";
            this.btnGoodView.Click += new EventHandler(this.btnGoodView_Click);
            this.btnAddGood.Image = Resources.btnAdd;
            this.btnAddGood.ImageTransparentColor = Color.Magenta;
            this.btnAddGood.Name = "btnAdd";
            this.btnAddGood.Size = new Size(0x4c, 0x16);
            this.btnAddGood.Text = "新增商品";
            this.btnAddGood.Visible = false;
            this.btnEditFukuan.Image = Resources.btnPrinterSet;
            this.btnEditFukuan.ImageTransparentColor = Color.Magenta;
            this.btnEditFukuan.Name = "btnYingshou";
            this.btnEditFukuan.Size = new Size(0x4c, 0x16);
            this.btnEditFukuan.Text = "修改货款";
            this.btnEditFukuan.Visible = false;
            this.btnMax.Alignment = ToolStripItemAlignment.Right;
            this.btnMax.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnMax.Image = Resources.btnExit;
            this.btnMax.ImageTransparentColor = Color.Magenta;
            this.btnMax.Name = "btnMax";
            this.btnMax.Size = new Size(0x17, 0x16);
            this.btnMax.Text = "单据详情";
            this.btnMax.Click += new EventHandler(this.btnMax_Click);
            this.ruku_goods_dgv.BackgroundColor = SystemColors.Control;
            this.ruku_goods_dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ruku_goods_dgv.Dock = DockStyle.Fill;
            this.ruku_goods_dgv.Location = new Point(0, 0);
            this.ruku_goods_dgv.Name = "ruku_goods_dgv";
            this.ruku_goods_dgv.RowTemplate.Height = 0x17;
            this.ruku_goods_dgv.Size = new Size(0x498, 0xb8);
            this.ruku_goods_dgv.TabIndex = 0;
            this.ruku_goods_dgv.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.ruku_goods_dgv_DataBindingComplete);
            this.ruku_goods_dgv.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.ruku_goods_dgv_RowStateChanged);
            this.ruku_goods_dgv.MouseDoubleClick += new MouseEventHandler(this.ruku_goods_dgv_MouseDoubleClick);
            this.SearchToolBar.ImageScalingSize = new Size(0x19, 0x19);
            this.SearchToolBar.Items.AddRange(new ToolStripItem[] { this.lblName, this.txtName, this.sepSearch1, this.lblDateSearch, this.lblFrom, this.sepSearch2, this.lblDanhao, this.txtDanhao, this.sepSearch3, this.cmbCategory, this.btnSearch });
            this.SearchToolBar.Location = new Point(0, 0x31);
            this.SearchToolBar.Name = "SearchToolBar";
            this.SearchToolBar.Size = new Size(0x498, 0x20);
            this.SearchToolBar.TabIndex = 5;
            this.SearchToolBar.Text = "SearchToolBar";
            this.lblName.Name = "toolsTopStrip1";
            this.lblName.Size = new Size(0x2c, 0x1d);
            this.lblName.Text = "入库编号:";
            this.txtName.Font = new Font("微软雅黑", 9f);
            this.txtName.MaxLength = 0x20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(100, 0x20);
            this.sepSearch1.Name = "toolStripSeparator4";
            this.sepSearch1.Size = new Size(6, 0x20);
            this.lblDateSearch.Name = "toolsTopStrip3";
            this.lblDateSearch.Size = new Size(80, 0x1d);
            this.lblDateSearch.Text = "订购单查询:";
            this.lblFrom.Name = "toolsTopStrip5";
            this.lblFrom.Size = new Size(20, 0x1d);
            this.lblFrom.Text = "从:";
            this.sepSearch2.Name = "toolStripSeparator2";
            this.sepSearch2.Size = new Size(6, 0x20);
            this.lblDanhao.Name = "toolsTopStrip2";
            this.lblDanhao.Size = new Size(0x2c, 0x1d);
            this.lblDanhao.Text = "单位名称:";
            this.txtDanhao.Font = new Font("微软雅黑", 9f);
            this.txtDanhao.MaxLength = 20;
            this.txtDanhao.Name = "txtDanhao";
            this.txtDanhao.Size = new Size(100, 0x20);
            this.sepSearch3.Name = "toolStripSeparator2";
            this.sepSearch3.Size = new Size(6, 0x20);
            this.cmbCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCategory.Items.AddRange(new object[] { "单位名称", "入库编号", "入库日期" });
            this.cmbCategory.MaxLength = 0x20;
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new Size(0x79, 0x20);
            this.btnSearch.Image = Resources.btnSearch;
            this.btnSearch.ImageTransparentColor = Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(0x55, 0x1d);
            this.btnSearch.Text = "开始检索";
            this.btnSearch.ToolTipText = "开始检索";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x498, 0x20f);
            base.Controls.Add(this.splitContainer1);
            base.Controls.Add(this.SearchToolBar);
            base.Controls.Add(this.TopToolBar);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MinimizeBox = false;
            base.Name = "frmRukuManage";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "入库管理";
            base.Load += new EventHandler(this.frmRukuManage_Load);
            this.TopToolBar.ResumeLayout(false);
            this.TopToolBar.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize) this.splitContainer1).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((ISupportInitialize) this.ruku_dgv).EndInit();
            this.pageToolBar.ResumeLayout(false);
            this.pageToolBar.PerformLayout();
            ((ISupportInitialize) this.ruku_goods_dgv).EndInit();
            this.SearchToolBar.ResumeLayout(false);
            this.SearchToolBar.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
