/*
 * Shows a per-customer report in a grid, paging a result table held in memory. The search button
 * loads a list of documents, while the advanced search and the per-document detail menu load item
 * rows and append a totals row. Each query replaces the shared table dr, resets to page one and
 * calls PageNav, which works out the page count and then calls NowPageData to copy the current
 * page's rows into a new table bound to the grid. The paging buttons only move pageNow and
 * pageStartIndex, then call PageNav again. isDanjuTag and the grid's context menu record which
 * kind of result is on screen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using ZenraTor;
using com.PelraVo;
using JXC.Models;
using com.PelraVo.Common;

namespace JXC.Forms
{
    /// <summary> 外联入库统计表 </summary>
    public class frmWNRukuSum : Form
    {
        /// <summary>
        /// Starts as an empty instance and is replaced through SetUserInfo. Load reads its username
        /// for the log entry, so the setters should be called before the form is shown.
        /// </summary>
        TUser userInfo = new TUser();//登录用户
        /// <summary>
        /// Replaced through SetProjectInfo. Its ProjectCode is passed to the document query and the
        /// log, and its isStartLog flag is passed to the logger.
        /// </summary>
        TProject projectInfo = new TProject();//项目信息
        /// <summary>
        /// Shared configuration singleton, set in the constructor. It supplies the page size, the
        /// colours and the grid formatting used in Load.
        /// </summary>
        com.PelraVo.Common.TConfigFile config;
        /// <summary> 当前单据,没有入库单据标记 </summary>
        private bool isDanjuTag = false;
        /// <summary> 每页记录数 </summary>
        private int pageSize;
        /// <summary> 记录总数 </summary>
        private int Totals = 0;
        /// <summary> 当前页 </summary>
        private int pageNow = 0;
        /// <summary> 总页数 </summary>
        private int PageAmount = 1;
        /// <summary> 当前页起始行 </summary>
        private int pageStartIndex;
        /// <summary> 保存查询结果 </summary>
        private DataTable dr = new DataTable();

        /// <summary>
        /// Designer container that owns the two context menus. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.DataGridView dgv_Data;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnMenu;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnFirst;
        private System.Windows.Forms.ToolStripButton btnPre;
        private System.Windows.Forms.ToolStripButton btnNext;
        private System.Windows.Forms.ToolStripButton btnEnd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel lblPageNow;
        /// <summary>
        /// Shows the current page number, not a size: PageNav writes pageNow into it, and the
        /// empty-result branches set it to "0".
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox tPerSize;
        private System.Windows.Forms.ToolStripLabel lblSplit;
        /// <summary>
        /// Holds the page count written by PageNav. btnGoPage_Click reads it back as the upper
        /// bound for a jump, and "0" here blocks jumping.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox tTotalPage;
        private System.Windows.Forms.ToolStripLabel lblGoPage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel lblTotal;
        private System.Windows.Forms.ContextMenuStrip menuMain;
        private System.Windows.Forms.ToolStripMenuItem menuAdvancedSearch;
        private System.Windows.Forms.ToolStripMenuItem menuExport;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.ContextMenuStrip menuGrid;
        private System.Windows.Forms.ToolStripMenuItem menuDanjuDetail;
        private System.Windows.Forms.ToolStripMenuItem menuGridAdvancedSearch;
        /// <summary>
        /// Page number typed by the user for the jump button. It is validated before use.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox pageListNo;
        private System.Windows.Forms.ToolStripButton btnGoPage;
        private System.Windows.Forms.Label label3;
        private JXC.Controls.DLenTextBox txtCustomerName;
        private System.Windows.Forms.Button btnSelectCustomer;
        /// <summary>
        /// Hidden in the designer. It carries the selected customer's code, which every query
        /// checks for emptiness and sends to the data layer.
        /// </summary>
        private JXC.Controls.DLenTextBox txtCustomerCode;
        private System.Windows.Forms.Button btnFullScreen;
        private ZenraTor.DateTimePickerColor dtpStart;
        private ZenraTor.DateTimePickerColor dtpEnd;

        #region 窗体使用的函数
        /// <summary> 构造函数 </summary>
        public frmWNRukuSum()
        {
            // Config is read first because the renderers created below need it.
            this.config = com.PelraVo.Common.TConfigFile.Instance;
            // Starts at page one even before any data exists, so the first search and the paging
            // guards see a valid page.
            this.pageNow = 1;
            // The renderer assignments below need toolStrip1, menuMain and menuGrid, which exist
            // only after this call.
            InitializeComponent();
            toolStrip1.Renderer = new ZenraTor.ToolStripColorRenderer(toolStrip1, config);//工具栏
            menuMain.Renderer = new ZenraTor.YWContextMenuRenderer(menuMain, config);//菜单
            menuGrid.Renderer = new ZenraTor.YWContextMenuRenderer(menuGrid, config);//菜单
        }
        /// <summary> 登录用户名 </summary>
        public void SetUserInfo(TUser user)
        {
            // Keeps the reference, which is later passed on to the customer picker and the detail
            // dialog.
            this.userInfo = user;
        }
        /// <summary> 项目信息 </summary>
        public void SetProjectInfo(TProject _tp)
        {
            // Keeps the reference, which is later passed on to child forms and used for the
            // project code in queries and logs.
            this.projectInfo = _tp;
        }
        #endregion

        #region 外联入库统计

        /// <summary> 计算 per,total,pagecount 值,调用nowPageData函数动态显示 </summary>
        void PageNav()
        {
            // The page count is a ceiling division of the row count by pageSize. For example, 45
            // rows with pageSize 20 give 45/20 = 2, the remainder 5 is greater than 0, so there
            // are 3 pages. pageSize is set in Load, so this needs Load to have run first.
            this.Totals = dr.Rows.Count;
            this.PageAmount = this.Totals / this.pageSize;
            lblTotal.Text = "共 " + this.Totals + " 条";
            if ((this.Totals % this.pageSize) > 0)
            {
                this.PageAmount++;
            }
            // The page number and count are shown before the rows are copied. Callers must have
            // set pageStartIndex to (pageNow - 1) * pageSize before calling.
            tPerSize.Text = this.pageNow.ToString();
            tTotalPage.Text = this.PageAmount.ToString();

            // Copies and binds the rows of the page just computed.
            NowPageData();
        }


        /// <summary> 计算动态显示当前页面数据 </summary>
        void NowPageData()
        {
            // mainH is the exclusive end index of the rows to copy. On the last page it is the row
            // count, because that page may be short. On any other page it is pageSize * pageNow.
            int mainH = 0;
            // Clone copies only the schema, so the grid always binds a table holding just the
            // current page.
            DataTable dnew = this.dr.Clone();
            if (this.pageNow == this.PageAmount)
            {
                mainH = this.Totals;
            }
            else
            {
                mainH = this.pageSize * this.pageNow;
            }
            // For example, with 45 rows and pageSize 20, page 3 copies indexes 40 to 44 and page 2
            // copies 20 to 39. Each step also advances pageStartIndex, so after the loop it points
            // one past the page. That is why each navigation handler recomputes it before calling
            // PageNav.
            for (int i = pageStartIndex; i < mainH; i++)
            {
                dnew.ImportRow(this.dr.Rows[i]);
                pageStartIndex++;
            }
            // Binding raises DataBindingComplete, which resizes the columns for this page.
            this.dgv_Data.DataSource = dnew;
        }
        #endregion

        #region 事件

        /// <summary> load事件 </summary>
        private void frmWNRukuSum_Load(object sender, EventArgs e)
        {
            try
            {
                // TConst.ProgramName is prefixed here and removed again when the log action text
                // is built below.
                this.Text = TConst.ProgramName + "外联入库统计表";
                // Pressing Enter anywhere on the form runs the document search.
                this.AcceptButton = this.btnSearch;
                // pageSize comes from the goods page size setting and is used as the divisor in
                // PageNav.
                this.pageSize = config.GoodsPageSize; ;
                TFormUtil.SetFormSetting(this, config);
                // The config stores colours as integer strings, so int.Parse throws, and the catch
                // below reports it, if a value is not numeric.
                this.dtpStart.BgColor = Color.FromArgb(int.Parse(config.InputBgColor));//将整数转换为颜色
                this.dtpStart.FColor = Color.FromArgb(int.Parse(config.HomeForeColor));//前景色
                this.dtpEnd.BgColor = Color.FromArgb(int.Parse(config.InputBgColor));//将整数转换为颜色
                this.dtpEnd.FColor = Color.FromArgb(int.Parse(config.HomeForeColor));//前景色
                TFormUtil.FormatDataGridView(dgv_Data, config, false);
                // The range defaults to the three months up to now.
                this.dtpStart.Value = DateTime.Now.AddMonths(-3);
                this.dtpEnd.Value = DateTime.Now;
                // An empty table with string columns, so the grid shows headers before any query
                // has run. The first query clears these columns.
                DataTable dt = new DataTable();
                dt.Columns.Add("No", typeof(System.String));
                dt.Columns.Add("Boss_No", typeof(System.String));
                dt.Columns.Add("Customer_No", typeof(System.String));
                dt.Columns.Add("Customer_Pro", typeof(System.String));
                dt.Columns.Add("Delivery_Address", typeof(System.String));
                dt.Columns.Add("Operator", typeof(System.String));
                dt.Columns.Add("Revete_Status", typeof(System.String));
                dt.Columns.Add("Sure_Status", typeof(System.String));
                dt.Columns.Add("Receive_Man", typeof(System.String));
                this.dgv_Data.DataSource = dt;
                // Fill is only the starting mode. DataBindingComplete and the query handlers
                // change it later.
                this.dgv_Data.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                //日志操作记录，异步线程方式记录系统日志，并判断是否启动日志
                TLogHelper.LogInfo(this.userInfo.username, this.Name, this.projectInfo.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), 
                    this.projectInfo.isStartLog);
            }
            catch (Exception ex)
            {
                // Errors are both shown to the user and written to the log file. The same pattern
                // repeats in every handler below.
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary> 菜单 </summary>
        private void btnMenu_Click(object sender, EventArgs e)
        {
            // Opens the main menu just under the button, at an x offset of 0 and a y offset of the
            // button's height.
            menuMain.Show(btnMenu, 0, btnMenu.Height);
        }

        /// <summary> 冻结行 </summary>
        private void menuFreezeRow_Click(object sender, EventArgs e)
        {
        }
        /// <summary> 取消冻结行 </summary>
        private void menuUnfreezeRow_Click(object sender, EventArgs e)
        {

        }
        /// <summary> 设置数据表DGV显示宽度 </summary>
        private void dgv_Data_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Each column is first sized to fit all of its cells, and the widths are added up to
            // decide the overall mode.
            int width = 0;
            for (int i = 0; i < dgv_Data.Columns.Count; i++)
            {
                dgv_Data.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                width += dgv_Data.Columns[i].Width;
            }
            // If the content is wider than the grid, DisplayedCells keeps the natural widths and
            // lets the grid scroll sideways. Otherwise Fill stretches the columns to use the spare
            // width. The advanced and detail queries set DisplayedCells again after binding, so
            // this choice stands only for the document search and for paging.
            if (width > dgv_Data.Size.Width)
            {
                dgv_Data.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgv_Data.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgv_Data.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgv_Data.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary> 首页 </summary>
        private void btnFirst_Click(object sender, EventArgs eventArgs)
        {
            try
            {
                // Paging does nothing while the result is empty, and PageNav is only called when
                // the page number actually changes.
                if (dr.Rows.Count > 0)
                {
                    int intPrePage = pageNow;
                    pageNow = 1;
                    // This resets the copy start for NowPageData. Page 1 always starts at index 0.
                    pageStartIndex = (pageNow - 1) * pageSize;
                    if (intPrePage != pageNow)
                    {
                        PageNav();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        /// <summary> 下一页 </summary>
        private void btnNext_Click(object sender, EventArgs eventArgs)
        {
            try
            {
                if (dr.Rows.Count > 0)
                {
                    int intPrePage = pageNow;
                    // Clamped to PageAmount, so pressing next on the last page leaves intPrePage
                    // equal to pageNow and nothing is rebound.
                    pageNow++;
                    if (pageNow > PageAmount)
                    {
                        pageNow = PageAmount;
                    }
                    pageStartIndex = (pageNow - 1) * pageSize;
                    if (intPrePage != pageNow)
                    {
                        PageNav();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        /// <summary> 末页 </summary>
        private void btnEnd_Click(object sender, EventArgs eventArgs)
        {
            try
            {
                if (dr.Rows.Count > 0)
                {
                    int intPrePage = pageNow;
                    // With 45 rows and pageSize 20, PageAmount is 3, so the start index becomes
                    // 40.
                    pageNow = PageAmount;
                    pageStartIndex = (pageNow - 1) * pageSize;
                    if (intPrePage != pageNow)
                    {
                        PageNav();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        /// <summary> 上一页 </summary>
        private void btnPre_Click(object sender, EventArgs eventArgs)
        {
            try
            {
                if (dr.Rows.Count > 0)
                {
                    int intPrePage = pageNow;
                    // Clamped at 1, so pressing back on the first page does nothing.
                    pageNow--;
                    if (pageNow < 1)
                    {
                        pageNow = 1;
                    }
                    pageStartIndex = (pageNow - 1) * pageSize;
                    if (intPrePage != pageNow)
                    {
                        PageNav();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }


        /// <summary> 高级搜索外联入库统计 </summary>
        private void menuAdvancedSearch_Click(object sender, EventArgs e)
        {
            // A customer is required. The code comes from the hidden field that CustomerSelected
            // fills.
            if (txtCustomerCode.Text == "")
            {
                TMsgBox.showMsg("请选择要查询的客户!");
                return;
            }
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                TWTInGoodManage twData = new TWTInGoodManage();
                // Both dates are formatted with TConst.Format_Date before being passed to the
                // query, so only the date part within the pickers' range is sent.
                string StartMon = dtpStart.Value.ToString(TConst.Format_Date);
                string EndMon = dtpEnd.Value.ToString(TConst.Format_Date);

                DataTable dt = twData.GetWNRukuGoodDataForDGV(txtCustomerCode.Text, StartMon, EndMon);
                decimal decCaiGouJia = 0;
                decimal decZongJine = 0;
                decimal iRow = 0;
                // For each row, the absolute value of column 9 multiplies columns 11 and 13 into
                // two running sums. For example, a row with -2, 5 and 6 adds 10 and 12, so
                // negative values in column 9 still add positively.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    iRow = decimal.Parse(dt.Rows[i][9].ToString());
                    decCaiGouJia += decimal.Parse(dt.Rows[i][11].ToString()) * Math.Abs(iRow);
                    decZongJine += decimal.Parse(dt.Rows[i][13].ToString()) * Math.Abs(iRow);
                }
                if (dt.Rows.Count > 0)
                {
                    // The totals row supplies fifteen values in column order, with the label in
                    // the first column and the two sums under columns 11 and 13. It is added only
                    // when there is data, so an empty result stays empty.
                    dt.Rows.Add(new object[] { "总计", "", "", "", "", "", "", "", "", "0", "", decCaiGouJia.ToString(), "", decZongJine.ToString(), "" });
                }
                // Drops the previous result's columns before dr is replaced, so the grid's columns
                // come from the new table.
                dgv_Data.Columns.Clear();
                dr = dt;
                dt = null;
                // Rows are paged from the first page. The totals row counts toward the total and
                // lands on the last page.
                if (dr.Rows.Count > 0)
                {
                    pageNow = 1;
                    pageStartIndex = (pageNow - 1) * pageSize;
                    PageNav();
                }
                else
                {
                    // With no rows, the page labels show zero and the empty table is bound
                    // directly, skipping PageNav.
                    lblTotal.Text = "";
                    tTotalPage.Text = "0";
                    tPerSize.Text = "0";
                    dgv_Data.DataSource = dr;
                }
                dgv_Data.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgv_Data.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                // Item rows are shown, so double-click detail is turned off and the grid's context
                // menu is turned on.
                isDanjuTag = false;
                dgv_Data.ContextMenuStrip = menuGrid;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                // Closes the loading screen on both success and error.
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary> 导出外联入库统计Excel文件 </summary>
        private void menuExport_Click(object sender, EventArgs e)
        {
            if (txtCustomerCode.Text == "")
            {
                TMsgBox.showMsg("请选择要查询的客户!");
                return;
            }
            // Export goes ahead only when the dialog returns a non-empty path.
            string saveExcelPath = com.PelraVo.Common.TDialog.ShowSaveFileDialogs("导出外联入库统计表文件", TConst.CSVDefaultExt,
                TConst.CSVFileFilter);
            if (saveExcelPath != "")
            {
                FileStream myFs = null;
                StreamWriter mySw = null;
                int i = 0;
                try
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TWTInGoodManage twData = new TWTInGoodManage();
                    string StartMon = dtpStart.Value.ToString(TConst.Format_Date);
                    string EndMon = dtpEnd.Value.ToString(TConst.Format_Date);

                    // The same query and the same totals as the advanced search are computed again
                    // here rather than taken from dr, so the file reflects the current date range
                    // and customer.
                    DataTable dt = twData.GetWNRukuGoodDataForDGV(txtCustomerCode.Text, StartMon, EndMon);
                    decimal decCaiGouJia = 0;
                    decimal decZongJine = 0;
                    decimal iRow = 0;
                    for (i = 0; i < dt.Rows.Count; i++)
                    {
                        iRow = decimal.Parse(dt.Rows[i][9].ToString());
                        decCaiGouJia += decimal.Parse(dt.Rows[i][11].ToString()) * Math.Abs(iRow);
                        decZongJine += decimal.Parse(dt.Rows[i][13].ToString()) * Math.Abs(iRow);
                    }
                    if (dt.Rows.Count > 0)
                    {
                        dt.Rows.Add(new object[] { "总计", "", "", "", "", "", "", "", "", "0", "", decCaiGouJia.ToString(), "", decZongJine.ToString(), "" });
                    }
                    // FileMode.Create overwrites an existing file. Three heading lines go first,
                    // then TCUtil writes the table through the same writer.
                    myFs = new FileStream(saveExcelPath, FileMode.Create, FileAccess.Write);
                    mySw = new StreamWriter(myFs, TConst.OutputEncoding);
                    //写入标题:
                    mySw.WriteLine("按客户统计物联入库统计表");
                    mySw.WriteLine("客户:" + txtCustomerName.Text);
                    mySw.WriteLine("查询日期:" + StartMon + "至" + EndMon);
                    TCUtil.ExportDataTableToEXCEL(dt, mySw);
                    mySw.Flush();
                }
                catch (Exception ex)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
                }
                finally
                {
                    // The writer is closed before the stream it wraps. Each is closed only if it
                    // was created, which covers a failure before the file was opened.
                    if (mySw != null)
                    {
                        mySw.Close();
                    }
                    if (myFs != null)
                    {
                        myFs.Close();
                    }
                    TLoadingHelper.CloseForm();
                }
            }
        }

        /// <summary> 搜索外联入库统计单据 </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtCustomerCode.Text == "")
                {
                    TMsgBox.showMsg("请选择要查询的客户!");
                    return;
                }
                TLoadingHelper.ShowLoadingScreen();
                string StartMon = dtpStart.Value.ToString(TConst.Format_Date);
                string EndMon = dtpEnd.Value.ToString(TConst.Format_Date);
                TWTInManage twData = new TWTInManage();
                DataTable reRs = null;
                // Unlike the item queries, this one also takes the project code and adds no totals
                // row.
                reRs = twData.GetWNRukuDataForDGV(txtCustomerCode.Text, StartMon, EndMon,
                    projectInfo.ProjectCode);


                dgv_Data.Columns.Clear();
                dr = reRs;
                reRs = null;
                if (dr.Rows.Count > 0)
                {
                    pageNow = 1;
                    pageStartIndex = (pageNow - 1) * pageSize;
                    PageNav();
                }
                else
                {
                    lblTotal.Text = "";
                    tTotalPage.Text = "0";
                    tPerSize.Text = "0";
                    dgv_Data.DataSource = dr;
                }
                // A document list is shown, so double-click opens document detail and the grid's
                // context menu is removed, which means the detail menu can only be reached from
                // item views.
                isDanjuTag = true;
                dgv_Data.ContextMenuStrip = null;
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

        /// <summary> 外联入库统计单据 双击 </summary>
        private void dgv_Data_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // This acts only while a document list is shown.
                if (dgv_Data.Rows.Count > 0 && isDanjuTag)
                {
                    // Column 1 of the current row is taken as the document number.
                    string danju = dgv_Data.Rows[dgv_Data.CurrentRow.Index].Cells[1].Value.ToString();//获取当前双击记录的单据号
                    // Empty cells and the totals label are skipped, so double-clicking a totals
                    // row opens nothing.
                    if (danju != "" && danju != "总计")
                    {
                        frmDanJuGoodsDetail o = new frmDanJuGoodsDetail() 
                        { ShowInTaskbar = false };
                        o.SetProjectInfo(projectInfo);
                        o.SetUserInfo(userInfo);
                        // Opens the detail dialog modally for the WNRuKu type. This form waits
                        // until it closes.
                        o.SetInfo(TDataAddType.WNRuKu, danju, false, true);
                        o.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        /// <summary> 外联入库统计明细数据查询仓库单子 </summary>
        private void menuDanjuDetail_Click(object sender, EventArgs e)
        {
            // Without a current row there is no document to look up. Column 2 of that row is
            // passed as the extra filter to the item query.
            if (dgv_Data.CurrentRow == null)
            {
                return;
            }
            string danju = dgv_Data.Rows[dgv_Data.CurrentRow.Index].Cells[2].Value.ToString();
            if (txtCustomerCode.Text == "")
            {
                TMsgBox.showMsg("请选择要查询的客户!");
                return;
            }
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                string startMon = dtpStart.Value.ToString(TConst.Format_Date);
                string endMon = dtpEnd.Value.ToString(TConst.Format_Date);
                TWTInGoodManage twData = new TWTInGoodManage();
                DataTable dt = twData.GetWNRukuGoodDataForDGV(txtCustomerCode.Text, startMon, endMon, danju);
                decimal num = 0;
                decimal decCost = 0;
                decimal decTaxCost = 0;
                decimal iRow = 0;
                // As in the advanced search, but num also adds up the signed column 9 values, so
                // the totals row here shows their net sum instead of "0".
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    iRow = decimal.Parse(dt.Rows[i][9].ToString());
                    num += iRow;
                    decCost += decimal.Parse(dt.Rows[i][11].ToString()) * Math.Abs(iRow);
                    decTaxCost += decimal.Parse(dt.Rows[i][13].ToString()) * Math.Abs(iRow);
                }
                if (dt.Rows.Count > 0)
                {
                    dt.Rows.Add(new object[] { "总计", "", "", "", "", "", "", "", "", num.ToString(), "", decCost.ToString(), "", decTaxCost.ToString(), "" });

                }
                dgv_Data.Columns.Clear();
                dr = dt;
                dt = null;
                if (dr.Rows.Count > 0)
                {
                    pageNow = 1;
                    pageStartIndex = (pageNow - 1) * pageSize;
                    PageNav();
                }
                else
                {
                    lblTotal.Text = "";
                    tTotalPage.Text = "0";
                    tPerSize.Text = "0";
                    dgv_Data.DataSource = dr;
                }
                dgv_Data.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgv_Data.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                isDanjuTag = false;
                dgv_Data.ContextMenuStrip = menuGrid;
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


        /// <summary> 外联入库统计明细高级搜索 </summary>
        private void menuGridAdvancedSearch_Click(object sender, EventArgs e)
        {
            // Delegates to the advanced search, so both menu items behave the same.
            menuAdvancedSearch_Click(sender, e);
        }

        /// <summary> 外联入库统计单据数据上一页 </summary>
        private void DanjuPrePage_Click(object sender, EventArgs e)
        {
        }

        /// <summary> 当页码改变时进入 </summary>
        private void btnGoPage_Click(object sender, EventArgs e)
        {
            try
            {
                // A jump needs data, typed text and a non-zero page count. The target must parse
                // as an integer from 1 up to the displayed count. Anything else is ignored without
                // a message.
                if (dr.Rows.Count > 0
                    && pageListNo.Text.Trim() != ""
                    && tTotalPage.Text.Trim() != ""
                    && tTotalPage.Text.Trim() != "0")
                {
                    if (com.PelraVo.TString.isInteger(pageListNo.Text.Trim()))
                    {
                        int iReNum = int.Parse(pageListNo.Text.Trim());
                        if (iReNum >= 1 && iReNum <= int.Parse(tTotalPage.Text))
                        {
                            pageNow = iReNum;
                            // The copy start is recomputed here because NowPageData leaves
                            // pageStartIndex at the end of the previous page.
                            pageStartIndex = (pageNow - 1) * pageSize;
                            PageNav();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary> dgv行头显示行号 </summary>
        private void dgv_Data_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // The grid only holds the current page, so numbering restarts at 1 on every page
                // instead of following the position in dr.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1); //这里+1 不加就是从0开始,然后根据具体情况确定要调整的值
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary> 客户选择转发信息 </summary>
        private void CustomerSelected(string msg)
        {
            //解析选择客户信息
            List<string> llC = com.PelraVo.TString.Split(msg, TConst.splitMark);
            // The message is split on TConst.splitMark. The first part is the code and the second
            // is the name, so a message with fewer than two parts throws here.
            txtCustomerName.Text = llC[1].ToString();//客户全称
            txtCustomerCode.Text = llC[0].ToString();//客户代码 
        }

        /// <summary> 客户进入选择界面 </summary>
        private void btnSelectCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                // The picker reports its choice back through TransfEvent, which fills the customer
                // fields before ShowDialog returns.
                frmCustomerSelect frmTmp = new frmCustomerSelect() { ShowInTaskbar = false };
                frmTmp.SetUserInfo(this.userInfo);
                frmTmp.SetProjectInfo(projectInfo);
                frmTmp.SetGetStatus(true);
                frmTmp.TransfEvent += new frmCustomerSelect.TransfDelegate(CustomerSelected);
                frmTmp.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary> 全屏 点击时触发 </summary>
        private void btnFullScreen_Click(object sender, EventArgs e)
        {
            //full 模式全屏
            if (btnFullScreen.Tag.ToString() == "full")
            {
                // The Tag holds the mode the next click switches to. It starts as "full" in the
                // designer, and each click swaps the column mode and the Tag together.
                TFormUtil.ForceDGVColumDisplayedCells(dgv_Data);
                btnFullScreen.Tag = "normal";
            }
            else
            {
                TFormUtil.ForceDGVColumFill(dgv_Data);
                btnFullScreen.Tag = "full";
            }
        }

        #endregion

        #region 窗体设计器生成的代码

        protected override void Dispose(bool disposing)
        {
            // Releases the container holding the context menus, then the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, sets their layout and wires each event handler used above. Layout
        /// is suspended during setup and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWNRukuSum));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCustomerName = new JXC.Controls.DLenTextBox();
            this.btnSelectCustomer = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnMenu = new System.Windows.Forms.Button();
            this.btnFullScreen = new System.Windows.Forms.Button();
            this.txtCustomerCode = new JXC.Controls.DLenTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgv_Data = new System.Windows.Forms.DataGridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnFirst = new System.Windows.Forms.ToolStripButton();
            this.btnPre = new System.Windows.Forms.ToolStripButton();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.btnEnd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.lblPageNow = new System.Windows.Forms.ToolStripLabel();
            this.tPerSize = new System.Windows.Forms.ToolStripTextBox();
            this.lblSplit = new System.Windows.Forms.ToolStripLabel();
            this.tTotalPage = new System.Windows.Forms.ToolStripTextBox();
            this.lblGoPage = new System.Windows.Forms.ToolStripLabel();
            this.pageListNo = new System.Windows.Forms.ToolStripTextBox();
            this.btnGoPage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.lblTotal = new System.Windows.Forms.ToolStripLabel();
            this.menuMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuAdvancedSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuDanjuDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGridAdvancedSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.dtpStart = new ZenraTor.DateTimePickerColor();
            this.dtpEnd = new ZenraTor.DateTimePickerColor();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Data)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.menuMain.SuspendLayout();
            this.menuGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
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
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1127, 50);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.dtpStart);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.dtpEnd);
            this.flowLayoutPanel1.Controls.Add(this.label3);
            this.flowLayoutPanel1.Controls.Add(this.txtCustomerName);
            this.flowLayoutPanel1.Controls.Add(this.btnSelectCustomer);
            this.flowLayoutPanel1.Controls.Add(this.btnSearch);
            this.flowLayoutPanel1.Controls.Add(this.btnMenu);
            this.flowLayoutPanel1.Controls.Add(this.btnFullScreen);
            this.flowLayoutPanel1.Controls.Add(this.txtCustomerCode);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1121, 30);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "查询日期:";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(205, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "至";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(352, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 25;
            this.label3.Text = "客户:";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.BackColor = System.Drawing.Color.White;
            this.txtCustomerName.Location = new System.Drawing.Point(423, 3);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.ReadOnly = true;
            this.txtCustomerName.Size = new System.Drawing.Size(157, 21);
            this.txtCustomerName.TabIndex = 26;
            // 
            // btnSelectCustomer
            // 
            this.btnSelectCustomer.BackColor = System.Drawing.SystemColors.Control;
            this.btnSelectCustomer.FlatAppearance.BorderSize = 0;
            this.btnSelectCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectCustomer.Image = JXC.Properties.Resources.customer;
            this.btnSelectCustomer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectCustomer.Location = new System.Drawing.Point(586, 3);
            this.btnSelectCustomer.Name = "btnSelectCustomer";
            this.btnSelectCustomer.Size = new System.Drawing.Size(55, 23);
            this.btnSelectCustomer.TabIndex = 27;
            this.btnSelectCustomer.Text = "选择";
            this.btnSelectCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSelectCustomer.UseVisualStyleBackColor = false;
            this.btnSelectCustomer.Click += new System.EventHandler(this.btnSelectCustomer_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.SystemColors.Control;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Image = JXC.Properties.Resources.search;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(647, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(80, 23);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Text = "查询";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnMenu
            // 
            this.btnMenu.BackColor = System.Drawing.SystemColors.Control;
            this.btnMenu.FlatAppearance.BorderSize = 0;
            this.btnMenu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenu.Image = JXC.Properties.Resources.menu;
            this.btnMenu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMenu.Location = new System.Drawing.Point(733, 3);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Size = new System.Drawing.Size(80, 23);
            this.btnMenu.TabIndex = 6;
            this.btnMenu.Text = "更多";
            this.btnMenu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMenu.UseVisualStyleBackColor = false;
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnFullScreen
            // 
            this.btnFullScreen.BackColor = System.Drawing.SystemColors.Control;
            this.btnFullScreen.FlatAppearance.BorderSize = 0;
            this.btnFullScreen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFullScreen.Image = JXC.Properties.Resources.fullscreen;
            this.btnFullScreen.Location = new System.Drawing.Point(819, 3);
            this.btnFullScreen.Name = "btnFullScreen";
            this.btnFullScreen.Size = new System.Drawing.Size(28, 23);
            this.btnFullScreen.TabIndex = 31;
            this.btnFullScreen.Tag = "full";
            this.btnFullScreen.UseVisualStyleBackColor = false;
            this.btnFullScreen.Click += new System.EventHandler(this.btnFullScreen_Click);
            // 
            // txtCustomerCode
            // 
            this.txtCustomerCode.Location = new System.Drawing.Point(853, 3);
            this.txtCustomerCode.Name = "txtCustomerCode";
            this.txtCustomerCode.Size = new System.Drawing.Size(24, 21);
            this.txtCustomerCode.TabIndex = 12;
            this.txtCustomerCode.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgv_Data);
            this.groupBox2.Controls.Add(this.toolStrip1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1127, 419);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "外联入库统计";
            // 
            // dgv_Data
            // 
            this.dgv_Data.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv_Data.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Data.Location = new System.Drawing.Point(3, 17);
            this.dgv_Data.Name = "dgv_Data";
            this.dgv_Data.RowTemplate.Height = 23;
            this.dgv_Data.Size = new System.Drawing.Size(1121, 374);
            this.dgv_Data.TabIndex = 0;
            this.dgv_Data.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_Data_DataBindingComplete);
            this.dgv_Data.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgv_Data_RowStateChanged);
            this.dgv_Data.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgv_Data_MouseDoubleClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFirst,
            this.btnPre,
            this.btnNext,
            this.btnEnd,
            this.toolStripSeparator1,
            this.lblPageNow,
            this.tPerSize,
            this.lblSplit,
            this.tTotalPage,
            this.lblGoPage,
            this.pageListNo,
            this.btnGoPage,
            this.toolStripSeparator2,
            this.lblTotal});
            this.toolStrip1.Location = new System.Drawing.Point(3, 391);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1121, 25);
            this.toolStrip1.TabIndex = 11;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnFirst
            // 
            this.btnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnFirst.Image = ((System.Drawing.Image)(resources.GetObject("btnFirst.Image")));
            this.btnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(48, 22);
            this.btnFirst.Text = "首页";
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // btnPre
            // 
            this.btnPre.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPre.Image = ((System.Drawing.Image)(resources.GetObject("btnPre.Image")));
            this.btnPre.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new System.Drawing.Size(48, 22);
            this.btnPre.Text = "上一页";
            this.btnPre.Click += new System.EventHandler(this.btnPre_Click);
            // 
            // btnNext
            // 
            this.btnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(48, 22);
            this.btnNext.Text = "下一页";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnEnd
            // 
            this.btnEnd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnEnd.Image = ((System.Drawing.Image)(resources.GetObject("btnEnd.Image")));
            this.btnEnd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(60, 22);
            this.btnEnd.Text = "末页";
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // lblPageNow
            // 
            this.lblPageNow.Name = "lblPageNow";
            this.lblPageNow.Size = new System.Drawing.Size(44, 22);
            this.lblPageNow.Text = "当前页";
            // 
            // tPerSize
            // 
            this.tPerSize.BackColor = System.Drawing.Color.White;
            this.tPerSize.Name = "tPerSize";
            this.tPerSize.ReadOnly = true;
            this.tPerSize.Size = new System.Drawing.Size(50, 25);
            // 
            // lblSplit
            // 
            this.lblSplit.Name = "lblSplit";
            this.lblSplit.Size = new System.Drawing.Size(13, 22);
            this.lblSplit.Text = "/";
            // 
            // tTotalPage
            // 
            this.tTotalPage.BackColor = System.Drawing.Color.White;
            this.tTotalPage.Name = "tTotalPage";
            this.tTotalPage.ReadOnly = true;
            this.tTotalPage.Size = new System.Drawing.Size(50, 25);
            // 
            // lblGoPage
            // 
            this.lblGoPage.Name = "lblGoPage";
            this.lblGoPage.Size = new System.Drawing.Size(20, 22);
            this.lblGoPage.Text = "第";
            // 
            // pageListNo
            // 
            this.pageListNo.Name = "pageListNo";
            this.pageListNo.Size = new System.Drawing.Size(100, 25);
            // 
            // btnGoPage
            // 
            this.btnGoPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnGoPage.Image = ((System.Drawing.Image)(resources.GetObject("btnGoPage.Image")));
            this.btnGoPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGoPage.Name = "btnGoPage";
            this.btnGoPage.Size = new System.Drawing.Size(36, 22);
            this.btnGoPage.Text = "跳转";
            this.btnGoPage.Click += new System.EventHandler(this.btnGoPage_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // lblTotal
            // 
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(0, 22);
            // 
            // menuMain
            // 
            this.menuMain.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAdvancedSearch,
            this.menuExport});
            this.menuMain.Name = "menuMain";
            this.menuMain.Size = new System.Drawing.Size(307, 68);
            // 
            // menuAdvancedSearch
            // 
            this.menuAdvancedSearch.Image = JXC.Properties.Resources.advancedsearch;
            this.menuAdvancedSearch.Name = "menuAdvancedSearch";
            this.menuAdvancedSearch.Size = new System.Drawing.Size(306, 32);
            this.menuAdvancedSearch.Text = "高级搜索";
            this.menuAdvancedSearch.Click += new System.EventHandler(this.menuAdvancedSearch_Click);
            // 
            // menuExport
            // 
            this.menuExport.Image = JXC.Properties.Resources.export;
            this.menuExport.Name = "menuExport";
            this.menuExport.Size = new System.Drawing.Size(306, 32);
            this.menuExport.Text = "导出Excel";
            this.menuExport.Click += new System.EventHandler(this.menuExport_Click);
            // 
            // menuGrid
            // 
            this.menuGrid.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.menuGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuDanjuDetail,
            this.menuGridAdvancedSearch});
            this.menuGrid.Name = "menuGrid";
            this.menuGrid.Size = new System.Drawing.Size(242, 68);
            // 
            // menuDanjuDetail
            // 
            this.menuDanjuDetail.Name = "menuDanjuDetail";
            this.menuDanjuDetail.Size = new System.Drawing.Size(241, 32);
            this.menuDanjuDetail.Text = "按单据查询明细";
            this.menuDanjuDetail.Click += new System.EventHandler(this.menuDanjuDetail_Click);
            // 
            // menuGridAdvancedSearch
            // 
            this.menuGridAdvancedSearch.Image = JXC.Properties.Resources.advancedsearch;
            this.menuGridAdvancedSearch.Name = "menuGridAdvancedSearch";
            this.menuGridAdvancedSearch.Size = new System.Drawing.Size(241, 32);
            this.menuGridAdvancedSearch.Text = "高级搜索";
            this.menuGridAdvancedSearch.Click += new System.EventHandler(this.menuGridAdvancedSearch_Click);
            // 
            // dtpStart
            // 
            this.dtpStart.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpStart.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpStart.BorderColor = System.Drawing.Color.Gray;
            this.dtpStart.FColor = System.Drawing.Color.White;
            this.dtpStart.Location = new System.Drawing.Point(74, 3);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Padding = new System.Windows.Forms.Padding(1);
            this.dtpStart.Size = new System.Drawing.Size(125, 24);
            this.dtpStart.TabIndex = 44;
            this.dtpStart.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // dtpEnd
            // 
            this.dtpEnd.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpEnd.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpEnd.BorderColor = System.Drawing.Color.Gray;
            this.dtpEnd.FColor = System.Drawing.Color.White;
            this.dtpEnd.Location = new System.Drawing.Point(228, 3);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Padding = new System.Windows.Forms.Padding(1);
            this.dtpEnd.Size = new System.Drawing.Size(118, 24);
            this.dtpEnd.TabIndex = 45;
            this.dtpEnd.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // frmWNRukuSum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1127, 473);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmWNRukuSum";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmWNRukuSum";
            this.Load += new System.EventHandler(this.frmWNRukuSum_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Data)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuMain.ResumeLayout(false);
            this.menuGrid.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
