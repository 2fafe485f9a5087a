/*
 * Builds a payables statement for one supplier over a date range: summary amounts, a payment grid,
 * a paged detail ledger, and an export of the same ledger to a file. A modal selection dialog
 * delivers the supplier code and name through SetSupplyInfo. The query menu item then pulls totals
 * and row sets from several manager classes, derives the balances, builds one string-typed
 * DataTable and keeps it in dtGoodsDatas. The paging fields are shared by the query and the pager
 * buttons: each caller sets currentPage and rowIndex, then calls ReloadData, which recounts the
 * pages and has LoadPageData copy one page into dgvDetail. pageSize is only set in the Load
 * handler, so paging relies on Load having run first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using JXC.Models;
using JXC.Controls;
using ZenraTor;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Forms
{
    public partial class frmKuanYingFuDetail : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared settings instance. The constructor reads it for the pager renderer, and Load
        /// reads it for colours, page size and grid styling.
        /// </summary>
        private TConfigFile configFile;

        /// <summary>
        /// Rows per detail page. Load sets it to GoodsPageSize + 2. It stays 0 until then, and
        /// ReloadData divides by it.
        /// </summary>
        private int pageSize;
        /// <summary>
        /// Row count of dtGoodsDatas, refreshed by each ReloadData call. LoadPageData uses it as
        /// the end bound of the last page.
        /// </summary>
        private int totalCount;
        /// <summary>
        /// Index of the first dtGoodsDatas row to copy into the next page. LoadPageData advances it
        /// while copying, so every caller resets it to (currentPage - 1) * pageSize before
        /// reloading.
        /// </summary>
        private int rowIndex;
        /// <summary>
        /// Number of pages, computed in ReloadData as totalCount / pageSize rounded up.
        /// </summary>
        private int pageCount;
        /// <summary>
        /// One-based page shown in dgvDetail. The Next and Previous handlers clamp it to the range
        /// 1..pageCount.
        /// </summary>
        private int currentPage;

        /// <summary>
        /// Full ledger from the last query, including the opening-balance and total rows. The grid
        /// only ever holds a page copied from it.
        /// </summary>
        private DataTable dtGoodsDatas;

        /// <summary>
        /// Supplied by the opener through SetUserInfo. Load logs its username, and it is passed on
        /// to the child dialogs.
        /// </summary>
        private TUser curUser;
        /// <summary>
        /// Supplied through SetProjectInfo. Its ProjectCode filters the payable and payment queries
        /// and tags log entries, and isStartLog is passed to the logger.
        /// </summary>
        private TProject pInfo;

        public frmKuanYingFuDetail()
        {
            configFile = TConfigFile.Instance;

            // Starts on page 1. Because the table is empty, the pager buttons see zero rows and do
            // nothing before the first query.
            currentPage = 1;
            dtGoodsDatas = new DataTable();
            curUser = new TUser();
            pInfo = new TProject();

            InitializeComponent();
            // The renderer is attached after InitializeComponent because toolStripPager only
            // exists once that call has created it.
            this.toolStripPager.Renderer = new ToolStripColorRenderer(toolStripPager, configFile);
        }

        #region 分页功能及当前页面加载
        // 分页后重新加载当页数据
        private void ReloadData()
        {
            totalCount = dtGoodsDatas.Rows.Count;
            // Integer division counts the full pages, and a partial page is added below. For
            // example, 25 rows with pageSize 10 gives 2 here, the remainder is 5, so pageCount
            // becomes 3.
            pageCount = totalCount / pageSize;

            // The count includes the appended opening-balance and total rows, not only ledger
            // entries.
            lblTotalCount.Text = "共" + totalCount.ToString() + "条";

            if (totalCount % pageSize > 0)
            {
                pageCount++;
            }

            txtCurrentPage.Text = currentPage.ToString();
            txtPageCount.Text = pageCount.ToString();

            // Runs after the page labels are set. It uses the totalCount and pageCount just
            // computed.
            LoadPageData();
        }

        // 加载当页数据
        private void LoadPageData()
        {

            int limit = 0;
            // Clone copies only the schema, so the page table starts empty with the same eight
            // string columns.
            DataTable dtPageData = dtGoodsDatas.Clone();

            // The last page runs to the end of the data because it may be partial. With 25 rows
            // and pageSize 10, page 3 has rowIndex 20 and limit 25, giving rows 20..24. Page 2 has
            // limit 20, giving rows 10..19.
            if (currentPage == pageCount)
            {
                limit = totalCount;
            }
            else
            {
                limit = pageSize * currentPage;
            }
            // Copies rows rowIndex..limit-1 and leaves rowIndex equal to limit. That is why every
            // navigation path recomputes rowIndex before reloading.
            for (int i = rowIndex; i < limit; i++)
            {
                dtPageData.ImportRow(dtGoodsDatas.Rows[i]);
                rowIndex++;
            }

            // Binding a new table fires dgvDetail_DataBindingComplete to resize the columns. The
            // row-header numbers restart at 1 on each page.
            dgvDetail.DataSource = dtPageData;
        }
        // 跳转到首页
        private void btnFirstPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Before any query the table is empty, so paging does nothing.
                if (dtGoodsDatas.Rows.Count > 0)
                {
                    // The old page is kept so that a click which does not change the page skips
                    // the reload.
                    int oldCount = currentPage;
                    currentPage = 1;
                    // rowIndex is reset even when the page stays the same; only the reload is
                    // skipped.
                    rowIndex = (currentPage - 1) * pageSize;
                    if (oldCount != currentPage)
                    {
                        ReloadData();
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows the error, then appends it to the log file under this form's title. Every
                // handler here follows the same pattern.
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        // 跳转到下一页
        private void btnNextPage_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtGoodsDatas.Rows.Count > 0)
                {
                    int oldCount = currentPage;
                    currentPage++;
                    // Clamped at the last page. Clicking Next on the last page leaves the page
                    // unchanged, so nothing reloads.
                    if (currentPage > pageCount)
                    {
                        currentPage = pageCount;
                    }
                    rowIndex = (currentPage - 1) * pageSize;
                    if (oldCount != currentPage)
                    {
                        ReloadData();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        // 跳转到末页
        private void btnLastPage_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtGoodsDatas.Rows.Count > 0)
                {
                    int oldCount = currentPage;
                    // pageCount was set by the last ReloadData. Jumping here also makes
                    // LoadPageData take the partial last-page branch.
                    currentPage = pageCount;
                    rowIndex = (currentPage - 1) * pageSize;
                    if (oldCount != currentPage)
                    {
                        ReloadData();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        // 跳转到上一页
        private void btnPrevPage_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtGoodsDatas.Rows.Count > 0)
                {
                    int oldCount = currentPage;
                    currentPage--;
                    // Clamped at page 1, so clicking Previous on the first page changes nothing.
                    if (currentPage < 1)
                    {
                        currentPage = 1;
                    }
                    rowIndex = (currentPage - 1) * pageSize;
                    if (oldCount != currentPage)
                    {
                        ReloadData();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        #endregion

        public void SetUserInfo(TUser user)
        {
            // Call this before showing the form, because Load logs curUser.username.
            curUser = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            // Call this before showing the form, because Load and the queries read pInfo.
            pInfo = _tp;
        }

        // 接收选择的供应商
        private void SetSupplyInfo(string supplyInfo)
        {
            // Expects the code and the name joined by TConst.splitMark, code first. A string with
            // fewer than two parts makes values[1] throw.
            List<string> values = TString.Split(supplyInfo, TConst.splitMark);
            txtSupplyName.Text = values[1].ToString();
            txtSupplyCode.Text = values[0].ToString();
        }

        // 选择供应商
        private void btnSelectSupply_Click(object sender, EventArgs e)
        {
            try
            {
                // The code from before the dialog, compared after it closes to see whether a
                // different supplier was chosen.
                string oldCode = txtSupplyCode.Text;
                frmSupplySelect ifrmSupplySelect = new frmSupplySelect();
                ifrmSupplySelect.ShowInTaskbar = false;
                ifrmSupplySelect.SetUserInfo(curUser);
                ifrmSupplySelect.SetProjectInfo(pInfo);
                ifrmSupplySelect.SetGetStatus(true);
                // The choice comes back through TransfEvent into SetSupplyInfo. The comparison
                // below only sees the new code if the event has fired before ShowDialog returns.
                ifrmSupplySelect.TransfEvent += new frmSupplySelect.TransfDelegate(SetSupplyInfo);
                ifrmSupplySelect.ShowDialog();
                if (oldCode != txtSupplyCode.Text)
                {
                    // A different supplier makes the displayed results stale, so printing stays
                    // disabled until the next successful query enables it again.
                    btnPrint.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        #region 主窗口加载
        private void frmKuanYingFuDetail_Load(object sender, EventArgs e)
        {
            try
            {

                TFormUtil.SetFormSetting(this, configFile);
                // The colour settings are strings holding an integer ARGB value. int.Parse throws
                // on anything else, and the rest of Load is then skipped via the catch.
                dtpStart.BgColor = System.Drawing.Color.FromArgb(int.Parse(configFile.InputBgColor));
                dtpStart.FColor = System.Drawing.Color.FromArgb(int.Parse(configFile.HomeForeColor));
                dtpEnd.BgColor = System.Drawing.Color.FromArgb(int.Parse(configFile.InputBgColor));
                dtpEnd.FColor = System.Drawing.Color.FromArgb(int.Parse(configFile.HomeForeColor));
                this.Text = TConst.ProgramName + "应付欠款详情";
                // The only place pageSize is set. Paging before Load would divide by zero in
                // ReloadData.
                pageSize = configFile.GoodsPageSize + 2;
                // Pressing Enter clicks btnOperation, which opens the menu; it does not run the
                // query directly.
                this.AcceptButton = btnOperation;
                // 设置样式
                TFormUtil.FormatDataGridView(dgvDetail, configFile, false);   // 样式风格
                TFormUtil.FormatDataGridView(dgvPayment, configFile, false);   // 样式风格

                dtpEnd.Value = System.DateTime.Now;
                // The default range is the three months up to now.
                dtpStart.Value = System.DateTime.Now.AddMonths(-3);

                // An empty table with the same eight headers the query builds, so the detail grid
                // shows its columns before the first query.
                DataTable dt = new DataTable();
                // 明细
                dt.Columns.Add("日期", typeof(string));
                dt.Columns.Add("单号", typeof(string));
                dt.Columns.Add("类型", typeof(string));
                dt.Columns.Add("应付金额", typeof(string));
                dt.Columns.Add("已付金额", typeof(string));
                dt.Columns.Add("应付余额", typeof(string));
                dt.Columns.Add("发票号", typeof(string));
                dt.Columns.Add("操作人", typeof(string));
                dgvDetail.DataSource = dt;


                // Placeholder headers for the payment grid. A query replaces them with whatever
                // GetAllFukuanDataForDGV returns.
                DataTable dtCompact = new DataTable();
                dtCompact.Columns.Add("单号", typeof(string));
                dtCompact.Columns.Add("付款方式", typeof(string));
                dtCompact.Columns.Add("付款金额", typeof(string));
                dtCompact.Columns.Add("发票号", typeof(string));
                dtCompact.Columns.Add("付款账户", typeof(string));
                dtCompact.Columns.Add("账户余额", typeof(string));
                dgvDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                dgvPayment.DataSource = dtCompact;

                // Logs entry to this form, using the title without the program-name prefix.
                TLogHelper.LogInfo(curUser.username, Name, pInfo.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), pInfo.isStartLog);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        #endregion 主窗口加载

        #region 取应付欠款详情
        // 显示操作菜单
        private void btnOperation_Click(object sender, EventArgs e)
        {
            // Drops the query/export menu directly below the button: x offset 0, y offset equal to
            // the button height.
            contextMenuOperation.Show(btnOperation, 0, btnOperation.Height);
        }
        // 设置盒子目录中序号为顺序编号
        private void dgvPayment_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Row headers show a 1-based position, recomputed whenever a row's state changes.
                e.Row.HeaderCell.Value = String.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }


        private void dgvPayment_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            //datagridview的Table一直加载数据，直到所有数据的宽度相加大于datagridview的宽度。在自动设置关掉的情况下，设置宽度。
            //当加载数据大于datagridview的宽度的时候，让最后一个字段填充剩余部分
            //在数据绑定的时候会初始化字段的宽度。所以在。
            int width = 0;
            // Sizes each column to its content and adds up the widths. If the total exceeds the
            // grid, for example three 200-pixel columns (600) in a 502-pixel grid, DisplayedCells
            // keeps the natural widths and the grid scrolls. Otherwise Fill stretches the columns
            // across the grid.
            for (int j = 0; j < dgvPayment.Columns.Count; j++)
            {
                dgvPayment.AutoResizeColumn(j, DataGridViewAutoSizeColumnMode.AllCells);
                width += dgvPayment.Columns[j].Width;
            }
            if (width > dgvPayment.Size.Width)
            {
                dgvPayment.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvPayment.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvPayment.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvPayment.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }

        }


        private void btnPrint_Click(object sender, EventArgs e)
        {
        }

        private void OnItemClick(object sender, EventArgs e)
        {
        }

        private void dgvDetail_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            //datagridview的Table一直加载数据，直到所有数据的宽度相加大于datagridview的宽度。在自动设置关掉的情况下，设置宽度。
            //当加载数据大于datagridview的宽度的时候，让最后一个字段填充剩余部分
            //在数据绑定的时候会初始化字段的宽度。所以在。
            int width = 0;
            // Same sizing rule as for the payment grid. It runs after every page bind, so the
            // choice can differ from page to page.
            for (int j = 0; j < dgvDetail.Columns.Count; j++)
            {
                dgvDetail.AutoResizeColumn(j, DataGridViewAutoSizeColumnMode.AllCells);
                width += dgvDetail.Columns[j].Width;
            }
            if (width > dgvDetail.Size.Width)
            {
                dgvDetail.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvDetail.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }

        }

        // 加载应付欠款详情
        private void menuItemQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // Both dates are formatted as yyyy-MM-dd strings, and every manager call below
                // takes them in that form.
                string CDate = dtpStart.Value.ToString("yyyy-MM-dd");
                string PDate = dtpEnd.Value.ToString("yyyy-MM-dd");
                string Code = txtSupplyCode.Text.Trim();


                // Without a supplier code nothing is queried, and only a prompt is shown.
                if (Code != "")
                {
                    // The loading screen is closed in the finally block on every path, and also in
                    // the catch before the error box.
                    TLoadingHelper.ShowLoadingScreen();
                    decimal JCe;
                    JCe = decimal.Zero;
                    string DateA = "";
                    TSupplyManage supplyManage = new TSupplyManage();
                    // Returns the carried-over balance. The out parameters give the invoice
                    // opening amount and a date string, which are used later for the invoice
                    // balance and the opening-balance row.
                    decimal dhAmt = supplyManage.GetSupplyShangqijieyu(Code, out JCe, out DateA);

                    // The designer limits these boxes to ±1,000,000,000. Assigning a value outside
                    // that range throws ArgumentOutOfRangeException, which ends the query in the
                    // catch.
                    numLastBalance.Value = dhAmt;
                    numInvoiceOpening.Value = JCe;

                    // Radio rule: All fills both purchase-in and other payables; purchase-only
                    // zeroes other payables; payable-only zeroes purchase-in.
                    if (rdoPurchaseOnly.Checked || rdoAll.Checked)
                    {
                        TRukuManage rkManage = new TRukuManage();
                        dhAmt = rkManage.getOneSupplyNoDefineDateZong(Code, CDate, PDate);
                        numPurchaseIn.Value = dhAmt;
                    }
                    else
                    {
                        numPurchaseIn.Value = decimal.Zero;
                    }

                    if (rdoAll.Checked || rdoPayableOnly.Checked)
                    {
                        TYingfuManage yingFuManage = new TYingfuManage();
                        dhAmt = yingFuManage.GetOneDefineDateYingfuZong(Code, CDate, PDate);
                        numOtherPayable.Value = dhAmt;
                    }
                    else
                    {
                        numOtherPayable.Value = decimal.Zero;
                    }
                    // Outsourced receipts are counted whichever radio button is checked.
                    TWTInManage wtInManage = new TWTInManage();
                    decimal wwrkAmt = wtInManage.getOneSupplyNoDefineDateZong(Code, CDate, PDate);     // 取委外入库总额 此为增加额度
                    numOutsourceIn.Value = wwrkAmt;

                    // Example: purchase 500 + other 200 + outsourced 100 gives a payable total of
                    // 800.
                    numPayableTotal.Value = numPurchaseIn.Value + numOtherPayable.Value + wwrkAmt;     // 采购入库金额+应付金额

                    TFukuanManage fukuanManage = new TFukuanManage();


                    numPaid.Value = fukuanManage.GetOneDefineDateFukuanZong(Code, CDate, PDate);
                    // Continuing the example: payable 800 minus paid 300 gives a period balance of
                    // 500. With a last balance of 1000, the end balance on the next line is 1500.
                    numPeriodBalance.Value = numPayableTotal.Value - numPaid.Value;
                    numEndBalance.Value = numLastBalance.Value + numPeriodBalance.Value;

                    // 发票总额
                    TFaPiaoManage fapiao = new TFaPiaoManage();
                    numInvoiceTotal.Value = fapiao.GetCaiGouFaPiaoZong(Code, CDate, PDate);
                    // Example: opening 50 + payable 800 - invoiced 600 gives an invoice balance of
                    // 250.
                    numInvoiceBalance.Value = numInvoiceOpening.Value + numPayableTotal.Value - numInvoiceTotal.Value;

                    // 获取付款金额
                    DataTable dt = fukuanManage.GetAllFukuanDataForDGV(Code, CDate, PDate);
                    dgvPayment.DataSource = dt;
                    // Printing is enabled only after the summary values have all been set without
                    // error.
                    btnPrint.Enabled = true;

                    // DateTime.Parse throws if the date from the supplier lookup is not a valid
                    // date. The reformatted value becomes the date of the opening-balance row.
                    DateTime dtA = DateTime.Parse(DateA);
                    DateA = dtA.ToString("yyyy-MM-dd");
                    // 加载全部数据
                    DataTable dt1 = new DataTable();
                    // Column order 0 date, 1 document number, 2 type, 3 payable, 4 paid, 5
                    // balance, 6 invoice, 7 operator. Everything is stored as a string, and the
                    // totals re-parse columns 3 to 5.
                    dt1.Columns.Add("日期", typeof(string));
                    dt1.Columns.Add("单号", typeof(string));
                    dt1.Columns.Add("类型", typeof(string));
                    dt1.Columns.Add("应付金额", typeof(string));
                    dt1.Columns.Add("已付金额", typeof(string));
                    dt1.Columns.Add("应付余额", typeof(string));
                    dt1.Columns.Add("发票号", typeof(string));
                    dt1.Columns.Add("操作人", typeof(string));


                    DataTable rkdtAll = null;
                    if (rdoPurchaseOnly.Checked || rdoAll.Checked)
                    {
                        TRukuManage rkManageA = new TRukuManage();
                        rkdtAll = rkManageA.GetRkAllDataForDGV(Code, CDate, PDate);
                        for (int i = 0; i < rkdtAll.Rows.Count; i++)
                        {

                            // The source value in column 6 is read as 0 when blank. It is negated
                            // and put in the paid column, and the balance becomes amount minus
                            // that value. Example: amount 1000 with "50" gives paid -50 and
                            // balance 950.
                            string zekous = rkdtAll.Rows[i][6].ToString();
                            if (zekous == "")
                            {
                                zekous = "0";
                            }
                            decimal zeksou;
                            zeksou = decimal.Zero;
                            zeksou = decimal.Parse(zekous);
                            zeksou = decimal.Zero - zeksou;

                            decimal rkAmt = decimal.Parse(rkdtAll.Rows[i][4].ToString());

                            decimal yingfuJine = rkAmt + zeksou;

                            // Source columns map as 1 to date, 0 to number, 8 to invoice and 7 to
                            // operator.
                            dt1.Rows.Add(new object[] {rkdtAll.Rows[i][1].ToString()
                            ,rkdtAll.Rows[i][0].ToString()
                        ,"采购入库"
                        ,rkAmt.ToString()
                        ,zeksou.ToString()
                        ,yingfuJine.ToString()
                        ,rkdtAll.Rows[i][8].ToString()
                        ,rkdtAll.Rows[i][7].ToString()});
                        }
                    }

                    DataTable wwrkAll = null;
                    TWTInManage wwrkManageA = new TWTInManage();
                    wwrkAll = wwrkManageA.GetWWAllDataForDGV(Code, CDate, PDate);
                    // Outsourced receipts carry paid "0" and a balance equal to their amount.
                    for (int i = 0; i < wwrkAll.Rows.Count; i++)
                    {
                        decimal rkzeoA = decimal.Parse(wwrkAll.Rows[i][4].ToString());

                        dt1.Rows.Add(new object[] {wwrkAll.Rows[i][1].ToString()
                            ,wwrkAll.Rows[i][0].ToString()
                        ,"委外入库"
                        ,rkzeoA.ToString()
                        ,"0"
                        ,rkzeoA.ToString()   // 应付余额
                        ,wwrkAll.Rows[i][6].ToString()   // 发票号
                        ,wwrkAll.Rows[i][5].ToString()});    // 操作人
                    }

                    DataTable yfdt = null;

                    if (rdoAll.Checked || rdoPayableOnly.Checked)
                    {
                        TYingfuManage yingfuManage = new TYingfuManage();
                        yfdt = yingfuManage.GetYingfuDataForDGV(Code, CDate, PDate, pInfo.ProjectCode);// 根据条件添加查询
                        for (int i = 0; i < yfdt.Rows.Count; i++)
                        {
                            // Payable rows have no document number, so double-clicking one opens
                            // nothing.
                            dt1.Rows.Add(new object[] {yfdt.Rows[i][1].ToString()
                            ,""
                        ,"应付金额"
                        ,yfdt.Rows[i][3].ToString()
                        ,"0"
                        ,yfdt.Rows[i][3].ToString()
                            ,yfdt.Rows[i][4].ToString()
                        ,yfdt.Rows[i][5].ToString()});
                        }
                    }
                    DataTable ckdt = null;
                    TFukuanManage fukuanManageA = new TFukuanManage();
                    ckdt = fukuanManageA.GetFukuanDataForDGV(Code, CDate, PDate, pInfo.ProjectCode);

                    for (int i = 0; i < ckdt.Rows.Count; i++)
                    {
                        // Payments are negated in both the paid and the balance columns, so
                        // summing the balance column nets them off. A payment of 300 appears as
                        // -300 in both.
                        decimal zeksys = decimal.Parse(ckdt.Rows[i][2].ToString());
                        zeksys = decimal.Zero - zeksys;

                        dt1.Rows.Add(new object[] {ckdt.Rows[i][0].ToString()
                        ,""
                    ,"已付金额"
                    ,"0"
                    ,zeksys.ToString()
                    ,zeksys.ToString()
                    ,ckdt.Rows[i][3].ToString()
                    ,ckdt.Rows[i][5].ToString()});
                    }
                    // 进行排序
                    dt1 = TCUtil.SortDataTableData(dt1, 0);
                    // Added after the sort, so the opening balance sits after all sorted entries,
                    // just above the total row.
                    dt1.Rows.Add(new object[] {DateA
                    ,""
                ,"上期结余"
                ,numLastBalance.Value.ToString()
                ,"0"
                ,numLastBalance.Value.ToString(),"",""});
                    decimal totYingfu, totYifu, totYue;
                    totYingfu = decimal.Zero;
                    totYifu = decimal.Zero;
                    totYue = decimal.Zero;
                    // Sums every row, opening row included, before the total row exists. Example:
                    // opening 1000, purchase 1000 with -50, payment -300 gives payable 2000, paid
                    // -350 and balance 1650.
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        totYingfu = totYingfu + decimal.Parse(dt1.Rows[i][3].ToString());
                        totYifu = totYifu + decimal.Parse(dt1.Rows[i][4].ToString());
                        totYue = totYue + decimal.Parse(dt1.Rows[i][5].ToString());
                    }
                    dt1.Rows.Add(new object[] {"合计"
                    ,""
                    ,""
                    ,totYingfu.ToString()
                    ,totYifu.ToString()
                    ,totYue.ToString()
                    ,"",""});

                    // Drops the columns of the previous binding before the new page table is
                    // bound.
                    dgvDetail.Columns.Clear();


                    dtGoodsDatas = dt1;

                    // The opening and total rows are always added, so the table is never empty at
                    // this point and the first page is loaded.
                    if (dtGoodsDatas.Rows.Count > 0)
                    {
                        currentPage = 1;
                        // Reset so that LoadPageData copies from row 0.
                        rowIndex = (currentPage - 1) * pageSize;
                        ReloadData();      // 默认加载首页
                    }
                    else
                    {
                        lblTotalCount.Text = "";
                        txtPageCount.Text = "0";
                        txtCurrentPage.Text = "0";

                        dgvDetail.DataSource = dtGoodsDatas;
                    }

                }
                else
                {
                    TMsgBox.showMsg("请选择供应商");
                }
            }
            catch (Exception ex)
            {
                // Closes the loading screen before the error box is shown. The finally block
                // closes it again.
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        // 导出功能
        private void menuItemExport_Click(object sender, EventArgs e)
        {
            // Declared outside the try so the finally block can close them on every path,
            // including the early return.
            FileStream fs = null;
            StreamWriter sw = null;
            try
            {
                string CDate = dtpStart.Value.ToString("yyyy-MM-dd");
                string PDate = dtpEnd.Value.ToString("yyyy-MM-dd");
                string Code = txtSupplyCode.Text.Trim();
                if (Code != "")
                {
                    // An empty path means no file was chosen, and nothing is queried or written.
                    string path = TDialog.ShowSaveFileDialogs("UNTITLED", TConst.CSVDefaultExt, TConst.CSVFileFilter);
                    if (path != "")
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        // 加载全部数据
                        // 期初余额
                        string DateA = "";
                        decimal JCe;
                        JCe = decimal.Zero;
                        TSupplyManage supplyManage = new TSupplyManage();
                        decimal dhAmt = supplyManage.GetSupplyShangqijieyu(Code, out JCe, out DateA);

                        // The same date handling as the query. An unparsable date ends the export
                        // in the catch before any file is opened.
                        DateTime dtA = DateTime.Parse(DateA);
                        DateA = dtA.ToString("yyyy-MM-dd");

                        // Seven columns with no document-number column, so the amount columns here
                        // are 2, 3 and 4 instead of 3, 4 and 5. Unlike the query, no
                        // outsourced-receipt rows are gathered for the export.
                        DataTable dt1 = new DataTable();
                        dt1.Columns.Add("日期", typeof(string));
                        dt1.Columns.Add("类型", typeof(string));
                        dt1.Columns.Add("应付金额", typeof(string));
                        dt1.Columns.Add("已付金额", typeof(string));
                        dt1.Columns.Add("应付余额", typeof(string));
                        dt1.Columns.Add("发票号", typeof(string));
                        dt1.Columns.Add("操作人", typeof(string));

                        DataTable rkdtAll = null;
                        if (rdoPurchaseOnly.Checked || rdoAll.Checked)
                        {
                            TRukuManage rkManageA = new TRukuManage();
                            rkdtAll = rkManageA.GetRkAllDataForDGV(Code, CDate, PDate);
                            for (int i = 0; i < rkdtAll.Rows.Count; i++)
                            {
                                // Same rule as the query: a blank column 6 counts as 0, and it is
                                // negated into the paid column.
                                string zekous = rkdtAll.Rows[i][6].ToString();
                                if (zekous == "")
                                {
                                    zekous = "0";
                                }
                                decimal zeksou;
                                zeksou = decimal.Zero;
                                zeksou = decimal.Parse(zekous);
                                zeksou = decimal.Zero - zeksou;

                                decimal rkAmt = decimal.Parse(rkdtAll.Rows[i][4].ToString());

                                decimal yingfuJine = rkAmt + zeksou;

                                dt1.Rows.Add(new object[] {rkdtAll.Rows[i][1].ToString()
                            ,"采购入库"
                            ,rkAmt.ToString()
                            ,zeksou.ToString()
                            ,yingfuJine.ToString()
                            ,rkdtAll.Rows[i][8].ToString()
                            ,rkdtAll.Rows[i][7].ToString()});
                            }
                        }

                        DataTable yfdt = null;

                        if (rdoAll.Checked || rdoPayableOnly.Checked)
                        {
                            TYingfuManage yingfuManage = new TYingfuManage();
                            yfdt = yingfuManage.GetYingfuDataForDGV(Code, CDate, PDate, pInfo.ProjectCode);// 根据条件添加查询
                            for (int i = 0; i < yfdt.Rows.Count; i++)
                            {
                                dt1.Rows.Add(new object[] {yfdt.Rows[i][1].ToString()
                            ,"应付金额"
                            ,yfdt.Rows[i][3].ToString()
                            ,"0"
                            ,yfdt.Rows[i][3].ToString()
                            ,yfdt.Rows[i][4].ToString()
                            ,yfdt.Rows[i][5].ToString()});
                            }
                        }

                        DataTable ckdt = null;
                        TFukuanManage fukuanManage = new TFukuanManage();
                        ckdt = fukuanManage.GetFukuanDataForDGV(Code, CDate, PDate, pInfo.ProjectCode);

                        for (int i = 0; i < ckdt.Rows.Count; i++)
                        {
                            // Payments are negated in both amount columns, as in the query.
                            decimal zeksys = decimal.Parse(ckdt.Rows[i][2].ToString());
                            zeksys = decimal.Zero - zeksys;

                            dt1.Rows.Add(new object[] {ckdt.Rows[i][0].ToString()
                        ,"已付金额"
                        ,"0"
                        ,zeksys.ToString()
                        ,zeksys.ToString()
                        ,ckdt.Rows[i][3].ToString()
                        ,ckdt.Rows[i][5].ToString()});
                        }
                        // 进行排序
                        dt1 = TCUtil.SortDataTableDataASC(dt1, 0);
                        // Uses dhAmt directly, because this method does not fill numLastBalance.
                        // It is added after sorting, so it comes just before the total.
                        dt1.Rows.Add(new object[] {DateA
                        ,"上期结余"
                        ,dhAmt.ToString()
                        ,"0"
                        ,dhAmt.ToString(),"",""});
                        decimal totYingfu, totYifu, totYue;
                        totYingfu = decimal.Zero;
                        totYifu = decimal.Zero;
                        totYue = decimal.Zero;
                        // Uses the shifted indexes 2 to 4 of this seven-column layout.
                        for (int i = 0; i < dt1.Rows.Count; i++)
                        {
                            totYingfu = totYingfu + decimal.Parse(dt1.Rows[i][2].ToString());
                            totYifu = totYifu + decimal.Parse(dt1.Rows[i][3].ToString());
                            totYue = totYue + decimal.Parse(dt1.Rows[i][4].ToString());
                        }
                        dt1.Rows.Add(new object[] {"合计"
                        ,""
                        ,totYingfu.ToString()
                        ,totYifu.ToString()
                        ,totYue.ToString()
                        ,"",""});




                        // FileMode.Create replaces any existing file at the chosen path.
                        fs = new FileStream(path, FileMode.Create, FileAccess.Write);
                        sw = new StreamWriter(fs, TConst.OutputEncoding);
                        // Three title lines go before the table: heading, supplier name and date
                        // range.
                        sw.WriteLine("应付欠款详细信息");
                        sw.WriteLine("供 应 商：" + txtSupplyName.Text);
                        sw.WriteLine("起始日期：" + CDate + " 终止日期：" + PDate);
                        TCUtil.ExportDataTableToEXCEL(dt1, sw);
                        sw.Flush();
                    }
                }
                else
                {
                    TMsgBox.showMsg("请选择供应商");
                    // The finally block still runs after this return, closing the loading screen
                    // even though none was shown.
                    return;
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
                // The writer is closed before the underlying stream it wraps.
                if (sw != null) sw.Close();
                if (fs != null) fs.Close();
                TLoadingHelper.CloseForm();
            }
        }
        #endregion

        #region 双击事件
        // 明细列表双击查看采购入库单据
        private void dgvDetail_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (dgvDetail.Rows.Count > 0)
                {
                    // Column 1 is the document number and column 2 is the type. Opening, total,
                    // payable and payment rows have a blank number, so only purchase receipts with
                    // a number open the document view.
                    string CheckSheetId = dgvDetail.Rows[dgvDetail.CurrentRow.Index].Cells[1].Value.ToString();
                    string leB = dgvDetail.Rows[dgvDetail.CurrentRow.Index].Cells[2].Value.ToString();
                    if (CheckSheetId != "" && leB == "采购入库")
                    {
                        frmDanJuGoodsDetail ifrmCatGoodDetail = new frmDanJuGoodsDetail();
                        ifrmCatGoodDetail.ShowInTaskbar = false;
                        ifrmCatGoodDetail.SetProjectInfo(pInfo);
                        ifrmCatGoodDetail.SetUserInfo(curUser);
                        ifrmCatGoodDetail.SetInfo(TDataAddType.Caigou, CheckSheetId, false, true);

                        ifrmCatGoodDetail.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        #endregion


        // 详情
        private void btnDetail_Click(object sender, EventArgs e)
        {


            // The check runs outside the try, so an empty code never reaches the summary query.
            if (txtSupplyCode.Text == "")
            {
                TMsgBox.showMsg("请选择供应商");
                return;
            }
            try
            {
                TKuanDataSumManage YingfuSum = new TKuanDataSumManage();
                DataTable dt = YingfuSum.GetKuanDataSum(true, txtSupplyCode.Text, pInfo.ProjectCode);


                // The new column is appended after the existing ones. The write below uses index
                // 10, so the source table must have exactly ten columns for the value to land in
                // it.
                dt.Columns.Add("recAmt");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Adds source columns 2 and 6 and stores the result as a string. For example,
                    // 100 and 20 give "120".
                    decimal recAmt = decimal.Parse(dt.Rows[i][2].ToString()) + decimal.Parse(dt.Rows[i][6].ToString());
                    dt.Rows[i][10] = recAmt.ToString();
                }

                dgvPayment.DataSource = dt;
                // The payment grid now shows this summary instead of the query result, so printing
                // is disabled.
                btnPrint.Enabled = false;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void txtSupplyCode_TextChanged(object sender, EventArgs e)
        {

        }

        private void dgvDetail_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // The same 1-based numbering as the payment grid. Because the grid holds one page,
                // numbering restarts at 1 on each page.
                e.Row.HeaderCell.Value = String.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
    }
}
