/*
 * Queries customer order data for the picked date range, shows it in a grid one page at a time,
 * and can write the same results to a file. Each query handler gets a DataTable from one of the
 * protected virtual query methods, sometimes adds a subtotal row, stores the table in dt, resets
 * pages and rowSum, and calls CalPageInfo. CalPageInfo works out the page count and calls FillDGV,
 * which copies the current page's rows into a new table and binds it to the grid. The paging
 * buttons only change pages and rowSum and call CalPageInfo again, so they page through whatever
 * table the last query left in dt. isDetail and the grid's context menu are set together: order
 * lists allow double-click to open a document, and goods lists get the goods menu.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using com.PelraVo.Common;

namespace JXC.Forms
{
    public partial class frmOrderSSum : Form
    {
        /// <summary>
        /// 操作人信息
        /// </summary>
        JXC.Models.TUser user = new JXC.Models.TUser();
        /// <summary>
        /// 项目信息
        /// </summary>
        JXC.Models.TProject tp = new JXC.Models.TProject();
        /// <summary>
        /// 配置文件
        /// </summary>
        TConfigFile config = TConfigFile.Instance;

        /// <summary>
        /// 当前表格是否为单据列表
        /// </summary>
        bool isDetail = false;
        /// <summary>
        /// 每页的行数
        /// </summary>
        int pageSize = 0;

        #region 与翻页相关的变量
        /// <summary>
        /// 总行数
        /// </summary>
        int rows = 0;
        /// <summary>
        /// 总页数
        /// </summary>
        int pagesCount = 0;
        /// <summary>
        /// 当前页
        /// </summary>
        int pages = 1;
        /// <summary>
        /// for (int i = rowSum; i < rn; i++)
        /// 从哪一行开始
        /// </summary>
        int rowSum = 0;
        #endregion

        #region 查询操作变量
        /// <summary>
        /// /当前数据表
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Holds the customer ids in the same order as the entries of cmbCustomer, so
        /// cmbCustomer.SelectedIndex is used as an index into this list to get the id of the chosen
        /// customer.
        /// </summary>
        ArrayList al = new ArrayList(); 
        #endregion

        /// <summary>
        /// SetUserInfo and SetProjectInfo should be called after construction but before the form
        /// is shown, because the Load handler reads tp.ProjectCode to fill the customer list and to
        /// write the log entry.
        /// </summary>
        public frmOrderSSum()
        {
            // Must run first: the renderers below are attached to tool strip and menu objects that
            // only exist once InitializeComponent has created them.
            InitializeComponent();
            //工具栏风格
            this.toolStrip1.Renderer = new ZenraTor.ToolStripColorRenderer(this.toolStrip1, config);
            //快捷菜单风格
            this.jhxzToolStripMenuItem.Renderer = new ZenraTor.YWContextMenuRenderer(this.jhxzToolStripMenuItem, config);
            // Each of the three context menus gets its own renderer built from the shared config,
            // so all three menus are drawn in the same style as the toolbar.
            this.lrkfToolStripMenuItem.Renderer = new ZenraTor.YWContextMenuRenderer(this.lrkfToolStripMenuItem, config);
            this.rightClickMenu.Renderer = new ZenraTor.YWContextMenuRenderer(this.rightClickMenu, config);
        }

        /// <summary>
        /// 在授权控件上写入用户信息和授权信息
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(JXC.Models.TUser user)
        {
            // The user is only stored here; it is read later for the log entry in Load and passed
            // on to the detail dialog opened by double-click.
            this.user = user;
        }

        /// <summary>
        /// 在授权控件上写入用户信息和授权信息
        /// </summary>
        /// <param name="_tp"></param>
        public void SetProjectInfo(JXC.Models.TProject _tp)
        {
            // The project code stored here goes into every query, the customer list and the log,
            // so it must be set before Load runs.
            this.tp = _tp;
        }

        /// <summary>
        /// 计算页数
        /// </summary>
        private void CalPageInfo()
        {
            // Counts the whole current table, including any subtotal row that a handler added, so
            // the subtotal takes part in paging and in the record count shown.
            rows = dt.Rows.Count;
            // Integer division rounds down; the remainder check below adds one page for a partly
            // filled last page. Example: 45 rows with pageSize 20 gives 45 / 20 = 2, and 45 % 20 =
            // 5 > 0 makes it 3 pages. pageSize must be above zero, which Load sets from
            // config.GoodsPageSize.
            pagesCount = rows / pageSize; //求页数
            labPageDeleInfo.Text = "显示 " + rows.ToString() + " 条记录 ";
            #region 翻页相关
            {
                //求页数
                if ((rows % pageSize) > 0)
                {
                    pagesCount++;
                }
                // Shows the current page and the total; btnGotoPage_Click reads labPageCount back
                // as the upper limit for a jump.
                txtGotoPage.Text = pages.ToString();
                labPageCount.Text = pagesCount.ToString();
                // Callers have already set pages and rowSum for the target page, so FillDGV copies
                // exactly that page.
                FillDGV();
            }
            #endregion
        }

        /// <summary>
        /// 填充表格数据
        /// </summary>
        private void FillDGV()
        {
            // Copies one page of dt into a new table with the same columns. The rows run from
            // rowSum up to end, and the new table is bound to the grid, so the grid only ever
            // holds one page.
            int end = 0;
            // Clone copies the schema but not the rows, so ImportRow below can add rows from dt
            // with matching columns.
            DataTable dt1 = dt.Clone();

            // The last page ends at the total row count rather than a full page. Example: 45 rows,
            // pageSize 20, page 3 of 3 gives end 45 and copies rows 40 to 44. On page 2 end is 20
            // * 2 = 40 and rows 20 to 39 are copied.
            if (pages == pagesCount)
            {
                end = rows;
            }
            else
            {
                end = pageSize * pages;
            }
            // rowSum is moved forward as rows are copied and stops at end, so every caller sets
            // rowSum to (pages - 1) * pageSize again before paging.
            for (int i = rowSum; i < end; i++)
            {
                dt1.ImportRow(dt.Rows[i]);
                rowSum++;
            }
            // Binding a new table raises DataBindingComplete, which resizes the columns, and
            // RowStateChanged, which numbers the row headers.
            dataGridView1.DataSource = dt1;
        }

        /// <summary>
        /// WS_EX_COMPOSITED is the Win32 extended window style that makes the window paint itself
        /// and its child controls double-buffered, which cuts flicker when the grid is refilled.
        /// </summary>
        private new const int WS_EX_COMPOSITED = 0x02000000;
        /// <summary>
        /// The style is added on top of the base CreateParams, so the form keeps every other style
        /// it already had.
        /// </summary>
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= WS_EX_COMPOSITED;
                return cp;
            }
        }

        #region 下拉列表与查询（frmOrderSum 换成客户与客户订单）
        /// <summary>
        /// The query and fill methods in this region are virtual, so a derived form can supply
        /// other data sources while keeping the paging, totals and export code here unchanged.
        /// </summary>
        protected virtual void FillCustomerComboBox(ComboBox cmb, ref ArrayList codes, string projectCode)
        {
            // Fills the combo box and codes together, which keeps the index match that the
            // handlers rely on when they read al[SelectedIndex].
            TFormUtil.FillBumenComboBox(cmb, ref codes, projectCode);
        }

        /// <summary>
        /// Goods summary for one customer; the handlers read columns 9, 11 and 13 of the result and
        /// add a 15-value subtotal row, so the table must have at least 15 columns.
        /// </summary>
        protected virtual DataTable QueryGoods(string customerId, string dateBegin, string dateEnd, string projectCode)
        {
            return Models.TOrderGoodManage.GetOrderSGoodsForDGV(customerId, dateBegin, dateEnd, projectCode);
        }

        /// <summary>
        /// Same query as above without a customer id; btnNomal_Click uses it to cover all
        /// customers.
        /// </summary>
        protected virtual DataTable QueryGoods(string dateBegin, string dateEnd, string projectCode)
        {
            return Models.TOrderGoodManage.GetOrderSGoodsForDGV(dateBegin, dateEnd, projectCode);
        }

        /// <summary>
        /// Goods lines for one customer whose last argument is the value the caller reads from the
        /// third cell of the current grid row.
        /// </summary>
        protected virtual DataTable QueryGoodsOneCustomer(string customerId, string dateBegin, string dateEnd, string goodCode)
        {
            return Models.TOrderGoodManage.GetOrderSGoodsOneCustomerForDGV(customerId, dateBegin, dateEnd, goodCode);
        }

        /// <summary>
        /// Same as above without a customer; orderGoodsToolStripMenuItem_Click uses it.
        /// </summary>
        protected virtual DataTable QueryGoodsOneCustomer(string dateBegin, string dateEnd, string goodCode)
        {
            return Models.TOrderGoodManage.GetOrderSGoodsOneCustomerForDGV(dateBegin, dateEnd, goodCode);
        }

        /// <summary>
        /// Order list for one customer. Its first column is read as a document number when a row is
        /// double-clicked.
        /// </summary>
        protected virtual DataTable QueryOrders(string projectCode, string dateFrom, string dateTo, string customerId)
        {
            return Models.TOrderManage.GetOrderSDataForTongji(projectCode, dateFrom, dateTo, customerId);
        }

        /// <summary>
        /// Order list for all customers in the project, used by btnNomalSum_Click.
        /// </summary>
        protected virtual DataTable QueryOrders(string projectCode, string dateFrom, string dateTo)
        {
            return Models.TOrderManage.GetOrderSDataForTongji(projectCode, dateFrom, dateTo);
        }
        #endregion

        /// <summary>
        /// Applies styling and defaults, fills the customer list, and binds an empty table with
        /// fixed column headers. Any failure, such as a colour setting that is not an integer, is
        /// shown to the user and written to the log, and the form stays open.
        /// </summary>
        private void frmOrderSSum_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, config);
                this.Text = TConst.ProgramName + " - 客户订单汇总";
                // The colour settings are stored as integer strings; int.Parse followed by
                // Color.FromArgb turns them into colours, and a value that is not an integer
                // throws into the catch below.
                dateTimePickerColor1.BgColor = Color.FromArgb(int.Parse(config.InputBgColor));
                dateTimePickerColor1.FColor = Color.FromArgb(int.Parse(config.HomeForeColor));
                dateTimePickerColor2.BgColor = Color.FromArgb(int.Parse(config.InputBgColor));
                dateTimePickerColor2.FColor = Color.FromArgb(int.Parse(config.HomeForeColor));
                // Every page calculation divides by this value, so no paging handler works before
                // Load has set it.
                pageSize = config.GoodsPageSize;
                // Pressing Enter on the form clicks btnDate, which opens the order-check menu
                // instead of running a query right away.
                this.AcceptButton = btnDate;
                TFormUtil.FormatDataGridView(this.dataGridView1, config, false);

                // The customer list must be filled before any handler reads al by the combo index.
                FillCustomerComboBox(cmbCustomer, ref al, tp.ProjectCode);
                // The default range runs from three months before now up to now; the end date is
                // set a few lines below.
                this.dateTimePickerColor1.Value = System.DateTime.Now.AddMonths(-3);

                // Binding this empty table makes the grid show its column headers before any query
                // has run. Its columns are independent of the query results, which replace it
                // later.
                DataTable dtc = new DataTable();
                dtc.Columns.Add("单据号", System.Type.GetType("System.String"));
                dtc.Columns.Add("状态", System.Type.GetType("System.String"));
                dtc.Columns.Add("客户", System.Type.GetType("System.String"));
                dtc.Columns.Add("业务员", System.Type.GetType("System.String"));
                dtc.Columns.Add("仓库", System.Type.GetType("System.String"));
                dtc.Columns.Add("时间", System.Type.GetType("System.String"));
                dtc.Columns.Add("优惠前金额", System.Type.GetType("System.String"));
                dtc.Columns.Add("优惠后金额", System.Type.GetType("System.String"));
                dtc.Columns.Add("帐款摘要", System.Type.GetType("System.String"));
                dtc.Columns.Add("备注", System.Type.GetType("System.String"));
                dtc.Columns.Add("税前金额", System.Type.GetType("System.String"));
                dateTimePickerColor2.Value = System.DateTime.Now;
                //填充表格数据
                dataGridView1.DataSource = dtc;
                // Fill spreads these empty columns across the full grid width;
                // DataGridView1_BindingCompleteHandler may change the mode again after later
                // bindings.
                this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                // Records that the form was opened. The program name is taken out of the title so
                // only the form's own part is logged, and tp.isStartLog is passed along with it.
                TLogHelper.LogInfo(user.username, this.Name, tp.ProjectCode, com.PelraVo.Common.TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), tp.isStartLog);
            }
            catch (System.Exception ex)
            {
                // The error is shown to the user and also written to the log file with the form
                // title as its page name; the same pattern is repeated in every handler below.
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(com.PelraVo.Common.TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
        }

        /// <summary>
        /// Opens the goods menu just below the button: an x offset of 0 and a y offset equal to the
        /// button height.
        /// </summary>
        private void btnGoods_Click(object sender, EventArgs e)
        {
            rightClickMenu.Show(btnGoods, 0, btnGoods.Height);
        }

        /// <summary>
        /// Opens the order-check menu under btnDate; the actual query runs from that menu's items.
        /// </summary>
        private void btnDateMenu_Click(object sender, EventArgs e)
        {
            jhxzToolStripMenuItem.Show(btnDate, 0, btnDate.Height);
        }

        private void rightClickMenu_Opening(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Sizes every column to its content, then decides how to lay them out. Example: three
        /// columns of 300 pixels add up to 900, which is less than a 1004-pixel grid, so Fill
        /// stretches them; if they added up to 1200 the grid would switch to DisplayedCells and
        /// scroll sideways.
        /// </summary>
        private void DataGridView1_BindingCompleteHandler(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            //设置dataGridView样式
            int sum = 0;
            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                // Each column is measured over all its cells before its width is added to sum, so
                // sum is the full natural width of the table.
                this.dataGridView1.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                sum += dataGridView1.Columns[i].Width;
            }
            if (sum > this.dataGridView1.Size.Width)
            {
                this.dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Jumps to page 1. It does nothing when the table is empty or the grid is already on page
        /// 1.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (dt.Rows.Count > 0)
                {
                    int tempPages = pages;//缓存当前页数
                    pages = 1;//跳转到第一页
                    // For page 1 this gives rowSum 0, the first row that FillDGV copies.
                    rowSum = (pages - 1) * pageSize;
                    if (tempPages != pages)//如果当前页不是要转到 的页数，才执行翻页动作
                    {
                        CalPageInfo();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(com.PelraVo.Common.TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();

            }
        }

        /// <summary>
        /// Moves to the next page but stays on the last page: with pagesCount 3, a click on page 3
        /// sets pages to 4, then back to 3, and no reload happens.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                if (dt.Rows.Count > 0)
                {
                    int tempPages = pages;//缓存当前页数
                    pages++;//跳转到下一页
                    if (pages > pagesCount)//如果已经是最后一页了，停在最后一页
                    {
                        pages = pagesCount;
                    }
                    // Start row of the new page. Example: page 3 with pageSize 20 gives (3 - 1) *
                    // 20 = 40.
                    rowSum = (pages - 1) * pageSize;
                    if (tempPages != pages)//如果当前页不是要转到 的页数，才执行翻页动作
                    {
                        CalPageInfo();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(com.PelraVo.Common.TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();

            }
        }

        /// <summary>
        /// Jumps to the last page. CalPageInfo then computes the page count again from the same
        /// table, so pages stays valid.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            try
            {
                if (dt.Rows.Count > 0)
                {
                    int tempPages = pages;//缓存当前页数
                    pages = pagesCount;//跳转到末页
                    rowSum = (pages - 1) * pageSize;
                    if (tempPages != pages)//如果当前页不是要转到 的页数，才执行翻页动作
                    {
                        CalPageInfo();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(com.PelraVo.Common.TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();

            }
        }

        /// <summary>
        /// Moves back one page but never below 1, so a click on page 1 reloads nothing.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                if (dt.Rows.Count > 0)
                {
                    int tempPages = pages;//缓存当前页数
                    pages--;//跳转到上一页
                    if (pages < 1)//如果已经是第一页了，停在第一页
                    {
                        pages = 1;
                    }
                    rowSum = (pages - 1) * pageSize;
                    if (tempPages != pages)//如果当前页不是要转到 的页数，才执行翻页动作
                    {
                        CalPageInfo();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(com.PelraVo.Common.TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();

            }
        }


        /// <summary>
        /// Jumps to the page typed in txtJumpPage. Empty, non-integer or out-of-range input, or a
        /// page count of zero, is ignored without a message. Unlike the other paging buttons, it
        /// reloads even when the page is already shown.
        /// </summary>
        private void btnGotoPage_Click(object sender, EventArgs e)
        {
            try
            {
                if (dt.Rows.Count > 0)
                {
                    string s = txtJumpPage.Text.Trim();
                    // The page count shown in the toolbar is checked first so the int.Parse below
                    // is not run on an empty field. A zero count means the last query returned no
                    // rows.
                    if ((s != string.Empty) && (labPageCount.Text.Trim() != string.Empty) && (labPageCount.Text.Trim() != "0") && com.PelraVo.TString.isInteger(s))
                    {
                        int n = int.Parse(s);
                        // Accepts 1 up to the page count. Example: with 3 pages, 0 and 4 are
                        // ignored and 2 loads rows 20 to 39 when pageSize is 20.
                        if ((n >= 1) && (n <= int.Parse(labPageCount.Text)))
                        {
                            pages = n;//一次性跳转到要转到的页码
                            rowSum = (pages - 1) * pageSize;
                            CalPageInfo();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(com.PelraVo.Common.TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();

            }
        }

        /// <summary>
        /// Writes the 1-based row index into each row header. Because the grid only holds the
        /// current page, the numbers start again at 1 on every page.
        /// </summary>
        private void dataGridView1_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(com.PelraVo.Common.TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();

            }
        }

        /// <summary>
        /// Goods summary for the selected customer. It also runs from the "本客户商品汇总" menu item
        /// through btnSearchKeyName_Click. Quantities in columns 11 and 13 are each multiplied by
        /// the absolute value of column 9 and added up into a subtotal row.
        /// </summary>
        private void btnDate_Click(object sender, EventArgs e)
        {
            // Checked before any index into al, because the customer id is read by position and
            // needs an entry to be selected.
            if (cmbCustomer.Text == "")
            {
                TMsgBox.showMsg("客户不能为空");
                return;
            }
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                string customerId = this.al[cmbCustomer.SelectedIndex].ToString();
                string dateBegin = dateTimePickerColor1.Value.ToString("yyyy-MM-dd");
                string dateEnd = dateTimePickerColor2.Value.ToString("yyyy-MM-dd");
                DataTable dtc = QueryGoods(customerId, dateBegin, dateEnd, tp.ProjectCode);
                decimal numberAll = 0m;    //总数量
                decimal numberReturnAll = 0m;   //退货总数量
                decimal numberTemp = 0m;
                for (int i = 0; i < dtc.Rows.Count; i++)
                {
                    // Column 9 is parsed on every row; a blank or non-numeric value throws, and
                    // the whole query then goes to the catch.
                    numberTemp = decimal.Parse(dtc.Rows[i][9].ToString());
                    if (dtc.Rows[i][11].ToString() != "")
                    {
                        // Example: column 9 of -2 and column 11 of 3.5 add 3.5 * 2 = 7 to
                        // numberAll; the absolute value stops a negative column 9 from turning the
                        // product negative.
                        numberAll = numberAll + decimal.Parse(dtc.Rows[i][11].ToString()) * Math.Abs(numberTemp);
                    }
                    if (dtc.Rows[i][13].ToString() != "")
                    {
                        numberReturnAll = numberReturnAll + decimal.Parse(dtc.Rows[i][13].ToString()) * Math.Abs(numberTemp);
                    }
                }
                if (dtc.Rows.Count > 0)
                {
                    // The subtotal row is only added when there are data rows. It puts "0" in
                    // column 9 and the two totals, formatted with one decimal such as 7 giving
                    // "7.0", in columns 11 and 13. The table needs at least 15 columns for this
                    // call.
                    dtc.Rows.Add("小计", "", "", "", "", "", "", "", "", "0", "", numberAll.ToString("#0.0"), "", numberReturnAll.ToString("#0.0"), "");
                }
                // Clears the columns left over from the previous table so the grid builds new ones
                // from the new table's schema.
                dataGridView1.Columns.Clear();
                dt = dtc;
                dtc = null;
                //设置dataGridView样式
                dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                // The subtotal row is already in dt at this point, so it counts in rows and lands
                // on the last page.
                if (dt.Rows.Count > 0)
                {
                    pages = 1;
                    rowSum = (pages - 1) * pageSize;//从0开始
                    CalPageInfo();
                }
                else
                {
                    // With no rows, the paging fields show zero and the empty result is bound
                    // directly, so the grid still shows its columns.
                    labPageDeleInfo.Text = "";
                    labPageCount.Text = "0";
                    txtGotoPage.Text = "0";
                    dataGridView1.DataSource = dt;
                }
                // Goods rows are not documents, so double-click is turned off and the goods menu
                // is attached to the grid instead.
                isDetail = false;
                dataGridView1.ContextMenuStrip = lrkfToolStripMenuItem;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(com.PelraVo.Common.TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
            finally
            {
                // The finally block closes the loading screen on every path, including an early
                // failure.
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Writes the same goods summary as btnDate_Click, subtotal row included, to a file chosen
        /// by the user. Three header lines (title, customer, date range) come before the table.
        /// </summary>
        private void btnDownLoad_Click(object sender, EventArgs e)
        {
            if (cmbCustomer.Text == "")
            {
                TMsgBox.showMsg("客户不能为空");
                return;
            }
            int a = cmbCustomer.SelectedIndex;
            string customerId = this.al[a].ToString();
            string path = TDialog.ShowSaveFileDialogs("请选择EXCEL文件", TConst.CSVDefaultExt, TConst.CSVFileFilter);
            // An empty path means the save dialog was closed without a file, so nothing is queried
            // or written.
            if (path == "")
            {
                return;
            }
            System.IO.FileStream fs = null;
            StreamWriter sw = null;
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                this.txtSearch.Text.Trim();
                Models.TCustomerManage tcd = new Models.TCustomerManage();
                string dateBegin = dateTimePickerColor1.Value.ToString("yyyy-MM-dd");
                string dateEnd = dateTimePickerColor2.Value.ToString("yyyy-MM-dd");
                DataTable dtc = QueryGoods(customerId, dateBegin, dateEnd, tp.ProjectCode);
                decimal numberAll = 0m;    //总数量
                decimal numberReturnAll = 0m;   //退货总数量
                decimal numberTemp = 0m;
                for (int i = 0; i < dtc.Rows.Count; i++)
                {
                    numberTemp = decimal.Parse(dtc.Rows[i][9].ToString());

                    if (dtc.Rows[i][11].ToString() != "")
                    {
                        numberAll = numberAll + decimal.Parse(dtc.Rows[i][11].ToString()) * Math.Abs(numberTemp);
                    }
                    if (dtc.Rows[i][13].ToString() != "")
                    {
                        numberReturnAll = numberReturnAll + decimal.Parse(dtc.Rows[i][13].ToString()) * Math.Abs(numberTemp);
                    }
                }
                if (dtc.Rows.Count > 0)
                {
                    dtc.Rows.Add("小计", "", "", "", "", "", "", "", "", "0", "", numberAll.ToString("#0.0"), "", numberReturnAll.ToString("#0.0"), "");
                }
                // FileMode.Create overwrites an existing file at the chosen path.
                fs = new System.IO.FileStream(path, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                sw = new StreamWriter(fs, TConst.OutputEncoding);
                sw.WriteLine("客户订单汇总表");
                sw.WriteLine("客户：" + cmbCustomer.Text);
                sw.WriteLine("起始时间：" + dateBegin + "      截至时间" + dateEnd + "");
                // The subtotal row is part of dtc here, so it is written out as the last line of
                // the table.
                TCUtil.ExportDataTableToEXCEL(dtc, sw);
                sw.Flush();
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(com.PelraVo.Common.TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
            finally
            {
                // The writer is closed before its stream, so any buffered text reaches the file
                // before the file is closed.
                if (sw != null)
                    sw.Close();
                if (fs != null)
                    fs.Close();
                TLoadingHelper.CloseForm();
            }
        }
        /// <summary>
        /// Only acts when the grid shows an order list (isDetail true). It opens a modal detail
        /// dialog for the document number in the first cell of the current row, and skips blank
        /// cells and the subtotal row.
        /// </summary>
        private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if ((dataGridView1.Rows.Count > 0) && isDetail)
                {
                    string danju = dataGridView1.Rows[this.dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
                    if (danju != "" && danju != "小计")
                    {
                        frmDanJuGoodsDetail df = new frmDanJuGoodsDetail();
                        df.ShowInTaskbar = false;
                        df.SetProjectInfo(tp);
                        df.SetUserInfo(user);
                        // Opens the document as an order, passing the project and user this form
                        // received.
                        df.SetInfo(JXC.Models.TDataAddType.Order, danju, true, true);
                        df.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(com.PelraVo.Common.TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
        }

        /// <summary>
        /// Order list for the selected customer in the date range. It sets isDetail so double-click
        /// opens a document, and removes the grid's context menu because the goods menu items read
        /// order grid rows as goods.
        /// </summary>
        private void 出货账签ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string time0 = dateTimePickerColor1.Value.ToString("yyyy-MM-dd");
            string time1 = dateTimePickerColor2.Value.ToString("yyyy-MM-dd");
            if (cmbCustomer.Text == "")
            {
                TMsgBox.showMsg("客户不能为空");
                return;
            }
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                string customer = this.al[cmbCustomer.SelectedIndex].ToString();
                // This result is paged as returned; no subtotal row is added to order lists.
                DataTable dt1 = QueryOrders(tp.ProjectCode, time0, time1, customer);

                dt = dt1;
                dt1 = null;
                if (dt.Rows.Count > 0)
                {
                    pages = 1;
                    rowSum = (pages - 1) * pageSize;//从0开始
                    CalPageInfo();
                }
                else
                {
                    labPageDeleInfo.Text = "";
                    labPageCount.Text = "0";
                    txtGotoPage.Text = "0";
                    dataGridView1.DataSource = dt;
                }
                isDetail = true;
                dataGridView1.ContextMenuStrip = null;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(com.PelraVo.Common.TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Exports the same customer order list that 出货账签ToolStripMenuItem_Click shows, with a
        /// title line, the customer line and the date range written before the table.
        /// </summary>
        private void cHZQToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string time0 = dateTimePickerColor1.Value.ToString("yyyy-MM-dd");
            string time1 = dateTimePickerColor2.Value.ToString("yyyy-MM-dd");
            if (cmbCustomer.Text == "")
            {
                TMsgBox.showMsg("客户不能为空");
                return;
            }
            string customer = this.al[cmbCustomer.SelectedIndex].ToString();
            System.IO.FileStream fs = null;
            StreamWriter sw = null;
            try
            {
                //参数1，保存文件的标题；参数2，文件的默认后缀名；参数3，文件类型
                string path = TDialog.ShowSaveFileDialogs("请选择EXCEL文件", TConst.CSVDefaultExt, TConst.CSVFileFilter);
                // The loading screen and the query only run once a file has been chosen; an empty
                // path ends the handler quietly.
                if (path != "")
                {
                    TLoadingHelper.ShowLoadingScreen();
                    DataTable dt1 = QueryOrders(tp.ProjectCode, time0, time1, customer);
                    fs = new System.IO.FileStream(path, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    sw = new StreamWriter(fs, TConst.OutputEncoding);
                    sw.WriteLine("订单查帐表");
                    sw.WriteLine("客户：" + cmbCustomer.Text);
                    sw.WriteLine("起始时间：" + time0 + "      截至时间" + time1 + "");
                    TCUtil.ExportDataTableToEXCEL(dt1, sw);
                    sw.Flush();
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(com.PelraVo.Common.TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
            finally
            {
                if (sw != null)
                    sw.Close();
                if (fs != null)
                    fs.Close();
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Runs the all-customer goods summary, the same as the btnNomal button.
        /// </summary>
        private void xjhxzToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnNomal_Click(sender, e);
        }

        /// <summary>
        /// 查看所选订单的商品明细
        /// </summary>
        private void orderGoodsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reads the third cell of the current row and shows the matching goods lines for all
            // customers. The subtotal here adds column 9 with its sign, while columns 11 and 13
            // are weighted by its absolute value.
            if (dataGridView1.Rows.Count > 0)
            {
                string orderId = dataGridView1.Rows[this.dataGridView1.CurrentRow.Index].Cells[2].Value.ToString();
                try
                {
                    TLoadingHelper.ShowLoadingScreen();
                    string dateBegin = dateTimePickerColor1.Value.ToString("yyyy-MM-dd");
                    string dateEnd = dateTimePickerColor2.Value.ToString("yyyy-MM-dd");
                    DataTable dt1 = QueryGoodsOneCustomer(dateBegin, dateEnd, orderId);
                    decimal numberSum = 0m;    //总数量
                    decimal numberSumYSL = 0m;   //已收数量
                    decimal numberSumLiRun = 0m;    //利润
                    decimal numberTemp = 0m;
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        numberTemp = decimal.Parse(dt1.Rows[i][9].ToString());
                        // Signed sum: counts of 5 and -2 give a subtotal of 3.0 in column 9,
                        // unlike the other summaries, which put "0" there.
                        numberSum = numberSum + numberTemp;
                        if (dt1.Rows[i][11].ToString() != "")
                        {
                            numberSumYSL = numberSumYSL + decimal.Parse(dt1.Rows[i][11].ToString()) * Math.Abs(numberTemp);
                        }
                        if (dt1.Rows[i][13].ToString() != "")
                        {
                            numberSumLiRun = numberSumLiRun + decimal.Parse(dt1.Rows[i][13].ToString()) * Math.Abs(numberTemp);
                        }
                    }
                    if (dt1.Rows.Count > 0)
                    {
                        dt1.Rows.Add("小计", "", "", "", "", "", "", "", "", numberSum.ToString("#0.0"), "", numberSumYSL.ToString("#0.0"), "", numberSumLiRun.ToString("#0.0"), "");
                    }
                    this.dataGridView1.Columns.Clear();
                    dt = dt1;
                    dt1 = null;

                    if (dt.Rows.Count > 0)
                    {
                        pages = 1;
                        rowSum = (pages - 1) * pageSize;//从0开始
                        CalPageInfo();
                    }
                    else
                    {
                        labPageDeleInfo.Text = "";
                        labPageCount.Text = "0";
                        txtGotoPage.Text = "0";
                        dataGridView1.DataSource = dt;
                    }
                    // The result is a goods list again, so the goods menu stays attached and
                    // double-click stays off; the user can go deeper from any row.
                    isDetail = false;
                    dataGridView1.ContextMenuStrip = lrkfToolStripMenuItem;
                }
                catch (Exception ex)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    TLog tLog = new TLog(com.PelraVo.Common.TConst.LogFileName);
                    tLog.PageName = this.Text;
                    tLog.Message = ex.Message;
                    tLog.ErrorLog();
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }
            }
        }

        /// <summary>
        /// 查看所选订单在当前客户下的商品明细
        /// </summary>
        private void customerOrderGoodsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Returns before reading CurrentRow, which needs at least one row to exist.
            if (dataGridView1.Rows.Count == 0)
            {
                return;
            }
            // The third cell of the current row is read before the customer check, so it comes
            // from the row that was right-clicked.
            string orderId = dataGridView1.Rows[this.dataGridView1.CurrentRow.Index].Cells[2].Value.ToString();
            if (cmbCustomer.Text == "")
            {
                TMsgBox.showMsg("客户不能为空");
                return;
            }
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                string dateBegin = dateTimePickerColor1.Value.ToString("yyyy-MM-dd");
                string dateEnd = dateTimePickerColor2.Value.ToString("yyyy-MM-dd");
                string customerId = this.al[cmbCustomer.SelectedIndex].ToString();
                // Like orderGoodsToolStripMenuItem_Click but limited to the selected customer; the
                // totals below follow the same rules.
                DataTable dtGoods = QueryGoodsOneCustomer(customerId, dateBegin, dateEnd, orderId);
                decimal totalCount = 0m;    //总数量
                decimal totalReceived = 0m;   //已收数量
                decimal totalProfit = 0m;    //利润
                foreach (DataRow row in dtGoods.Rows)
                {
                    decimal count = decimal.Parse(row[9].ToString());
                    totalCount += count;
                    if (row[11].ToString() != "")
                    {
                        totalReceived += decimal.Parse(row[11].ToString()) * Math.Abs(count);
                    }
                    if (row[13].ToString() != "")
                    {
                        totalProfit += decimal.Parse(row[13].ToString()) * Math.Abs(count);
                    }
                }
                if (dtGoods.Rows.Count > 0)
                {
                    dtGoods.Rows.Add("小计", "", "", "", "", "", "", "", "", totalCount.ToString("#0.0"), "", totalReceived.ToString("#0.0"), "", totalProfit.ToString("#0.0"), "");
                }
                dataGridView1.Columns.Clear();
                dt = dtGoods;
                if (dt.Rows.Count > 0)
                {
                    pages = 1;
                    // Page 1 always starts at row 0, the same value that (pages - 1) * pageSize
                    // gives elsewhere.
                    rowSum = 0;
                    CalPageInfo();
                }
                else
                {
                    labPageDeleInfo.Text = "";
                    labPageCount.Text = "0";
                    txtGotoPage.Text = "0";
                    dataGridView1.DataSource = dt;
                }
                isDetail = false;
                dataGridView1.ContextMenuStrip = lrkfToolStripMenuItem;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(com.PelraVo.Common.TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Order list for all customers in the date range; it needs no customer selection. It sets
        /// isDetail so double-click opens a document.
        /// </summary>
        private void btnNomalSum_Click(object sender, EventArgs e)
        {
            string dateBegin = dateTimePickerColor1.Value.ToString("yyyy-MM-dd");
            string dateEnd = dateTimePickerColor2.Value.ToString("yyyy-MM-dd");
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                DataTable dtSearch = QueryOrders(tp.ProjectCode, dateBegin, dateEnd);
                dt = dtSearch;
                dtSearch = null;
                if (dt.Rows.Count > 0)
                {
                    pages = 1;
                    rowSum = (pages - 1) * pageSize;//从0开始
                    CalPageInfo();
                }
                else
                {
                    labPageDeleInfo.Text = "";
                    labPageCount.Text = "0";
                    txtGotoPage.Text = "0";
                    dataGridView1.DataSource = dt;
                }
                isDetail = true;
                dataGridView1.ContextMenuStrip = null;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(com.PelraVo.Common.TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 全部客户的商品汇总
        /// </summary>
        private void btnNomal_Click(object sender, EventArgs e)
        {
            // Goods summary across all customers, with the same subtotal rule as btnDate_Click:
            // the absolute value of column 9 weights columns 11 and 13, and column 9 of the
            // subtotal is "0".
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                string dateBegin = dateTimePickerColor1.Value.ToString("yyyy-MM-dd");
                string dateEnd = dateTimePickerColor2.Value.ToString("yyyy-MM-dd");
                DataTable dtGoods = QueryGoods(dateBegin, dateEnd, tp.ProjectCode);
                decimal numberAll = 0m;    //总数量
                decimal numberReturnAll = 0m;   //退货总数量
                foreach (DataRow row in dtGoods.Rows)
                {
                    // The absolute value is taken once here and used in both products below.
                    decimal count = Math.Abs(decimal.Parse(row[9].ToString()));
                    if (row[11].ToString() != "")
                    {
                        numberAll += decimal.Parse(row[11].ToString()) * count;
                    }
                    if (row[13].ToString() != "")
                    {
                        numberReturnAll += decimal.Parse(row[13].ToString()) * count;
                    }
                }
                if (dtGoods.Rows.Count > 0)
                {
                    dtGoods.Rows.Add("小计", "", "", "", "", "", "", "", "", "0", "", numberAll.ToString("#0.0"), "", numberReturnAll.ToString("#0.0"), "");
                }
                dataGridView1.Columns.Clear();
                dt = dtGoods;
                //设置dataGridView样式
                dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                if (dt.Rows.Count > 0)
                {
                    pages = 1;
                    rowSum = 0;
                    CalPageInfo();
                }
                else
                {
                    labPageDeleInfo.Text = "";
                    labPageCount.Text = "0";
                    txtGotoPage.Text = "0";
                    dataGridView1.DataSource = dt;
                }
                isDetail = false;
                dataGridView1.ContextMenuStrip = lrkfToolStripMenuItem;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(com.PelraVo.Common.TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Switches the grid's column sizing on each click. The Tag holds the state: "1" (set in
        /// InitializeComponent) means the next click sizes columns to the displayed cells and
        /// stores "2"; "2" means the next click stretches them to fill and stores "1".
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            if (this.btnDetail.Tag.ToString() == "1")
            {
                TFormUtil.ForceDGVColumDisplayedCells(dataGridView1);
                btnDetail.Tag = "2";
            }
            else
            {
                TFormUtil.ForceDGVColumFill(dataGridView1);
                btnDetail.Tag = "1";
            }
        }
        
        /// <summary>
        /// Runs the selected customer's goods summary by calling btnDate_Click, so the customer
        /// check and totals are the same.
        /// </summary>
        private void btnSearchKeyName_Click(object sender, EventArgs e)
        {
            btnDate_Click(sender, e);
        }

    }
}
