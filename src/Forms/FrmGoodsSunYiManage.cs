/*
 * Lists stock-adjustment documents in a paged master grid filtered by warehouse and, optionally,
 * by date range, and shows the detail lines of the current document in a second grid below. Load,
 * refresh and date query each set the query kind, get a fresh total from GetPageRecordCount and
 * then call LoadData. The paging buttons reuse the stored query kind, warehouse number and dates.
 * Delete and cancel-audit reverse each line's quantity inside a TDBTransation, then reload the
 * page and reselect a row. Callers should pass the user, project and admin flag before the form
 * loads, and the new-document button expects the form's Tag to hold a TabControl.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using com.PelraVo;
using com.PelraVo.Common;
using com.PelraVo.Security;
using JXC.Models;
using ZenraTor;

namespace JXC.Forms
{
    public partial class frmGoodsSunYiManage : Form
    {
        /// <summary>
        /// 所有仓库tag index
        /// </summary>
        private ArrayList ILtAllCangKu = new ArrayList();
        /// <summary>
        /// 当前仓库编号
        /// </summary>
        private string mCangKuNo;
        /// <summary>
        /// 当前仓库名称
        /// </summary>
        private string mCangKuName = "";
        /// <summary>
        /// 当前登录用户
        /// </summary>
        private TUser nUser = new TUser();
        /// <summary>
        /// 当前项目
        /// </summary>
        private TProject nProject = new TProject();

        /// <summary>
        /// Read only in frmGoods_Load, so SetInfo must be called before the form is shown; false
        /// hides both the delete and cancel-audit buttons with their separators.
        /// </summary>
        private bool mIsAdmin = false;
        /// <summary>
        /// Shared configuration instance; it supplies the page size, whether the detail panel
        /// starts collapsed, the small-report setting and the grid formatting.
        /// </summary>
        private TConfigFile mIniConfig = TConfigFile.Instance;

        /// <summary>
        /// Rows per page, read from ManagePageSize in frmGoods_Load; LoadData divides by it, so it
        /// must be set before the first LoadData call.
        /// </summary>
        private int PageSize;
        /// <summary>
        /// Total record count from the latest GetPageRecordCount call; zero or less sends LoadData
        /// down its empty-grid branch, and the paging buttons check it before moving.
        /// </summary>
        private int PageAllSize = 0;
        /// <summary>
        /// Number of pages, computed by LoadData as PageAllSize divided by PageSize and rounded up.
        /// </summary>
        private int PageCount = 0;
        /// <summary>
        /// The user name from this object goes into every log entry and into UpdateUser, and its
        /// usertype decides the right to open the new-document page.
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            nUser = user;
        }
        /// <summary>
        /// The project code from this object scopes every count, page and stock query, the audit
        /// and closing-date checks, and the log entries.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            nProject = _tp;
        }
        public void SetInfo(bool _isAdmin)
        {
            mIsAdmin = _isAdmin;
        }

        /// <summary>
        /// Builds the controls, adds the two date pickers and applies the configured colour
        /// renderer to both toolbars.
        /// </summary>
        public frmGoodsSunYiManage()
        {
            InitializeComponent();
            // btnQueryDate casts toolStrip1.Items[9] and Items[11] to ToolStripControlHost holding
            // a ColorDateTimePicker, so adding or removing toolbar items ahead of those positions
            // breaks the date query.
            TFormUtil.AddDateTimePickertoToolstrip(toolStrip1, 9, mIniConfig, -1);
            TFormUtil.AddDateTimePickertoToolstrip(toolStrip1, 11, mIniConfig, 0);
            toolStrip1.Renderer = new ToolStripColorRenderer(toolStrip1, mIniConfig);
            toolStrip2.Renderer = new ToolStripColorRenderer(toolStrip2, mIniConfig);
        }
        /// <summary>
        /// One-based page number of the page shown; the paging buttons treat 0 as "no page" and do
        /// nothing.
        /// </summary>
        private int CurrentPageIndex = 1;
        /// <summary>
        /// Start and end dates in yyyy-MM-dd form, set only by btnQueryDate and empty until then;
        /// every later refresh, paging and post-delete reload passes them unchanged.
        /// </summary>
        private string ToolContrlStartDate = "";
        private string ToolContrlEndDate = "";

        /// <summary>
        /// Remembers the last query kind, Refresh or SearchDateInterval, so paging and the reloads
        /// after delete or cancel-audit repeat the same kind of query.
        /// </summary>
        private TSearchDataType SearchDataType;

        /// <summary>
        /// Works out the page count from PageAllSize, clamps the requested page, updates the page
        /// labels and binds either empty placeholder tables or the requested page plus the details
        /// of its current row; PageAllSize must already hold a fresh count.
        /// </summary>
        private void LoadData(TSearchDataType mType,string baseNo,string dateStart,string dateEnd,string projectCode ,int pageIndex ,int pageSize)
        {
            try
            {
                TBaseSunYiMManage Mgr = new TBaseSunYiMManage();
                // With no records the page is first set to 0, but the range check below always
                // ends with a page of at least 1; the labels then show "0" because of the
                // PageAllSize test.
                if (PageAllSize <= 0)
                {
                    CurrentPageIndex = 0;
                }
                // Integer division plus one page for any remainder: 45 records with PageSize 20
                // gives 2 full pages and 5 left over, so PageCount is 3.
                PageCount = PageAllSize / PageSize;
                lblRecordTotal.Text = "共 " + PageAllSize.ToString() + " 条记录";
                if (PageAllSize % PageSize > 0)
                {
                    PageCount = PageCount + 1;
                }
                // A page past the end is stepped back by one: after a delete drops PageCount from
                // 3 to 2, a request for page 3 becomes page 2; a request for page 0 or below, or
                // page 1 when there are no records, ends as page 1.
                if (pageIndex > 0 && pageIndex <= PageCount)
                {
                    CurrentPageIndex = pageIndex;
                }
                else
                {
                    pageIndex = pageIndex - 1;

                    if (pageIndex > 0)
                    {
                        CurrentPageIndex = pageIndex;
                    }
                    else
                    {
                        CurrentPageIndex = 1; pageIndex = 1;
                    }
                }
                // The labels are also read back by btnPgGoto and by the delete and cancel-audit
                // reloads, so they must show the page actually loaded.
                if (PageAllSize > 0)
                {
                    lbPageIndex.Text = CurrentPageIndex.ToString();
                    lbPageAllSize.Text = PageCount.ToString();
                }
                else
                {
                    lbPageIndex.Text = "0";
                    lbPageAllSize.Text = "0";
                }

                // Placeholder tables keep the column headers visible when nothing matches, and the
                // detail grid is cleared so it does not show lines of a document from an earlier
                // query.
                if (PageAllSize <= 0)
                {
                    SetGdvMainData();
                    SetGdvDetailData();
                }
                else
                {
                    // The manager is given CurrentPageIndex, the clamped value, not the pageIndex
                    // argument.
                    DataTable dt = Mgr.GetPageData(mType,baseNo, dateStart, dateEnd, projectCode, CurrentPageIndex, pageSize);

                    gdvMain.DataSource = dt;
                    if (gdvMain.Rows.Count > 0)
                    {
                        // Column 0 of the master grid holds the document code that keys the detail
                        // query.
                        string Code = gdvMain.Rows[gdvMain.CurrentRow.Index].Cells[0].Value.ToString();
                        LoadDetailData(Code);
                    }
                    else { SetGdvDetailData(); }
                }
            }
            catch (Exception err)
            {
                // Errors reach the calling handler, which closes the loading screen, shows the
                // message and writes the error log.
                throw err;
            }
        }

        /// <summary>
        /// Thin wrapper around the manager's count query; its result is stored in PageAllSize
        /// before each LoadData that starts a new query.
        /// </summary>
        private int GetPageRecordCount(TSearchDataType mType, string baseNo, string dateStart, string dateEnd, string projectCode)
        {
            try
            {
                TBaseSunYiMManage mgr = new TBaseSunYiMManage();
                return mgr.GetPageDataRecordCount(mType,baseNo, dateStart, dateEnd, projectCode);
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// Empty master table with string columns in the order the handlers rely on: the document
        /// code in column 0 and a date in column 1.
        /// </summary>
        private void SetGdvMainData()
        {
            DataTable table = new DataTable();
            table.Columns.Add("单号", System.Type.GetType("System.String"));
            table.Columns.Add("收货日期", System.Type.GetType("System.String"));
            table.Columns.Add("仓库", System.Type.GetType("System.String"));
            table.Columns.Add("制单人", System.Type.GetType("System.String"));
            table.Columns.Add("审核", System.Type.GetType("System.String"));
            table.Columns.Add("备注", System.Type.GetType("System.String"));

            this.gdvMain.DataSource = table;
        }
        /// <summary>
        /// Empty detail table whose column headers are shown when no document is selected or none
        /// exist.
        /// </summary>
        private void SetGdvDetailData()
        {
            DataTable table = new DataTable();
            table.Columns.Add("编码", System.Type.GetType("System.String"));
            table.Columns.Add("库存", System.Type.GetType("System.String"));
            table.Columns.Add("商品", System.Type.GetType("System.String"));
            table.Columns.Add("规格", System.Type.GetType("System.String"));
            table.Columns.Add("单位", System.Type.GetType("System.String"));
            table.Columns.Add("数量", System.Type.GetType("System.String"));
            table.Columns.Add("单价", System.Type.GetType("System.String"));
            table.Columns.Add("金额", System.Type.GetType("System.String"));
            table.Columns.Add("备注", System.Type.GetType("System.String"));

            this.gdvDetail.DataSource = table;
        }

        private void LoadDetailData(string mCode)
        {
            try
            {
                TBaseSunYiManage mgr = new TBaseSunYiManage();
                DataTable dt = mgr.GetSunYiDetailDataForDGV(mCode,true);
                // Clearing the columns first drops any columns left from the previous binding,
                // such as the placeholder detail table, before the new table generates its own.
                gdvDetail.Columns.Clear();
                gdvDetail.DataSource = dt;
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// Applies form settings, hides buttons the user may not use, fills the warehouse list and
        /// loads page 1 of the Refresh query; any error is shown and logged and leaves the form
        /// open.
        /// </summary>
        private void frmGoods_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, mIniConfig);
                // Must come before LoadData, which divides by PageSize.
                PageSize = mIniConfig.ManagePageSize;
     
                // Non-admins lose both delete and cancel-audit; admins lose only cancel-audit when
                // the project does not use auditing.
                if (!mIsAdmin)
                {
                    btnDelete.Visible = false;
                    toolStripSeparator8.Visible = false;
                    btnShenHe.Visible = false;
                    toolStripSeparator9.Visible = false;
                }
                else if (!TSysInfo.NeedShenHe(nProject.ProjectCode))
                {
                    btnShenHe.Visible = false;
                    toolStripSeparator9.Visible = false;
                }

                // The detail panel starts collapsed when the isOpen setting is true.
                if (mIniConfig.isOpen)
                {
                    SplitContainerM.Panel2Collapsed = true;
                }
                else
                {
                    SplitContainerM.Panel2Collapsed = false;
                }

                // The log entry below removes ProgramName from this title to get the page name.
                this.Text = TConst.ProgramName + "submenu_manage_sunyi";

                TFormUtil.FormatDataGridView(gdvMain, mIniConfig, false);
                TFormUtil.FormatDataGridView(gdvDetail, mIniConfig, false);

                // ILtAllCangKu is filled in step with the combo items, so the combo's
                // SelectedIndex picks the matching warehouse number from it.
                TFormUtil.FillCangKuComboBoxWithAll(toolStripCmbBox, ref ILtAllCangKu, nProject.ProjectCode);
                mCangKuName = toolStripCmbBox.Text;
                if (toolStripCmbBox.Items.Count > 0)
                {
                    // With an empty combo mCangKuNo stays null and the count and load still run
                    // with it.
                    mCangKuNo = ILtAllCangKu[toolStripCmbBox.SelectedIndex].ToString();
                }
                SearchDataType = TSearchDataType.Refresh;//首先刷新

                // The initial query uses the Refresh kind with the start and end dates still
                // empty.
                PageAllSize = GetPageRecordCount(SearchDataType,mCangKuNo, ToolContrlStartDate, ToolContrlEndDate, nProject.ProjectCode);

                CurrentPageIndex = 1;
                LoadData(SearchDataType,mCangKuNo, ToolContrlStartDate, ToolContrlEndDate, nProject.ProjectCode, CurrentPageIndex, PageSize);
                // After loading, the detail grid is switched to fill mode without header wrapping.
                gdvDetail.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                gdvDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;//调整列宽 fill 不平分

                //日志
                TLogHelper.LogInfo(nUser.username, Name, nProject.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), nProject.isStartLog);
            }
            catch (Exception err)
            {
                // The error is both shown to the user and appended to the log file with this
                // form's title as the page name.
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// 刷新
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reloads page 1 of the Refresh query for the warehouse now selected; with no
            // warehouses it only shows a message.
            if (toolStripCmbBox.Items.Count > 0)
            {
                try
                {
                    TLoadingHelper.ShowLoadingScreen();

                    mCangKuName = toolStripCmbBox.Text;
                    if (toolStripCmbBox.Items.Count > 0)
                    {
                        mCangKuNo = ILtAllCangKu[toolStripCmbBox.SelectedIndex].ToString();
                    }

                    // Only the query kind is reset; the dates stored by the last date query are
                    // kept and passed along.
                    SearchDataType = TSearchDataType.Refresh;//首先刷新

                    PageAllSize = GetPageRecordCount(SearchDataType,mCangKuNo, ToolContrlStartDate, ToolContrlEndDate, nProject.ProjectCode);
                    CurrentPageIndex = 1;
                    LoadData(SearchDataType, mCangKuNo, ToolContrlStartDate, ToolContrlEndDate, nProject.ProjectCode, CurrentPageIndex, PageSize);
                }
                catch (Exception err)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(err.Message);
                    TLog log = new TLog(TConst.LogFileName);
                    log.PageName = Text;
                    log.Message = err.Message;
                    log.ErrorLog();
                }
                finally
                {
                    // The loading screen is closed here on every path.
                    TLoadingHelper.CloseForm();
                }

            }
            else
            {
                TMsgBox.showMsg("请先定义仓库!");
            }
        }
        /// <summary>
        ///  grid行序号
        /// </summary>
        private void RowStateChanged_HeaderCell(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Numbers rows from 1 in the row header, so row index 0 shows "1"; it runs on each
                // row state change.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// Same row numbering for the detail grid.
        /// </summary>
        private void RowStateChanged_HeaderCell1(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// Sizes each master column to its content and sums the widths; if the total is wider than
        /// the grid, columns keep content widths (DisplayedCells) and the grid scrolls sideways,
        /// otherwise they stretch to fill. Example: six columns totalling 900 in a 1060-wide grid
        /// get Fill.
        /// </summary>
        private void DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int w = 0;
            for (int i = 0; i < gdvMain.Columns.Count; i++)
            {
                gdvMain.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                w += gdvMain.Columns[i].Width;
            }

            // Both branches turn header wrapping off; only the column sizing mode differs.
            if (w > gdvMain.Size.Width)
            {
                gdvMain.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                gdvMain.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                gdvMain.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                gdvMain.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }
        /// <summary>
        /// Same width rule as the master grid, applied to the detail grid after each binding.
        /// </summary>
        private void gdvDetail_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int w = 0;
            for (int i = 0; i < gdvDetail.Columns.Count; i++)
            {
                gdvDetail.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                w += gdvDetail.Columns[i].Width;
            }

            if (w > gdvDetail.Size.Width)
            {
                gdvDetail.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                gdvDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                gdvDetail.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                gdvDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }
        /// <summary>
        /// 首页
        /// </summary>
        private void btnPgFirst_Click(object sender, EventArgs e)
        {
            try
            {
                // Does nothing with no records or when already on page 1, or when the page is 0.
                if (PageAllSize > 0&&CurrentPageIndex != 1 && CurrentPageIndex != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();

                    CurrentPageIndex = 1;
                    LoadData(SearchDataType, mCangKuNo, ToolContrlStartDate, ToolContrlEndDate, nProject.ProjectCode, CurrentPageIndex, PageSize);
                }
            }
            catch (Exception err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        private void btnPgNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops at the last page; the clamp below also keeps the page within PageCount, so
                // with 3 pages, page 2 becomes 3 and page 3 stays.
                if (PageAllSize > 0 && CurrentPageIndex != PageCount && CurrentPageIndex != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();

                    CurrentPageIndex++;
                    if (CurrentPageIndex > PageCount)
                    {
                        CurrentPageIndex = PageCount;
                    }
                    LoadData(SearchDataType, mCangKuNo, ToolContrlStartDate, ToolContrlEndDate, nProject.ProjectCode, CurrentPageIndex, PageSize);
                }
            }
            catch (Exception err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }
        private void btnPgPre_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the other buttons this does not test PageAllSize; page 1 or 0 blocks it
                // instead, and the decrement is floored at 1.
                if (CurrentPageIndex != 1 && CurrentPageIndex != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();

                    CurrentPageIndex--;
                    if (CurrentPageIndex < 1)
                    {
                        CurrentPageIndex = 1;
                    }
                    LoadData(SearchDataType, mCangKuNo, ToolContrlStartDate, ToolContrlEndDate, nProject.ProjectCode, CurrentPageIndex, PageSize);
                }
            }
            catch (Exception err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        private void btnPgLast_Click(object sender, EventArgs e)
        {
            try
            {
                if (PageAllSize > 0 && CurrentPageIndex != PageCount && CurrentPageIndex != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();

                    // Jumps straight to the page count computed by the last LoadData.
                    CurrentPageIndex = PageCount;
                    LoadData(SearchDataType, mCangKuNo, ToolContrlStartDate, ToolContrlEndDate, nProject.ProjectCode, CurrentPageIndex, PageSize);
                }
            }
            catch (Exception err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Wired by the designer; has no body.
        /// </summary>
        private void gdvMain_MouseClick(object sender, MouseEventArgs e)
        {
        }
        private void gdvMain_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 in the master grid runs the same reload as the refresh button.
            if (e.KeyCode == Keys.F5)
            {
                btnRefresh_Click(sender, e);
            }
        }
        private void gdvMain_DoubleClick(object sender, EventArgs e)
        {
        }
        private void gdvDetail_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }
        private void btnQueryDate_Click(object sender, EventArgs e)
        {
            if (toolStripCmbBox.Items.Count > 0)
            {
                try
                {
                    TLoadingHelper.ShowLoadingScreen();

                    // Both dates are formatted as yyyy-MM-dd before being stored and passed to the
                    // count and page queries.
                    string tempStartDate = ((ColorDateTimePicker)((ToolStripControlHost)toolStrip1.Items[9]).Control).Value.ToString("yyyy-MM-dd");
                    string tempEndDate = ((ColorDateTimePicker)((ToolStripControlHost)toolStrip1.Items[11]).Control).Value.ToString("yyyy-MM-dd");

                    // Stored so that later paging keeps the same date range.
                    ToolContrlStartDate = tempStartDate;
                    ToolContrlEndDate = tempEndDate;
                    if (toolStripCmbBox.Items.Count > 0)
                    {
                        mCangKuNo = ILtAllCangKu[toolStripCmbBox.SelectedIndex].ToString();
                    }
                    // Switches the remembered query kind, so paging after this uses the date range
                    // until the next refresh.
                    SearchDataType = TSearchDataType.SearchDateInterval;// 日期范围查询
                    
                    PageAllSize = GetPageRecordCount(SearchDataType, mCangKuNo, ToolContrlStartDate, ToolContrlEndDate, nProject.ProjectCode);

                    CurrentPageIndex = 1;
                    LoadData(SearchDataType, mCangKuNo, ToolContrlStartDate, ToolContrlEndDate, nProject.ProjectCode, CurrentPageIndex, PageSize);
                }
                catch (Exception err)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(err.Message);
                    TLog log = new TLog(TConst.LogFileName);
                    log.PageName = Text;
                    log.Message = err.Message;
                    log.ErrorLog();
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }
            }
            else
            {
                TMsgBox.showMsg("请先定义仓库!");
            }
        }

        /// <summary>
        /// Deletes the current document after checking that it exists, that its date (column 1)
        /// passes DanJuDataCanEdit, and that the user confirms; each line's quantity is then taken
        /// back out of stock and the page reloaded.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // All checks and messages before ShowLoadingScreen return without opening a
                // transaction.
                if (gdvMain.Rows.Count > 0)
                {
                    string Code = gdvMain.Rows[gdvMain.CurrentRow.Index].Cells[0].Value.ToString();
                    TBaseSunYiM XSM = TBaseSunYiMManage.GetSunYiData(Code);
                    if (XSM == null)
                    {
                        TMsgBox.showMsg("当前单据不存在！");
                        return;
                    }

                    //取日期
                    string dDate = DateTime.Parse(gdvMain.Rows[gdvMain.CurrentRow.Index].Cells[1].Value.ToString()).ToString("yyyy-MM-dd");

                    //判断单据是否可更改
                    if (!TBaseGoodNumJieCun.DanJuDataCanEdit(nProject, dDate))
                    {
                        TMsgBox.showMsg("该单据日期已结存，不能修改！");
                        return;
                    }

                    // A document with no rows from GetOneCodeAllGoodKunCunNum is rejected before
                    // anything changes.
                    if (TMsgBox.showAskTip("确定要删除这个生药商品吗？") == DialogResult.Yes)
                    {
                        TBaseSunYiManage mgr = new TBaseSunYiManage();
                        DataTable dtGoodInfo = mgr.GetOneCodeAllGoodKunCunNum(XSM.Code, XSM.BaseNo);
                        if (dtGoodInfo.Rows.Count == 0)
                        {
                            TMsgBox.showMsg("当前单据无明细！");
                            return;
                        }

                        bool _isNeedChk = false;
                        // A row is short when column 7 minus column 6 is below zero, for example 5
                        // - 8 = -3; the first such row stops the scan and asks whether to go on.
                        for (int i = 0; i < dtGoodInfo.Rows.Count; i++)
                        {
                            decimal GoodNum = decimal.Parse(dtGoodInfo.Rows[i][6].ToString());

                            if (((decimal.Parse(dtGoodInfo.Rows[i][7].ToString()) - GoodNum) < 0))
                            {
                                _isNeedChk = true;
                                string GoodName = dtGoodInfo.Rows[i][0].ToString();
                                break;
                            }
                        }

                        if (_isNeedChk && (TMsgBox.showAskTip("部分商品库存不足，删除后库存将为负数，是否继续？") != DialogResult.Yes))
                        {
                            return;
                        }

                        TLoadingHelper.ShowLoadingScreen();
                        // The master delete, every stock adjustment and the detail delete below
                        // share this transaction.
                        TDBTransation.BeginTransation();

                        TBaseSunYiM aXSM = new TBaseSunYiM();
                        aXSM.Code = Code;
                        // R counts deleted master rows; with 0 nothing else runs and no commit
                        // happens.
                        int R = aXSM.Delete();
                        TLogHelper.LogDanJu(nUser.username, Name, nProject.ProjectCode, XSM.BaseNo, Code, TConst.LogActionNameDelete, nProject.isStartLog);
                        if (R > 0)
                        {
                            int CurrentIndex = gdvMain.CurrentRow.Index;

                            TBaseSunYi aXSD = new TBaseSunYi();

                            TBaseSunYiManage XSDMgr = new TBaseSunYiManage();
                            DataTable dtXSD = XSDMgr.GetSunYiData(aXSM.Code);
                            // Detail rows are read back before they are deleted, taking the goods
                            // code from column 1 and the quantity from column 3.
                            for (int i = 0; i < dtXSD.Rows.Count; i++)
                            {
                                string GoodCode = dtXSD.Rows[i][1].ToString();
                                string BaseNo = XSM.BaseNo;
                                decimal GoodNum = decimal.Parse(dtXSD.Rows[i][3].ToString());
                                // Each quantity is applied negated, so a line of 4 changes both
                                // the goods total and the warehouse count by -4, and a negative
                                // line raises them.
                                TGoodsManage.SetGoodCurrentNum(GoodCode, 0 - GoodNum);
                                TBaseGoodNum.SetGoodNum(BaseNo, GoodCode, (0 - GoodNum), nProject.ProjectCode);
                                TLogHelper.LogDanJuGood(nUser.username, Name, nProject.ProjectCode, BaseNo, Code, GoodCode, 0 - GoodNum, TConst.LogActionNameDelete, nProject.isStartLog);
                            }
                            // Detail rows go only after the stock figures have been adjusted from
                            // them.
                            aXSD.Code = Code;
                            aXSD.DeleteByCode();

                            // Attachments are removed after the commit, outside the transaction.
                            TDBTransation.CommitTransation();

                            TAttachFileManage.DeleteByCode(Code);

                            // The page to reload comes from the page label, falling back to 1 when
                            // it is empty or "0".
                            int tmpCurrentPage = 1;
                            if (lbPageIndex.Text.Trim() != "" && lbPageIndex.Text.Trim() != "0")
                            {
                                tmpCurrentPage = int.Parse(lbPageIndex.Text);
                            }
                            CurrentPageIndex = tmpCurrentPage;
                            PageAllSize = GetPageRecordCount(SearchDataType, mCangKuNo, ToolContrlStartDate, ToolContrlEndDate, nProject.ProjectCode);

                            LoadData(SearchDataType, mCangKuNo, ToolContrlStartDate, ToolContrlEndDate, nProject.ProjectCode, CurrentPageIndex, PageSize);
                            // If the page is now empty and not the first, the previous page is
                            // loaded.
                            if (gdvMain.Rows.Count == 0 && tmpCurrentPage > 1)
                            {
                                tmpCurrentPage--;
                                PageAllSize = GetPageRecordCount(SearchDataType, mCangKuNo, ToolContrlStartDate, ToolContrlEndDate, nProject.ProjectCode);
                                LoadData(SearchDataType, mCangKuNo, ToolContrlStartDate, ToolContrlEndDate, nProject.ProjectCode, tmpCurrentPage, PageSize);
                            }

                            if (gdvMain.Rows.Count > 0)
                            {
                                // Selects the row above the deleted one: a deleted row at index 3
                                // selects index 2, and index 0 gives -1, which is clamped to 0.
                                CurrentIndex = CurrentIndex - 1;

                                if (CurrentIndex < 0 || CurrentIndex >= gdvMain.Rows.Count)
                                {
                                    CurrentIndex = 0;
                                }

                                // Setting CurrentCell moves the current row; the detail grid is
                                // then loaded for that row's code.
                                gdvMain.Rows[CurrentIndex].Selected = true;
                                gdvMain.CurrentCell = gdvMain.Rows[CurrentIndex].Cells[0];

                                string Code1 = gdvMain.Rows[gdvMain.CurrentRow.Index].Cells[0].Value.ToString();
                                LoadDetailData(Code1);
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
            finally
            {
                // RollBackTransation runs on every exit: after early returns, after an exception
                // and after a successful commit.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Builds the header values and the detail table of the current document and opens the
        /// report form modelessly; a missing document or one with no lines stops with a message.
        /// </summary>
        private void btnReportPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (gdvMain.Rows.Count > 0)
                {
                    string codeStr = gdvMain.Rows[gdvMain.CurrentRow.Index].Cells[0].Value.ToString();
                    TBaseSunYiMManage XSMMgr = new TBaseSunYiMManage();
                    TBaseSunYiM xsMaster = TBaseSunYiMManage.GetSunYiData(codeStr);
                    if (xsMaster == null)
                    {
                        TMsgBox.showMsg("当前单据不存在！");
                        return;
                    }

                    string ReportName = "新增";

                    TBaseSunYiManage db = new TBaseSunYiManage();
                    DataTable dataTable = db.GetSunYiDetailDataForDGV(codeStr,true);//直接就是Grid的数据

                    if (dataTable.Rows.Count == 0)
                    {
                        TMsgBox.showMsg("此单据无明细，打印取消！");
                        return;
                    }

                    // The report form receives these header fields by key, together with the
                    // detail table already in grid form.
                    Hashtable XSMHaSub = new Hashtable();//构建好抬头信息，直接传递过去
                    XSMHaSub.Add("ReportName", ReportName);
                    XSMHaSub.Add("Code", codeStr);
                    XSMHaSub.Add("BaseName", xsMaster.BaseName);
                    XSMHaSub.Add("dDate", xsMaster.dDate);
                    XSMHaSub.Add("Kefu", xsMaster.JingBanRen);
                    XSMHaSub.Add("Memo", xsMaster.Memo);

                    frmReport f = new frmReport();
                    f.ShowInTaskbar = true;
                    // When the decrypted SmallReport setting equals "是" the SunYiS layout is used,
                    // otherwise SunYi.
                    if (TDes.DecryptString(mIniConfig.SmallReport, "") == "是")
                    {
                        f.setInfo(TReportType.SunYiS, XSMHaSub, dataTable, true, nProject, null);
                    }
                    else
                    {
                        f.setInfo(TReportType.SunYi, XSMHaSub, dataTable, true, nProject, null);
                    }

                    f.Show();
                }
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Opens the line detail dialog for the current document after checking it still exists;
        /// the dialog is modal, so the grid is not reloaded until it closes.
        /// </summary>
        private void gdvMain_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (gdvMain.Rows.Count > 0)
                {
                    if (gdvMain.CurrentRow != null)
                    {
                        string Code = gdvMain.Rows[gdvMain.CurrentRow.Index].Cells[0].Value.ToString();
                        TBaseSunYiMManage XSMMgr = new TBaseSunYiMManage();
                        // Uses Exists rather than loading the master record, since only presence
                        // is checked.
                        if (!XSMMgr.Exists(Code))
                        {
                            TMsgBox.showMsg("当前单据不存在！");
                            return;
                        }

                        frmDanJuGoodsDetail f = new frmDanJuGoodsDetail();
                        f.ShowInTaskbar = false;
                        f.SetUserInfo(nUser);
                        f.SetInfo(TDataAddType.SunYi, Code, true,true);
                        f.SetProjectInfo(nProject);
                        f.ShowDialog();
                    }
                }
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Keeps the detail grid on the current master row, including when binding or a reload
        /// moves the current cell; with no master rows it shows the empty detail headers.
        /// </summary>
        private void gdvMain_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (gdvMain.Rows.Count > 0)
                {
                    if (gdvMain.CurrentRow != null)
                    {
                        string Code = gdvMain.Rows[gdvMain.CurrentRow.Index].Cells[0].Value.ToString();
                        LoadDetailData(Code);
                    }
                }
                else
                {
                    SetGdvDetailData();
                }
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// 折叠或展开明细
        /// </summary>
        private void btnFilterMain_Click(object sender, EventArgs e)
        {
            // Toggles the detail panel; btnPageSet on the paging bar is wired to this same
            // handler.
            if (SplitContainerM.Panel2Collapsed)
            {
                SplitContainerM.Panel2Collapsed = false;
            }
            else
            {
                SplitContainerM.Panel2Collapsed = true;
            }
        }

        /// <summary>
        /// Opens the modal document view for this document type; it needs no selected row.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                frmDanJuView f = new frmDanJuView();
                f.ShowInTaskbar = false;
                f.SetUserInfo(nUser);
                f.SetProjectInfo(nProject);
                f.SetInfo(TDataAddType.SunYi, false);
                f.ShowDialog();
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Jumps to the typed page when there are records, both page labels are set, the text is an
        /// integer, the page lies between 1 and the page total and differs from the label of the
        /// page shown. Example: with 5 pages on page 2, "7" is ignored and "4" loads page 4.
        /// </summary>
        private void btnPgGoto_Click(object sender, EventArgs e)
        {
            try
            {
                if (PageAllSize > 0 && toolStripTextBoxGoto.Text.Trim() != "" && lbPageAllSize.Text.Trim() != "" && lbPageAllSize.Text.Trim() != "0")
                {
                    if (lbPageIndex.Text != "0" && TString.isInteger(toolStripTextBoxGoto.Text.Trim()))
                    {
                        int tmpPageIndex = int.Parse(toolStripTextBoxGoto.Text.Trim());
                        if (tmpPageIndex >= 1 && tmpPageIndex <= int.Parse(lbPageAllSize.Text) && lbPageIndex.Text != toolStripTextBoxGoto.Text.Trim())
                        {
                            TLoadingHelper.ShowLoadingScreen();

                            CurrentPageIndex = tmpPageIndex;
                            LoadData(SearchDataType, mCangKuNo, ToolContrlStartDate, ToolContrlEndDate, nProject.ProjectCode, CurrentPageIndex, PageSize);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Shows, in a modal dialog, the stock rows that GetOneCodeAllGoodKunCunNum returns for the
        /// current document and its warehouse.
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (gdvMain.Rows.Count <= 0)
                {
                    return;
                }

                TBaseSunYiM xsm = TBaseSunYiMManage.GetSunYiData(gdvMain.Rows[gdvMain.CurrentRow.Index].Cells[0].Value.ToString());
                if (xsm == null)
                {
                    TMsgBox.showMsg("当前单据不存在！");
                    return;
                }
                TBaseSunYiManage xsMgr = new TBaseSunYiManage();
                DataTable dtXSM = xsMgr.GetOneCodeAllGoodKunCunNum(xsm.Code, xsm.BaseNo);

                frmGoodKunCunNumView f = new frmGoodKunCunNumView();
                f.ShowInTaskbar = false;
                f.SetInfo(dtXSM, false);
                f.ShowDialog();
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Cancels the audit of the current document: same existence, closing-date, confirmation
        /// and shortage checks as delete, plus a check that the project uses auditing; then each
        /// line's quantity is taken back out of stock.
        /// </summary>
        private void btnShenHe_Click(object sender, EventArgs e)
        {
            try
            {
                if (gdvMain.Rows.Count > 0)
                {
                    string Code = gdvMain.Rows[gdvMain.CurrentRow.Index].Cells[0].Value.ToString();
                    TBaseSunYiM XSM = TBaseSunYiMManage.GetSunYiData(Code);
                    if (XSM == null)
                    {
                        TMsgBox.showMsg("当前单据不存在！");
                        return;
                    }

                    // This check is repeated here although frmGoods_Load already hides the button
                    // when auditing is off.
                    if (!TSysInfo.NeedShenHe(nProject.ProjectCode))
                    {
                        TMsgBox.showMsg("当前项目不需要审核！！如需要，请联系管理员配置！");
                        return;
                    }

                    //取日期
                    string dDate = DateTime.Parse(gdvMain.Rows[gdvMain.CurrentRow.Index].Cells[1].Value.ToString()).ToString("yyyy-MM-dd");

                    //判断单据是否可更改
                    if (!TBaseGoodNumJieCun.DanJuDataCanEdit(nProject, dDate))
                    {
                        TMsgBox.showMsg("该单据日期已结存，不能修改！");
                        return;
                    }

                    if (TMsgBox.showAskTip("确定要撤销审核吗？") == System.Windows.Forms.DialogResult.Yes)
                    {

                        TBaseSunYiManage mgr = new TBaseSunYiManage();
                        // Columns 6 and 7 are compared as in delete: a row where column 7 minus
                        // column 6 is negative asks before going on.
                        DataTable dtGoodInfo = mgr.GetOneCodeAllGoodKunCunNum(XSM.Code, XSM.BaseNo);
                        if (dtGoodInfo.Rows.Count == 0)
                        {
                            TMsgBox.showMsg("当前单据无明细！");
                            return;
                        }

                        bool _isNeedChk = false;
                        for (int i = 0; i < dtGoodInfo.Rows.Count; i++)
                        {
                            decimal GoodNum = decimal.Parse(dtGoodInfo.Rows[i][6].ToString());

                            if (((decimal.Parse(dtGoodInfo.Rows[i][7].ToString()) - GoodNum) < 0))
                            {
                                _isNeedChk = true;
                                string GoodName = dtGoodInfo.Rows[i][0].ToString();
                                break;
                            }
                        }

                        if (_isNeedChk && (TMsgBox.showAskTip("部分商品库存不足，撤销审核后库存将为负数，是否继续？") != System.Windows.Forms.DialogResult.Yes))
                        {
                            return;
                        }

                        TLoadingHelper.ShowLoadingScreen();

                        TDBTransation.BeginTransation();

                        // Clears the audit user and date, sets the unaudited mark and records who
                        // changed it and when.
                        TBaseSunYiM cg = new TBaseSunYiM();
                        cg.Code = Code;
                        cg.ShenHeUser = "";
                        cg.ShenHeDate = "";
                        cg.ShenHeMark = TConst.UnShenHeMark;
                        cg.UpdateUser = this.nUser.username;
                        cg.UpdateDate = TDate.getNowDateTime();
                        int R = cg.UpdateShenHe();
                        TLogHelper.LogDanJu(nUser.username, Name, nProject.ProjectCode, XSM.BaseNo, Code, TConst.LogActionNameCancelShenHe, nProject.isStartLog);
                        // R counts updated master rows; with 0 the stock stays untouched and no
                        // commit happens.
                        if (R > 0)
                        {
                            int CurrentIndex = gdvMain.CurrentRow.Index;
                            TBaseSunYi cgitem = new TBaseSunYi();
                            TBaseSunYiManage cgitemmgr = new TBaseSunYiManage();
                            DataTable dtcgitem = cgitemmgr.GetSunYiData(cg.Code);
                            for (int i = 0; i < dtcgitem.Rows.Count; i++)
                            {
                                string GoodCode = dtcgitem.Rows[i][1].ToString();
                                string BaseNo = XSM.BaseNo;
                                decimal GoodNum = decimal.Parse(dtcgitem.Rows[i][3].ToString());
                                // Each line's quantity is applied negated to the goods total and
                                // the warehouse count, as in delete.
                                TGoodsManage.SetGoodCurrentNum(GoodCode, 0 - GoodNum);
                                TBaseGoodNum.SetGoodNum(BaseNo, GoodCode, (0 - GoodNum), nProject.ProjectCode);
                                TLogHelper.LogDanJuGood(nUser.username, Name, nProject.ProjectCode, BaseNo, Code, GoodCode, 0 - GoodNum, TConst.LogActionNameCancelShenHe, nProject.isStartLog);
                            
                                //重新设置商品单据是否通过
                                TBaseSunYi cgitem1 = new TBaseSunYi();
                                // Each line, keyed by document code and goods code, is also marked
                                // GoodIsNotOk.
                                cgitem1.Code = Code;
                                cgitem1.GoodCode = GoodCode;
                                cgitem1.IsOk = TConst.GoodIsNotOk;
                                cgitem1.UpdateIsOkByCodeAndGoodCode();
                            }

                            // Unlike delete, the detail rows and attachments stay.
                            TDBTransation.CommitTransation();

                            // Reloads the same page and reselects the row above, as delete does.
                            int tmpCurrentPage = 1;
                            if (lbPageIndex.Text.Trim() != "" && lbPageIndex.Text.Trim() != "0")
                            {
                                tmpCurrentPage = int.Parse(lbPageIndex.Text);
                            }
                            CurrentPageIndex = tmpCurrentPage;
                            PageAllSize = GetPageRecordCount(SearchDataType, mCangKuNo, ToolContrlStartDate, ToolContrlEndDate, nProject.ProjectCode);
                            LoadData(SearchDataType, mCangKuNo, ToolContrlStartDate, ToolContrlEndDate, nProject.ProjectCode, CurrentPageIndex, PageSize);
                            if (gdvMain.Rows.Count == 0 && tmpCurrentPage > 1)
                            {
                                tmpCurrentPage--;
                                PageAllSize = GetPageRecordCount(SearchDataType, mCangKuNo, ToolContrlStartDate, ToolContrlEndDate, nProject.ProjectCode);
                                LoadData(SearchDataType, mCangKuNo, ToolContrlStartDate, ToolContrlEndDate, nProject.ProjectCode, tmpCurrentPage, PageSize);
                            }

                            if (gdvMain.Rows.Count > 0)
                            {
                                CurrentIndex = CurrentIndex - 1;

                                if (CurrentIndex < 0 || CurrentIndex >= gdvMain.Rows.Count)
                                {
                                    CurrentIndex = 0;
                                }

                                gdvMain.Rows[CurrentIndex].Selected = true;
                                gdvMain.CurrentCell = gdvMain.Rows[CurrentIndex].Cells[0];

                                string Code1 = gdvMain.Rows[gdvMain.CurrentRow.Index].Cells[0].Value.ToString();
                                LoadDetailData(Code1);
                            }
                        }
                    }
                }

            }
            catch (Exception err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
            finally
            {
                // RollBackTransation runs on every exit, including after the commit above.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Passes both grids to TFormUtil.ForceDGVColumFill.
        /// </summary>
        private void toolStripMenuItemAutoResize_Click(object sender, EventArgs e)
        {
            TFormUtil.ForceDGVColumFill(gdvMain);
            TFormUtil.ForceDGVColumFill(gdvDetail);
        }
        /// <summary>
        /// Passes both grids to TFormUtil.ForceDGVColumDisplayedCells.
        /// </summary>
        private void toolStripMenuItemFillGrid_Click(object sender, EventArgs e)
        {
            TFormUtil.ForceDGVColumDisplayedCells(gdvMain);
            TFormUtil.ForceDGVColumDisplayedCells(gdvDetail);
        }
        /// <summary>
        /// Opens the attachment dialog for the current document, only when both
        /// TConst.isSupportFileDB and TConst.IsServer are true; otherwise the click does nothing.
        /// </summary>
        private void btnAttachView_Click(object sender, EventArgs e)
        {
            try
            {
                if (TConst.isSupportFileDB && TConst.IsServer)
                {
                    if (gdvMain.Rows.Count > 0)
                    {
                        string codeStr = gdvMain.Rows[gdvMain.CurrentRow.Index].Cells[0].Value.ToString();
                        if (TBaseSunYiMManage.GetSunYiData(codeStr) == null)
                        {
                            TMsgBox.showMsg("当前单据不存在！");
                            return;
                        }
                        frmDanJuAttachView frm = new frmDanJuAttachView();
                        frm.SetUserInfo(nUser);
                        frm.SetProjectInfo(nProject);
                        frm.setInfo(codeStr, TDanJuType.SunYi);
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = err.Message;
                log.ErrorLog();
            }

        }
        #region 工具栏

        /// <summary>
        /// Opens the new-document form inside a new tab of the TabControl held in this form's Tag,
        /// after a rights check on the page id "frmGoodsSunYi".
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                string sid = "frmGoodsSunYi";
                string sname = TUserPagesManage.getPageName(sid);
                // Without the right, the page name looked up from the same id is shown in the
                // refusal message.
                if (!TUserRightsManage.HasRight(nUser.usertype, sid))
                {
                    TMsgBox.showMsg("您没有权限访问此页面 " + sname + " !");
                    return;
                }

                frmGoodsSunYi frm = new frmGoodsSunYi();
                frm.SetUserInfo(nUser);
                frm.SetProjectInfo(nProject);
                // The tab control comes from Tag, so whoever opens this form must put a TabControl
                // there.
                TabControl ptab = this.Tag as TabControl;
                string tab1text = "新增";
                // A new tab is made only when tabControlCheckHave returns false for "新增";
                // otherwise this handler adds nothing.
                if (!TFormUtil.tabControlCheckHave(ptab, tab1text))
                {
                    TabPage tab = new TabPage(tab1text);
                    tab.ToolTipText = "新增损益单";
                    // The embedded form is kept in the tab's Tag.
                    tab.Tag = frm;
                    tab.ImageIndex = 45;
                    ptab.TabPages.Add(tab);
                    ptab.SelectTab(ptab.TabPages.Count - 1);

                    // TopLevel must be false before the form is given a parent control, since
                    // WinForms does not allow a top-level form inside another control.
                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.TopLevel = false;

                    frm.Show();
                    frm.Dock = System.Windows.Forms.DockStyle.Fill;
                    frm.Parent = ptab.SelectedTab;
                }
                
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
        }
        #endregion
    }
}
