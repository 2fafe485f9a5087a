/*
 * Runs a Windows Forms order-management window: the upper grid dgv1 shows one page of orders and
 * the lower grid dgv2 shows the goods of the current order. Callers pass in the user, the project,
 * the role flags and the mode through the setters before the form loads, because Load reads all of
 * them. Load disables controls by role and sets isAlert from the project's system info. It turns
 * the status combo into a filter, asks for the total count first, then fetches one page.
 * SearchOnePageData derives the page count from recordCount, clamps the page number, drops grid
 * columns by role and mode flags, and fills the goods grid for the selected order.
 */
using System;
using System.Data;
using System.Windows.Forms;

using com.PelraVo.Common;
using JXC.Models;
using ZenraTor;

namespace JXC.Forms
{
    public partial class frmOrderManage : Form
    {
        /// <summary>
        /// Distribution choice taken from the mode at load (true unless setOnlyModel asks for the
        /// non-sales mode); Load copies it into isDistributionN.
        /// </summary>
        bool isDistributionC;
        /// <summary>
        /// Value actually used for querying and for deciding which grid columns to drop; it is
        /// passed as the hasPageNumber argument of both queries.
        /// </summary>
        bool isDistributionN;

        /// <summary>
        /// When true, Load fixes cbISIn to the mode given by isXiaoShou and disables it, so the
        /// user cannot switch it.
        /// </summary>
        bool isOnly = false;
        bool isXiaoShou = true;
        TUser userInfo = new TUser();
        TProject projectInfo = new TProject();
        /// <summary>
        /// Role flags set by SetInfo; the first two disable controls in Load, and isAdmin changes
        /// which grid columns are removed.
        /// </summary>
        private bool isCreatePlan, isCreateSale, isAdmin;
        /// <summary>
        /// Set in Load when the project's Order1 system value equals Res._0; for non-admins it
        /// triggers extra column removal in both grids.
        /// </summary>
        bool isAlert = false;
        TConfigFile config = TConfigFile.Instance;
        //分页用
        int pageSize;
        /// <summary>
        /// Derived from recordCount and pageSize each time a page is searched, rounded up to a
        /// whole page.
        /// </summary>
        int pageCount;
        /// <summary>
        /// One-based current page; SearchOnePageData briefly sets it to 0 when there are no
        /// records, then resets it to at least 1.
        /// </summary>
        int pageNumber = 1;
        /// <summary>
        /// Stays -1 until the count query runs; any value of 0 or less makes the page search show
        /// empty grids instead of querying.
        /// </summary>
        int recordCount = -1;
        /// <summary>
        /// Order status filter chosen from cbIsChecked in Load; the default combo entry leaves it
        /// empty.
        /// </summary>
        string ddzt = "";
        string PM = "";
        string PF = "";
        /// <summary>
        /// Search kind passed to both data queries; Load sets it to Refresh.
        /// </summary>
        TSearchDataType dataType;
        string pm = "";
        string pf = "";

        private System.ComponentModel.IContainer components;
        private ToolStrip toolStripMainMenu;
        private ToolStripButton btnUpdateOrderRemark;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private SplitContainer panelShow;
        private DataGridView dgv1;
        private DataGridView dgv2;
        private ToolStrip toolStripCondition;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripLabel toolStripLabel1;
        private ToolStripLabel toolStripLabel2;
        private ToolStripLabel toolStripLabel3;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripLabel toolStripLabel4;
        private ToolStripTextBox toolStripTextBox2;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripComboBox cbDistribution;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripComboBox cbIsChecked;
        private ToolStripLabel toolStripLabel5;
        private ToolStripButton btnAdd;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStrip toolStripSaled;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripLabel toolStripLabel6;
        private ToolStripTextBox txtPageNumber;
        private ToolStripLabel toolStripLabel7;
        private ToolStripTextBox lblTotalPageNumber;
        private ToolStripLabel toolStripLabel8;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripLabel lblRecord;
        private ToolStripButton mnuAlert;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton btnDelete;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripButton mnu4License;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem mnuDelete;
        private ToolStripMenuItem mnuU1delta;
        private ToolStripMenuItem mnuU2Delivery;
        private ToolStripMenuItem mniListReport;
        private ToolStripMenuItem mnuR;
        private ToolStripMenuItem mnuSave;
        private ToolStripMenuItem mniDetailReport;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripTextBox toolStripTextBox3;
        private ToolStripButton toolStripButton7;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripButton toolStripButton8;
        private ToolStripLabel toolStripLabel9;
        private ToolStripComboBox cbISIn;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripButton mnu3Alert;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripButton toolStripButton9;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripButton toolStripButton10;
        private ToolStripButton toolStripButton11;
        private ToolStripDropDownButton toolStripDropDownButton3;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem11;

        /// <summary>
        /// Setters used by the opener before the form is shown; Load and the logging call read
        /// these values.
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            this.userInfo = user;
        }
        public void SetProjectInfo(TProject _tp)
        {
            this.projectInfo = _tp;
        }


        public void SetInfo(bool isCreatePlan, bool isCreateSale, bool _isAdmin)
        {
            this.isCreatePlan = isCreatePlan;
            this.isCreateSale = isCreateSale;
            this.isAdmin = _isAdmin;
        }

        /// <summary>
        /// Only takes effect when called before Load, which applies both flags to cbISIn and
        /// isDistributionC.
        /// </summary>
        public void setOnlyModel(bool _isOnly, bool _isXiaoShou)
        {
            isOnly = _isOnly;
            isXiaoShou = _isXiaoShou;
        }

        /// <summary>
        /// Resets the fields to their starting values, then inserts two date pickers into the
        /// condition toolbar at item positions 4 and 6. The last argument of the two calls is -1
        /// and 0 respectively. After that it attaches config-driven renderers to the three
        /// toolbars.
        /// </summary>
        public frmOrderManage()
        {
            InitializeComponent();

            isDistributionC = true;
            isDistributionN = true;
            isXiaoShou = true;

            userInfo = new TUser();
            projectInfo = new TProject();
            config = TConfigFile.Instance;
            pageNumber = 1;
            recordCount = -1;
            ddzt = "";
            PM = "";
            PF = "";
            pm = "";
            pf = "";

            TFormUtil.AddDateTimePickertoToolstrip(toolStripCondition, 4, config, -1);
            TFormUtil.AddDateTimePickertoToolstrip(toolStripCondition, 6, config, 0);

            //增加背景色渲染
            toolStripMainMenu.Renderer = new ToolStripColorRenderer(toolStripMainMenu, config);
            toolStripCondition.Renderer = new ToolStripColorRenderer(toolStripCondition, config);
            toolStripSaled.Renderer = new ToolStripColorRenderer(toolStripSaled, config);
        }

        /// <summary>
        /// Gives dgv1 an empty 16-column string table, so the grid still shows headers when the
        /// search finds no records; the header texts come from TCommonHelper calls.
        /// </summary>
        private void BuildDGV1()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(TCommonHelper.bzjHyl("#yekl"), typeof(string));
            dt.Columns.Add(TCommonHelper.srkvk("#skl"), typeof(string));
            dt.Columns.Add(TCommonHelper.Qcmwkm("#elc"), typeof(string));
            dt.Columns.Add(TCommonHelper.srkvk("#fel"), typeof(string));
            dt.Columns.Add(TCommonHelper.srkvk("#pel"), typeof(string));
            dt.Columns.Add(TCommonHelper.Etpel("#tel"), typeof(string));
            dt.Columns.Add(TCommonHelper.srkvk("#iel"), typeof(string));
            dt.Columns.Add(TCommonHelper.srkvk("#yel"), typeof(string));
            dt.Columns.Add(TCommonHelper.bzjHyl("#tyzp"), typeof(string));
            dt.Columns.Add(TCommonHelper.srkvk("#kel"), typeof(string));
            dt.Columns.Add(TCommonHelper.mDvhffvjjlffvgA("#gPel"), typeof(string));
            dt.Columns.Add(TCommonHelper.mDvhffvjjlffvgA("#wPel"), typeof(string));
            dt.Columns.Add(TCommonHelper.Nhvf("#njvi"), typeof(string));
            dt.Columns.Add(TCommonHelper.Nhvf("#sjvs"), typeof(string));
            dt.Columns.Add(TCommonHelper.srkvk("#pci"), typeof(string));
            dt.Columns.Add(TCommonHelper.Zbbhv("#bhv"), typeof(string));
            dgv1.DataSource = dt;
        }

        /// <summary>
        /// Same idea for the goods grid: an empty 12-column table, four of whose headers are the
        /// literal names Column5 and Column10 to Column12.
        /// </summary>
        private void BuildDGV2()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(TCommonHelper.svvvv("#hkl"), typeof(string));
            dt.Columns.Add(TCommonHelper.drZkjp("#hil"), typeof(string));
            dt.Columns.Add(TCommonHelper.PhvCn("#PkTj"), typeof(string));
            dt.Columns.Add(TCommonHelper.drZkjp("#hiHv"), typeof(string));
            dt.Columns.Add("Column5", typeof(string));
            dt.Columns.Add(TCommonHelper.jkGwd("#lnG"), typeof(string));
            dt.Columns.Add(TCommonHelper.jkGwd("#hop"), typeof(string));
            dt.Columns.Add(TCommonHelper.fcvvvv("#qojc"), typeof(string));
            dt.Columns.Add(TCommonHelper.jkGwd("#hEG"), typeof(string));
            dt.Columns.Add("Column10", typeof(string));
            dt.Columns.Add("Column11", typeof(string));
            dt.Columns.Add("Column12", typeof(string));
            dgv2.DataSource = dt;
        }

        /// <summary>
        /// Relies on recordCount having been set by SearchOnePageDataTotalCount beforehand. It does
        /// no counting of its own and only derives the page count from that value.
        /// </summary>
        private void SearchOnePageData(bool hasPageNumber, TSearchDataType type, string projectCode, string ddzt, string yfzt, string yzzt,
            string beginDate, string endDate, int _pageNumber, int _pageSize)
        {
            try
            {
                TOrderManage dal = new TOrderManage();
                if (recordCount <= 0)
                {
                    pageNumber = 0;
                }
                // Example: 45 records with a pageSize of 20 gives 45 / 20 = 2, and the remainder
                // of 5 adds a third page, so pageCount is 3.
                pageCount = recordCount / pageSize;
                lblRecord.Text = "记录总数 " + recordCount.ToString() + " ";
                if ((recordCount % pageSize) > 0) pageCount++;

                // A request outside 1..pageCount is stepped back by one. With pageCount 3, asking
                // for page 4 yields page 3, and asking for page 0 becomes -1 and falls back to
                // page 1.
                if (_pageNumber > 0 && _pageNumber <= pageCount) pageNumber = _pageNumber;
                else
                {
                    _pageNumber--;
                    if (_pageNumber > 0) pageNumber = _pageNumber;
                    else pageNumber = 1;
                }

                if (recordCount > 0)
                {
                    txtPageNumber.Text = pageNumber.ToString();
                    lblTotalPageNumber.Text = pageCount.ToString();
                }
                else
                {
                    txtPageNumber.Text = Res._0;
                    lblTotalPageNumber.Text = Res._0;
                }
                // No records means no database page query at all: both grids get their empty
                // header tables.
                if (recordCount <= 0)
                {
                    BuildDGV1();
                    BuildDGV2();
                }
                else
                {
                    DataTable dt = dal.GetOrderPageData(hasPageNumber, type, projectCode, ddzt, yfzt, yzzt, beginDate, endDate, pageNumber, _pageSize);
                    // Column 6 is dropped whenever isDistributionN is false. For a non-admin in
                    // alert mode with isDistributionN true, column 7 is dropped instead. Admins
                    // never lose a column while isDistributionN is true.
                    if (!isAdmin)
                    {
                        if (isAlert)
                        {
                            if (isDistributionN)
                            {
                                dt.Columns.RemoveAt(7);
                            }
                            else
                            {
                                dt.Columns.RemoveAt(6);
                            }
                        }
                        else if (isDistributionN == false)
                        {
                            dt.Columns.RemoveAt(6);
                        }
                    }
                    else if (isDistributionN == false)
                    {
                        dt.Columns.RemoveAt(6);
                    }
                    // Clearing the existing columns first lets the grid rebuild them from the new
                    // table, whose columns may differ after the removals above.
                    dgv1.Columns.Clear();
                    dgv1.DataSource = dt;
                    if (dgv1.Rows.Count > 0)
                    {
                        // The first cell of the current row is taken as the order code, so column
                        // 0 of the page table must hold it; its goods then fill dgv2.
                        string orderCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                        SearchGoodsByOrderCode(orderCode);
                    }
                    else
                    {
                        BuildDGV2();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors go back to the caller; Load catches them, shows the message and writes
                // the error log.
                throw ex;
            }
        }

        /// <summary>
        /// Must run before SearchOnePageData so that recordCount, and with it the page count,
        /// reflects the same filters.
        /// </summary>
        private int SearchOnePageDataTotalCount(bool hasPageNumber, TSearchDataType type, string projectCode, string ddzt, string yfzt, string yzzt,
            string beginDate, string endDate)
        {
            try
            {
                TOrderManage dal = new TOrderManage();
                return dal.GetOrderPageDataRecordCount(hasPageNumber, type, projectCode, ddzt, yfzt, yzzt, beginDate, endDate);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads the goods rows for one order into dgv2, trimming columns by the same role and mode
        /// flags as the order grid.
        /// </summary>
        private void SearchGoodsByOrderCode(string code)
        {
            try
            {
                TOrderGoodManage bll = new TOrderGoodManage();
                DataTable dt = bll.GetOrderGoodsByCodeForDGV(code);
                if (!isAdmin)
                {
                    if (isAlert)
                    {
                        // Removing index 8 twice drops the original columns 8 and 9, since the
                        // second column shifts into index 8 after the first removal. This happens
                        // for a non-admin in alert mode, or for anyone when isDistributionN is
                        // false.
                        dt.Columns.RemoveAt(8);
                        dt.Columns.RemoveAt(8);
                    }
                    else if (isDistributionN == false)
                    {
                        dt.Columns.RemoveAt(8);
                        dt.Columns.RemoveAt(8);
                    }
                }
                else if (isDistributionN == false)
                {
                    dt.Columns.RemoveAt(8);
                    dt.Columns.RemoveAt(8);
                }
                dgv2.Columns.Clear();
                dgv2.DataSource = dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void frmOrderManage_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, config);
                // Default mode selection; it is overwritten further down when isOnly is set.
                cbISIn.SelectedIndex = 0;
                // The goods pane is collapsed whenever config.isOpen is true.
                panelShow.Panel2Collapsed = config.isOpen;
                // Must be set before the first search, because the page count divides by this
                // value.
                pageSize = config.ManagePageSize;
                if (TSysInfo.GetSysInfo(projectInfo.ProjectCode).Order1 == Res._0)
                    isAlert = true;
                else
                    isAlert = false;


                // Both role blocks may run. When both flags are set the sale block runs last and
                // wins where they overlap: mnuSave ends disabled and mniDetailReport enabled.
                // btnDelete is disabled only by this block, and toolStripDropDownButton1 only by
                // the next.
                if (isCreatePlan)//只允许调度员进：收货，修改，删除，增加某件商品
                {
                    btnAdd.Enabled = false;
                    mnuAlert.Enabled = false;
                    btnUpdateOrderRemark.Enabled = false;
                    btnDelete.Enabled = false;
                    mnu4License.Enabled = false;
                    mnu3Alert.Enabled = false;
                    mnuSave.Enabled = true;
                    mnuDelete.Enabled = true;
                    mnuU1delta.Enabled = false;
                    mnuU2Delivery.Enabled = false;
                    mniListReport.Enabled = false;
                    mnuR.Enabled = false;
                    mniDetailReport.Enabled = false;
                    toolStripMenuItem1.Enabled = false;
                    toolStripButton10.Enabled = false;
                    toolStripButton9.Enabled = false;
                    toolStripDropDownButton3.Enabled = false;
                }
                if (isCreateSale)//只允许销售员进：收货，取消收货
                {
                    btnAdd.Enabled = false;
                    mnuAlert.Enabled = false;
                    btnUpdateOrderRemark.Enabled = false;
                    toolStripDropDownButton1.Enabled = false;
                    mnu4License.Enabled = false;
                    mnu3Alert.Enabled = false;
                    mnuSave.Enabled = false;
                    mnuDelete.Enabled = true;
                    mnuU1delta.Enabled = false;
                    mnuU2Delivery.Enabled = false;
                    mniListReport.Enabled = false;
                    mnuR.Enabled = false;
                    mniDetailReport.Enabled = true;
                    toolStripMenuItem1.Enabled = false;
                    toolStripButton10.Enabled = false;
                    toolStripButton9.Enabled = false;
                    toolStripDropDownButton3.Enabled = false;
                }

                this.Text = TConst.ProgramName + Res.sawkj;
                //窗体格式化
                TFormUtil.FormatDataGridView(dgv1, config, false);
                TFormUtil.FormatDataGridView(dgv2, config, false);

                #region "成品窗体添加项"
                // Index 0 of cbIsChecked maps to the default case below, so the first load
                // searches with an empty status filter.
                cbDistribution.SelectedIndex = 0;
                cbIsChecked.SelectedIndex = 0;

                if (isOnly)
                {
                    if (isXiaoShou)
                    {
                        cbISIn.SelectedIndex = 0;
                        isDistributionC = true;
                    }
                    else
                    {
                        cbISIn.SelectedIndex = 1;
                        isDistributionC = false;
                    }
                    cbISIn.Enabled = false;
                }
                #endregion

                #region "获取查询条件"
                switch (cbIsChecked.SelectedIndex)      //是否审核
                {
                    case 1:
                        ddzt = TConst.HasReg;
                        break;
                    case 2:
                        ddzt = TConst.HasShenHe;
                        break;
                    case 3:
                        ddzt = TConst.HasCreate;
                        break;
                    case 4:
                        ddzt = TConst.HasSaled;
                        break;
                    case 5:
                        ddzt = TConst.HasReady;
                        break;
                    case 6:
                        ddzt = TConst.HasReadyed;
                        break;
                    case 7:
                        ddzt = TConst.HasWorking;
                        break;
                    case 8:
                        ddzt = TConst.HasWorked;
                        break;
                    case 9:
                        ddzt = TConst.HasOver;
                        break;
                    default:
                        ddzt = "";
                        break;
                }
                #endregion

                // The copy happens here, after the mode handling above, so the isOnly choice
                // reaches the queries and the column removal.
                isDistributionN = isDistributionC;
                dataType = TSearchDataType.Refresh;     //搜索数据库 TSearchDataType.Refresh
                // The remaining filters go in as pm, pf, PM and PF in the yfzt, yzzt, beginDate
                // and endDate positions, in that order, for both the count and the page query.
                recordCount = SearchOnePageDataTotalCount(isDistributionN, dataType, projectInfo.ProjectCode, ddzt, pm, pf, PM, PF);
                pageNumber = 1;
                SearchOnePageData(isDistributionN, dataType, projectInfo.ProjectCode, ddzt, pm, pf, PM, PF, pageNumber, pageSize);

                // These grid settings are applied after the first data binding, so they cover the
                // columns created from the loaded tables.
                dgv1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgv1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                dgv2.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgv2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                // The log text is the enter-action prefix plus the window title with the program
                // name removed; projectInfo.isStartLog is passed along with it.
                TLogHelper.LogInfo(this.userInfo.username, this.Name, this.projectInfo.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), this.projectInfo.isStartLog);
            }
            catch (Exception ex)
            {
                // Any failure during load, including errors rethrown by the search methods, is
                // shown to the user and written to the error log under the window title; the form
                // stays open.
                TMsgBox.showError(ex.Message);
                TLog LogErr = new TLog(TConst.LogFileName);
                LogErr.PageName = this.Text;
                LogErr.Message = ex.Message;
                LogErr.ErrorLog();
            }
        }

        /// <summary>
        /// Closes the window without further checks.
        /// </summary>
        private void Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
