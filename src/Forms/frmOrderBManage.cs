/*
 * Manages second-level replenishment orders in a paged master-detail screen. The upper grid lists
 * one page of order headers, and the lower grid shows the goods lines of the selected header.
 * Every refresh, search and paging action uses a set of shared filter fields. A refresh or search
 * first stores the total in m_AllRecordCount through GetPageDataNum, and only then does
 * BindPageData size the pager and load the page. Each row action reloads the order by the code in
 * column 0, checks its status, then rebinds the current page and restores the selection.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Forms;

namespace JXC.Forms
{
    /// <summary>
    /// 二级补货单维护
    /// </summary>
    public class frmOrderBManage : System.Windows.Forms.Form
    {

        #region 变量
        /// <summary>
        /// Passed to every page query and to GetOrderDataByCode. Each refresh and search copies
        /// m_ShowAllData into it, and btnUpdate_Click opens the editor only while it is true.
        /// </summary>
        private bool m_ShowAll;
        /// <summary>
        /// The value that each refresh and search copies into m_ShowAll. The shown code sets it to
        /// true and never changes it.
        /// </summary>
        private bool m_ShowAllData = true;
        /// <summary>
        /// Replaced through SetUserInfo before the form loads. The username is stamped on
        /// approvals, updates, copies and log entries, and usertype drives the right check for a
        /// new order.
        /// </summary>
        private JXC.Models.TUser m_user = new JXC.Models.TUser();
        /// <summary>
        /// Replaced through SetProjectInfo before the form loads. ProjectCode scopes every count
        /// and page query, and isStartLog decides whether TLogHelper writes entries.
        /// </summary>
        private JXC.Models.TProject m_project = new JXC.Models.TProject();
        /// <summary>
        /// Shared configuration instance. It supplies the page size, the initial detail-panel
        /// state, the grid formatting and the toolbar colors.
        /// </summary>
        private TConfigFile myConfigFile = TConfigFile.Instance;
        /// <summary>
        /// Rows per page, read from ManagePageSize in Load. BindPageData divides by it, so
        /// BindPageData must not run before Load has set it.
        /// </summary>
        private int m_PageSize;
        /// <summary>
        /// Total rows matching the current filter, as returned by GetPageDataNum. BindPageData
        /// sizes the pager from it, so it must be retaken before binding whenever the filter or the
        /// data changes. The constructor sets it to -1 before the first count.
        /// </summary>
        private int m_AllRecordCount;
        /// <summary>
        /// Page count computed by BindPageData from m_AllRecordCount and m_PageSize. The next-page
        /// and last-page handlers compare m_PageIndex against it.
        /// </summary>
        private int m_PageSum;
        /// <summary>
        /// The 1-based current page. BindPageData writes it after range-checking the requested
        /// page, and the pager handlers set it before they bind.
        /// </summary>
        private int m_PageIndex = 1;
        /// <summary>
        /// Status filter. An empty string means all statuses; otherwise it holds a TConst status
        /// chosen from cmbOrderStatus by the switch repeated in Load, refresh and search.
        /// </summary>
        private string m_OrderStatus = "";
        /// <summary>
        /// Date range strings. Only the date search sets them from the pickers, but they stay
        /// stored and are passed with every later query.
        /// </summary>
        private string m_LastStartDateTime = "";
        private string m_LastEndDateTime = "";
        /// <summary>
        /// The filter kind chosen by the last refresh or search. Paging, edit, delete, approval,
        /// sale and order creation reuse it, so they stay inside the last result set.
        /// </summary>
        private JXC.Models.TSearchDataType m_searchDataType = JXC.Models.TSearchDataType.Refresh;
        /// <summary>
        /// Search texts kept from the last name search and remark search. Both are sent with every
        /// query, whatever m_searchDataType holds.
        /// </summary>
        private string m_SearchName = "";
        private string m_SearchRemark = "";
        #endregion

        #region SetUserInfo 设置用户信息
        /// <summary>
        /// Stores the logged-in user. Callers set it before showing the form so that audit fields,
        /// log entries and the right check use the real account.
        /// </summary>
        public void SetUserInfo(JXC.Models.TUser user)
        {
            this.m_user = user;
        }
        #endregion

        #region SetProjectInfo 设置当前账套
        /// <summary>
        /// Stores the current account set. Call it before the form loads, because Load immediately
        /// counts and binds orders for its ProjectCode.
        /// </summary>
        public void SetProjectInfo(JXC.Models.TProject _tp)
        {
            this.m_project = _tp;
        }
        #endregion

        #region 构造函数
        public frmOrderBManage()
        {
            InitializeComponent();
            this.m_ShowAll = true;
            this.m_ShowAllData = true;
            this.m_PageIndex = 1;
            // -1 marks that no count has been taken yet; Load replaces it before the first bind.
            this.m_AllRecordCount = -1;
            this.m_OrderStatus = "";
            this.m_LastStartDateTime = "";
            this.m_LastEndDateTime = "";
            this.m_SearchName = "";
            this.m_SearchRemark = "";
            // Inserts the start date picker at toolStripSearch index 4, between the '单据日期从：' label
            // at index 3 and the '至' label. That shifts '至' to index 5, so the next call puts the
            // end picker at index 6. btnSearchDataByOther_Click reads the pickers back from
            // Items[4] and Items[6], so this order and the item list in InitializeComponent must
            // stay in step.
            TFormUtil.AddDateTimePickertoToolstrip(this.toolStripSearch, 4, myConfigFile, -1);
            TFormUtil.AddDateTimePickertoToolstrip(this.toolStripSearch, 6, myConfigFile, 0);

            // Each of the three toolbars gets its own color renderer built from the same
            // configuration instance.
            this.toolStripMain.Renderer = new ZenraTor.ToolStripColorRenderer(this.toolStripMain, myConfigFile);
            this.toolStripSearch.Renderer = new ZenraTor.ToolStripColorRenderer(this.toolStripSearch, myConfigFile);
            this.toolStripPager.Renderer = new ZenraTor.ToolStripColorRenderer(this.toolStripPager, myConfigFile);
        }
        #endregion

        #region SetDataGridView 设置DGView
        /// <summary>
        /// Binds an empty table that only carries the header captions, so the order grid keeps its
        /// headings when nothing matches. BindPageData calls it whenever the count is zero or less.
        /// </summary>
        private void SetDataGridView()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("单据编号");
            dt.Columns.Add("单据状态");
            dt.Columns.Add("单据日期");
            dt.Columns.Add("开始日期");
            dt.Columns.Add("结束日期");
            dt.Columns.Add("库房");
            dt.Columns.Add("补货人");
            dt.Columns.Add("合计金额");
            dt.Columns.Add("单据备注");
            dt.Columns.Add("更新时间");
            dt.Columns.Add("操作员");
            dt.Columns.Add("审核员");
            dt.Columns.Add("审核时间");
            dt.Columns.Add("基础编号");
            this.dgvOrders.DataSource = dt;
        }
        #endregion

        #region SetDGVGoods 设置DGView
        /// <summary>
        /// Empty goods table with captions, used when there is no order to show lines for. That
        /// happens with zero records, an empty page, or an order grid with no rows.
        /// </summary>
        private void SetDGVGoods()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("货品编码");
            dt.Columns.Add("货品名称");
            dt.Columns.Add("规格");
            dt.Columns.Add("单位");
            dt.Columns.Add("份量");
            dt.Columns.Add("库存单位");
            dt.Columns.Add("单价");
            dt.Columns.Add("数量");
            dt.Columns.Add("总价");
            dt.Columns.Add("库房");
            dt.Columns.Add("单据日期");
            dt.Columns.Add("备注");
            this.dgvGoods.DataSource = dt;
        }
        #endregion

        #region BindPageData 绑定分页数据
        /// <summary>
        /// Builds the pager from m_AllRecordCount and m_PageSize, clamps the requested page,
        /// updates the pager text boxes and loads that page into dgvOrders. It then fills dgvGoods
        /// for the current row. It never counts records itself, so callers run GetPageDataNum first
        /// whenever the filter or the data changed. The page query uses the clamped m_PageIndex,
        /// not the raw pageindex argument.
        /// </summary>
        private void BindPageData(bool ShowAll, JXC.Models.TSearchDataType searchDataType, string strProjectCode, string strOStatus, string strSearch, string strSearchRemark, string starttime, string endtime, int pageindex, int pageSize)
        {
            try
            {
                JXC.Models.TOrderManageB anyGoods = new JXC.Models.TOrderManageB();
                if (m_AllRecordCount <= 0)
                {
                    m_PageIndex = 0;
                }
                // Ceiling division. For example, 45 records at 20 per page give 45 / 20 = 2, and
                // the remainder of 5 adds one more, so m_PageSum is 3.
                m_PageSum = m_AllRecordCount / m_PageSize;
                this.toolStripLabel5.Text = "共计" + m_AllRecordCount.ToString() + "行记录";
                if ((m_AllRecordCount % m_PageSize) > 0)
                {
                    m_PageSum = m_PageSum + 1;
                }
                // A page within 1..m_PageSum is taken as is; otherwise the request is moved back
                // by one. Asking for page 4 when only 3 exist gives 3. Asking for page 1 when
                // there are no pages gives 0, which falls through to 1.
                if (pageindex > 0 && (pageindex <= m_PageSum))
                {
                    m_PageIndex = pageindex;
                }
                else
                {
                    pageindex = pageindex - 1;
                    if (pageindex > 0)
                    {
                        m_PageIndex = pageindex;
                    }
                    else
                    {
                        m_PageIndex = 1;
                    }
                }
                // With no records the pager shows 0 / 0. The first, previous and goto handlers
                // test for this state and do nothing in it.
                if (m_AllRecordCount > 0)
                {
                    this.tstb_pageindex.Text = m_PageIndex.ToString();
                    this.tstb_PageCount.Text = m_PageSum.ToString();
                }
                else
                {
                    this.tstb_pageindex.Text = "0";
                    this.tstb_PageCount.Text = "0";
                }
                // With no rows, both grids get their empty captioned layouts and no page query
                // runs.
                if (m_AllRecordCount <= 0)
                {
                    SetDataGridView();
                    SetDGVGoods();
                }
                else
                {
                    // Uses the same filter arguments as the count, so the page contents and the
                    // pager numbers agree.
                    DataTable table1 = anyGoods.GetOrderPageData(ShowAll, searchDataType, strProjectCode, strOStatus, strSearch, strSearchRemark, starttime, endtime, m_PageIndex, pageSize);
                    // Clearing the columns first makes the grid rebuild them from the returned
                    // table instead of keeping the caption-only columns or those of an earlier
                    // page.
                    this.dgvOrders.Columns.Clear();
                    this.dgvOrders.DataSource = table1;
                    // Binding makes the first row current, so its code in column 0 drives the
                    // goods grid. An empty page resets the goods grid instead.
                    if (this.dgvOrders.Rows.Count > 0)
                    {
                        string fcode = this.dgvOrders.Rows[this.dgvOrders.CurrentRow.Index].Cells[0].Value.ToString();
                        SetDGVGoodsInfo(fcode);
                    }
                    else
                    {
                        SetDGVGoods();
                    }
                }

            }
            catch (Exception ex)
            {
                // Rethrows to the calling event handler, which shows the message and writes the
                // error log.
                throw ex;
            }
        }
        #endregion

        #region GetPageDataNum 获取总页记录数
        /// <summary>
        /// Returns how many orders match the given filter. Every caller stores the result in
        /// m_AllRecordCount right before calling BindPageData.
        /// </summary>
        private int GetPageDataNum(bool ShowAll, JXC.Models.TSearchDataType searchDataType, string strProjectCode, string strOStatus, string strSearch, string strSearchRemark, string starttime, string endtime)
        {
            try
            {
                JXC.Models.TOrderManageB anyGoods = new JXC.Models.TOrderManageB();
                return anyGoods.GetOrderPageDataRecordCount(ShowAll, searchDataType, strProjectCode, strOStatus, strSearch, strSearchRemark, starttime, endtime);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 获取补货单货品信息
        /// <summary>
        /// Loads the goods lines of order fcode into the lower grid. The old columns are cleared so
        /// the layout comes from the new table. Every caller passes the code read from column 0 of
        /// dgvOrders.
        /// </summary>
        private void SetDGVGoodsInfo(string fcode)
        {
            try
            {
                JXC.Models.TOrderGoodManageB cgB = new JXC.Models.TOrderGoodManageB();
                DataTable table1 = cgB.GetOrderGoodsByCodeForDGV(fcode);
                this.dgvGoods.Columns.Clear();
                this.dgvGoods.DataSource = table1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 绑定数据
        private void frmOrderBManage_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, myConfigFile);

                // The detail panel starts collapsed when the configuration's isOpen flag is true;
                // btnShow_Click toggles it afterwards.
                this.splitContainer1.Panel2Collapsed = myConfigFile.isOpen;
                // 设置页面大小
                this.m_PageSize = myConfigFile.ManagePageSize;
                this.Text = TConst.ProgramName + " - 二级补货单维护";
                TFormUtil.FormatDataGridView(this.dgvOrders, myConfigFile, false);
                TFormUtil.FormatDataGridView(this.dgvGoods, myConfigFile, false);

                // Both combo boxes start at their first entries: search by name, and the status
                // '全部'. As a result the switch below takes its default branch, and the first load
                // shows orders of every status.
                this.cmbSearchType.SelectedIndex = 0;
                this.cmbOrderStatus.SelectedIndex = 0;
                // Index order follows the items of cmbOrderStatus: 1 is HasReg, 2 is HasShenHe, 3
                // is HasCreate and 4 is HasSaled. Index 0 ('全部') and any other value clear the
                // filter.
                switch (cmbOrderStatus.SelectedIndex)
                {
                    case 1:
                        this.m_OrderStatus = TConst.HasReg;
                        break;
                    case 2:
                        //审核
                        this.m_OrderStatus = TConst.HasShenHe;
                        break;
                    case 3:
                        this.m_OrderStatus = TConst.HasCreate;
                        break;
                    case 4:
                        this.m_OrderStatus = TConst.HasSaled;
                        break;
                    default:
                        this.m_OrderStatus = "";
                        break;
                }
                //虽然按照单据类型搜索的时候必须全部搜索才能操作，但是刷新还是需要分类别刷新
                this.m_ShowAll = this.m_ShowAllData;
                this.m_searchDataType = JXC.Models.TSearchDataType.Refresh;

                // Count first, then bind page 1. BindPageData sizes the pager from
                // m_AllRecordCount, so swapping the two calls would build the pager from the
                // constructor's -1.
                this.m_AllRecordCount = GetPageDataNum(this.m_ShowAll, this.m_searchDataType, this.m_project.ProjectCode, this.m_OrderStatus, this.m_SearchName, this.m_SearchRemark, this.m_LastStartDateTime, this.m_LastEndDateTime);
                this.m_PageIndex = 1;
                BindPageData(this.m_ShowAll, this.m_searchDataType, this.m_project.ProjectCode, this.m_OrderStatus, this.m_SearchName, this.m_SearchRemark, this.m_LastStartDateTime, this.m_LastEndDateTime, this.m_PageIndex, this.m_PageSize);
                // These modes are only a starting point. Each DataBindingComplete handler then
                // chooses Fill or DisplayedCells from the actual column widths.
                this.dgvOrders.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgvOrders.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                this.dgvGoods.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgvGoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                // The entry log records the action name and the window title with the program-name
                // prefix removed. Whether it is written depends on the project's isStartLog.
                TLogHelper.LogInfo(m_user.username, this.Name, m_project.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), m_project.isStartLog);
            }
            catch (Exception ex)
            {
                // Load errors are shown and written to the error log, and the form stays open,
                // possibly with empty grids.
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tLog.ErrorLog();
            }
            
        }
        #endregion

        #region 关闭
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region 刷新
        /// <summary>
        /// The refresh handler, despite its name. It is wired to btnRefresh, menuRefresh, the F5
        /// key in dgvOrders and the end of btnCopy_Click. It reapplies the status chosen in
        /// cmbOrderStatus, switches the search type back to Refresh, recounts and shows page 1. The
        /// name, remark and date criteria from earlier searches stay stored.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The loading screen is closed in finally on every path, including after an error.
                TLoadingHelper.ShowLoadingScreen();
                

                // cmbOrderStatus is read only here, in Load and in the search handler. A newly
                // picked status therefore takes effect on the next refresh or search.
                switch (cmbOrderStatus.SelectedIndex)
                {
                    case 1:
                        this.m_OrderStatus = TConst.HasReg;
                        break;
                    case 2:
                        //审核
                        this.m_OrderStatus = TConst.HasShenHe;
                        break;
                    case 3:
                        this.m_OrderStatus = TConst.HasCreate;
                        break;
                    case 4:
                        this.m_OrderStatus = TConst.HasSaled;
                        break;
                    default:
                        this.m_OrderStatus = "";
                        break;
                }
                this.m_ShowAll = this.m_ShowAllData;

                this.m_searchDataType = JXC.Models.TSearchDataType.Refresh;

                this.m_AllRecordCount = GetPageDataNum(this.m_ShowAll, this.m_searchDataType, this.m_project.ProjectCode, this.m_OrderStatus, this.m_SearchName, this.m_SearchRemark, this.m_LastStartDateTime, this.m_LastEndDateTime);
                this.m_PageIndex = 1;
                BindPageData(this.m_ShowAll, this.m_searchDataType, this.m_project.ProjectCode, this.m_OrderStatus, this.m_SearchName, this.m_SearchRemark, this.m_LastStartDateTime, this.m_LastEndDateTime, this.m_PageIndex, this.m_PageSize);


            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion

        #region 双击获取数据
        /// <summary>
        /// Opens the goods detail dialog of the selected order. The order is re-read by code first,
        /// so an order removed elsewhere since the page loaded gives a message instead of a dialog.
        /// </summary>
        private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Guards against an empty grid or a grid with no current row before the code in
                // column 0 is read.
                if (this.dgvOrders.Rows.Count > 0 && this.dgvOrders.CurrentRow != null)
                {
                    JXC.Models.TOrderB m = new JXC.Models.TOrderB();
                    m.OCode = this.dgvOrders.Rows[this.dgvOrders.CurrentRow.Index].Cells[0].Value.ToString();
                    JXC.Models.TOrderManageB tyWZ = new JXC.Models.TOrderManageB();
                    m = tyWZ.GetOrderDataByCode(m_ShowAll, this.dgvOrders.Rows[this.dgvOrders.CurrentRow.Index].Cells[0].Value.ToString());

                    if (m == null)
                    {
                        TMsgBox.showMsg("数据不存在，请刷新后再重试！");
                        return;
                    }
                    // The dialog is modal and gets the project, the user and the order code with
                    // the OrderB document type; the list is not reloaded afterwards.
                    frmDanJuGoodsDetail _temp = new frmDanJuGoodsDetail();
                    _temp.ShowInTaskbar = false;
                    _temp.SetProjectInfo(this.m_project);
                    _temp.SetUserInfo(this.m_user);
                    _temp.SetInfo(JXC.Models.TDataAddType.OrderB, m.OCode, true, true);
                    _temp.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tLog.ErrorLog();
            }
        }
        #endregion

        private void dataGridView1_MouseClick(object sender, MouseEventArgs e)
        {
        }

        #region 删除单据对应事件
        /// <summary>
        /// 删除得时候需要进行 菜单的局部刷新
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Needs at least one row; CurrentRow then identifies the order to delete.
            if (this.dgvOrders.Rows.Count > 0)
            {
                JXC.Models.TOrderB m = new JXC.Models.TOrderB();
                m.OCode = this.dgvOrders.Rows[this.dgvOrders.CurrentRow.Index].Cells[0].Value.ToString();
                JXC.Models.TOrderManageB tyWZ = new JXC.Models.TOrderManageB();
                m = tyWZ.GetOrderDataByCode(m_ShowAll, this.dgvOrders.Rows[this.dgvOrders.CurrentRow.Index].Cells[0].Value.ToString());
                if (m == null)
                {
                    TMsgBox.showMsg("数据不存在，请刷新后再重试！");
                    return;
                }
                // Only orders still in the HasReg state can be deleted; any other status shows the
                // 'already approved or stocked' message.
                if (m.OStatus == TConst.HasReg)
                {
                    if (TMsgBox.showAskTip("确定要删除这条记录吗？") == DialogResult.Yes)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        JXC.Models.TOrderGoodB cgGoodB = new JXC.Models.TOrderGoodB();
                        string cgCode = this.dgvOrders.Rows[this.dgvOrders.CurrentRow.Index].Cells[0].Value.ToString();
                        m.OCode = cgCode;
                        cgGoodB.OCode = cgCode;
                        try
                        {
                            // The header and its goods lines are deleted in one transaction. The
                            // lines are removed only if the header delete reported at least one
                            // row; otherwise everything is rolled back.
                            JXC.Models.TDBTransation.BeginTransation();

                            // The row position is captured before rebinding so the selection can
                            // return to the same place on the reloaded page.
                            int rowindex = this.dgvOrders.CurrentRow.Index;
                            int iResult = m.Delete();
                            TLogHelper.LogDanJu(m_user.username, this.Name, m_project.ProjectCode, "", m.OCode, TConst.LogActionNameDelete, m_project.isStartLog);
                            if (iResult > 0)
                            {
                                cgGoodB.DeleteOnlyOrderCode();
                                JXC.Models.TDBTransation.CommitTransation();

                                // Attachments are removed by order code after the commit, outside
                                // the transaction.
                                JXC.Models.TAttachFileManage.DeleteByCode(cgCode);
                                //重新绑定数据
                                int iPageIndex = 1;
                                // The page to return to comes from the pager text box; an empty
                                // box or '0' (the empty state) falls back to page 1.
                                if (this.tstb_pageindex.Text.Trim() != "" && this.tstb_pageindex.Text.Trim() != "0")
                                {
                                    iPageIndex = int.Parse(this.tstb_pageindex.Text);
                                }
                                this.m_PageIndex = iPageIndex;
                                // Recount before rebinding, because the total dropped by one and
                                // the page count may have shrunk.
                                this.m_AllRecordCount = GetPageDataNum(this.m_ShowAll, this.m_searchDataType, this.m_project.ProjectCode, this.m_OrderStatus, this.m_SearchName, this.m_SearchRemark, this.m_LastStartDateTime, this.m_LastEndDateTime);
                                // BindPageData clamps a page that no longer exists. For example,
                                // 41 records at 20 per page on page 3 become 40 records on two
                                // pages, so page 3 is moved back to 2 and loaded.
                                BindPageData(this.m_ShowAll, this.m_searchDataType, this.m_project.ProjectCode, this.m_OrderStatus, this.m_SearchName, this.m_SearchRemark, this.m_LastStartDateTime, this.m_LastEndDateTime, this.m_PageIndex, this.m_PageSize);
                                // If the page still comes back empty and is not the first, the
                                // previous page is counted and bound, and BindPageData stores that
                                // page in m_PageIndex.
                                if (this.dgvOrders.Rows.Count == 0 && iPageIndex > 1)
                                {
                                    iPageIndex = iPageIndex - 1;
                                    this.m_AllRecordCount = GetPageDataNum(this.m_ShowAll, this.m_searchDataType, this.m_project.ProjectCode, this.m_OrderStatus, this.m_SearchName, this.m_SearchRemark, this.m_LastStartDateTime, this.m_LastEndDateTime);
                                    BindPageData(this.m_ShowAll, this.m_searchDataType, this.m_project.ProjectCode, this.m_OrderStatus, this.m_SearchName, this.m_SearchRemark, this.m_LastStartDateTime, this.m_LastEndDateTime, iPageIndex, this.m_PageSize);
                                }
                                if (this.dgvOrders.Rows.Count > 0)
                                {
                                    // Restores the same row index when the page still has that
                                    // many rows. If the deleted order was at index 19 and 19 rows
                                    // remain, index 19 is out of range, so the index drops to 18,
                                    // the new last row.
                                    if (rowindex >= 0 && rowindex < this.dgvOrders.Rows.Count)
                                    {
                                        // Setting CurrentCell moves CurrentRow, which the next
                                        // line reads to load that order's goods.
                                        this.dgvOrders.Rows[rowindex].Selected = true;
                                        this.dgvOrders.CurrentCell = this.dgvOrders.Rows[rowindex].Cells[0];
                                        string fcode = this.dgvOrders.Rows[this.dgvOrders.CurrentRow.Index].Cells[0].Value.ToString();
                                        SetDGVGoodsInfo(fcode);
                                    }
                                    else
                                    {
                                        rowindex--;
                                        if (rowindex < 0)
                                        {
                                            rowindex = 0;
                                        }
                                        if (rowindex >= this.dgvOrders.Rows.Count)
                                        {
                                            rowindex = this.dgvOrders.Rows.Count - 1;
                                        }
                                        this.dgvOrders.Rows[rowindex].Selected = true;
                                        this.dgvOrders.CurrentCell = this.dgvOrders.Rows[rowindex].Cells[0];
                                        string fcode = this.dgvOrders.Rows[this.dgvOrders.CurrentRow.Index].Cells[0].Value.ToString();
                                        SetDGVGoodsInfo(fcode);
                                    }
                                }

                            }
                            else
                            {
                                // The header delete affected no rows, so the transaction is rolled
                                // back and the grid is left unchanged.
                                JXC.Models.TDBTransation.RollBackTransation();
                            }

                        }
                        catch (Exception ex)
                        {
                            // Any exception rolls back both deletes, closes the loading screen,
                            // and is shown and logged.
                            JXC.Models.TDBTransation.RollBackTransation();
                            TLoadingHelper.CloseForm();
                            TMsgBox.showError(ex.Message);
                            TLog tLog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                            tLog.ErrorLog();
                        }
                        finally
                        {
                            TLoadingHelper.CloseForm();
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg("此记录已经审核或者入库，无法删除！");
                }

            }
        }
        #endregion

        #region F5刷新
        /// <summary>
        /// Pressing F5 while the order grid has focus runs the same refresh as the toolbar button.
        /// </summary>
        private void dgvOrders_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                btnAdd_Click(sender, e);
            }
        }
        #endregion

        #region 主表绑定完成后调整列宽
        /// <summary>
        /// After each bind, every column is sized to its content and the widths are summed. If they
        /// exceed the grid width, for example 14 columns of about 100 px giving 1400 px against
        /// 1168 px, columns keep their content widths and scroll (DisplayedCells). Otherwise Fill
        /// stretches them across the grid.
        /// </summary>
        private void dgvOrders_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int width = 0;
            for (int i = 0; i < this.dgvOrders.Columns.Count; i++)
            {
                this.dgvOrders.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                width += this.dgvOrders.Columns[i].Width;
            }
            if (width > this.dgvOrders.Size.Width)
            {
                this.dgvOrders.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgvOrders.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dgvOrders.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgvOrders.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }
        #endregion

        #region 子表绑定完成后调整列宽
        /// <summary>
        /// Applies the same width rule to the goods grid each time SetDGVGoodsInfo or SetDGVGoods
        /// rebinds it.
        /// </summary>
        private void dgvGoods_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int width = 0;
            for (int i = 0; i < this.dgvGoods.Columns.Count; i++)
            {
                this.dgvGoods.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                width += this.dgvGoods.Columns[i].Width;
            }
            if (width > this.dgvGoods.Size.Width)
            {
                this.dgvGoods.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgvGoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dgvGoods.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgvGoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }
        #endregion

        #region 编辑
        /// <summary>
        /// Opens frmOrderB to edit the selected order. Editing is allowed only for HasReg orders
        /// and only while m_ShowAll is true. On OK the current page is reloaded and the row
        /// reselected.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            JXC.Models.TOrderManageB tyWZ = new JXC.Models.TOrderManageB();
            try
            {

                if (this.dgvOrders.Rows.Count > 0)
                {
                    JXC.Models.TOrderB m = new JXC.Models.TOrderB();
                    m.OCode = this.dgvOrders.Rows[this.dgvOrders.CurrentRow.Index].Cells[0].Value.ToString();

                    // Re-reading the order by code means the status check uses stored data rather
                    // than the grid's copy.
                    m = tyWZ.GetOrderDataByCode(m_ShowAll, this.dgvOrders.Rows[this.dgvOrders.CurrentRow.Index].Cells[0].Value.ToString());
                    if (m == null)
                    {
                        TMsgBox.showMsg("数据不存在，请刷新后再重试！");
                        return;
                    }
                    if (m.OStatus == TConst.HasReg)
                    {
                        if (this.m_ShowAll == true)
                        {
                            frmOrderB _temp = new frmOrderB();
                            _temp.SetUserInfo(this.m_user);
                            _temp.SetProjectInfo(this.m_project);
                            _temp.SetInfo(m, false, true);
                            // Only an OK result triggers the reload; any other result leaves the
                            // grid as it was.
                            if (_temp.ShowDialog() == DialogResult.OK)
                            {
                                TLoadingHelper.ShowLoadingScreen();
                                int cpage = 1;
                                int rowindex = this.dgvOrders.CurrentRow.Index;
                                // The page comes from the pager text box, as after a delete, and
                                // falls back to 1 when the box is blank or shows '0'.
                                if (this.tstb_pageindex.Text.Trim() != "" && this.tstb_pageindex.Text.Trim() != "0")
                                {
                                    cpage = int.Parse(this.tstb_pageindex.Text);
                                }
                                //重新绑定数据
                                this.m_PageIndex = cpage;
                                // This first bind keeps the existing count. Only if the page comes
                                // back empty is the count retaken and the previous page bound.
                                BindPageData(this.m_ShowAll, this.m_searchDataType, this.m_project.ProjectCode, this.m_OrderStatus, this.m_SearchName, this.m_SearchRemark, this.m_LastStartDateTime, this.m_LastEndDateTime, this.m_PageIndex, this.m_PageSize);
                                if (this.dgvOrders.Rows.Count == 0)
                                {
                                    // Steps back one page, but never below page 1.
                                    if (cpage > 1)
                                    {
                                        cpage = cpage - 1;
                                    }
                                    this.m_AllRecordCount = GetPageDataNum(this.m_ShowAll, this.m_searchDataType, this.m_project.ProjectCode, this.m_OrderStatus, this.m_SearchName, this.m_SearchRemark, this.m_LastStartDateTime, this.m_LastEndDateTime);
                                    BindPageData(this.m_ShowAll, this.m_searchDataType, this.m_project.ProjectCode, this.m_OrderStatus, this.m_SearchName, this.m_SearchRemark, this.m_LastStartDateTime, this.m_LastEndDateTime, cpage, this.m_PageSize);
                                }
                                if (this.dgvOrders.Rows.Count > 0)
                                {
                                    // Reselects the earlier row index when it still exists. If it
                                    // does not, the row before it is taken and clamped into
                                    // 0..Rows.Count-1. For example, index 5 on a page now holding
                                    // 5 rows becomes index 4.
                                    if (rowindex >= 0 && rowindex < this.dgvOrders.Rows.Count)
                                    {
                                        this.dgvOrders.Rows[rowindex].Selected = true;
                                        this.dgvOrders.CurrentCell = this.dgvOrders.Rows[rowindex].Cells[0];
                                        string fcode = this.dgvOrders.Rows[this.dgvOrders.CurrentRow.Index].Cells[0].Value.ToString();
                                        SetDGVGoodsInfo(fcode);
                                    }
                                    else
                                    {
                                        rowindex--;
                                        if (rowindex < 0)
                                        {
                                            rowindex = 0;
                                        }
                                        if (rowindex >= this.dgvOrders.Rows.Count)
                                        {
                                            rowindex = this.dgvOrders.Rows.Count - 1;
                                        }
                                        this.dgvOrders.Rows[rowindex].Selected = true;
                                        this.dgvOrders.CurrentCell = this.dgvOrders.Rows[rowindex].Cells[0];
                                        string fcode = this.dgvOrders.Rows[this.dgvOrders.CurrentRow.Index].Cells[0].Value.ToString();
                                        SetDGVGoodsInfo(fcode);
                                    }
                                }

                            }
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg("此记录已经审核或者入库，无法修改！");
                    }
                }
            }
            catch (Exception ex)
            {
                // The loading screen is closed here and again in finally. The error is shown and
                // logged, and the grid keeps its previous contents.
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }
        #endregion

        #region 首页
        /// <summary>
        /// 首页
        /// </summary>
        private void previousBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Wired to btnPageFirst. Runs only when there are records and the current page is
                // neither 1 nor the empty-state value 0.
                if (m_AllRecordCount > 0 && this.m_PageIndex != 1 && this.m_PageIndex != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
    
                    this.m_PageIndex = 1;
                    // Reuses the stored filter, so 'first page' means the first page of the last
                    // refresh or search.
                    BindPageData(this.m_ShowAll, this.m_searchDataType, this.m_project.ProjectCode, this.m_OrderStatus, this.m_SearchName, this.m_SearchRemark, this.m_LastStartDateTime, this.m_LastEndDateTime, this.m_PageIndex, this.m_PageSize);

                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion

        #region 上一页
        /// <summary>
        /// 上一页
        /// </summary>
        private void pageDowBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Wired to btnPagePrev. It uses the same guard as the first-page button, since
                // page 1 has no previous page.
                if (m_AllRecordCount > 0 && this.m_PageIndex != 1 && this.m_PageIndex != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
  
                    this.m_PageIndex = this.m_PageIndex - 1;
                    // The clamp keeps the request from going below page 1.
                    if (this.m_PageIndex < 1)
                    {
                        this.m_PageIndex = 1;
                    }

                    BindPageData(this.m_ShowAll, this.m_searchDataType, this.m_project.ProjectCode, this.m_OrderStatus, this.m_SearchName, this.m_SearchRemark, this.m_LastStartDateTime, this.m_LastEndDateTime, this.m_PageIndex, this.m_PageSize);

                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion

        #region 下一页
        /// <summary>
        /// 下一页
        /// </summary>
        private void pageUpBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Wired to btnPageNext. It is skipped on the last page (m_PageIndex equals
                // m_PageSum) and in the empty state.
                if (m_AllRecordCount > 0 && this.m_PageIndex != this.m_PageSum && this.m_PageIndex != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
  
                    this.m_PageIndex = this.m_PageIndex + 1;
                    // The clamp keeps the request within m_PageSum; for example, moving on from
                    // page 2 of 3 gives page 3.
                    if (this.m_PageIndex > this.m_PageSum)
                    {
                        this.m_PageIndex = this.m_PageSum;
                    }

                    BindPageData(this.m_ShowAll, this.m_searchDataType, this.m_project.ProjectCode, this.m_OrderStatus, this.m_SearchName, this.m_SearchRemark, this.m_LastStartDateTime, this.m_LastEndDateTime, this.m_PageIndex, this.m_PageSize);

                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion

        #region 末页
        /// <summary>
        /// 末页
        /// </summary>
        private void nextBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Wired to btnPageLast. It jumps straight to m_PageSum as computed by the last
                // BindPageData, for example page 3 when 45 records are shown 20 per page.
                if (m_AllRecordCount > 0 && this.m_PageIndex != this.m_PageSum && this.m_PageIndex != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    this.m_PageIndex = this.m_PageSum;

                    BindPageData(this.m_ShowAll, this.m_searchDataType, this.m_project.ProjectCode, this.m_OrderStatus, this.m_SearchName, this.m_SearchRemark, this.m_LastStartDateTime, this.m_LastEndDateTime, this.m_PageIndex, this.m_PageSize);

                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion

        #region 审核，反审核(最高)
        /// <summary>
        /// Toggles approval. A HasReg order becomes HasShenHe, and a HasShenHe order goes back to
        /// HasReg; each change needs a confirmation and any other status is refused. Both
        /// directions write the current user and time into the approval and update fields through
        /// UpdateStatusShenHe, log the action, then reload the page and reselect the row.
        /// </summary>
        private void btnShenhe_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvOrders.Rows.Count > 0)
                {
                    JXC.Models.TOrderB m = new JXC.Models.TOrderB();
                    m.OCode = this.dgvOrders.Rows[this.dgvOrders.CurrentRow.Index].Cells[0].Value.ToString();

                    JXC.Models.TOrderManageB tyWZ = new JXC.Models.TOrderManageB();
                    m = tyWZ.GetOrderDataByCode(m_ShowAll, this.dgvOrders.Rows[this.dgvOrders.CurrentRow.Index].Cells[0].Value.ToString());
                    if (m == null)
                    {
                        TMsgBox.showMsg("数据不存在，请刷新后再重试！");
                        return;
                    }
                    if (m.OStatus == TConst.HasReg)
                    {
                        if (TMsgBox.showAskTip("确定要审核补货单[" + m.OCode + "]吗？") == DialogResult.Yes)
                        {
                            // The status update and its log entry run inside a transaction. An
                            // exception before the commit reaches the catch, which rolls back.
                            JXC.Models.TDBTransation.BeginTransation();

                            m.OStatus = TConst.HasShenHe;
                            m.OShenHeUser = m_user.username;
                            // One timestamp is used for both the approval time and the update
                            // time, so the two fields match exactly.
                            m.OShenHeDate = TDate.getNowDateTime();
                            m.OUpdateDate = m.OShenHeDate;
                            m.OUpdateUser = m.OShenHeUser;

                            int iResult = m.UpdateStatusShenHe();
                            TLogHelper.LogDanJu(m_user.username, this.Name, m_project.ProjectCode, "", m.OCode, TConst.LogActionNameShenHe, m_project.isStartLog);
                            // The commit comes before the result check; the page is reloaded only
                            // when the update reported at least one row.
                            JXC.Models.TDBTransation.CommitTransation();
                            if (iResult > 0)
                            {

                                TLoadingHelper.ShowLoadingScreen();
                                int rowindex = this.dgvOrders.CurrentRow.Index;
                                int cpage = 1;
                                if (this.tstb_pageindex.Text.Trim() != "" && this.tstb_pageindex.Text.Trim() != "0")
                                {
                                    cpage = int.Parse(this.tstb_pageindex.Text);
                                }
                                //重新绑定数据
                                this.m_PageIndex = cpage;
                                // With a status filter active, the changed order can drop out of
                                // the result. For example, under '已登记' an approved order no longer
                                // matches. The page can therefore come back empty, in which case
                                // the count is retaken and the previous page bound.
                                BindPageData(this.m_ShowAll, this.m_searchDataType, this.m_project.ProjectCode, this.m_OrderStatus, this.m_SearchName, this.m_SearchRemark, this.m_LastStartDateTime, this.m_LastEndDateTime, this.m_PageIndex, this.m_PageSize);
                                if (this.dgvOrders.Rows.Count == 0)
                                {
                                    if (cpage > 1)
                                    {
                                        cpage = cpage - 1;
                                    }
                                    this.m_AllRecordCount = GetPageDataNum(this.m_ShowAll, this.m_searchDataType, this.m_project.ProjectCode, this.m_OrderStatus, this.m_SearchName, this.m_SearchRemark, this.m_LastStartDateTime, this.m_LastEndDateTime);
                                    BindPageData(this.m_ShowAll, this.m_searchDataType, this.m_project.ProjectCode, this.m_OrderStatus, this.m_SearchName, this.m_SearchRemark, this.m_LastStartDateTime, this.m_LastEndDateTime, cpage, this.m_PageSize);
                                }
                                if (this.dgvOrders.Rows.Count > 0)
                                {
                                    // Puts the selection back on the old index, or on the row
                                    // before it clamped into range when the page is now shorter,
                                    // and loads that order's goods.
                                    if (rowindex >= 0 && rowindex < this.dgvOrders.Rows.Count)
                                    {
                                        this.dgvOrders.Rows[rowindex].Selected = true;
                                        this.dgvOrders.CurrentCell = this.dgvOrders.Rows[rowindex].Cells[0];
                                        string fcode = this.dgvOrders.Rows[this.dgvOrders.CurrentRow.Index].Cells[0].Value.ToString();
                                        SetDGVGoodsInfo(fcode);
                                    }
                                    else
                                    {
                                        rowindex--;
                                        if (rowindex < 0)
                                        {
                                            rowindex = 0;
                                        }
                                        if (rowindex >= this.dgvOrders.Rows.Count)
                                        {
                                            rowindex = this.dgvOrders.Rows.Count - 1;
                                        }
                                        this.dgvOrders.Rows[rowindex].Selected = true;
                                        this.dgvOrders.CurrentCell = this.dgvOrders.Rows[rowindex].Cells[0];
                                        string fcode = this.dgvOrders.Rows[this.dgvOrders.CurrentRow.Index].Cells[0].Value.ToString();
                                        SetDGVGoodsInfo(fcode);
                                    }
                                }

                            }

                        }
                    }
                    else if (m.OStatus == TConst.HasShenHe)
                    {
                        // Reverse approval sets the status back to HasReg and overwrites the
                        // approval user and date with the current user and time instead of
                        // clearing them.
                        if (TMsgBox.showAskTip("补货单[" + m.OCode + "]已经审核，要反审核此数据吗？") == DialogResult.Yes)
                        {
                            m.OStatus = TConst.HasReg;
                            m.OShenHeUser = m_user.username;
                            m.OShenHeDate = TDate.getNowDateTime();
                            m.OUpdateDate = m.OShenHeDate;
                            m.OUpdateUser = m.OShenHeUser;
                            // In this branch the transaction starts after the fields are set, so
                            // only the update and the log call run inside it.
                            JXC.Models.TDBTransation.BeginTransation();
                            int iResult = m.UpdateStatusShenHe();
                            TLogHelper.LogDanJu(m_user.username, this.Name, m_project.ProjectCode, "", m.OCode, TConst.LogActionNameCancelShenHe, m_project.isStartLog);
                            JXC.Models.TDBTransation.CommitTransation();
                            if (iResult > 0)
                            {
                                TLoadingHelper.ShowLoadingScreen();
                                int rowindex = this.dgvOrders.CurrentRow.Index;
                                int cpage = 1;
                                if (this.tstb_pageindex.Text.Trim() != "" && this.tstb_pageindex.Text.Trim() != "0")
                                {
                                    cpage = int.Parse(this.tstb_pageindex.Text);
                                }
                                //重新绑定数据
                                this.m_PageIndex = cpage;
                                // Under the '已审核' filter, a reversed order leaves the result. The
                                // empty-page fallback below covers a page that empties this way.
                                BindPageData(this.m_ShowAll, this.m_searchDataType, this.m_project.ProjectCode, this.m_OrderStatus, this.m_SearchName, this.m_SearchRemark, this.m_LastStartDateTime, this.m_LastEndDateTime, this.m_PageIndex, this.m_PageSize);
                                if (this.dgvOrders.Rows.Count == 0)
                                {
                                    if (cpage > 1)
                                    {
                                        cpage = cpage - 1;
                                    }
                                    this.m_AllRecordCount = GetPageDataNum(this.m_ShowAll, this.m_searchDataType, this.m_project.ProjectCode, this.m_OrderStatus, this.m_SearchName, this.m_SearchRemark, this.m_LastStartDateTime, this.m_LastEndDateTime);
                                    BindPageData(this.m_ShowAll, this.m_searchDataType, this.m_project.ProjectCode, this.m_OrderStatus, this.m_SearchName, this.m_SearchRemark, this.m_LastStartDateTime, this.m_LastEndDateTime, cpage, this.m_PageSize);
                                }
                                if (this.dgvOrders.Rows.Count > 0)
                                {
                                    if (rowindex >= 0 && rowindex < this.dgvOrders.Rows.Count)
                                    {
                                        this.dgvOrders.Rows[rowindex].Selected = true;
                                        this.dgvOrders.CurrentCell = this.dgvOrders.Rows[rowindex].Cells[0];
                                        string fcode = this.dgvOrders.Rows[this.dgvOrders.CurrentRow.Index].Cells[0].Value.ToString();
                                        SetDGVGoodsInfo(fcode);
                                    }
                                    else
                                    {
                                        rowindex--;
                                        if (rowindex < 0)
                                        {
                                            rowindex = 0;
                                        }
                                        if (rowindex >= this.dgvOrders.Rows.Count)
                                        {
                                            rowindex = this.dgvOrders.Rows.Count - 1;
                                        }
                                        this.dgvOrders.Rows[rowindex].Selected = true;
                                        this.dgvOrders.CurrentCell = this.dgvOrders.Rows[rowindex].Cells[0];
                                        string fcode = this.dgvOrders.Rows[this.dgvOrders.CurrentRow.Index].Cells[0].Value.ToString();
                                        SetDGVGoodsInfo(fcode);
                                    }
                                }

                            }
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg("此记录为没有登记状态，无法审核或者反审核！");
                    }
                }
            }
            catch (Exception ex)
            {
                // Rolls back the transaction of whichever branch was running, then shows and logs
                // the error.
                JXC.Models.TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion

        private void btnWebOrder_Click(object sender, EventArgs e)
        {
        }

        #region 销售出单
        /// <summary>
        /// Starts the sale-document dialog for a HasShenHe order. A HasSaled order can be processed
        /// again after a second confirmation, whose prompt says the earlier loss and production
        /// documents will be removed and regenerated. Any other status is refused.
        /// </summary>
        private void btnSale_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvOrders.Rows.Count > 0)
                {
                    JXC.Models.TOrderB m = new JXC.Models.TOrderB();
                    m.OCode = this.dgvOrders.Rows[this.dgvOrders.CurrentRow.Index].Cells[0].Value.ToString();
                    JXC.Models.TOrderManageB tyWZ = new JXC.Models.TOrderManageB();
                    m = tyWZ.GetOrderDataByCode(m_ShowAll, this.dgvOrders.Rows[this.dgvOrders.CurrentRow.Index].Cells[0].Value.ToString());
                    if (m == null)
                    {
                        TMsgBox.showMsg("数据不存在，请刷新后再重试！");
                        return;
                    }
                    if (m.OStatus == TConst.HasShenHe || m.OStatus == TConst.HasSaled)
                    {
                        if (TMsgBox.showAskTip("确定要生产出售补货单[" + m.OCode + "]吗？") == DialogResult.Yes)
                        {
                            if (m.OStatus == TConst.HasSaled)
                            {
                                if (TMsgBox.showAskTip("该销售单已生成，是否需要移除之前生成的报损单和生产单，并重新生成？") == DialogResult.No)
                                {
                                    return;
                                }
                            }
                            frmOrderBManageXiaoshouCreate _temp = new frmOrderBManageXiaoshouCreate();
                            _temp.ShowInTaskbar = false;
                            _temp.SetUserInfo(this.m_user);
                            _temp.SetProjectInfo(this.m_project);
                            // The dialog receives the m_ShowAll flag, the order code, today's date
                            // and the order's OBaseNo. The list reloads only if the dialog returns
                            // OK.
                            _temp.setInfo(this.m_ShowAll, m.OCode, TDate.getNowDate(), m.OBaseNo);
                            if (_temp.ShowDialog() == DialogResult.OK)
                            {
                                TLoadingHelper.ShowLoadingScreen();
                                int rowindex = this.dgvOrders.CurrentRow.Index;
                                int cpage = 1;
                                if (this.tstb_pageindex.Text.Trim() != "" && this.tstb_pageindex.Text.Trim() != "0")
                                {
                                    cpage = int.Parse(this.tstb_pageindex.Text);
                                }
                                //重新绑定数据
                                this.m_PageIndex = cpage;
                                // Reloads the same page; the empty-page fallback and the row
                                // restore below work as in the approval handler.
                                BindPageData(this.m_ShowAll, this.m_searchDataType, this.m_project.ProjectCode, this.m_OrderStatus, this.m_SearchName, this.m_SearchRemark, this.m_LastStartDateTime, this.m_LastEndDateTime, this.m_PageIndex, this.m_PageSize);
                                if (this.dgvOrders.Rows.Count == 0)
                                {
                                    if (cpage > 1)
                                    {
                                        cpage = cpage - 1;
                                    }
                                    this.m_AllRecordCount = GetPageDataNum(this.m_ShowAll, this.m_searchDataType, this.m_project.ProjectCode, this.m_OrderStatus, this.m_SearchName, this.m_SearchRemark, this.m_LastStartDateTime, this.m_LastEndDateTime);
                                    BindPageData(this.m_ShowAll, this.m_searchDataType, this.m_project.ProjectCode, this.m_OrderStatus, this.m_SearchName, this.m_SearchRemark, this.m_LastStartDateTime, this.m_LastEndDateTime, cpage, this.m_PageSize);
                                }
                                if (this.dgvOrders.Rows.Count > 0)
                                {
                                    // Selects the same row index again, or the one before it
                                    // clamped into range, so the goods grid follows the order that
                                    // is now at that position.
                                    if (rowindex >= 0 && rowindex < this.dgvOrders.Rows.Count)
                                    {
                                        this.dgvOrders.Rows[rowindex].Selected = true;
                                        this.dgvOrders.CurrentCell = this.dgvOrders.Rows[rowindex].Cells[0];
                                        string fcode = this.dgvOrders.Rows[this.dgvOrders.CurrentRow.Index].Cells[0].Value.ToString();
                                        SetDGVGoodsInfo(fcode);
                                    }
                                    else
                                    {
                                        rowindex--;
                                        if (rowindex < 0)
                                        {
                                            rowindex = 0;
                                        }
                                        if (rowindex >= this.dgvOrders.Rows.Count)
                                        {
                                            rowindex = this.dgvOrders.Rows.Count - 1;
                                        }
                                        this.dgvOrders.Rows[rowindex].Selected = true;
                                        this.dgvOrders.CurrentCell = this.dgvOrders.Rows[rowindex].Cells[0];
                                        string fcode = this.dgvOrders.Rows[this.dgvOrders.CurrentRow.Index].Cells[0].Value.ToString();
                                        SetDGVGoodsInfo(fcode);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg("此记录还没有进行审核操作，无法生成销售信息！");
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion

        private void toolStripButton11_Click(object sender, EventArgs e)
        {

        }

        private void btnTongji_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {

        }

        #region 打印
        /// <summary>
        /// Opens a report window for any selected order that is past the HasReg state; registered
        /// orders cannot be printed. Header fields are passed as named parameters, and the goods
        /// lines come from the same query that fills the lower grid.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (this.dgvOrders.Rows.Count > 0)
            {
                try
                {
                    JXC.Models.TOrderB m = new JXC.Models.TOrderB();
                    m.OCode = this.dgvOrders.Rows[this.dgvOrders.CurrentRow.Index].Cells[0].Value.ToString();
                    JXC.Models.TOrderManageB tyWZ = new JXC.Models.TOrderManageB();
                    m = tyWZ.GetOrderDataByCode(m_ShowAll, this.dgvOrders.Rows[this.dgvOrders.CurrentRow.Index].Cells[0].Value.ToString());
                    if (m == null)
                    {
                        TMsgBox.showMsg("数据不存在，请刷新后再重试！");
                        return;
                    }
                    if (m.OStatus == TConst.HasReg)
                    {
                        TMsgBox.showMsg("此补货单还没有审核，无法打印！");
                        return;
                    }
                    // Each key names one header field of the order and goes to frmReport.setInfo
                    // together with the goods table and the project.
                    Hashtable reportParams = new Hashtable();
                    reportParams.Add("OCode", m.OCode);
                    reportParams.Add("OEndDate", m.OEndDate);
                    reportParams.Add("ODate", m.ODate);
                    reportParams.Add("OJingbanren", m.OJingbanren);
                    reportParams.Add("CustomerName", m.CustomerName);
                    reportParams.Add("OMemo", m.OMemo);
                    reportParams.Add("OZongJia", m.OZongJia);
                    reportParams.Add("OBaseNo", m.OBaseNo);
                    JXC.Models.TOrderGoodManageB cgB = new JXC.Models.TOrderGoodManageB();
                    DataTable dt = cgB.GetOrderGoodsByCodeForDGV(m.OCode);
                    frmReport _temp = new frmReport();
                    _temp.ShowInTaskbar = true;
                    _temp.setInfo(JXC.Models.TReportType.OrderB, reportParams, dt, true, this.m_project, null);
                    // Show rather than ShowDialog leaves the report open beside the list; with
                    // ShowInTaskbar set it also gets a taskbar entry.
                    _temp.Show();
                }
                catch (Exception ex)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    TLog tLog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                    tLog.ErrorLog();
                }
            }
        }
        #endregion

        #region 复制单据
        /// <summary>
        /// Creates a new HasReg order from the selected one with copies of its goods lines, inside
        /// one transaction, then refreshes the list.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            if (this.dgvOrders.Rows.Count > 0)
            {
                try
                {
                    JXC.Models.TOrderB m = new JXC.Models.TOrderB();
                    m.OCode = this.dgvOrders.Rows[this.dgvOrders.CurrentRow.Index].Cells[0].Value.ToString();
                    JXC.Models.TOrderManageB tyWZ = new JXC.Models.TOrderManageB();
                    m = tyWZ.GetOrderDataByCode(m_ShowAll, this.dgvOrders.Rows[this.dgvOrders.CurrentRow.Index].Cells[0].Value.ToString());
                    if (m == null)
                    {
                        TMsgBox.showMsg("数据不存在，请刷新后再重试！");
                        return;
                    }
                    if (TMsgBox.showAskTip("确定要复制此补货单吗？") == DialogResult.No)
                    {
                        return;
                    }
                    JXC.Models.TOrderGoodManageB tyWZG = new JXC.Models.TOrderGoodManageB();
                    // The loop below reads these rows by position: 0 goods code, 1 quantity, 2
                    // price, 3 total, 4 memo, 5 weight, 6 size, then columns 7 to 10 as text
                    // fields. The column order of this query must match that mapping.
                    DataTable dt = tyWZG.GetOrderGoodsByCode(m.OCode);
                    // An order with no goods lines is not copied; nothing has been written at this
                    // point.
                    if (dt.Rows.Count <= 0)
                    {
                        TMsgBox.showMsg("此补货单没有货品信息，无法复制！");
                        return;
                    }
                    TLoadingHelper.ShowLoadingScreen();
                    JXC.Models.TDBTransation.BeginTransation();
                    // newOrder refers to the same object as m, not a copy. The fields below change
                    // the loaded order in memory before Add inserts it under the fresh code.
                    JXC.Models.TOrderB newOrder = m;
                    // CreateCode supplies the new order number. ODanhao and OMemo are cleared and
                    // both dates set to today; the customer, totals and other header fields carry
                    // over from the source.
                    newOrder.OCode = tyWZ.CreateCode();
                    newOrder.ODanhao = "";
                    newOrder.ODate = TDate.getNowDate();
                    newOrder.OEndDate = newOrder.ODate;
                    // The copy starts in the HasReg state, so it can be edited, deleted or
                    // approved whatever the source's status was.
                    newOrder.OStatus = TConst.HasReg;
                    newOrder.OUpdateDate = TDate.getNowDateTime();
                    newOrder.OUpdateUser = m_user.username;
                    newOrder.OMemo = "";
                    int iResult = newOrder.Add();
                    TLogHelper.LogDanJu(m_user.username, this.Name, m_project.ProjectCode, "", newOrder.OCode, TConst.LogActionNameInsert, m_project.isStartLog);
                    if (iResult > 0)
                    {
                        // Each source line becomes a new line under the new code, stamped with the
                        // current user, project and today's date. decimal.Parse needs numeric text
                        // in columns 1, 2, 3, 5 and 6. For example, an empty weight cell throws,
                        // and the catch then rolls back the header as well.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            JXC.Models.TOrderGoodB goodB = new JXC.Models.TOrderGoodB();
                            goodB.OCode = newOrder.OCode;
                            goodB.OGoodCode = dt.Rows[i][0].ToString();
                            goodB.OGoodNum = decimal.Parse(dt.Rows[i][1].ToString());
                            goodB.OGoodPrice = decimal.Parse(dt.Rows[i][2].ToString());
                            goodB.OGoodZongJia = decimal.Parse(dt.Rows[i][3].ToString());
                            goodB.OGoodMemo = dt.Rows[i][4].ToString();
                            goodB.OGoodWeight = decimal.Parse(dt.Rows[i][5].ToString());
                            goodB.OGoodSize = decimal.Parse(dt.Rows[i][6].ToString());
                            goodB.OGoodIsOk = dt.Rows[i][7].ToString();
                            goodB.OSupplyNo = dt.Rows[i][8].ToString();
                            goodB.OIsCaigou = dt.Rows[i][9].ToString();
                            goodB.OIsBOM = dt.Rows[i][10].ToString();
                            goodB.OUpdateDate = TDate.getNowDateTime();
                            goodB.OUpdateUser = m_user.username;
                            goodB.ProjectCode = m_project.ProjectCode;
                            goodB.OGoodDate = TDate.getNowDate();
                            goodB.Add();
                        }
                    }
                    JXC.Models.TDBTransation.CommitTransation();
                    TLoadingHelper.CloseForm();
                    TMsgBox.showMsg("复制成功！");
                    // Refreshes afterwards, which also resets the search type to Refresh and
                    // returns to page 1.
                    btnAdd_Click(sender, e);
                }
                catch (Exception ex)
                {
                    // The rollback covers the new header and any lines added before the failure.
                    JXC.Models.TDBTransation.RollBackTransation();
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    TLog tLog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                    tLog.ErrorLog();
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }
            }
        }
        #endregion

        #region 查询条件组织
        /// <summary>
        /// Runs the search chosen in cmbSearchType. Each type validates and stores its criterion,
        /// sets m_searchDataType, reapplies the status filter, recounts and binds page 1. Criteria
        /// of the other search types stay stored from earlier runs and are sent along.
        /// </summary>
        private void btnSearchDataByOther_Click(object sender, EventArgs e)
        {
            try
            {
                //搜索类型：0 单据名称 1 单据日期 2 单据备注
                if (this.cmbSearchType.SelectedIndex == 0)
                {
                    // The text is trimmed and passed through ReplaceSQLSpecialChar before the
                    // empty and special-symbol checks. The stored value is what later paging
                    // queries reuse.
                    m_SearchName = TUtil.ReplaceSQLSpecialChar(this.txtSearchName.Text.Trim());
                    // An empty name or one with special symbols shows a message and returns before
                    // any query runs.
                    if (m_SearchName == "")
                    {
                        TMsgBox.showMsg("单据单据名称不能为空！");
                        return;
                    }
                    else
                    {
                        if (TString.isSpecialFlag(m_SearchName))
                        {
                            TMsgBox.showMsg("单据名称含有特殊符号，不能进行查询！");
                            return;
                        }
                    }
                    TLoadingHelper.ShowLoadingScreen();
                    switch (cmbOrderStatus.SelectedIndex)
                    {
                        case 1:
                            this.m_OrderStatus = TConst.HasReg;
                            break;
                        case 2:
                            //审核
                            this.m_OrderStatus = TConst.HasShenHe;
                            break;
                        case 3:
                            this.m_OrderStatus = TConst.HasCreate;
                            break;
                        case 4:
                            this.m_OrderStatus = TConst.HasSaled;
                            break;
                        default:
                            this.m_OrderStatus = "";
                            break;
                    }
                    this.m_ShowAll = this.m_ShowAllData;

                    // From here on, paging and row actions query with the SearchName type until
                    // the next refresh or search.
                    this.m_searchDataType = JXC.Models.TSearchDataType.SearchName;

                    this.m_AllRecordCount = GetPageDataNum(this.m_ShowAll, this.m_searchDataType, this.m_project.ProjectCode, this.m_OrderStatus, this.m_SearchName, this.m_SearchRemark, this.m_LastStartDateTime, this.m_LastEndDateTime);
                    this.m_PageIndex = 1;
                    BindPageData(this.m_ShowAll, this.m_searchDataType, this.m_project.ProjectCode, this.m_OrderStatus, this.m_SearchName, this.m_SearchRemark, this.m_LastStartDateTime, this.m_LastEndDateTime, this.m_PageIndex, this.m_PageSize);

                }
                else if (this.cmbSearchType.SelectedIndex == 1)
                {
                    // Items[4] and Items[6] are the date pickers that the constructor inserted,
                    // and both casts depend on that layout.
                    ZenraTor.ColorDateTimePicker tstb_edate = (ZenraTor.ColorDateTimePicker)((ToolStripControlHost)this.toolStripSearch.Items[4]).Control;
                    // The 'G' format writes the general date and long time pattern of the current
                    // culture, and the query receives these strings unchanged.
                    this.m_LastStartDateTime = tstb_edate.Value.ToString("G");

                    ZenraTor.ColorDateTimePicker tstb_endd_date = (ZenraTor.ColorDateTimePicker)((ToolStripControlHost)this.toolStripSearch.Items[6]).Control;
                    this.m_LastEndDateTime = tstb_endd_date.Value.ToString("G");


                    TLoadingHelper.ShowLoadingScreen();
                    switch (cmbOrderStatus.SelectedIndex)
                    {
                        case 1:
                            this.m_OrderStatus = TConst.HasReg;
                            break;
                        case 2:
                            //审核
                            this.m_OrderStatus = TConst.HasShenHe;
                            break;
                        case 3:
                            this.m_OrderStatus = TConst.HasCreate;
                            break;
                        case 4:
                            this.m_OrderStatus = TConst.HasSaled;
                            break;
                        default:
                            this.m_OrderStatus = "";
                            break;
                    }
                    this.m_ShowAll = this.m_ShowAllData;
                    this.m_searchDataType = JXC.Models.TSearchDataType.SearchDateInterval;

                    this.m_AllRecordCount = GetPageDataNum(this.m_ShowAll, this.m_searchDataType, this.m_project.ProjectCode, this.m_OrderStatus, this.m_SearchName, this.m_SearchRemark, this.m_LastStartDateTime, this.m_LastEndDateTime);
                    this.m_PageIndex = 1;
                    BindPageData(this.m_ShowAll, this.m_searchDataType, this.m_project.ProjectCode, this.m_OrderStatus, this.m_SearchName, this.m_SearchRemark, this.m_LastStartDateTime, this.m_LastEndDateTime, this.m_PageIndex, this.m_PageSize);


                }
                else
                {
                    // The remark search stores the sanitized remark text. An empty remark only
                    // shows a message and runs no query; otherwise it is queried with the
                    // SearchDanhao type.
                    this.m_SearchRemark = TUtil.ReplaceSQLSpecialChar(this.txtSearchRemark.Text.Trim());
                    if (this.m_SearchRemark == "")
                    {
                        TMsgBox.showMsg("单据备注名称不能为空！");
                    }
                    else
                    {
                        TLoadingHelper.ShowLoadingScreen();


                        switch (cmbOrderStatus.SelectedIndex)
                        {
                            case 1:
                                this.m_OrderStatus = TConst.HasReg;
                                break;
                            case 2:
                                //审核
                                this.m_OrderStatus = TConst.HasShenHe;
                                break;
                            case 3:
                                this.m_OrderStatus = TConst.HasCreate;
                                break;
                            case 4:
                                this.m_OrderStatus = TConst.HasSaled;
                                break;
                            default:
                                this.m_OrderStatus = "";
                                break;
                        }
                        this.m_ShowAll = this.m_ShowAllData;

                        this.m_searchDataType = JXC.Models.TSearchDataType.SearchDanhao;

                        this.m_AllRecordCount = GetPageDataNum(this.m_ShowAll, this.m_searchDataType, this.m_project.ProjectCode, this.m_OrderStatus, this.m_SearchName, this.m_SearchRemark, this.m_LastStartDateTime, this.m_LastEndDateTime);
                        this.m_PageIndex = 1;
                        BindPageData(this.m_ShowAll, this.m_searchDataType, this.m_project.ProjectCode, this.m_OrderStatus, this.m_SearchName, this.m_SearchRemark, this.m_LastStartDateTime, this.m_LastEndDateTime, this.m_PageIndex, this.m_PageSize);

                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion


        private void upToolstripbutton14_Click(object sender, EventArgs e)
        {

        }

        #region 显示或隐藏明细
        /// <summary>
        /// Shared by btnShowDetail and the pager's btnShowDetail2; it flips whether the lower goods
        /// panel is collapsed.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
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
        #endregion

        private void Form1_Load(object sender, EventArgs e)
        {

        }

        #region 跳转到某一页
        /// <summary>
        /// Jumps to the page typed in tstb_gotopage. It needs records, a numeric entry and a
        /// non-zero page count. A page is loaded only when the number is within 1..page count and
        /// differs from the current page. With 3 pages on page 1, '2' loads page 2, while '5' or
        /// '1' do nothing.
        /// </summary>
        private void btnGoto_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_AllRecordCount > 0 && this.tstb_gotopage.Text.Trim() != "" && this.tstb_PageCount.Text.Trim() != "" && this.tstb_PageCount.Text.Trim() != "0" && this.tstb_pageindex.Text != "0" && TString.isInteger(this.tstb_gotopage.Text.Trim()))
                {
                    //跳转
                    int _index = int.Parse(this.tstb_gotopage.Text.Trim());
                    if (_index >= 1 && _index <= int.Parse(this.tstb_PageCount.Text) && this.tstb_pageindex.Text != this.tstb_gotopage.Text.Trim())
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        this.m_PageIndex = _index;
                        // m_PageIndex is set before the bind so that the paging buttons continue
                        // from the new page.
                        BindPageData(this.m_ShowAll, this.m_searchDataType, this.m_project.ProjectCode, this.m_OrderStatus, this.m_SearchName, this.m_SearchRemark, this.m_LastStartDateTime, this.m_LastEndDateTime, this.m_PageIndex, this.m_PageSize);

                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        #region 绑定主表对应支出子表数据
        /// <summary>
        /// Keeps the goods grid in step with the selected order. Every current-cell change,
        /// including the one caused by rebinding, loads the lines for the code in column 0, and an
        /// empty order grid resets the goods grid.
        /// </summary>
        private void dgvOrders_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null while the grid has no current cell, and nothing is loaded
                // then.
                if (this.dgvOrders.CurrentRow != null)
                {
                    if (this.dgvOrders.Rows.Count > 0)
                    {
                        if (this.dgvOrders.CurrentRow != null)
                        {
                            string fcode = this.dgvOrders.Rows[this.dgvOrders.CurrentRow.Index].Cells[0].Value.ToString();
                            SetDGVGoodsInfo(fcode);
                        }
                    }
                    else
                    {
                        SetDGVGoods();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tLog.ErrorLog();
            }

        }
        #endregion

        #region 更新主表数据索引编号
        /// <summary>
        /// 更新每行索引
        /// </summary>
        private void dgV1_no_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Shows a 1-based row number in the row header, so the row at index 0 shows '1'.
                // Numbering restarts at 1 on every page, since each page is a fresh binding.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tLog.ErrorLog();
            }
        }
        #endregion

        #region 更新子表数据索引编号
        /// <summary>
        /// 更新每行索引
        /// </summary>
        private void goodDxDGV_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Numbers the goods lines of the selected order the same way.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tLog.ErrorLog();
            }
        }
        #endregion

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {

        }

        #region 主表适应列头
        /// <summary>
        /// 确保所有列都是适应列头的宽度，有滚动条
        /// </summary>
        private void linkLabel23_LinkClicked(object sender, EventArgs e)
        {
            // Applies the fit-to-header column mode to both grids at once from the '适应列头' menu
            // item.
            TFormUtil.ForceDGVColumFill(dgvOrders);
            TFormUtil.ForceDGVColumFill(dgvGoods);
        }
        #endregion

        #region 列宽菜单按钮事件
        private void linkLabel21_LinkClicked(object sender, EventArgs e)
        {

        }
        #endregion

        #region 主表充满
        /// <summary>
        /// 确保所有列都是适应列头的宽度，并且过滤掉装不下的，也没有滚动条
        /// </summary>
        private void linkLabel24_LinkClicked(object sender, EventArgs e)
        {
            // Applies the displayed-cells mode to both grids from the '充满' menu item.
            TFormUtil.ForceDGVColumDisplayedCells(dgvOrders);
            TFormUtil.ForceDGVColumDisplayedCells(dgvGoods);
        }
        #endregion

        #region 单据附件
        /// <summary>
        /// Opens the attachment viewer for the selected order. It acts only when
        /// TConst.isSupportFileDB and TConst.IsServer are both true; otherwise the click does
        /// nothing and shows no message.
        /// </summary>
        private void btDanjuFujian_Click(object sender, EventArgs e)
        {
            try
            {
                if (TConst.isSupportFileDB && TConst.IsServer && this.dgvOrders.Rows.Count > 0)
                {
                    JXC.Models.TOrderB m = new JXC.Models.TOrderB();
                    m.OCode = this.dgvOrders.Rows[this.dgvOrders.CurrentRow.Index].Cells[0].Value.ToString();
                    JXC.Models.TOrderManageB tyWZ = new JXC.Models.TOrderManageB();
                    // Checks that the order still exists before opening the viewer, which gets the
                    // code and the OrderB document type.
                    if (tyWZ.GetOrderDataByCode(m_ShowAll, this.dgvOrders.Rows[this.dgvOrders.CurrentRow.Index].Cells[0].Value.ToString()) == null)
                    {
                        TMsgBox.showMsg("数据不存在，请刷新后再重试！");
                        return;
                    }
                    else
                    {
                        string danjucode = this.dgvOrders.Rows[this.dgvOrders.CurrentRow.Index].Cells[0].Value.ToString();
                        frmDanJuAttachView _temp = new frmDanJuAttachView();
                        _temp.SetUserInfo(this.m_user);
                        _temp.SetProjectInfo(this.m_project);
                        _temp.setInfo(danjucode, JXC.Models.TDanJuType.OrderB);
                        _temp.ShowDialog();
                    }

                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tLog.ErrorLog();
            }
        }
        #endregion

        #region 生成订单
        /// <summary>
        /// Opens the order-creation dialog for a HasShenHe order; every other status is refused
        /// with a message. On OK it reloads the current page and reselects the row, as the other
        /// row actions do.
        /// </summary>
        private void btnCreateOrder_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvOrders.Rows.Count > 0)
                {
                    JXC.Models.TOrderB m = new JXC.Models.TOrderB();
                    m.OCode = this.dgvOrders.Rows[this.dgvOrders.CurrentRow.Index].Cells[0].Value.ToString();
                    JXC.Models.TOrderManageB tyWZ = new JXC.Models.TOrderManageB();
                    m = tyWZ.GetOrderDataByCode(m_ShowAll, this.dgvOrders.Rows[this.dgvOrders.CurrentRow.Index].Cells[0].Value.ToString());
                    if (m == null)
                    {
                        TMsgBox.showMsg("数据不存在，请刷新后再重试！");
                        return;
                    }
                    if (m.OStatus == TConst.HasShenHe)
                    {
                        if (TMsgBox.showAskTip("确定要根据补货单[" + m.OCode + "]吗？") == DialogResult.Yes)
                        {
                            frmOrderBManageOrderCreate _temp = new frmOrderBManageOrderCreate();
                            _temp.ShowInTaskbar = false;
                            _temp.SetUserInfo(this.m_user);
                            _temp.SetProjectInfo(this.m_project);
                            _temp.setInfo(m.OCode);
                            if (_temp.ShowDialog() == DialogResult.OK)
                            {
                                TLoadingHelper.ShowLoadingScreen();
                                int rowindex = this.dgvOrders.CurrentRow.Index;
                                int cpage = 1;
                                if (this.tstb_pageindex.Text.Trim() != "" && this.tstb_pageindex.Text.Trim() != "0")
                                {
                                    cpage = int.Parse(this.tstb_pageindex.Text);
                                }
                                //重新绑定数据
                                this.m_PageIndex = cpage;
                                BindPageData(this.m_ShowAll, this.m_searchDataType, this.m_project.ProjectCode, this.m_OrderStatus, this.m_SearchName, this.m_SearchRemark, this.m_LastStartDateTime, this.m_LastEndDateTime, this.m_PageIndex, this.m_PageSize);
                                if (this.dgvOrders.Rows.Count == 0)
                                {
                                    if (cpage > 1)
                                    {
                                        cpage = cpage - 1;
                                    }
                                    this.m_AllRecordCount = GetPageDataNum(this.m_ShowAll, this.m_searchDataType, this.m_project.ProjectCode, this.m_OrderStatus, this.m_SearchName, this.m_SearchRemark, this.m_LastStartDateTime, this.m_LastEndDateTime);
                                    BindPageData(this.m_ShowAll, this.m_searchDataType, this.m_project.ProjectCode, this.m_OrderStatus, this.m_SearchName, this.m_SearchRemark, this.m_LastStartDateTime, this.m_LastEndDateTime, cpage, this.m_PageSize);
                                }
                                if (this.dgvOrders.Rows.Count > 0)
                                {
                                    // The same row index is reselected when it still exists. For
                                    // example, index 0 stays on the first row, while an index past
                                    // the shortened page moves back and is clamped.
                                    if (rowindex >= 0 && rowindex < this.dgvOrders.Rows.Count)
                                    {
                                        this.dgvOrders.Rows[rowindex].Selected = true;
                                        this.dgvOrders.CurrentCell = this.dgvOrders.Rows[rowindex].Cells[0];
                                        string fcode = this.dgvOrders.Rows[this.dgvOrders.CurrentRow.Index].Cells[0].Value.ToString();
                                        SetDGVGoodsInfo(fcode);
                                    }
                                    else
                                    {
                                        rowindex--;
                                        if (rowindex < 0)
                                        {
                                            rowindex = 0;
                                        }
                                        if (rowindex >= this.dgvOrders.Rows.Count)
                                        {
                                            rowindex = this.dgvOrders.Rows.Count - 1;
                                        }
                                        this.dgvOrders.Rows[rowindex].Selected = true;
                                        this.dgvOrders.CurrentCell = this.dgvOrders.Rows[rowindex].Cells[0];
                                        string fcode = this.dgvOrders.Rows[this.dgvOrders.CurrentRow.Index].Cells[0].Value.ToString();
                                        SetDGVGoodsInfo(fcode);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg("此记录还没有进行审核操作，无法生成订单！");
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion

        #region 触发菜单点击功能
        /// <summary>
        /// Opens a blank frmOrderB as a new tab in the TabControl stored in this form's Tag, after
        /// checking that the user's type has the 'PageOrderB' right. If a tab titled '二级补货单' is
        /// already open, no tab is added.
        /// </summary>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string pagecode = "PageOrderB";
                string pagename = JXC.Models.TUserPagesManage.getPageName(pagecode);
                // The right is checked against the user's type and the page code. The looked-up
                // page name only feeds the refusal message.
                if (!JXC.Models.TUserRightsManage.HasRight(m_user.usertype, pagecode))
                {
                    TMsgBox.showMsg("非常抱歉，您没有权限访问 [" + pagename + "] 页面！");
                    return;
                }
                frmOrderB _temp = new frmOrderB();

                JXC.Models.TOrderB tOrderB = new JXC.Models.TOrderB();
                _temp.SetUserInfo(this.m_user);
                _temp.SetProjectInfo(this.m_project);
                bool _ShowAll = true;
                _temp.SetInfo(tOrderB, true, _ShowAll);
                string fname = "二级补货单";

                // The host TabControl comes from this form's Tag, so whoever opens this screen
                // must set Tag to it.
                TabControl myTabControl = this.Tag as TabControl;
                //检查是否存在
                if (!TFormUtil.tabControlCheckHave(myTabControl, fname))
                {
                    TabPage addpage = new TabPage(fname);
                    addpage.ToolTipText = "新增二级补货单";

                    // The tab page's Tag keeps a reference to the embedded form.
                    addpage.Tag = _temp;
                    addpage.ImageIndex = 109;


                    myTabControl.TabPages.Add(addpage);
                    myTabControl.SelectTab(myTabControl.TabPages.Count - 1);

                    // Embedding a form needs no border and TopLevel false. The form is shown
                    // first, then docked and parented to the newly selected tab page.
                    _temp.FormBorderStyle = FormBorderStyle.None;
                    _temp.TopLevel = false;
                    _temp.Show();
                    _temp.Dock = DockStyle.Fill;

                    _temp.Parent = myTabControl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tLog.ErrorLog();
            }
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Disposes the designer's component container, which owns the context menu, before the
        /// base form cleanup.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion

        #region 控件
        /// <summary>
        /// Designer-created controls. The handlers above reach them by these names, and the item
        /// order of toolStripSearch fixes the date-picker indexes.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dgvOrders;
        private System.Windows.Forms.DataGridView dgvGoods;
        private System.Windows.Forms.ToolStrip toolStripSearch;
        private System.Windows.Forms.ToolStripTextBox txtSearchName;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripLabel lblSearchName;
        private System.Windows.Forms.ToolStripLabel lblStartDate;
        private System.Windows.Forms.ToolStripLabel lblTo;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripLabel lblSearchRemark;
        private System.Windows.Forms.ToolStripTextBox txtSearchRemark;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripComboBox cmbSearchType;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripComboBox cmbOrderStatus;
        private System.Windows.Forms.ToolStripLabel lblOrderStatus;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStrip toolStripPager;
        private System.Windows.Forms.ToolStripButton btnPageFirst;
        private System.Windows.Forms.ToolStripButton btnPagePrev;
        private System.Windows.Forms.ToolStripButton btnPageNext;
        private System.Windows.Forms.ToolStripButton btnPageLast;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripLabel lblCurrentPage;
        private System.Windows.Forms.ToolStripTextBox tstb_pageindex;
        private System.Windows.Forms.ToolStripLabel lblSlash;
        private System.Windows.Forms.ToolStripTextBox tstb_PageCount;
        private System.Windows.Forms.ToolStripLabel lblGotoPage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripButton btnShenhe;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton btnSale;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton btnCopy;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuRefresh;
        private System.Windows.Forms.ToolStripMenuItem menuEdit;
        private System.Windows.Forms.ToolStripMenuItem menuDelete;
        private System.Windows.Forms.ToolStripMenuItem menuShenhe;
        private System.Windows.Forms.ToolStripMenuItem menuPrint;
        private System.Windows.Forms.ToolStripMenuItem menuWebOrder;
        private System.Windows.Forms.ToolStripMenuItem menuSale;
        private System.Windows.Forms.ToolStripMenuItem menuCopy;
        private System.Windows.Forms.ToolStripTextBox tstb_gotopage;
        private System.Windows.Forms.ToolStripButton btnGoto;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton btnShowDetail;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripDropDownButton ddbColumns;
        private System.Windows.Forms.ToolStripMenuItem menuColumnFill;
        private System.Windows.Forms.ToolStripMenuItem menuColumnDisplayed;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripButton btnAttach;
        private System.Windows.Forms.ToolStripButton btnCreateOrder;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnShowDetail2;
        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Designer layout and event wiring. Several handler names differ from their controls:
        /// btnRefresh and menuRefresh call btnAdd_Click, and btnEdit calls btnUpdate_Click.
        /// btnPageFirst calls previousBtn_Click, btnPagePrev pageDowBtn_Click, btnPageNext
        /// pageUpBtn_Click and btnPageLast nextBtn_Click. btnAttach calls btDanjuFujian_Click, and
        /// btnNew calls newToolStripMenuItem_Click. The search toolbar items must keep their order
        /// for the constructor's picker inserts.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrderBManage));
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.lblOrderStatus = new System.Windows.Forms.ToolStripLabel();
            this.cmbOrderStatus = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCopy = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnShenhe = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCreateOrder = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSale = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAttach = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.btnShowDetail = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.ddbColumns = new System.Windows.Forms.ToolStripDropDownButton();
            this.menuColumnFill = new System.Windows.Forms.ToolStripMenuItem();
            this.menuColumnDisplayed = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvOrders = new System.Windows.Forms.DataGridView();
            this.toolStripPager = new System.Windows.Forms.ToolStrip();
            this.btnPageFirst = new System.Windows.Forms.ToolStripButton();
            this.btnPagePrev = new System.Windows.Forms.ToolStripButton();
            this.btnPageNext = new System.Windows.Forms.ToolStripButton();
            this.btnPageLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.lblCurrentPage = new System.Windows.Forms.ToolStripLabel();
            this.tstb_pageindex = new System.Windows.Forms.ToolStripTextBox();
            this.lblSlash = new System.Windows.Forms.ToolStripLabel();
            this.tstb_PageCount = new System.Windows.Forms.ToolStripTextBox();
            this.lblGotoPage = new System.Windows.Forms.ToolStripLabel();
            this.tstb_gotopage = new System.Windows.Forms.ToolStripTextBox();
            this.btnGoto = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.btnShowDetail2 = new System.Windows.Forms.ToolStripButton();
            this.dgvGoods = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.menuShenhe = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.menuWebOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSale = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSearch = new System.Windows.Forms.ToolStrip();
            this.lblSearchName = new System.Windows.Forms.ToolStripLabel();
            this.txtSearchName = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.lblStartDate = new System.Windows.Forms.ToolStripLabel();
            this.lblTo = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.lblSearchRemark = new System.Windows.Forms.ToolStripLabel();
            this.txtSearchRemark = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.cmbSearchType = new System.Windows.Forms.ToolStripComboBox();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrders)).BeginInit();
            this.toolStripPager.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.toolStripSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripMain
            // 
            this.toolStripMain.BackColor = System.Drawing.Color.Transparent;
            this.toolStripMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMain.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblOrderStatus,
            this.cmbOrderStatus,
            this.toolStripSeparator1,
            this.btnRefresh,
            this.toolStripSeparator2,
            this.btnNew,
            this.toolStripSeparator3,
            this.btnEdit,
            this.toolStripSeparator4,
            this.btnDelete,
            this.toolStripSeparator5,
            this.btnCopy,
            this.toolStripSeparator7,
            this.btnShenhe,
            this.toolStripSeparator8,
            this.btnPrint,
            this.toolStripSeparator9,
            this.btnCreateOrder,
            this.toolStripSeparator10,
            this.btnSale,
            this.toolStripSeparator11,
            this.btnAttach,
            this.toolStripSeparator13,
            this.btnShowDetail,
            this.toolStripSeparator14,
            this.ddbColumns});
            this.toolStripMain.Location = new System.Drawing.Point(0, 0);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Size = new System.Drawing.Size(1168, 49);
            this.toolStripMain.TabIndex = 3;
            this.toolStripMain.Text = "toolStripMain";
            // 
            // lblOrderStatus
            // 
            this.lblOrderStatus.Name = "lblOrderStatus";
            this.lblOrderStatus.Size = new System.Drawing.Size(68, 46);
            this.lblOrderStatus.Text = "单据状态：";
            // 
            // cmbOrderStatus
            // 
            this.cmbOrderStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrderStatus.Items.AddRange(new object[] {
            "全部",
            "已登记",
            "已审核",
            "已生成",
            "已销售"});
            this.cmbOrderStatus.Name = "cmbOrderStatus";
            this.cmbOrderStatus.Size = new System.Drawing.Size(121, 49);
            this.cmbOrderStatus.SelectedIndexChanged += new System.EventHandler(this.toolStripButton11_Click);
            this.cmbOrderStatus.Click += new System.EventHandler(this.btnTongji_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 49);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = JXC.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(60, 46);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefresh.ToolTipText = "刷新";
            this.btnRefresh.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 49);
            // 
            // btnNew
            // 
            this.btnNew.Image = JXC.Properties.Resources.add;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(60, 46);
            this.btnNew.Text = "新增";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnNew.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 49);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = JXC.Properties.Resources.edit;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(60, 46);
            this.btnEdit.Text = "编辑";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnEdit.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 49);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = JXC.Properties.Resources.delete;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(60, 46);
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 49);
            // 
            // btnCopy
            // 
            this.btnCopy.Image = JXC.Properties.Resources.copy;
            this.btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(60, 46);
            this.btnCopy.Text = "复制";
            this.btnCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 49);
            // 
            // btnShenhe
            // 
            this.btnShenhe.Image = JXC.Properties.Resources.shenhe;
            this.btnShenhe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShenhe.Name = "btnShenhe";
            this.btnShenhe.Size = new System.Drawing.Size(60, 46);
            this.btnShenhe.Text = "审核";
            this.btnShenhe.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnShenhe.Click += new System.EventHandler(this.btnShenhe_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 49);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = JXC.Properties.Resources.print;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(60, 46);
            this.btnPrint.Text = "打印";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 49);
            // 
            // btnCreateOrder
            // 
            this.btnCreateOrder.Image = JXC.Properties.Resources.createorder;
            this.btnCreateOrder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCreateOrder.Name = "btnCreateOrder";
            this.btnCreateOrder.Size = new System.Drawing.Size(84, 46);
            this.btnCreateOrder.Text = "生成订单";
            this.btnCreateOrder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCreateOrder.Click += new System.EventHandler(this.btnCreateOrder_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 49);
            // 
            // btnSale
            // 
            this.btnSale.Image = JXC.Properties.Resources.sale;
            this.btnSale.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSale.Name = "btnSale";
            this.btnSale.Size = new System.Drawing.Size(72, 46);
            this.btnSale.Text = "销售出单";
            this.btnSale.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSale.Click += new System.EventHandler(this.btnSale_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 49);
            // 
            // btnAttach
            // 
            this.btnAttach.Image = JXC.Properties.Resources.attach;
            this.btnAttach.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAttach.Name = "btnAttach";
            this.btnAttach.Size = new System.Drawing.Size(60, 46);
            this.btnAttach.Text = "附件";
            this.btnAttach.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAttach.Click += new System.EventHandler(this.btDanjuFujian_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 49);
            // 
            // btnShowDetail
            // 
            this.btnShowDetail.Image = JXC.Properties.Resources.showdetail;
            this.btnShowDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShowDetail.Name = "btnShowDetail";
            this.btnShowDetail.Size = new System.Drawing.Size(60, 46);
            this.btnShowDetail.Text = "明细";
            this.btnShowDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnShowDetail.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 49);
            // 
            // ddbColumns
            // 
            this.ddbColumns.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuColumnFill,
            this.menuColumnDisplayed});
            this.ddbColumns.Image = JXC.Properties.Resources.columns;
            this.ddbColumns.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ddbColumns.Name = "ddbColumns";
            this.ddbColumns.Size = new System.Drawing.Size(69, 46);
            this.ddbColumns.Text = "列宽";
            this.ddbColumns.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ddbColumns.Click += new System.EventHandler(this.linkLabel21_LinkClicked);
            // 
            // menuColumnFill
            // 
            this.menuColumnFill.Image = JXC.Properties.Resources.columnfill;
            this.menuColumnFill.Name = "menuColumnFill";
            this.menuColumnFill.Size = new System.Drawing.Size(148, 22);
            this.menuColumnFill.Text = "适应列头";
            this.menuColumnFill.Click += new System.EventHandler(this.linkLabel23_LinkClicked);
            // 
            // menuColumnDisplayed
            // 
            this.menuColumnDisplayed.Image = JXC.Properties.Resources.columndisplayed;
            this.menuColumnDisplayed.Name = "menuColumnDisplayed";
            this.menuColumnDisplayed.Size = new System.Drawing.Size(148, 22);
            this.menuColumnDisplayed.Text = "充满";
            this.menuColumnDisplayed.Click += new System.EventHandler(this.linkLabel24_LinkClicked);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 81);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgvOrders);
            this.splitContainer1.Panel1.Controls.Add(this.toolStripPager);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvGoods);
            this.splitContainer1.Size = new System.Drawing.Size(1168, 446);
            this.splitContainer1.SplitterDistance = 253;
            this.splitContainer1.TabIndex = 4;
            // 
            // dgvOrders
            // 
            this.dgvOrders.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvOrders.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOrders.Location = new System.Drawing.Point(0, 0);
            this.dgvOrders.Name = "dgvOrders";
            this.dgvOrders.RowTemplate.Height = 23;
            this.dgvOrders.Size = new System.Drawing.Size(1168, 228);
            this.dgvOrders.TabIndex = 0;
            this.dgvOrders.CurrentCellChanged += new System.EventHandler(this.dgvOrders_CurrentCellChanged);
            this.dgvOrders.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvOrders_DataBindingComplete);
            this.dgvOrders.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgV1_no_RowStateChanged);
            this.dgvOrders.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvOrders_KeyDown);
            this.dgvOrders.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseClick);
            this.dgvOrders.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDoubleClick);
            // 
            // toolStripPager
            // 
            this.toolStripPager.BackColor = System.Drawing.Color.Transparent;
            this.toolStripPager.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripPager.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripPager.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPageFirst,
            this.btnPagePrev,
            this.btnPageNext,
            this.btnPageLast,
            this.toolStripSeparator18,
            this.lblCurrentPage,
            this.tstb_pageindex,
            this.lblSlash,
            this.tstb_PageCount,
            this.lblGotoPage,
            this.tstb_gotopage,
            this.btnGoto,
            this.toolStripSeparator19,
            this.toolStripLabel5,
            this.btnShowDetail2});
            this.toolStripPager.Location = new System.Drawing.Point(0, 228);
            this.toolStripPager.Name = "toolStripPager";
            this.toolStripPager.Size = new System.Drawing.Size(1168, 25);
            this.toolStripPager.TabIndex = 7;
            this.toolStripPager.Text = "toolStripPager";
            this.toolStripPager.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // btnPageFirst
            // 
            this.btnPageFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPageFirst.Image = ((System.Drawing.Image)(resources.GetObject("btnPageFirst.Image")));
            this.btnPageFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPageFirst.Name = "btnPageFirst";
            this.btnPageFirst.Size = new System.Drawing.Size(48, 22);
            this.btnPageFirst.Text = "首页";
            this.btnPageFirst.Click += new System.EventHandler(this.previousBtn_Click);
            // 
            // btnPagePrev
            // 
            this.btnPagePrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPagePrev.Image = ((System.Drawing.Image)(resources.GetObject("btnPagePrev.Image")));
            this.btnPagePrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPagePrev.Name = "btnPagePrev";
            this.btnPagePrev.Size = new System.Drawing.Size(48, 22);
            this.btnPagePrev.Text = "上一页";
            this.btnPagePrev.Click += new System.EventHandler(this.pageDowBtn_Click);
            // 
            // btnPageNext
            // 
            this.btnPageNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPageNext.Image = ((System.Drawing.Image)(resources.GetObject("btnPageNext.Image")));
            this.btnPageNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPageNext.Name = "btnPageNext";
            this.btnPageNext.Size = new System.Drawing.Size(48, 22);
            this.btnPageNext.Text = "下一页";
            this.btnPageNext.Click += new System.EventHandler(this.pageUpBtn_Click);
            // 
            // btnPageLast
            // 
            this.btnPageLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPageLast.Image = ((System.Drawing.Image)(resources.GetObject("btnPageLast.Image")));
            this.btnPageLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPageLast.Name = "btnPageLast";
            this.btnPageLast.Size = new System.Drawing.Size(60, 22);
            this.btnPageLast.Text = "最后一页";
            this.btnPageLast.Click += new System.EventHandler(this.nextBtn_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(6, 25);
            // 
            // lblCurrentPage
            // 
            this.lblCurrentPage.Name = "lblCurrentPage";
            this.lblCurrentPage.Size = new System.Drawing.Size(44, 22);
            this.lblCurrentPage.Text = "当前页";
            // 
            // tstb_pageindex
            // 
            this.tstb_pageindex.BackColor = System.Drawing.Color.White;
            this.tstb_pageindex.Font = new System.Drawing.Font("宋体", 9F);
            this.tstb_pageindex.Name = "tstb_pageindex";
            this.tstb_pageindex.ReadOnly = true;
            this.tstb_pageindex.Size = new System.Drawing.Size(50, 25);
            // 
            // lblSlash
            // 
            this.lblSlash.Name = "lblSlash";
            this.lblSlash.Size = new System.Drawing.Size(13, 22);
            this.lblSlash.Text = "/";
            // 
            // tstb_PageCount
            // 
            this.tstb_PageCount.BackColor = System.Drawing.Color.White;
            this.tstb_PageCount.Font = new System.Drawing.Font("宋体", 9F);
            this.tstb_PageCount.Name = "tstb_PageCount";
            this.tstb_PageCount.ReadOnly = true;
            this.tstb_PageCount.Size = new System.Drawing.Size(50, 25);
            // 
            // lblGotoPage
            // 
            this.lblGotoPage.Name = "lblGotoPage";
            this.lblGotoPage.Size = new System.Drawing.Size(20, 22);
            this.lblGotoPage.Text = "页";
            // 
            // tstb_gotopage
            // 
            this.tstb_gotopage.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tstb_gotopage.Name = "tstb_gotopage";
            this.tstb_gotopage.Size = new System.Drawing.Size(100, 25);
            // 
            // btnGoto
            // 
            this.btnGoto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnGoto.Image = ((System.Drawing.Image)(resources.GetObject("btnGoto.Image")));
            this.btnGoto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGoto.Name = "btnGoto";
            this.btnGoto.Size = new System.Drawing.Size(36, 22);
            this.btnGoto.Text = "跳转";
            this.btnGoto.Click += new System.EventHandler(this.btnGoto_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(0, 22);
            // 
            // btnShowDetail2
            // 
            this.btnShowDetail2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnShowDetail2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnShowDetail2.Image = JXC.Properties.Resources.showdetail;
            this.btnShowDetail2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShowDetail2.Name = "btnShowDetail2";
            this.btnShowDetail2.Size = new System.Drawing.Size(23, 22);
            this.btnShowDetail2.Text = "明细";
            this.btnShowDetail2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnShowDetail2.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // dgvGoods
            // 
            this.dgvGoods.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvGoods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGoods.Location = new System.Drawing.Point(0, 0);
            this.dgvGoods.Name = "dgvGoods";
            this.dgvGoods.RowTemplate.Height = 23;
            this.dgvGoods.Size = new System.Drawing.Size(1168, 189);
            this.dgvGoods.TabIndex = 0;
            this.dgvGoods.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvGoods_DataBindingComplete);
            this.dgvGoods.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.goodDxDGV_RowStateChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRefresh,
            this.menuEdit,
            this.menuDelete,
            this.menuShenhe,
            this.menuPrint,
            this.menuWebOrder,
            this.menuSale,
            this.menuCopy});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 180);
            // 
            // menuRefresh
            // 
            this.menuRefresh.Image = JXC.Properties.Resources.refresh;
            this.menuRefresh.Name = "menuRefresh";
            this.menuRefresh.Size = new System.Drawing.Size(136, 22);
            this.menuRefresh.Text = "刷新";
            this.menuRefresh.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // menuEdit
            // 
            this.menuEdit.Image = JXC.Properties.Resources.edit;
            this.menuEdit.Name = "menuEdit";
            this.menuEdit.Size = new System.Drawing.Size(136, 22);
            this.menuEdit.Text = "编辑";
            this.menuEdit.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // menuDelete
            // 
            this.menuDelete.Image = JXC.Properties.Resources.delete;
            this.menuDelete.Name = "menuDelete";
            this.menuDelete.Size = new System.Drawing.Size(136, 22);
            this.menuDelete.Text = "删除";
            this.menuDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // menuShenhe
            // 
            this.menuShenhe.Image = JXC.Properties.Resources.shenhe;
            this.menuShenhe.Name = "menuShenhe";
            this.menuShenhe.Size = new System.Drawing.Size(136, 22);
            this.menuShenhe.Text = "审核";
            this.menuShenhe.Click += new System.EventHandler(this.btnShenhe_Click);
            // 
            // menuPrint
            // 
            this.menuPrint.Image = JXC.Properties.Resources.print;
            this.menuPrint.Name = "menuPrint";
            this.menuPrint.Size = new System.Drawing.Size(136, 22);
            this.menuPrint.Text = "打印";
            this.menuPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // menuWebOrder
            // 
            this.menuWebOrder.Image = JXC.Properties.Resources.search;
            this.menuWebOrder.Name = "menuWebOrder";
            this.menuWebOrder.Size = new System.Drawing.Size(136, 22);
            this.menuWebOrder.Text = "网上下单";
            this.menuWebOrder.Click += new System.EventHandler(this.btnWebOrder_Click);
            // 
            // menuSale
            // 
            this.menuSale.Image = JXC.Properties.Resources.saleorder;
            this.menuSale.Name = "menuSale";
            this.menuSale.Size = new System.Drawing.Size(136, 22);
            this.menuSale.Text = "销售出单";
            this.menuSale.Click += new System.EventHandler(this.btnSale_Click);
            // 
            // menuCopy
            // 
            this.menuCopy.Image = JXC.Properties.Resources.copy;
            this.menuCopy.Name = "menuCopy";
            this.menuCopy.Size = new System.Drawing.Size(136, 22);
            this.menuCopy.Text = "复制";
            this.menuCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // toolStripSearch
            // 
            this.toolStripSearch.BackColor = System.Drawing.Color.Transparent;
            this.toolStripSearch.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripSearch.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.toolStripSearch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblSearchName,
            this.txtSearchName,
            this.toolStripSeparator15,
            this.lblStartDate,
            this.lblTo,
            this.toolStripSeparator16,
            this.lblSearchRemark,
            this.txtSearchRemark,
            this.toolStripSeparator17,
            this.cmbSearchType,
            this.btnSearch});
            this.toolStripSearch.Location = new System.Drawing.Point(0, 49);
            this.toolStripSearch.Name = "toolStripSearch";
            this.toolStripSearch.Size = new System.Drawing.Size(1168, 32);
            this.toolStripSearch.TabIndex = 5;
            this.toolStripSearch.Text = "toolStripSearch";
            // 
            // lblSearchName
            // 
            this.lblSearchName.Name = "lblSearchName";
            this.lblSearchName.Size = new System.Drawing.Size(44, 29);
            this.lblSearchName.Text = "名称：";
            // 
            // txtSearchName
            // 
            this.txtSearchName.Font = new System.Drawing.Font("宋体", 9F);
            this.txtSearchName.MaxLength = 32;
            this.txtSearchName.Name = "txtSearchName";
            this.txtSearchName.Size = new System.Drawing.Size(100, 32);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 32);
            // 
            // lblStartDate
            // 
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(80, 29);
            this.lblStartDate.Text = "单据日期从：";
            // 
            // lblTo
            // 
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 29);
            this.lblTo.Text = "至";
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 32);
            // 
            // lblSearchRemark
            // 
            this.lblSearchRemark.Name = "lblSearchRemark";
            this.lblSearchRemark.Size = new System.Drawing.Size(44, 29);
            this.lblSearchRemark.Text = "备注：";
            // 
            // txtSearchRemark
            // 
            this.txtSearchRemark.Font = new System.Drawing.Font("宋体", 9F);
            this.txtSearchRemark.MaxLength = 20;
            this.txtSearchRemark.Name = "txtSearchRemark";
            this.txtSearchRemark.Size = new System.Drawing.Size(100, 32);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(6, 32);
            // 
            // cmbSearchType
            // 
            this.cmbSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchType.Items.AddRange(new object[] {
            "单据名称",
            "单据日期",
            "单据备注"});
            this.cmbSearchType.MaxLength = 20;
            this.cmbSearchType.Name = "cmbSearchType";
            this.cmbSearchType.Size = new System.Drawing.Size(121, 32);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = JXC.Properties.Resources.search;
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(85, 29);
            this.btnSearch.Text = "查询";
            this.btnSearch.ToolTipText = "按条件查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearchDataByOther_Click);
            // 
            // frmOrderBManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1168, 527);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStripSearch);
            this.Controls.Add(this.toolStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmOrderBManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "二级补货单维护";
            this.Load += new System.EventHandler(this.frmOrderBManage_Load);
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrders)).EndInit();
            this.toolStripPager.ResumeLayout(false);
            this.toolStripPager.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.toolStripSearch.ResumeLayout(false);
            this.toolStripSearch.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
