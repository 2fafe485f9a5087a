/*
 * Shows purchase plans one page at a time in an upper grid, with the goods of the selected plan in
 * a lower grid, and hides price data depending on the caller's rights and a project setting.
 * Callers use the setters to pass in the user, the project, the mode flags, the price display and
 * the type lock before the form loads, because only the Load handler reads them. On load the form
 * applies settings, disables actions for the active modes and picks the purchase type and state
 * filter. It then counts the matching plans and loads page 1. Loading a page binds the plan grid
 * and then loads the goods of the current row.
 */
using com.PelraVo.Common;
using JXC.Models;
using Microsoft.Reporting.WinForms;
using System;
using System.Data;
using System.Windows.Forms;
using ZenraTor;

namespace JXC.Forms
{
    public partial class frmPlanManage : Form
    {
        #region Private Fields

        /// <summary>
        /// Replaced by SetUserInfo; its username goes into the log entry written when the form is
        /// entered.
        /// </summary>
        private JXC.Models.TUser user;

        /// <summary>
        /// Supplies ProjectCode, which filters every plan query and selects the system info read on
        /// load, and isStartLog, which is passed to the entry log.
        /// </summary>
        private JXC.Models.TProject cp;

        /// <summary>
        /// Set by SetPriceDisplay as the inverse of the admin flag, so non-admin users get true.
        /// </summary>
        private bool hidePrice;

        /// <summary>
        /// Set to true on load when the project's system info has Plan equal to "0", and never
        /// reset afterwards. Price data is hidden only when both this and hidePrice are true.
        /// </summary>
        private bool planPriceHidden;

        /// <summary>
        /// Purchase type used for price decisions; it defaults to true and is forced by the type
        /// lock on load. LoadPlanGoods reads this field, not the isPurchase parameter of
        /// LoadPageData.
        /// </summary>
        private bool isPurchase;

        /// <summary>
        /// Purchase flag of the last page query; LoadPageData overwrites it with its own argument.
        /// </summary>
        private bool searchIsPurchase;

        /// <summary>
        /// This flag and the next three mode flags come from SetInfo. On load, each one that is
        /// true disables its own set of toolbar and menu items.
        /// </summary>
        private bool isForDaiJian;

        private bool isForRuku;

        private bool isPrint;

        private bool isForLingYong;

        /// <summary>
        /// When true, the purchase-type combo is locked on load to the choice given by
        /// onlyPurchase.
        /// </summary>
        private bool isOnlyModel;

        private bool onlyPurchase;

        /// <summary>
        /// Shared configuration instance that supplies renderer colours, grid formatting, the page
        /// size and the initial split layout.
        /// </summary>
        private com.PelraVo.Common.TConfigFile config;

        /// <summary>
        /// Read from config.ManagePageSize on load. LoadPageData divides by it, so it must be set
        /// and nonzero before any page is loaded.
        /// </summary>
        private int pageSize;

        /// <summary>
        /// Total matching plans from GetRecordCount. It must be refreshed with the same filters
        /// before LoadPageData runs, because the page math uses it.
        /// </summary>
        private int recordCount;

        /// <summary>
        /// Number of pages, derived in LoadPageData as recordCount divided by pageSize, rounded up.
        /// </summary>
        private int pageCount;

        /// <summary>
        /// One-based page shown in the grid; LoadPageData passes it to the query as the page index.
        /// </summary>
        private int currentPage;

        /// <summary>
        /// State constant passed to the queries; an empty string is passed when no specific state
        /// is selected.
        /// </summary>
        private string stateFilter;

        /// <summary>
        /// The four filter values start empty and are passed as value1 to value4 in numeric order,
        /// not in the order they are declared.
        /// </summary>
        private string filterValue1;

        private string filterValue3;

        private string filterValue4;

        private string filterValue2;

        /// <summary>
        /// Search kind for the queries; the load path sets it to Refresh.
        /// </summary>
        private JXC.Models.TSearchDataType searchType;

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.ToolStrip toolStripMain;

        private System.Windows.Forms.ToolStripButton toolStripButton1;

        private System.Windows.Forms.ToolStripButton toolStripButton2;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;

        private System.Windows.Forms.SplitContainer splitContainerMain;

        private System.Windows.Forms.DataGridView dgvPlan;

        private System.Windows.Forms.DataGridView dgvPlanGoods;

        private System.Windows.Forms.ToolStrip toolStripSearch;

        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

        private System.Windows.Forms.ToolStripLabel toolStripLabel1;

        private System.Windows.Forms.ToolStripLabel toolStripLabel2;

        private System.Windows.Forms.ToolStripLabel toolStripLabel3;

        private System.Windows.Forms.ToolStripButton toolStripButton3;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;

        private System.Windows.Forms.ToolStripLabel toolStripLabel4;

        private System.Windows.Forms.ToolStripTextBox toolStripTextBox2;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;

        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;

        /// <summary>
        /// On load, index 0 means purchase (isPurchase true) and index 1 means the other type.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox cboPurchaseType;

        private System.Windows.Forms.ToolStripLabel toolStripLabel5;

        private System.Windows.Forms.ToolStripButton toolStripButton4;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;

        private System.Windows.Forms.ToolStrip toolStripPaging;

        private System.Windows.Forms.ToolStripButton btnFirstPage;

        private System.Windows.Forms.ToolStripButton btnPrevPage;

        private System.Windows.Forms.ToolStripButton btnNextPage;

        private System.Windows.Forms.ToolStripButton btnLastPage;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;

        private System.Windows.Forms.ToolStripLabel toolStripLabel6;

        /// <summary>
        /// Shows the current page, or "0" when there are no records.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox txtCurrentPage;

        private System.Windows.Forms.ToolStripLabel toolStripLabel7;

        private System.Windows.Forms.ToolStripTextBox txtPageCount;

        private System.Windows.Forms.ToolStripLabel toolStripLabel8;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;

        private System.Windows.Forms.ToolStripLabel lblRecordCount;

        private System.Windows.Forms.ToolStripLabel toolStripLabel9;

        /// <summary>
        /// Index 1 to 11 selects a state constant in the Load switch; index 0 or any other index
        /// gives an empty filter.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox cboState;

        private System.Windows.Forms.ToolStripButton toolStripButton5;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;

        private System.Windows.Forms.ToolStripButton toolStripButton6;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;

        private System.Windows.Forms.ContextMenuStrip contextMenuPlan;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;

        private System.Windows.Forms.ToolStripTextBox toolStripTextBox3;

        private System.Windows.Forms.ToolStripButton toolStripButton7;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;

        private System.Windows.Forms.ToolStripButton toolStripButton8;

        private System.Windows.Forms.ToolStripButton toolStripButton9;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;

        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;

        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;

        private System.Windows.Forms.ToolStripButton toolStripButton10;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;

        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton3;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;

        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton4;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem17;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;

        private System.Windows.Forms.ToolStripButton toolStripButton11;

        private System.Windows.Forms.ToolStripButton toolStripButton12;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem18;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem20;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem21;

        #endregion Private Fields

        #region Public Methods

        /// <summary>
        /// Stores the reference as given. Call this before the form loads, because the entry log
        /// reads its username.
        /// </summary>
        public void SetUserInfo(JXC.Models.TUser user)
        {
            this.user = user;
        }

        /// <summary>
        /// The project must be set before load, because the system info lookup and every query use
        /// its ProjectCode.
        /// </summary>
        public void SetProjectInfo(JXC.Models.TProject _tp)
        {
            cp = _tp;
        }

        /// <summary>
        /// These flags are read only in the Load handler, so setting them after the form is shown
        /// changes nothing.
        /// </summary>
        public void SetInfo(bool _isForDaiJian, bool _isForRuku, bool _isPrint, bool _isForLingYong)
        {
            isForDaiJian = _isForDaiJian;
            isForRuku = _isForRuku;
            isPrint = _isPrint;
            isForLingYong = _isForLingYong;
        }

        /// <summary>
        /// Passing false (not admin) sets hidePrice. Prices are hidden only if the project setting
        /// also hides plan prices.
        /// </summary>
        public void SetPriceDisplay(bool _isAdmin)
        {
            hidePrice = !_isAdmin;
        }

        /// <summary>
        /// With _isOnly true, the Load handler selects purchase-type index 0 when _isCaigou is true
        /// and index 1 when it is false, then disables the combo.
        /// </summary>
        public void setOnlyModel(bool _isOnly, bool _isCaigou)
        {
            isOnlyModel = _isOnly;
            onlyPurchase = _isCaigou;
        }

        public frmPlanManage()
        {
            // Defaults are set before InitializeComponent, so the form has a non-null user and
            // project even if no setter is called.
            user = new JXC.Models.TUser();
            cp = new JXC.Models.TProject();
            isPurchase = true;
            searchIsPurchase = true;
            onlyPurchase = true;
            config = com.PelraVo.Common.TConfigFile.Instance;
            currentPage = 1;
            stateFilter = "";
            filterValue1 = "";
            filterValue3 = "";
            filterValue4 = "";
            filterValue2 = "";
            InitializeComponent();

            // Inserts two date pickers into the search strip at item positions 4 and 6, passing -1
            // to the first and 0 to the second. This runs after InitializeComponent, so the
            // strip's designer items already exist.
            com.PelraVo.Common.TFormUtil.AddDateTimePickertoToolstrip(toolStripSearch, 4, config, -1);
            com.PelraVo.Common.TFormUtil.AddDateTimePickertoToolstrip(toolStripSearch, 6, config, 0);
            // Each of the three strips gets its own renderer, which is given both the strip and
            // the shared config.
            toolStripMain.Renderer = new ToolStripColorRenderer(toolStripMain,config);
            toolStripSearch.Renderer = new ToolStripColorRenderer(toolStripSearch, config);
            toolStripPaging.Renderer = new ToolStripColorRenderer(toolStripPaging, config);
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Builds the page count from the existing recordCount and clamps the requested index. It
        /// then binds the plan rows or an empty table, and cascades to the goods grid. Note that
        /// the page count uses the pageSize field while the query uses the pageSize parameter. Both
        /// are the same value on the load path.
        /// </summary>
        private void LoadPageData(JXC.Models.TSearchDataType searchType, bool isPurchase, string projectCode, string state, string value1, string value2, string value3, string value4, int pageIndex, int pageSize)
        {
            try
            {
                JXC.Models.TPlanManage tPlanManage = new JXC.Models.TPlanManage();
                searchIsPurchase = isPurchase;
                if (recordCount <= 0)
                {
                    currentPage = 0;
                }
                // Example: recordCount 45 and pageSize 20 give 45 / 20 = 2 whole pages. The
                // remainder 5 is greater than 0, so pageCount becomes 3.
                pageCount = recordCount / this.pageSize;
                lblRecordCount.Text = "共" + recordCount + "条";
                if (recordCount % this.pageSize > 0)
                {
                    pageCount++;
                }

                // An index inside 1..pageCount is used as it is. Otherwise it is lowered by one,
                // and an index that then drops to 0 or below becomes 1. Example: requesting page 4
                // of 3 gives page 3, and requesting page 0 gives page 1.
                if (pageIndex > 0 && pageIndex <= pageCount)
                {
                    currentPage = pageIndex;
                }
                else
                {
                    pageIndex--;
                    if (pageIndex > 0)
                    {
                        currentPage = pageIndex;
                    }
                    else
                    {
                        currentPage = 1;
                    }
                }

                if (recordCount > 0)
                {
                    this.txtCurrentPage.Text = this.currentPage.ToString();
                    txtPageCount.Text = pageCount.ToString();
                }
                else
                {
                    this.txtCurrentPage.Text = "0";
                    txtPageCount.Text = "0";
                }

                // With no records the database is not queried. Both grids are bound to empty
                // tables so that only their headers show.
                if (recordCount <= 0)
                {
                    InitPlanGrid();
                    InitGoodsGrid();
                }
                else
                {
                    DataTable planData = tPlanManage.GetPlanPageData(searchType, isPurchase, projectCode, state, value1, value2, value3, value4, currentPage, pageSize);
                    // The column at index 5 of the returned table is dropped when the type is not
                    // purchase, or when both hidePrice and planPriceHidden are true. LoadPlanGoods
                    // uses the same rule for the goods price flag. Example: a non-admin user on a
                    // purchase plan in a project whose Plan setting is "0" loses the column.
                    if (hidePrice)
                    {
                        if (!isPurchase)
                        {
                            planData.Columns.RemoveAt(5);
                        }
                        else if (planPriceHidden)
                        {
                            planData.Columns.RemoveAt(5);
                        }
                    }
                    else if (!isPurchase)
                    {
                        planData.Columns.RemoveAt(5);
                    }
                    // Clearing DataSource first makes the grid drop its old columns before binding
                    // the new table, whose column set can differ from page to page.
                    dgvPlan.DataSource = null;
                    dgvPlan.DataSource = planData;
                    if (dgvPlan.Rows.Count > 0)
                    {
                        // The first cell of the current row is taken as the plan code, so the
                        // goods grid follows whichever row the grid selects after binding.
                        string text = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                        LoadPlanGoods(text);
                    }
                    else
                    {
                        InitGoodsGrid();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors go back to the caller; the Load handler turns them into a message box and
                // a log entry.
                throw ex;
            }
        }

        /// <summary>
        /// Returns the total number of plans matching the same arguments that LoadPageData receives
        /// later. The two must match, or the page count will not agree with the rows returned.
        /// </summary>
        private int GetRecordCount(JXC.Models.TSearchDataType searchType, bool isPurchase, string projectCode, string state, string value1, string value2, string value3, string value4)
        {
            try
            {
                JXC.Models.TPlanManage tPlanManage = new JXC.Models.TPlanManage();
                return tPlanManage.GetPlanPageDataRecordCount(searchType, isPurchase, projectCode, state, value1, value2, value3, value4);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Empty ten-column table that gives the plan grid its headers when nothing matches.
        /// </summary>
        private void InitPlanGrid()
        {
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("计划单号", typeof(string));
            dataTable.Columns.Add("采购类型", typeof(string));
            dataTable.Columns.Add("状态", typeof(string));
            dataTable.Columns.Add("采购部门", typeof(string));
            dataTable.Columns.Add("申请部门", typeof(string));
            dataTable.Columns.Add("需求时间", typeof(string));
            dataTable.Columns.Add("拟供应商", typeof(string));
            dataTable.Columns.Add("审核日期", typeof(string));
            dataTable.Columns.Add("供应商", typeof(string));
            dataTable.Columns.Add("审核人", typeof(string));
            dgvPlan.DataSource = dataTable;
        }

        /// <summary>
        /// Empty eleven-column table for the goods grid, used when there are no plans or the page
        /// returns no rows.
        /// </summary>
        private void InitGoodsGrid()
        {
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("编号", typeof(string));
            dataTable.Columns.Add("物料名称", typeof(string));
            dataTable.Columns.Add("规格", typeof(string));
            dataTable.Columns.Add("实验名", typeof(string));
            dataTable.Columns.Add("实验型号", typeof(string));
            dataTable.Columns.Add("工艺选择", typeof(string));
            dataTable.Columns.Add("厂家", typeof(string));
            dataTable.Columns.Add("计划数量", typeof(string));
            dataTable.Columns.Add("单价", typeof(string));
            dataTable.Columns.Add("总价", typeof(string));
            dataTable.Columns.Add("使用部位", typeof(string));
            dgvPlanGoods.DataSource = dataTable;
        }

        /// <summary>
        /// Loads the goods of one plan into the lower grid. It passes a flag that is true only when
        /// price data may be shown.
        /// </summary>
        private void LoadPlanGoods(string planCode)
        {
            try
            {
                JXC.Models.TPlanGoodManage tPlanGoodManage = new JXC.Models.TPlanGoodManage();
                // The flag ends up false when isPurchase is false, or when hidePrice and
                // planPriceHidden are both true. Example: an admin viewing a purchase plan keeps
                // true, while any non-purchase type gives false.
                bool flag = true;
                if (hidePrice)
                {
                    if (!isPurchase)
                    {
                        flag = false;
                    }
                    else
                    {
                        if (planPriceHidden)
                        {
                            flag = false;
                        }
                    }
                }
                else
                {
                    if (!isPurchase)
                    {
                        flag = false;
                    }
                }
                DataTable planGoodsByCodeForDGV = tPlanGoodManage.GetPlanGoodsByCodeForDGV(planCode, flag);
                // Clearing DataSource first drops the old columns before the new table, whose
                // columns depend on the flag, is bound.
                dgvPlanGoods.DataSource = null;
                dgvPlanGoods.DataSource = planGoodsByCodeForDGV;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Order matters here. Settings and planPriceHidden come first, then pageSize and the grid
        /// formatting, then the mode restrictions and combo choices, and last the count and the
        /// page load that depend on all of them.
        /// </summary>
        private void frmPlanManage_Load(object sender, EventArgs e)
        {
            try
            {
                com.PelraVo.Common.TFormUtil.SetFormSetting(this, config);
                // The system info is looked up by project code, so SetProjectInfo must have run
                // first.
                if (JXC.Models.TSysInfo.GetSysInfo(cp.ProjectCode).Plan == "0")
                {
                    planPriceHidden = true;
                }
                if (!com.PelraVo.Common.TConst.isProVersion)
                {
                    toolStripMenuItem15.Visible = false;
                }
                if (com.PelraVo.Common.TConst.isSimpleVersion)
                {
                    toolStripMenuItem17.Visible = false;
                    toolStripSeparator15.Visible = false;
                }
                // config.isOpen decides whether the goods panel starts collapsed.
                splitContainerMain.Panel2Collapsed = config.isOpen;
                // pageSize must be read here, before the LoadPageData call below divides by it.
                pageSize = config.ManagePageSize;
                Text = com.PelraVo.Common.TConst.ProgramName + "采购计划管理";

                com.PelraVo.Common.TFormUtil.FormatDataGridView(dgvPlan, config, false);
                com.PelraVo.Common.TFormUtil.FormatDataGridView(dgvPlanGoods, config, false);
                // The mode blocks run in sequence, and each only sets Enabled. If several modes
                // are true, their disabled sets combine. The isForLingYong block runs last, so its
                // true for toolStripMenuItem17 overrides any earlier block that disabled that
                // item.
                if (isForDaiJian)
                {
                    toolStripButton4.Enabled = false;
                    toolStripButton5.Enabled = false;
                    toolStripButton1.Enabled = false;
                    toolStripDropDownButton2.Enabled = false;
                    toolStripMenuItem16.Enabled = false;
                    toolStripDropDownButton3.Enabled = false;
                    toolStripMenuItem17.Enabled = false;
                    toolStripButton9.Enabled = false;
                    toolStripMenuItem8.Enabled = false;
                    toolStripMenuItem2.Enabled = false;
                    toolStripMenuItem3.Enabled = false;
                    toolStripMenuItem4.Enabled = false;
                    toolStripMenuItem6.Enabled = false;
                    toolStripButton10.Enabled = false;
                    toolStripButton11.Enabled = false;
                }
                if (isForRuku)
                {
                    toolStripButton4.Enabled = false;
                    toolStripButton5.Enabled = false;
                    toolStripButton1.Enabled = false;
                    toolStripDropDownButton2.Enabled = false;
                    toolStripMenuItem15.Enabled = false;
                    toolStripDropDownButton3.Enabled = false;
                    toolStripMenuItem17.Enabled = false;
                    toolStripButton9.Enabled = false;
                    toolStripMenuItem2.Enabled = false;
                    toolStripMenuItem3.Enabled = false;
                    toolStripMenuItem4.Enabled = false;
                    toolStripMenuItem6.Enabled = false;
                    toolStripMenuItem7.Enabled = false;
                    toolStripButton11.Enabled = false;
                    toolStripButton10.Enabled = false;
                }
                if (isPrint)
                {
                    toolStripButton4.Enabled = false;
                    toolStripButton5.Enabled = false;
                    toolStripButton1.Enabled = false;
                    toolStripDropDownButton2.Enabled = false;
                    toolStripMenuItem16.Enabled = false;
                    toolStripMenuItem15.Enabled = false;
                    toolStripDropDownButton3.Enabled = false;
                    toolStripMenuItem17.Enabled = false;
                    toolStripButton9.Enabled = false;
                    toolStripMenuItem8.Enabled = false;
                    toolStripMenuItem2.Enabled = false;
                    toolStripMenuItem3.Enabled = false;
                    toolStripMenuItem4.Enabled = false;
                    toolStripMenuItem6.Enabled = false;
                    toolStripMenuItem7.Enabled = false;
                    toolStripButton11.Enabled = false;
                    toolStripButton10.Enabled = false;
                }
                if (isForLingYong)
                {
                    toolStripButton4.Enabled = false;
                    toolStripButton5.Enabled = false;
                    toolStripButton1.Enabled = false;
                    toolStripDropDownButton2.Enabled = false;
                    toolStripMenuItem16.Enabled = false;
                    toolStripMenuItem15.Enabled = false;
                    toolStripDropDownButton3.Enabled = false;
                    toolStripMenuItem17.Enabled = true;
                    toolStripButton9.Enabled = false;
                    toolStripMenuItem8.Enabled = false;
                    toolStripMenuItem2.Enabled = false;
                    toolStripMenuItem3.Enabled = false;
                    toolStripMenuItem4.Enabled = false;
                    toolStripMenuItem6.Enabled = false;
                    toolStripMenuItem7.Enabled = false;
                    toolStripButton11.Enabled = false;
                    toolStripButton10.Enabled = false;
                }
                // cboState is set to index 0 just before the switch, so on load the switch takes
                // the default branch and stateFilter is an empty string.
                toolStripComboBox1.SelectedIndex = 0;
                cboPurchaseType.SelectedIndex = 0;
                cboState.SelectedIndex = 0;
                // The type lock overrides the index 0 choice made just above and disables the
                // combo, so the user cannot switch types.
                if (isOnlyModel)
                {
                    if (onlyPurchase)
                    {
                        cboPurchaseType.SelectedIndex = 0;
                        isPurchase = true;
                    }
                    else
                    {
                        cboPurchaseType.SelectedIndex = 1;
                        isPurchase = false;
                    }
                    cboPurchaseType.Enabled = false;
                }
                switch (cboState.SelectedIndex)
                {
                    case 1:
                        stateFilter = com.PelraVo.Common.TConst.HasReg;
                        break;
                    case 2:
                        stateFilter = com.PelraVo.Common.TConst.HasShenHe;
                        break;
                    case 3:
                        stateFilter = com.PelraVo.Common.TConst.HasAction;
                        break;
                    case 4:
                        stateFilter = com.PelraVo.Common.TConst.HasWait;
                        break;
                    case 5:
                        stateFilter = com.PelraVo.Common.TConst.HasRuku;
                        break;
                    case 6:
                        stateFilter = com.PelraVo.Common.TConst.HasLingYong;
                        break;
                    case 7:
                        stateFilter = com.PelraVo.Common.TConst.HasOver;
                        break;
                    case 8:
                        stateFilter = com.PelraVo.Common.TConst.HasReady;
                        break;
                    case 9:
                        stateFilter = com.PelraVo.Common.TConst.HasReadyed;
                        break;
                    case 10:
                        stateFilter = com.PelraVo.Common.TConst.HasWorking;
                        break;
                    case 11:
                        stateFilter = com.PelraVo.Common.TConst.HasWorked;
                        break;
                    default:
                        stateFilter = "";
                        break;
                }
                // A fresh count with the current filters comes first, then page 1 is loaded,
                // because LoadPageData depends on recordCount.
                searchType = JXC.Models.TSearchDataType.Refresh;
                searchIsPurchase = isPurchase;
                recordCount = GetRecordCount(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4);
                currentPage = 1;
                LoadPageData(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4, currentPage, pageSize);
                // The log action is the enter prefix followed by the window title with the program
                // name removed. cp.isStartLog is also passed to the log call.
                com.PelraVo.Common.TLogHelper.LogInfo(user.username, base.Name, cp.ProjectCode, com.PelraVo.Common.TConst.LogActionNameEnter + Text.Replace(com.PelraVo.Common.TConst.ProgramName, ""), cp.isStartLog);
            }
            catch (Exception ex)
            {
                // Any failure during load, including one thrown by the page or goods loaders, is
                // shown to the user and written to the error log under the window title.
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                {
                    PageName = Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion Private Methods
    }
}
