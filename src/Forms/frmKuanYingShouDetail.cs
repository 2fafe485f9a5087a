/*
 * Builds a receivables statement for one customer over a date range. The user picks a customer
 * through frmCustomerSelect, sets dates and a scope radio button, then opens the query menu. Query
 * fills the read-only summary boxes and the receipts grid from several manager classes, and merges
 * their rows into one signed detail table. That table is held in detailData and shown a page at a
 * time by UpdatePaging and LoadPageData. Export rebuilds the same rows in a seven-column layout
 * and writes them to a CSV file. The save button writes the computed end balance back to the
 * customer.
 */
namespace JXC.Forms
{
    using JXC;
    using JXC.Controls;
    using JXC.Models;
    using com.PelraVo;
    using com.PelraVo.Common;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using ZenraTor;

    /// <summary>
    /// Holds the detail table and the pager state between clicks, so every paging handler works on
    /// the result of the last query.
    /// </summary>
    public class frmKuanYingShouDetail : Form
    {
        /// <summary>
        /// Shared configuration singleton that supplies the input colours, the page size and the
        /// pager renderer settings.
        /// </summary>
        private TConfigFile config;
        private IContainer components;
        private ContextMenuStrip menuQuery;
        private ToolStripMenuItem menuItemQuery;
        private ToolStripMenuItem menuItemExport;
        private SplitContainer splitMain;
        private SplitContainer splitLeft;
        private GroupBox grpQuery;
        private GroupBox grpSummary;
        private Button btnSaveBalance;
        private NumericUpDown numEndBalance;
        private Label lblEndBalance;
        private NumericUpDown numReceived;
        private Label lblReceived;
        private NumericUpDown numPeriodBalance;
        private Label lblPeriodBalance;
        private NumericUpDown numPeriodReceivable;
        private Label lblPeriodReceivable;
        private NumericUpDown numOtherReceivable;
        private Label lblOtherReceivable;
        private NumericUpDown numSales;
        private Label lblSales;
        private Label lblOpeningUninvoiced;
        private NumericUpDown numOpeningBalance;
        private Label lblOpeningBalance;
        private Label lblSummaryNote;
        private GroupBox grpScope;
        private RadioButton rdoReceivableOnly;
        private RadioButton rdoAll;
        private RadioButton rdoSalesOnly;
        private GroupBox grpReceipts;
        private DataGridView dgvReceipts;
        private GroupBox grpDetail;
        private DataGridView dgvDetail;
        private ToolStrip toolStripPager;
        private ToolStripButton btnFirstPage;
        private ToolStripButton btnPrevPage;
        private ToolStripButton btnNextPage;
        private ToolStripButton btnLastPage;
        private ToolStripSeparator separator1;
        private ToolStripLabel lblPage;
        private ToolStripTextBox txtCurrentPage;
        private ToolStripLabel lblSlash;
        private ToolStripTextBox txtPageCount;
        private ToolStripLabel lblPageUnit;
        private ToolStripSeparator separator2;
        private ToolStripLabel lblRecordCount;
        /// <summary>
        /// Rows per page; assigned only in the Load handler, and UpdatePaging divides by it, so
        /// paging depends on Load having run.
        /// </summary>
        private int pageSize;
        /// <summary>
        /// Rows in detailData, including the appended opening-balance and totals rows.
        /// </summary>
        private int totalRows;
        /// <summary>
        /// One-based page index; the paging handlers keep it clamped between 1 and pageCount.
        /// </summary>
        private int currentPage;
        private int pageCount;
        /// <summary>
        /// Index of the next row of detailData to copy. LoadPageData advances it, so every caller
        /// resets it to (currentPage - 1) * pageSize before calling UpdatePaging.
        /// </summary>
        private int rowOffset;
        /// <summary>
        /// The full, unpaged statement; the detail grid only ever shows a slice of it.
        /// </summary>
        private DataTable detailData;
        /// <summary>
        /// Placeholder user and project until the host calls SetUserInfo and SetProjectInfo; their
        /// fields feed the logs, the save and the detail queries.
        /// </summary>
        private TUser currentUser;
        private TProject currentProject;
        private GroupBox grpDateRange;
        private ZenraTor.DateTimePickerColor dtpFrom;
        private ZenraTor.DateTimePickerColor dtpTo;
        private Label lblDate;
        private Button btnSummary;
        private Label lblTo;
        private Button btnQuery;
        private GroupBox grpCustomer;
        private DLenTextBox txtCustomerNo;
        private Button btnSelectCustomer;
        private DLenTextBox txtCustomerName;
        private Label lblCustomer;
        private NumericUpDown numOutbound;
        private Label lblOutbound;
        private NumericUpDown numUninvoiced;
        private Label lblUninvoiced;
        private NumericUpDown numInvoiced;
        private Label lblInvoiced;
        private NumericUpDown numOpeningUninvoiced;

        /// <summary>
        /// Starts on page 1 with an empty detail table, so the paging handlers see zero rows and do
        /// nothing before the first query.
        /// </summary>
        public frmKuanYingShouDetail()
        {
            this.config = TConfigFile.Instance;
            this.currentPage = 1;
            this.detailData = new DataTable();
            this.currentUser = new TUser();
            this.currentProject = new TProject();
            this.InitializeComponent();
            // Set after InitializeComponent because the pager ToolStrip only exists once the
            // designer code has run.
            this.toolStripPager.Renderer = new ToolStripColorRenderer(this.toolStripPager, this.config);
        }

        /// <summary>
        /// Recomputes the row and page counts from detailData, updates the pager text boxes and
        /// then loads the slice for currentPage.
        /// </summary>
        private void UpdatePaging()
        {
            this.totalRows = this.detailData.Rows.Count;
            // Integer division plus the remainder check below gives a ceiling. For example, 45
            // rows with pageSize 20 gives 2, remainder 5, so 3 pages.
            this.pageCount = this.totalRows / this.pageSize;
            this.lblRecordCount.Text = "" + this.totalRows.ToString() + "";
            if ((this.totalRows % this.pageSize) > 0)
            {
                this.pageCount++;
            }
            this.txtCurrentPage.Text = this.currentPage.ToString();
            this.txtPageCount.Text = this.pageCount.ToString();
            this.LoadPageData();
        }

        /// <summary>
        /// Copies rows rowOffset up to an end index into an empty clone of detailData and binds
        /// that clone to the detail grid.
        /// </summary>
        private void LoadPageData()
        {
            int num = 0;
            // Clone copies only the column schema, so the page table starts empty, with the same
            // eight columns.
            DataTable table = this.detailData.Clone();
            // The last page runs to totalRows instead of pageSize * currentPage, because that page
            // may be short. For example, page 3 of 45 rows at 20 per page copies rows 40 to 44.
            if (this.currentPage == this.pageCount)
            {
                num = this.totalRows;
            }
            else
            {
                num = this.pageSize * this.currentPage;
            }
            for (int i = this.rowOffset; i < num; i++)
            {
                table.ImportRow(this.detailData.Rows[i]);
                // Advancing the shared offset here is why callers must reset rowOffset before each
                // reload.
                this.rowOffset++;
            }
            this.dgvDetail.DataSource = table;
        }

        /// <summary>
        /// Must be called before the form is shown; the stored user is also handed to the dialogs
        /// this form opens.
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            this.currentUser = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            this.currentProject = _tp;
        }

        /// <summary>
        /// Callback from the customer dialog. The payload is split on TConst.splitMark, with part 0
        /// the customer number and part 1 the name, so it needs at least two parts.
        /// </summary>
        private void OnCustomerSelected(string a)
        {
            System.Collections.Generic.List<string> list = TString.Split(a, TConst.splitMark);
            this.txtCustomerName.Text = list[1].ToString();
            this.txtCustomerNo.Text = list[0].ToString();
        }

        /// <summary>
        /// Opens the customer picker modally. The picker writes back through OnCustomerSelected, so
        /// the text boxes change during ShowDialog.
        /// </summary>
        private void btnSelectCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                string text = this.txtCustomerNo.Text;
                frmCustomerSelect select = new frmCustomerSelect();
                select.SetProjectInfo(this.currentProject);
                select.SetUserInfo(this.currentUser);
                select.ShowInTaskbar = false;
                select.SetGetStatus(true);
                select.TransfEvent += new frmCustomerSelect.TransfDelegate(this.OnCustomerSelected);
                select.ShowDialog();
                // A different customer means the summary boxes belong to the previous one, so
                // saving their end balance is blocked until a new query runs.
                if (text != this.txtCustomerNo.Text)
                {
                    this.btnSaveBalance.Enabled = false;
                }
            }
            catch (Exception exception)
            {
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName) { 
                    PageName = this.Text,
                    Message = exception.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Applies the form settings, colours and page size, defaults the dates to the last three
        /// months, and binds empty placeholder tables so both grids show columns before any query.
        /// </summary>
        private void frmKuanYingShouDetail_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, this.config);
                // The configured colours are integer strings parsed into ARGB values; a
                // non-numeric setting throws here and is reported by the catch.
                this.dtpFrom.BgColor = Color.FromArgb(int.Parse(this.config.InputBgColor));
                this.dtpFrom.FColor = Color.FromArgb(int.Parse(this.config.HomeForeColor));
                this.dtpTo.BgColor = Color.FromArgb(int.Parse(this.config.InputBgColor));
                this.dtpTo.FColor = Color.FromArgb(int.Parse(this.config.HomeForeColor));
                base.Text = TConst.ProgramName + "";
                // Page size is the configured goods page size plus two.
                this.pageSize = this.config.GoodsPageSize + 2;
                // Pressing Enter triggers btnQuery, which only opens the query menu; it does not
                // run the query.
                base.AcceptButton = this.btnQuery;
                TFormUtil.FormatDataGridView(this.dgvReceipts, this.config, false);
                TFormUtil.FormatDataGridView(this.dgvDetail, this.config, false);
                this.dtpTo.Value = DateTime.Now;
                this.dtpFrom.Value = DateTime.Now.AddMonths(-3);
                // Eight columns, matching the width of the table menuItemQuery_Click later builds
                // for the detail grid.
                DataTable table = new DataTable();
                table.Columns.Add("", typeof(string));
                table.Columns.Add("", typeof(string));
                table.Columns.Add("", typeof(string));
                table.Columns.Add("", typeof(string));
                table.Columns.Add("", typeof(string));
                table.Columns.Add("", typeof(string));
                table.Columns.Add("", typeof(string));
                table.Columns.Add("", typeof(string));
                this.dgvDetail.DataSource = table;
                // Six placeholder columns for the receipts grid; a query later replaces them with
                // the columns returned by GetOneShoukuanData.
                DataTable table2 = new DataTable();
                table2.Columns.Add("", typeof(string));
                table2.Columns.Add("", typeof(string));
                table2.Columns.Add("", typeof(string));
                table2.Columns.Add("", typeof(string));
                table2.Columns.Add("", typeof(string));
                table2.Columns.Add("", typeof(string));
                this.dgvDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                this.dgvReceipts.DataSource = table2;
                // Logs entry to the form under the current user and project, only if the project's
                // isStartLog flag allows it.
                TLogHelper.LogInfo(this.currentUser.username, this.Name, this.currentProject.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), this.currentProject.isStartLog);
            }
            catch (Exception exception)
            {
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName) { 
                    PageName = this.Text,
                    Message = exception.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Drops the query/export menu directly below the button.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            this.menuQuery.Show(this.btnQuery, 0, this.btnQuery.Height);
        }

        /// <summary>
        /// Fits each column to its content and sums the widths to compare against the grid width.
        /// </summary>
        private void dgvReceipts_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int num = 0;
            for (int i = 0; i < this.dgvReceipts.Columns.Count; i++)
            {
                this.dgvReceipts.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                num += this.dgvReceipts.Columns[i].Width;
            }
            if (num > this.dgvReceipts.Size.Width)
            {
                this.dgvReceipts.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgvReceipts.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
            else
            {
                this.dgvReceipts.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgvReceipts.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Writes the displayed end balance to the selected customer, stamped with the current time
        /// and user.
        /// </summary>
        private void btnSaveBalance_Click(object sender, EventArgs e)
        {
            try
            {
                JXC.Models.TCustomer customer = new JXC.Models.TCustomer {
                    sNO = this.txtCustomerNo.Text.Trim(),
                    sShangQiJieYu = this.numEndBalance.Value,
                    sUpdateDate = TDate.getNowDateTime(),
                    sUpdateUser = this.currentUser.username
                };
                // The button is disabled only when the update reports at least one affected row;
                // on zero it stays enabled for another try.
                if (customer.UpdateShangqijieyu() > 0)
                {
                    TMsgBox.showMsg("");
                    this.btnSaveBalance.Enabled = false;
                }
            }
            catch (Exception exception)
            {
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName) { 
                    PageName = this.Text,
                    Message = exception.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Sizes columns to their content first and measures the total width. If the columns are
        /// wider than the grid, DisplayedCells keeps them at content width and the grid scrolls
        /// horizontally. Otherwise Fill stretches them across the grid.
        /// </summary>
        private void dgvDetail_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int num = 0;
            for (int i = 0; i < this.dgvDetail.Columns.Count; i++)
            {
                this.dgvDetail.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                num += this.dgvDetail.Columns[i].Width;
            }
            if (num > this.dgvDetail.Size.Width)
            {
                this.dgvDetail.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgvDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dgvDetail.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgvDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Runs the statement query. It loads the summary figures, binds the receipts grid, then
        /// merges sales, receivable, outbound and receipt rows into one eight-column table that is
        /// paged into the detail grid.
        /// </summary>
        private void menuItemQuery_Click(object sender, EventArgs e)
        {
            string str = this.txtCustomerNo.Text.Trim();
            string str2 = this.dtpFrom.Value.ToString("");
            string str3 = this.dtpTo.Value.ToString("");
            // With no customer chosen it only shows a message and touches nothing else.
            if (str == "")
            {
                TMsgBox.showMsg("");
            }
            else
            {
                try
                {
                    TLoadingHelper.ShowLoadingScreen();
                    // Despite its name, this holds the same trimmed customer number as str, and it
                    // is what most of the total queries receive.
                    string projectCode = this.txtCustomerNo.Text.Trim();
                    string str5 = "";
                    decimal num;
                    num = decimal.Zero;
                    JXC.Models.TCustomerManage manage = new JXC.Models.TCustomerManage();
                    // Returns the opening balance and, through out parameters, the opening
                    // uninvoiced amount and a date string that later labels the opening row.
                    decimal customerShangqijieyu = manage.GetCustomerShangqijieyu(str, out num, out str5);
                    this.numOpeningBalance.Value = customerShangqijieyu;
                    this.numOpeningUninvoiced.Value = num;
                    // Scope rules: the sales figures are used for All or sales-only, the
                    // receivable figures for All or receivable-only, and the other branch forces
                    // the box to zero.
                    if (this.rdoSalesOnly.Checked || this.rdoAll.Checked)
                    {
                        JXC.Models.TXiaoshouManage manage2 = new JXC.Models.TXiaoshouManage();
                        customerShangqijieyu = manage2.getOneCustomerDefineDateZong(projectCode, str2, str3);
                        this.numSales.Value = customerShangqijieyu;
                    }
                    else
                    {
                        this.numSales.Value = decimal.Zero;
                    }
                    if (this.rdoAll.Checked || this.rdoReceivableOnly.Checked)
                    {
                        JXC.Models.TYingshouManage manage3 = new JXC.Models.TYingshouManage();
                        customerShangqijieyu = manage3.GetOneDefineDateYingShouZong(projectCode, str2, str3);
                        this.numOtherReceivable.Value = customerShangqijieyu;
                    }
                    else
                    {
                        this.numOtherReceivable.Value = decimal.Zero;
                    }
                    // The outbound total is fetched whatever scope is chosen.
                    JXC.Models.TWTOutManage manage4 = new JXC.Models.TWTOutManage();
                    decimal num2 = manage4.getOneCustomerDefineDateZong(projectCode, str2, str3);
                    this.numOutbound.Value = num2;
                    // Period receivable = sales + other receivable + outbound. For example, 1000 +
                    // 200 + 50 gives 1250. Each summary box accepts -1,000,000,000 to
                    // 1,000,000,000; a value outside that throws on assignment and skips
                    // everything after it.
                    this.numPeriodReceivable.Value = (this.numSales.Value + this.numOtherReceivable.Value) + num2;
                    JXC.Models.TShoukuanManage manage5 = new JXC.Models.TShoukuanManage();
                    this.numReceived.Value = manage5.GetOneDefineDateShoukuanZong(projectCode, str2, str3);
                    // Period balance = period receivable - received. For example, 1250 - 900 gives
                    // 350. The end balance below adds the opening balance: 400 + 350 gives 750.
                    this.numPeriodBalance.Value = this.numPeriodReceivable.Value - this.numReceived.Value;
                    this.numEndBalance.Value = this.numOpeningBalance.Value + this.numPeriodBalance.Value;
                    JXC.Models.TFaPiaoManage manage6 = new JXC.Models.TFaPiaoManage();
                    this.numInvoiced.Value = manage6.GetXiaoShouFaPiaoZong(projectCode, str2, str3);
                    // Uninvoiced = opening uninvoiced + period receivable - invoiced. For example,
                    // 100 + 1250 - 1000 gives 350.
                    this.numUninvoiced.Value = (this.numOpeningUninvoiced.Value + this.numPeriodReceivable.Value) - this.numInvoiced.Value;
                    // Enabled only after a complete run, so the end balance that gets saved always
                    // comes from this query.
                    this.btnSaveBalance.Enabled = true;
                    DataTable dt = manage5.GetOneShoukuanData(projectCode, str2, str3);
                    this.dgvReceipts.DataSource = dt;
                    // The date from GetCustomerShangqijieyu must parse as a DateTime, or the whole
                    // query fails into the catch.
                    str5 = DateTime.Parse(str5).ToString("");
                    // Detail columns: 0 date used for sorting, 1 document number, 2 blank, 3
                    // debit, 4 credit as a negative, 5 row amount (3 + 4), 6 and 7 copied text
                    // fields.
                    DataTable table2 = new DataTable();
                    table2.Columns.Add("", typeof(string));
                    table2.Columns.Add("", typeof(string));
                    table2.Columns.Add("", typeof(string));
                    table2.Columns.Add("", typeof(string));
                    table2.Columns.Add("", typeof(string));
                    table2.Columns.Add("", typeof(string));
                    table2.Columns.Add("", typeof(string));
                    table2.Columns.Add("", typeof(string));
                    DataTable table3 = null;
                    if (this.rdoSalesOnly.Checked || this.rdoAll.Checked)
                    {
                        JXC.Models.TXiaoshouManage manage7 = new JXC.Models.TXiaoshouManage();
                        table3 = manage7.GetXsAllDataForDGV(str, str2, str3);
                        // Sales rows take source column 4 as the debit and the negated source
                        // column 6 as the credit. For example, 500 and 20 become debit 500, credit
                        // -20, row amount 480.
                        for (int i = 0; i < table3.Rows.Count; i++)
                        {
                            string b = table3.Rows[i][6].ToString();
                            if (b == "")
                            {
                                b = "";
                            }
                            decimal amount;
                            amount = decimal.Zero;
                            amount = decimal.Parse(b);
                            amount = decimal.Zero - amount;
                            decimal price = decimal.Parse(table3.Rows[i][4].ToString());
                            decimal sum = price + amount;
                            table2.Rows.Add(new object[] { table3.Rows[i][1].ToString(), table3.Rows[i][0].ToString(), "", price.ToString(), amount.ToString(), sum.ToString(), table3.Rows[i][8].ToString(), table3.Rows[i][7].ToString() });
                        }
                    }
                    DataTable table4 = null;
                    if (this.rdoAll.Checked || this.rdoReceivableOnly.Checked)
                    {
                        JXC.Models.TYingshouManage manage8 = new JXC.Models.TYingshouManage();
                        table4 = manage8.GetYingshouDataForDGV(str, str2, str3, this.currentProject.ProjectCode);
                        // Receivable rows have no document number and put the same source value in
                        // both the debit and the row-amount columns.
                        for (int j = 0; j < table4.Rows.Count; j++)
                        {
                            table2.Rows.Add(new object[] { table4.Rows[j][1].ToString(), "", "", table4.Rows[j][3].ToString(), "", table4.Rows[j][3].ToString(), table4.Rows[j][4].ToString(), table4.Rows[j][5].ToString() });
                        }
                    }
                    JXC.Models.TWTOutManage manage9 = new JXC.Models.TWTOutManage();
                    DataTable table5 = manage9.GetWNAllDataForDGV(projectCode, str2, str3);
                    // Outbound rows carry a document number and put their amount in both the debit
                    // and the row-amount columns.
                    for (int k = 0; k < table5.Rows.Count; k++)
                    {
                        decimal num7 = decimal.Parse(table5.Rows[k][4].ToString());
                        table2.Rows.Add(new object[] { table5.Rows[k][1].ToString(), table5.Rows[k][0].ToString(), "", num7.ToString(), "", num7.ToString(), table5.Rows[k][6].ToString(), table5.Rows[k][5].ToString() });
                    }
                    JXC.Models.TShoukuanManage manage10 = new JXC.Models.TShoukuanManage();
                    DataTable table6 = manage10.GetShoukuanDataForDGV(str, str2, str3, this.currentProject.ProjectCode);
                    for (int m = 0; m < table6.Rows.Count; m++)
                    {
                        // Receipts are negated into the credit and row-amount columns. For
                        // example, a receipt of 300 becomes -300 in both, so it reduces the
                        // column-5 total.
                        decimal num8 = decimal.Parse(table6.Rows[m][2].ToString());
                        num8 = decimal.Zero - num8;
                        table2.Rows.Add(new object[] { table6.Rows[m][0].ToString(), "", "", "", num8.ToString(), num8.ToString(), table6.Rows[m][3].ToString(), table6.Rows[m][5].ToString() });
                    }
                    // Sorts on column 0 before the opening and totals rows are added, so those two
                    // rows always come last whatever their dates.
                    table2 = TCUtil.SortDataTableData(table2, 0);
                    // The opening balance row enters the totals like any other debit row.
                    table2.Rows.Add(new object[] { str5, "", "", this.numOpeningBalance.Value.ToString(), "", this.numOpeningBalance.Value.ToString(), "", "" });
                    decimal num9 = decimal.Zero;
                    decimal num10 = decimal.Zero;
                    decimal num11 = decimal.Zero;
                    // Every cell in columns 3 to 5 must parse as a decimal here, so a blank in any
                    // of them would throw. The sum runs over all merged rows plus the opening row.
                    for (int n = 0; n < table2.Rows.Count; n++)
                    {
                        num9 += decimal.Parse(table2.Rows[n][3].ToString());
                        num10 += decimal.Parse(table2.Rows[n][4].ToString());
                        num11 += decimal.Parse(table2.Rows[n][5].ToString());
                    }
                    table2.Rows.Add(new object[] { "", "", "", num9.ToString(), num10.ToString(), num11.ToString(), "", "" });
                    // Clears the previous columns so the grid rebuilds them from the new table's
                    // schema when the first page is bound.
                    this.dgvDetail.Columns.Clear();
                    this.detailData = table2;
                    if (this.detailData.Rows.Count > 0)
                    {
                        this.currentPage = 1;
                        // Every new query returns to page 1 with the offset reset to 0 before
                        // paging.
                        this.rowOffset = (this.currentPage - 1) * this.pageSize;
                        this.UpdatePaging();
                    }
                    else
                    {
                        // With no rows the pager fields are blanked and the empty table is bound
                        // directly.
                        this.lblRecordCount.Text = "";
                        this.txtPageCount.Text = "";
                        this.txtCurrentPage.Text = "";
                        this.dgvDetail.DataSource = this.detailData;
                    }
                }
                catch (Exception exception)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(exception.Message);
                    new TLog(TConst.LogFileName) { 
                        PageName = this.Text,
                        Message = exception.Message
                    }.ErrorLog();
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }
            }
        }

        /// <summary>
        /// Exports the statement as CSV. It repeats the query's row merge in a seven-column layout
        /// with no document number column, and it leaves the on-screen summary and grids unchanged.
        /// </summary>
        private void menuItemExport_Click(object sender, EventArgs e)
        {
            string str = this.txtCustomerNo.Text.Trim();
            string str2 = this.dtpFrom.Value.ToString("");
            string str3 = this.dtpTo.Value.ToString("");
            if (str == "")
            {
                TMsgBox.showMsg("");
            }
            else
            {
                // An empty file name means the dialog was cancelled, and nothing is queried.
                string fileName = TDialog.ShowSaveFileDialogs("", TConst.CSVDefaultExt, TConst.CSVFileFilter);
                if (fileName != "")
                {
                    FileStream stream = null;
                    StreamWriter sw = null;
                    try
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        string str5 = "";
                        decimal num;
                        num = decimal.Zero;
                        JXC.Models.TCustomerManage manage = new JXC.Models.TCustomerManage();
                        decimal customerShangqijieyu = manage.GetCustomerShangqijieyu(str, out num, out str5);
                        str5 = DateTime.Parse(str5).ToString("");
                        // Export columns: 0 date, 1 blank, 2 debit, 3 credit, 4 row amount, 5 and
                        // 6 copied text, the same layout as the detail table without the document
                        // number.
                        DataTable table = new DataTable();
                        table.Columns.Add("", typeof(string));
                        table.Columns.Add("", typeof(string));
                        table.Columns.Add("", typeof(string));
                        table.Columns.Add("", typeof(string));
                        table.Columns.Add("", typeof(string));
                        table.Columns.Add("", typeof(string));
                        table.Columns.Add("", typeof(string));
                        DataTable table2 = null;
                        if (this.rdoSalesOnly.Checked || this.rdoAll.Checked)
                        {
                            JXC.Models.TXiaoshouManage manage2 = new JXC.Models.TXiaoshouManage();
                            table2 = manage2.GetXsAllDataForDGV(str, str2, str3);
                            for (int i = 0; i < table2.Rows.Count; i++)
                            {
                                string b = table2.Rows[i][6].ToString();
                                if (b == "")
                                {
                                    b = "";
                                }
                                decimal amount;
                                amount = decimal.Zero;
                                amount = decimal.Parse(b);
                                amount = decimal.Zero - amount;
                                decimal price = decimal.Parse(table2.Rows[i][4].ToString());
                                decimal sum = price + amount;
                                table.Rows.Add(new object[] { table2.Rows[i][1].ToString(), "", price.ToString(), amount.ToString(), sum.ToString(), table2.Rows[i][8].ToString(), table2.Rows[i][7].ToString() });
                            }
                        }
                        DataTable table3 = null;
                        if (this.rdoAll.Checked || this.rdoReceivableOnly.Checked)
                        {
                            JXC.Models.TYingshouManage manage3 = new JXC.Models.TYingshouManage();
                            table3 = manage3.GetYingshouDataForDGV(str, str2, str3, this.currentProject.ProjectCode);
                            for (int j = 0; j < table3.Rows.Count; j++)
                            {
                                table.Rows.Add(new object[] { table3.Rows[j][1].ToString(), "", table3.Rows[j][3].ToString(), "", table3.Rows[j][3].ToString(), table3.Rows[j][4].ToString(), table3.Rows[j][5].ToString() });
                            }
                        }
                        JXC.Models.TWTOutManage manage5 = new JXC.Models.TWTOutManage();
                        DataTable table5 = manage5.GetWNAllDataForDGV(str, str2, str3);
                        for (int n = 0; n < table5.Rows.Count; n++)
                        {
                            decimal num11 = decimal.Parse(table5.Rows[n][4].ToString());
                            table.Rows.Add(new object[] { table5.Rows[n][1].ToString(), "", num11.ToString(), "", num11.ToString(), table5.Rows[n][6].ToString(), table5.Rows[n][5].ToString() });
                        }
                        JXC.Models.TShoukuanManage manage4 = new JXC.Models.TShoukuanManage();
                        DataTable table4 = manage4.GetShoukuanDataForDGV(str, str2, str3, this.currentProject.ProjectCode);
                        for (int k = 0; k < table4.Rows.Count; k++)
                        {
                            decimal num7 = decimal.Parse(table4.Rows[k][2].ToString());
                            num7 = decimal.Zero - num7;
                            table.Rows.Add(new object[] { table4.Rows[k][0].ToString(), "", "", num7.ToString(), num7.ToString(), table4.Rows[k][3].ToString(), table4.Rows[k][5].ToString() });
                        }
                        // The export calls the ASC sort variant, while the on-screen query calls
                        // SortDataTableData.
                        table = TCUtil.SortDataTableDataASC(table, 0);
                        // Uses the opening balance returned just above instead of the on-screen
                        // box, so the export does not depend on a prior query.
                        table.Rows.Add(new object[] { str5, "", customerShangqijieyu.ToString(), "", customerShangqijieyu.ToString(), "", "" });
                        decimal num8 = decimal.Zero;
                        decimal num9 = decimal.Zero;
                        decimal num10 = decimal.Zero;
                        for (int m = 0; m < table.Rows.Count; m++)
                        {
                            num8 += decimal.Parse(table.Rows[m][2].ToString());
                            num9 += decimal.Parse(table.Rows[m][3].ToString());
                            num10 += decimal.Parse(table.Rows[m][4].ToString());
                        }
                        // The totals include the opening row, as on screen.
                        table.Rows.Add(new object[] { "", "", num8.ToString(), num9.ToString(), num10.ToString(), "", "" });
                        // FileMode.Create overwrites an existing file at the chosen path.
                        stream = new FileStream(fileName, FileMode.Create, FileAccess.Write);
                        sw = new StreamWriter(stream, TConst.OutputEncoding);
                        // Three heading lines come before the table rows written by
                        // ExportDataTableToEXCEL.
                        sw.WriteLine("");
                        sw.WriteLine("" + this.txtCustomerName.Text);
                        sw.WriteLine("" + str2 + "" + str3);
                        // The writer is flushed only on success; on failure the partial file is
                        // still closed in finally.
                        TCUtil.ExportDataTableToEXCEL(table, sw);
                        sw.Flush();
                    }
                    catch (Exception exception)
                    {
                        TLoadingHelper.CloseForm();
                        TMsgBox.showError(exception.Message);
                        new TLog(TConst.LogFileName) { 
                            PageName = this.Text,
                            Message = exception.Message
                        }.ErrorLog();
                    }
                    finally
                    {
                        // The writer is closed before the stream it wraps; both are checked for
                        // null because either constructor may not have run.
                        if (sw != null)
                        {
                            sw.Close();
                        }
                        if (stream != null)
                        {
                            stream.Close();
                        }
                        TLoadingHelper.CloseForm();
                    }
                }
            }
        }

        /// <summary>
        /// Jumps to page 1 and reloads only if the page actually changed.
        /// </summary>
        private void btnFirstPage_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.detailData.Rows.Count > 0)
                {
                    int num = this.currentPage;
                    this.currentPage = 1;
                    this.rowOffset = (this.currentPage - 1) * this.pageSize;
                    if (num != this.currentPage)
                    {
                        this.UpdatePaging();
                    }
                }
            }
            catch (Exception exception)
            {
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName) { 
                    PageName = this.Text,
                    Message = exception.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Moves forward one page, clamped to pageCount. On the last page the index does not
        /// change, so no reload happens.
        /// </summary>
        private void btnNextPage_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.detailData.Rows.Count > 0)
                {
                    int num = this.currentPage;
                    this.currentPage++;
                    if (this.currentPage > this.pageCount)
                    {
                        this.currentPage = this.pageCount;
                    }
                    this.rowOffset = (this.currentPage - 1) * this.pageSize;
                    if (num != this.currentPage)
                    {
                        this.UpdatePaging();
                    }
                }
            }
            catch (Exception exception)
            {
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName) { 
                    PageName = this.Text,
                    Message = exception.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Jumps to the last page; the offset becomes (pageCount - 1) * pageSize, for example 40
        /// for 3 pages of 20.
        /// </summary>
        private void btnLastPage_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.detailData.Rows.Count > 0)
                {
                    int num = this.currentPage;
                    this.currentPage = this.pageCount;
                    this.rowOffset = (this.currentPage - 1) * this.pageSize;
                    if (num != this.currentPage)
                    {
                        this.UpdatePaging();
                    }
                }
            }
            catch (Exception exception)
            {
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName) { 
                    PageName = this.Text,
                    Message = exception.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Moves back one page, clamped to 1, and reloads only on a change.
        /// </summary>
        private void btnPrevPage_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.detailData.Rows.Count > 0)
                {
                    int num = this.currentPage;
                    this.currentPage--;
                    if (this.currentPage < 1)
                    {
                        this.currentPage = 1;
                    }
                    this.rowOffset = (this.currentPage - 1) * this.pageSize;
                    if (num != this.currentPage)
                    {
                        this.UpdatePaging();
                    }
                }
            }
            catch (Exception exception)
            {
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName) { 
                    PageName = this.Text,
                    Message = exception.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Opens the document detail for the current row when column 1 holds a document number and
        /// column 2 is blank.
        /// </summary>
        private void dgvDetail_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (this.dgvDetail.Rows.Count > 0)
                {
                    string danju_no = this.dgvDetail.Rows[this.dgvDetail.CurrentRow.Index].Cells[1].Value.ToString();
                    string str2 = this.dgvDetail.Rows[this.dgvDetail.CurrentRow.Index].Cells[2].Value.ToString();
                    // In the detail table only sales and outbound rows carry a number in column 1,
                    // so receivable, receipt, opening and totals rows do not open anything.
                    if ((danju_no != "") && (str2 == ""))
                    {
                        frmDanJuGoodsDetail detail = new frmDanJuGoodsDetail();
                        detail.ShowInTaskbar = false;
                        detail.SetProjectInfo(this.currentProject);
                        detail.SetUserInfo(this.currentUser);
                        // The number is always opened with the Xiaoshou document type, whichever
                        // source the row came from.
                        detail.SetInfo(TDataAddType.Xiaoshou, danju_no, false, true);
                        detail.ShowDialog();
                    }
                }
            }
            catch (Exception exception)
            {
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName) { 
                    PageName = this.Text,
                    Message = exception.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Replaces the receipts grid with the table from GetKuanDataSum for the selected customer.
        /// </summary>
        private void btnSummary_Click(object sender, EventArgs e)
        {
            if (this.txtCustomerNo.Text == "")
            {
                TMsgBox.showMsg("");
            }
            else
            {
                try
                {
                    JXC.Models.TKuanDataSumManage manage = new JXC.Models.TKuanDataSumManage();
                    DataTable dt = manage.GetKuanDataSum(false, this.txtCustomerNo.Text, this.currentProject.ProjectCode);
                    // The added column only lands at index 10, as used below, when the returned
                    // table has exactly ten columns.
                    dt.Columns.Add("");
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // The new column is source column 2 plus source column 6; both must parse
                        // as decimals on every row.
                        decimal num2 = decimal.Parse(dt.Rows[i][2].ToString()) + decimal.Parse(dt.Rows[i][6].ToString());
                        dt.Rows[i][10] = num2.ToString();
                    }
                    this.dgvReceipts.DataSource = dt;
                    // The summary boxes no longer match what the receipts grid shows, so saving is
                    // blocked until the next query.
                    this.btnSaveBalance.Enabled = false;
                }
                catch (Exception exception)
                {
                    TMsgBox.showError(exception.Message);
                    new TLog(TConst.LogFileName) { 
                        PageName = this.Text,
                        Message = exception.Message
                    }.ErrorLog();
                }
            }
        }

        /// <summary>
        /// Writes a row-header label from the row's one-based position on every row state change,
        /// so the headers follow rows as they are added.
        /// </summary>
        private void dgvReceipts_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("", e.Row.Index + 1);
            }
            catch (Exception exception)
            {
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName) { 
                    PageName = this.Text,
                    Message = exception.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Same header numbering as the receipts grid, applied to the detail page rows.
        /// </summary>
        private void dgvDetail_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("", e.Row.Index + 1);
            }
            catch (Exception exception)
            {
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName) { 
                    PageName = this.Text,
                    Message = exception.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the query context menu, before the base form
        /// cleanup.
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
        /// Designer layout. A fixed left split holds the customer, scope, date and summary groups
        /// above the receipts grid, and the right panel holds the detail grid with the pager docked
        /// at its bottom. The summary boxes are read-only with a zero increment, so they only show
        /// computed values, and the summary and save buttons start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmKuanYingShouDetail));
            this.splitMain = new SplitContainer();
            this.splitLeft = new SplitContainer();
            this.grpQuery = new GroupBox();
            this.grpDateRange = new GroupBox();
            this.dtpFrom = new ZenraTor.DateTimePickerColor();
            this.dtpTo = new ZenraTor.DateTimePickerColor();
            this.lblDate = new Label();
            this.btnSummary = new Button();
            this.lblTo = new Label();
            this.btnQuery = new Button();
            this.grpCustomer = new GroupBox();
            this.txtCustomerNo = new DLenTextBox();
            this.btnSelectCustomer = new Button();
            this.txtCustomerName = new DLenTextBox();
            this.lblCustomer = new Label();
            this.grpSummary = new GroupBox();
            this.btnSaveBalance = new Button();
            this.numOutbound = new NumericUpDown();
            this.lblOutbound = new Label();
            this.numUninvoiced = new NumericUpDown();
            this.lblUninvoiced = new Label();
            this.numInvoiced = new NumericUpDown();
            this.lblInvoiced = new Label();
            this.numOpeningUninvoiced = new NumericUpDown();
            this.numEndBalance = new NumericUpDown();
            this.lblEndBalance = new Label();
            this.numReceived = new NumericUpDown();
            this.lblReceived = new Label();
            this.numPeriodBalance = new NumericUpDown();
            this.lblPeriodBalance = new Label();
            this.numPeriodReceivable = new NumericUpDown();
            this.lblPeriodReceivable = new Label();
            this.numOtherReceivable = new NumericUpDown();
            this.lblOtherReceivable = new Label();
            this.numSales = new NumericUpDown();
            this.lblSales = new Label();
            this.lblOpeningUninvoiced = new Label();
            this.numOpeningBalance = new NumericUpDown();
            this.lblOpeningBalance = new Label();
            this.lblSummaryNote = new Label();
            this.grpScope = new GroupBox();
            this.rdoReceivableOnly = new RadioButton();
            this.rdoAll = new RadioButton();
            this.rdoSalesOnly = new RadioButton();
            this.grpReceipts = new GroupBox();
            this.dgvReceipts = new DataGridView();
            this.grpDetail = new GroupBox();
            this.dgvDetail = new DataGridView();
            this.toolStripPager = new ToolStrip();
            this.btnFirstPage = new ToolStripButton();
            this.btnPrevPage = new ToolStripButton();
            this.btnNextPage = new ToolStripButton();
            this.btnLastPage = new ToolStripButton();
            this.separator1 = new ToolStripSeparator();
            this.lblPage = new ToolStripLabel();
            this.txtCurrentPage = new ToolStripTextBox();
            this.lblSlash = new ToolStripLabel();
            this.txtPageCount = new ToolStripTextBox();
            this.lblPageUnit = new ToolStripLabel();
            this.separator2 = new ToolStripSeparator();
            this.lblRecordCount = new ToolStripLabel();
            this.menuQuery = new ContextMenuStrip(this.components);
            this.menuItemQuery = new ToolStripMenuItem();
            this.menuItemExport = new ToolStripMenuItem();
            ((ISupportInitialize) this.splitMain).BeginInit();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            ((ISupportInitialize) this.splitLeft).BeginInit();
            this.splitLeft.Panel1.SuspendLayout();
            this.splitLeft.Panel2.SuspendLayout();
            this.splitLeft.SuspendLayout();
            this.grpQuery.SuspendLayout();
            this.grpDateRange.SuspendLayout();
            this.grpCustomer.SuspendLayout();
            this.grpSummary.SuspendLayout();
            ((ISupportInitialize) this.numOutbound).BeginInit();
            ((ISupportInitialize) this.numUninvoiced).BeginInit();
            ((ISupportInitialize) this.numInvoiced).BeginInit();
            ((ISupportInitialize) this.numOpeningUninvoiced).BeginInit();
            ((ISupportInitialize) this.numEndBalance).BeginInit();
            ((ISupportInitialize) this.numReceived).BeginInit();
            ((ISupportInitialize) this.numPeriodBalance).BeginInit();
            ((ISupportInitialize) this.numPeriodReceivable).BeginInit();
            ((ISupportInitialize) this.numOtherReceivable).BeginInit();
            ((ISupportInitialize) this.numSales).BeginInit();
            ((ISupportInitialize) this.numOpeningBalance).BeginInit();
            this.grpScope.SuspendLayout();
            this.grpReceipts.SuspendLayout();
            ((ISupportInitialize) this.dgvReceipts).BeginInit();
            this.grpDetail.SuspendLayout();
            ((ISupportInitialize) this.dgvDetail).BeginInit();
            this.toolStripPager.SuspendLayout();
            this.menuQuery.SuspendLayout();
            base.SuspendLayout();
            this.splitMain.Dock = DockStyle.Fill;
            this.splitMain.FixedPanel = FixedPanel.Panel1;
            this.splitMain.IsSplitterFixed = true;
            this.splitMain.Location = new Point(0, 0);
            this.splitMain.Name = "";
            this.splitMain.Panel1.Controls.Add(this.splitLeft);
            this.splitMain.Panel2.Controls.Add(this.grpDetail);
            this.splitMain.Size = new Size(961, 556);
            this.splitMain.SplitterDistance = 492;
            this.splitMain.TabIndex = 0;
            this.splitLeft.Dock = DockStyle.Fill;
            this.splitLeft.FixedPanel = FixedPanel.Panel1;
            this.splitLeft.IsSplitterFixed = true;
            this.splitLeft.Location = new Point(0, 0);
            this.splitLeft.Name = "";
            this.splitLeft.Orientation = Orientation.Horizontal;
            this.splitLeft.Panel1.Controls.Add(this.grpQuery);
            this.splitLeft.Panel2.Controls.Add(this.grpReceipts);
            this.splitLeft.Size = new Size(492, 556);
            this.splitLeft.SplitterDistance = 338;
            this.splitLeft.SplitterWidth = 1;
            this.splitLeft.TabIndex = 1;
            this.grpQuery.Controls.Add(this.grpDateRange);
            this.grpQuery.Controls.Add(this.grpCustomer);
            this.grpQuery.Controls.Add(this.grpSummary);
            this.grpQuery.Controls.Add(this.grpScope);
            this.grpQuery.Dock = DockStyle.Fill;
            this.grpQuery.Location = new Point(0, 0);
            this.grpQuery.Name = "";
            this.grpQuery.Size = new Size(492, 338);
            this.grpQuery.TabIndex = 0;
            this.grpQuery.TabStop = false;
            this.grpDateRange.Controls.Add(this.dtpFrom);
            this.grpDateRange.Controls.Add(this.dtpTo);
            this.grpDateRange.Controls.Add(this.lblDate);
            this.grpDateRange.Controls.Add(this.btnSummary);
            this.grpDateRange.Controls.Add(this.lblTo);
            this.grpDateRange.Controls.Add(this.btnQuery);
            this.grpDateRange.Location = new Point(8, 106);
            this.grpDateRange.Name = "";
            this.grpDateRange.Size = new Size(478, 42);
            this.grpDateRange.TabIndex = 12;
            this.grpDateRange.TabStop = false;
            this.grpDateRange.Text = "";
            this.dtpFrom.BackColor = Color.MediumSlateBlue;
            this.dtpFrom.BgColor = Color.MediumSlateBlue;
            this.dtpFrom.BorderColor = Color.Gray;
            this.dtpFrom.FColor = Color.White;
            this.dtpFrom.Location = new Point(43, 12);
            this.dtpFrom.Name = "";
            this.dtpFrom.Padding = new Padding(1);
            this.dtpFrom.Size = new Size(125, 24);
            this.dtpFrom.TabIndex = 50;
            this.dtpFrom.Value = new DateTime(2021, 8, 18, 0, 0, 0, 0);
            this.dtpTo.BackColor = Color.MediumSlateBlue;
            this.dtpTo.BgColor = Color.MediumSlateBlue;
            this.dtpTo.BorderColor = Color.Gray;
            this.dtpTo.FColor = Color.White;
            this.dtpTo.Location = new Point(189, 12);
            this.dtpTo.Name = "";
            this.dtpTo.Padding = new Padding(1);
            this.dtpTo.Size = new Size(118, 24);
            this.dtpTo.TabIndex = 51;
            this.dtpTo.Value = new DateTime(2021, 8, 18, 0, 0, 0, 0);
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new Point(10, 20);
            this.lblDate.Name = "";
            this.lblDate.Size = new Size(41, 12);
            this.lblDate.TabIndex = 11;
            this.lblDate.Text = "";
            this.btnSummary.BackColor = SystemColors.Control;
            this.btnSummary.FlatAppearance.BorderSize = 0;
            this.btnSummary.FlatStyle = FlatStyle.Flat;
            this.btnSummary.Location = new Point(427, 14);
            this.btnSummary.Name = "";
            this.btnSummary.Size = new Size(38, 23);
            this.btnSummary.TabIndex = 9;
            this.btnSummary.Text = "";
            this.btnSummary.UseVisualStyleBackColor = false;
            this.btnSummary.Visible = false;
            this.btnSummary.Click += new EventHandler(this.btnSummary_Click);
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new Point(172, 20);
            this.lblTo.Name = "";
            this.lblTo.Size = new Size(17, 12);
            this.lblTo.TabIndex = 13;
            this.lblTo.Text = "";
            this.btnQuery.BackColor = SystemColors.Control;
            this.btnQuery.FlatAppearance.BorderSize = 0;
            this.btnQuery.FlatStyle = FlatStyle.Flat;
            this.btnQuery.Image = JXC.Properties.Resources.btnRebateSearch;
            this.btnQuery.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnQuery.Location = new Point(313, 13);
            this.btnQuery.Name = "";
            this.btnQuery.Size = new Size(85, 23);
            this.btnQuery.TabIndex = 8;
            this.btnQuery.Text = "";
            this.btnQuery.TextAlign = ContentAlignment.MiddleRight;
            this.btnQuery.UseVisualStyleBackColor = false;
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            this.grpCustomer.Controls.Add(this.txtCustomerNo);
            this.grpCustomer.Controls.Add(this.btnSelectCustomer);
            this.grpCustomer.Controls.Add(this.txtCustomerName);
            this.grpCustomer.Controls.Add(this.lblCustomer);
            this.grpCustomer.Location = new Point(8, 12);
            this.grpCustomer.Name = "";
            this.grpCustomer.Size = new Size(479, 44);
            this.grpCustomer.TabIndex = 11;
            this.grpCustomer.TabStop = false;
            this.grpCustomer.Text = "";
            this.txtCustomerNo.Location = new Point(173, 15);
            this.txtCustomerNo.Name = "";
            this.txtCustomerNo.Size = new Size(123, 21);
            this.txtCustomerNo.TabIndex = 2;
            this.txtCustomerNo.Visible = false;
            this.btnSelectCustomer.BackColor = SystemColors.Control;
            this.btnSelectCustomer.FlatAppearance.BorderSize = 0;
            this.btnSelectCustomer.FlatStyle = FlatStyle.Flat;
            this.btnSelectCustomer.Image = JXC.Properties.Resources.frm_btn_PIck;
            this.btnSelectCustomer.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSelectCustomer.Location = new Point(397, 15);
            this.btnSelectCustomer.Name = "";
            this.btnSelectCustomer.Size = new Size(70, 23);
            this.btnSelectCustomer.TabIndex = 2;
            this.btnSelectCustomer.Text = "";
            this.btnSelectCustomer.TextAlign = ContentAlignment.MiddleRight;
            this.btnSelectCustomer.UseVisualStyleBackColor = false;
            this.btnSelectCustomer.Click += new EventHandler(this.btnSelectCustomer_Click);
            this.txtCustomerName.BackColor = Color.White;
            this.txtCustomerName.Location = new Point(67, 15);
            this.txtCustomerName.Name = "";
            this.txtCustomerName.ReadOnly = true;
            this.txtCustomerName.Size = new Size(325, 21);
            this.txtCustomerName.TabIndex = 1;
            this.txtCustomerName.TabStop = false;
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Location = new Point(6, 21);
            this.lblCustomer.Name = "";
            this.lblCustomer.Size = new Size(65, 12);
            this.lblCustomer.TabIndex = 8;
            this.lblCustomer.Text = "";
            this.grpSummary.Controls.Add(this.btnSaveBalance);
            this.grpSummary.Controls.Add(this.numOutbound);
            this.grpSummary.Controls.Add(this.lblOutbound);
            this.grpSummary.Controls.Add(this.numUninvoiced);
            this.grpSummary.Controls.Add(this.lblUninvoiced);
            this.grpSummary.Controls.Add(this.numInvoiced);
            this.grpSummary.Controls.Add(this.lblInvoiced);
            this.grpSummary.Controls.Add(this.numOpeningUninvoiced);
            this.grpSummary.Controls.Add(this.numEndBalance);
            this.grpSummary.Controls.Add(this.lblEndBalance);
            this.grpSummary.Controls.Add(this.numReceived);
            this.grpSummary.Controls.Add(this.lblReceived);
            this.grpSummary.Controls.Add(this.numPeriodBalance);
            this.grpSummary.Controls.Add(this.lblPeriodBalance);
            this.grpSummary.Controls.Add(this.numPeriodReceivable);
            this.grpSummary.Controls.Add(this.lblPeriodReceivable);
            this.grpSummary.Controls.Add(this.numOtherReceivable);
            this.grpSummary.Controls.Add(this.lblOtherReceivable);
            this.grpSummary.Controls.Add(this.numSales);
            this.grpSummary.Controls.Add(this.lblSales);
            this.grpSummary.Controls.Add(this.lblOpeningUninvoiced);
            this.grpSummary.Controls.Add(this.numOpeningBalance);
            this.grpSummary.Controls.Add(this.lblOpeningBalance);
            this.grpSummary.Controls.Add(this.lblSummaryNote);
            this.grpSummary.Location = new Point(8, 151);
            this.grpSummary.Name = "";
            this.grpSummary.Size = new Size(478, 184);
            this.grpSummary.TabIndex = 10;
            this.grpSummary.TabStop = false;
            this.grpSummary.Text = "";
            this.btnSaveBalance.Enabled = false;
            this.btnSaveBalance.Location = new Point(262, 148);
            this.btnSaveBalance.Name = "";
            this.btnSaveBalance.Size = new Size(79, 23);
            this.btnSaveBalance.TabIndex = 16;
            this.btnSaveBalance.TabStop = false;
            this.btnSaveBalance.Text = "";
            this.btnSaveBalance.UseVisualStyleBackColor = true;
            this.btnSaveBalance.Visible = false;
            this.btnSaveBalance.Click += new EventHandler(this.btnSaveBalance_Click);
            this.numOutbound.BackColor = Color.White;
            this.numOutbound.DecimalPlaces = 2;
            this.numOutbound.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.numOutbound.Location = new Point(93, 124);
            this.numOutbound.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.numOutbound.Minimum = new decimal(new int[] { 1000000000, 0, 0, int.MinValue });
            this.numOutbound.Name = "";
            this.numOutbound.ReadOnly = true;
            this.numOutbound.Size = new Size(142, 21);
            this.numOutbound.TabIndex = 48;
            this.numOutbound.TabStop = false;
            this.lblOutbound.AutoSize = true;
            this.lblOutbound.Location = new Point(34, 130);
            this.lblOutbound.Name = "";
            this.lblOutbound.Size = new Size(65, 12);
            this.lblOutbound.TabIndex = 47;
            this.lblOutbound.Text = "";
            this.numUninvoiced.BackColor = Color.White;
            this.numUninvoiced.DecimalPlaces = 2;
            this.numUninvoiced.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.numUninvoiced.Location = new Point(325, 124);
            this.numUninvoiced.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.numUninvoiced.Minimum = new decimal(new int[] { 1000000000, 0, 0, int.MinValue });
            this.numUninvoiced.Name = "";
            this.numUninvoiced.ReadOnly = true;
            this.numUninvoiced.Size = new Size(140, 21);
            this.numUninvoiced.TabIndex = 46;
            this.numUninvoiced.TabStop = false;
            this.lblUninvoiced.AutoSize = true;
            this.lblUninvoiced.Location = new Point(260, 130);
            this.lblUninvoiced.Name = "";
            this.lblUninvoiced.Size = new Size(65, 12);
            this.lblUninvoiced.TabIndex = 45;
            this.lblUninvoiced.Text = "";
            this.numInvoiced.BackColor = Color.White;
            this.numInvoiced.DecimalPlaces = 2;
            this.numInvoiced.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.numInvoiced.Location = new Point(325, 97);
            this.numInvoiced.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.numInvoiced.Minimum = new decimal(new int[] { 1000000000, 0, 0, int.MinValue });
            this.numInvoiced.Name = "";
            this.numInvoiced.ReadOnly = true;
            this.numInvoiced.Size = new Size(140, 21);
            this.numInvoiced.TabIndex = 44;
            this.numInvoiced.TabStop = false;
            this.lblInvoiced.AutoSize = true;
            this.lblInvoiced.Location = new Point(260, 103);
            this.lblInvoiced.Name = "";
            this.lblInvoiced.Size = new Size(65, 12);
            this.lblInvoiced.TabIndex = 43;
            this.lblInvoiced.Text = "";
            this.numOpeningUninvoiced.BackColor = Color.White;
            this.numOpeningUninvoiced.DecimalPlaces = 2;
            this.numOpeningUninvoiced.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.numOpeningUninvoiced.Location = new Point(325, 16);
            this.numOpeningUninvoiced.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.numOpeningUninvoiced.Minimum = new decimal(new int[] { 1000000000, 0, 0, int.MinValue });
            this.numOpeningUninvoiced.Name = "";
            this.numOpeningUninvoiced.ReadOnly = true;
            this.numOpeningUninvoiced.Size = new Size(140, 21);
            this.numOpeningUninvoiced.TabIndex = 42;
            this.numOpeningUninvoiced.TabStop = false;
            this.numEndBalance.BackColor = Color.White;
            this.numEndBalance.DecimalPlaces = 2;
            this.numEndBalance.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.numEndBalance.Location = new Point(93, 151);
            this.numEndBalance.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.numEndBalance.Minimum = new decimal(new int[] { 1000000000, 0, 0, int.MinValue });
            this.numEndBalance.Name = "";
            this.numEndBalance.ReadOnly = true;
            this.numEndBalance.Size = new Size(142, 21);
            this.numEndBalance.TabIndex = 38;
            this.numEndBalance.TabStop = false;
            this.lblEndBalance.AutoSize = true;
            this.lblEndBalance.Location = new Point(34, 157);
            this.lblEndBalance.Name = "";
            this.lblEndBalance.Size = new Size(65, 12);
            this.lblEndBalance.TabIndex = 37;
            this.lblEndBalance.Text = "";
            this.numReceived.BackColor = Color.White;
            this.numReceived.DecimalPlaces = 2;
            this.numReceived.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.numReceived.Location = new Point(325, 70);
            this.numReceived.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.numReceived.Minimum = new decimal(new int[] { 1000000000, 0, 0, int.MinValue });
            this.numReceived.Name = "";
            this.numReceived.ReadOnly = true;
            this.numReceived.Size = new Size(140, 21);
            this.numReceived.TabIndex = 13;
            this.numReceived.TabStop = false;
            this.lblReceived.AutoSize = true;
            this.lblReceived.Location = new Point(260, 76);
            this.lblReceived.Name = "";
            this.lblReceived.Size = new Size(65, 12);
            this.lblReceived.TabIndex = 34;
            this.lblReceived.Text = "";
            this.numPeriodBalance.BackColor = Color.White;
            this.numPeriodBalance.DecimalPlaces = 2;
            this.numPeriodBalance.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.numPeriodBalance.Location = new Point(93, 97);
            this.numPeriodBalance.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.numPeriodBalance.Minimum = new decimal(new int[] { 1000000000, 0, 0, int.MinValue });
            this.numPeriodBalance.Name = "";
            this.numPeriodBalance.ReadOnly = true;
            this.numPeriodBalance.Size = new Size(142, 21);
            this.numPeriodBalance.TabIndex = 14;
            this.numPeriodBalance.TabStop = false;
            this.lblPeriodBalance.AutoSize = true;
            this.lblPeriodBalance.Location = new Point(22, 96);
            this.lblPeriodBalance.Name = "";
            this.lblPeriodBalance.Size = new Size(77, 12);
            this.lblPeriodBalance.TabIndex = 32;
            this.lblPeriodBalance.Text = "";
            this.numPeriodReceivable.BackColor = Color.White;
            this.numPeriodReceivable.DecimalPlaces = 2;
            this.numPeriodReceivable.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.numPeriodReceivable.Location = new Point(93, 70);
            this.numPeriodReceivable.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.numPeriodReceivable.Minimum = new decimal(new int[] { 1000000000, 0, 0, int.MinValue });
            this.numPeriodReceivable.Name = "";
            this.numPeriodReceivable.ReadOnly = true;
            this.numPeriodReceivable.Size = new Size(142, 21);
            this.numPeriodReceivable.TabIndex = 12;
            this.numPeriodReceivable.TabStop = false;
            this.lblPeriodReceivable.AutoSize = true;
            this.lblPeriodReceivable.Location = new Point(10, 76);
            this.lblPeriodReceivable.Name = "";
            this.lblPeriodReceivable.Size = new Size(89, 12);
            this.lblPeriodReceivable.TabIndex = 30;
            this.lblPeriodReceivable.Text = "";
            this.numOtherReceivable.BackColor = Color.White;
            this.numOtherReceivable.DecimalPlaces = 2;
            this.numOtherReceivable.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.numOtherReceivable.Location = new Point(326, 43);
            this.numOtherReceivable.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.numOtherReceivable.Minimum = new decimal(new int[] { 1000000000, 0, 0, int.MinValue });
            this.numOtherReceivable.Name = "";
            this.numOtherReceivable.ReadOnly = true;
            this.numOtherReceivable.Size = new Size(139, 21);
            this.numOtherReceivable.TabIndex = 11;
            this.numOtherReceivable.TabStop = false;
            this.lblOtherReceivable.AutoSize = true;
            this.lblOtherReceivable.Location = new Point(248, 49);
            this.lblOtherReceivable.Name = "";
            this.lblOtherReceivable.Size = new Size(77, 12);
            this.lblOtherReceivable.TabIndex = 28;
            this.lblOtherReceivable.Text = "";
            this.numSales.BackColor = Color.White;
            this.numSales.DecimalPlaces = 2;
            this.numSales.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.numSales.Location = new Point(93, 43);
            this.numSales.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.numSales.Minimum = new decimal(new int[] { 1000000000, 0, 0, int.MinValue });
            this.numSales.Name = "";
            this.numSales.ReadOnly = true;
            this.numSales.Size = new Size(142, 21);
            this.numSales.TabIndex = 10;
            this.numSales.TabStop = false;
            this.lblSales.AutoSize = true;
            this.lblSales.Location = new Point(22, 49);
            this.lblSales.Name = "";
            this.lblSales.Size = new Size(77, 12);
            this.lblSales.TabIndex = 26;
            this.lblSales.Text = "";
            this.lblOpeningUninvoiced.AutoSize = true;
            this.lblOpeningUninvoiced.Location = new Point(260, 22);
            this.lblOpeningUninvoiced.Name = "";
            this.lblOpeningUninvoiced.Size = new Size(65, 12);
            this.lblOpeningUninvoiced.TabIndex = 23;
            this.lblOpeningUninvoiced.Text = "";
            this.numOpeningBalance.BackColor = Color.White;
            this.numOpeningBalance.DecimalPlaces = 2;
            this.numOpeningBalance.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.numOpeningBalance.Location = new Point(93, 16);
            this.numOpeningBalance.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.numOpeningBalance.Minimum = new decimal(new int[] { 1000000000, 0, 0, int.MinValue });
            this.numOpeningBalance.Name = "";
            this.numOpeningBalance.ReadOnly = true;
            this.numOpeningBalance.Size = new Size(142, 21);
            this.numOpeningBalance.TabIndex = 8;
            this.numOpeningBalance.TabStop = false;
            this.lblOpeningBalance.AutoSize = true;
            this.lblOpeningBalance.Location = new Point(34, 22);
            this.lblOpeningBalance.Name = "";
            this.lblOpeningBalance.Size = new Size(65, 12);
            this.lblOpeningBalance.TabIndex = 21;
            this.lblOpeningBalance.Text = "";
            this.lblSummaryNote.AutoSize = true;
            this.lblSummaryNote.Location = new Point(4, 112);
            this.lblSummaryNote.Name = "";
            this.lblSummaryNote.Size = new Size(89, 12);
            this.lblSummaryNote.TabIndex = 36;
            this.lblSummaryNote.Text = "";
            this.grpScope.Controls.Add(this.rdoReceivableOnly);
            this.grpScope.Controls.Add(this.rdoAll);
            this.grpScope.Controls.Add(this.rdoSalesOnly);
            this.grpScope.Location = new Point(8, 62);
            this.grpScope.Name = "";
            this.grpScope.Size = new Size(479, 38);
            this.grpScope.TabIndex = 9;
            this.grpScope.TabStop = false;
            this.grpScope.Text = "";
            this.rdoReceivableOnly.AutoSize = true;
            this.rdoReceivableOnly.Location = new Point(338, 15);
            this.rdoReceivableOnly.Name = "";
            this.rdoReceivableOnly.Size = new Size(107, 16);
            this.rdoReceivableOnly.TabIndex = 7;
            this.rdoReceivableOnly.TabStop = true;
            this.rdoReceivableOnly.Text = "";
            this.rdoReceivableOnly.UseVisualStyleBackColor = true;
            this.rdoAll.AutoSize = true;
            this.rdoAll.Checked = true;
            this.rdoAll.Location = new Point(16, 15);
            this.rdoAll.Name = "";
            this.rdoAll.Size = new Size(167, 16);
            this.rdoAll.TabIndex = 5;
            this.rdoAll.TabStop = true;
            this.rdoAll.Text = "";
            this.rdoAll.UseVisualStyleBackColor = true;
            this.rdoSalesOnly.AutoSize = true;
            this.rdoSalesOnly.Location = new Point(189, 15);
            this.rdoSalesOnly.Name = "";
            this.rdoSalesOnly.Size = new Size(143, 16);
            this.rdoSalesOnly.TabIndex = 6;
            this.rdoSalesOnly.TabStop = true;
            this.rdoSalesOnly.Text = "";
            this.rdoSalesOnly.UseVisualStyleBackColor = true;
            this.grpReceipts.Controls.Add(this.dgvReceipts);
            this.grpReceipts.Dock = DockStyle.Fill;
            this.grpReceipts.Location = new Point(0, 0);
            this.grpReceipts.Name = "";
            this.grpReceipts.Size = new Size(492, 217);
            this.grpReceipts.TabIndex = 0;
            this.grpReceipts.TabStop = false;
            this.grpReceipts.Text = "";
            this.dgvReceipts.BackgroundColor = SystemColors.Control;
            this.dgvReceipts.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReceipts.Dock = DockStyle.Fill;
            this.dgvReceipts.Location = new Point(3, 17);
            this.dgvReceipts.Name = "";
            this.dgvReceipts.RowTemplate.Height = 23;
            this.dgvReceipts.Size = new Size(486, 197);
            this.dgvReceipts.TabIndex = 16;
            this.dgvReceipts.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.dgvReceipts_RowStateChanged);
            this.grpDetail.Controls.Add(this.dgvDetail);
            this.grpDetail.Controls.Add(this.toolStripPager);
            this.grpDetail.Dock = DockStyle.Fill;
            this.grpDetail.Location = new Point(0, 0);
            this.grpDetail.Name = "";
            this.grpDetail.Size = new Size(465, 556);
            this.grpDetail.TabIndex = 0;
            this.grpDetail.TabStop = false;
            this.grpDetail.Text = "";
            this.dgvDetail.BackgroundColor = SystemColors.Control;
            this.dgvDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetail.Dock = DockStyle.Fill;
            this.dgvDetail.Location = new Point(3, 17);
            this.dgvDetail.Name = "";
            this.dgvDetail.RowTemplate.Height = 23;
            this.dgvDetail.Size = new Size(459, 511);
            this.dgvDetail.TabIndex = 0;
            this.dgvDetail.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvDetail_DataBindingComplete);
            this.dgvDetail.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.dgvDetail_RowStateChanged);
            this.dgvDetail.MouseDoubleClick += new MouseEventHandler(this.dgvDetail_MouseDoubleClick);
            this.toolStripPager.Dock = DockStyle.Bottom;
            this.toolStripPager.Items.AddRange(new ToolStripItem[] { this.btnFirstPage, this.btnPrevPage, this.btnNextPage, this.btnLastPage, this.separator1, this.lblPage, this.txtCurrentPage, this.lblSlash, this.txtPageCount, this.lblPageUnit, this.separator2, this.lblRecordCount });
            this.toolStripPager.Location = new Point(3, 528);
            this.toolStripPager.Name = "";
            this.toolStripPager.Size = new Size(459, 25);
            this.toolStripPager.TabIndex = 11;
            this.toolStripPager.Text = "";
            this.btnFirstPage.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnFirstPage.Image = (Image)manager.GetObject("");
            this.btnFirstPage.ImageTransparentColor = Color.Magenta;
            this.btnFirstPage.Name = "";
            this.btnFirstPage.Size = new Size(48, 22);
            this.btnFirstPage.Text = "";
            this.btnFirstPage.Click += new EventHandler(this.btnFirstPage_Click);
            this.btnPrevPage.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnPrevPage.Image = (Image)manager.GetObject("");
            this.btnPrevPage.ImageTransparentColor = Color.Magenta;
            this.btnPrevPage.Name = "";
            this.btnPrevPage.Size = new Size(48, 22);
            this.btnPrevPage.Text = "";
            this.btnPrevPage.Click += new EventHandler(this.btnPrevPage_Click);
            this.btnNextPage.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnNextPage.Image = (Image)manager.GetObject("");
            this.btnNextPage.ImageTransparentColor = Color.Magenta;
            this.btnNextPage.Name = "";
            this.btnNextPage.Size = new Size(48, 22);
            this.btnNextPage.Text = "";
            this.btnNextPage.Click += new EventHandler(this.btnNextPage_Click);
            this.btnLastPage.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnLastPage.Image = (Image)manager.GetObject("");
            this.btnLastPage.ImageTransparentColor = Color.Magenta;
            this.btnLastPage.Name = "";
            this.btnLastPage.Size = new Size(60, 22);
            this.btnLastPage.Text = "";
            this.btnLastPage.Click += new EventHandler(this.btnLastPage_Click);
            this.separator1.Name = "";
            this.separator1.Size = new Size(6, 25);
            this.lblPage.Name = "";
            this.lblPage.Size = new Size(44, 22);
            this.lblPage.Text = "";
            this.txtCurrentPage.BackColor = Color.White;
            this.txtCurrentPage.Font = new Font("", 9f);
            this.txtCurrentPage.Name = "";
            this.txtCurrentPage.ReadOnly = true;
            this.txtCurrentPage.Size = new Size(50, 25);
            this.lblSlash.Name = "";
            this.lblSlash.Size = new Size(13, 22);
            this.lblSlash.Text = "";
            this.txtPageCount.BackColor = Color.White;
            this.txtPageCount.Font = new Font("", 9f);
            this.txtPageCount.Name = "";
            this.txtPageCount.ReadOnly = true;
            this.txtPageCount.Size = new Size(50, 25);
            this.lblPageUnit.Name = "";
            this.lblPageUnit.Size = new Size(20, 22);
            this.lblPageUnit.Text = "";
            this.separator2.Name = "";
            this.separator2.Size = new Size(6, 25);
            this.lblRecordCount.Name = "";
            this.lblRecordCount.Size = new Size(0, 22);
            this.menuQuery.Items.AddRange(new ToolStripItem[] { this.menuItemQuery, this.menuItemExport });
            this.menuQuery.Name = "";
            this.menuQuery.Size = new Size(185, 48);
            this.menuItemQuery.Image = JXC.Properties.Resources.btnRebateSearch;
            this.menuItemQuery.Name = "";
            this.menuItemQuery.Size = new Size(184, 22);
            this.menuItemQuery.Text = "";
            this.menuItemQuery.Click += new EventHandler(this.menuItemQuery_Click);
            this.menuItemExport.Image = JXC.Properties.Resources.btn_Excel;
            this.menuItemExport.Name = "";
            this.menuItemExport.Size = new Size(184, 22);
            this.menuItemExport.Text = "";
            this.menuItemExport.Click += new EventHandler(this.menuItemExport_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(961, 556);
            base.Controls.Add(this.splitMain);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)manager.GetObject("");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "";
            base.Load += new EventHandler(this.frmKuanYingShouDetail_Load);
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel2.ResumeLayout(false);
            ((ISupportInitialize) this.splitMain).EndInit();
            this.splitMain.ResumeLayout(false);
            this.splitLeft.Panel1.ResumeLayout(false);
            this.splitLeft.Panel2.ResumeLayout(false);
            ((ISupportInitialize) this.splitLeft).EndInit();
            this.splitLeft.ResumeLayout(false);
            this.grpQuery.ResumeLayout(false);
            this.grpDateRange.ResumeLayout(false);
            this.grpDateRange.PerformLayout();
            this.grpCustomer.ResumeLayout(false);
            this.grpCustomer.PerformLayout();
            this.grpSummary.ResumeLayout(false);
            this.grpSummary.PerformLayout();
            ((ISupportInitialize) this.numOutbound).EndInit();
            ((ISupportInitialize) this.numUninvoiced).EndInit();
            ((ISupportInitialize) this.numInvoiced).EndInit();
            ((ISupportInitialize) this.numOpeningUninvoiced).EndInit();
            ((ISupportInitialize) this.numEndBalance).EndInit();
            ((ISupportInitialize) this.numReceived).EndInit();
            ((ISupportInitialize) this.numPeriodBalance).EndInit();
            ((ISupportInitialize) this.numPeriodReceivable).EndInit();
            ((ISupportInitialize) this.numOtherReceivable).EndInit();
            ((ISupportInitialize) this.numSales).EndInit();
            ((ISupportInitialize) this.numOpeningBalance).EndInit();
            this.grpScope.ResumeLayout(false);
            this.grpScope.PerformLayout();
            this.grpReceipts.ResumeLayout(false);
            ((ISupportInitialize) this.dgvReceipts).EndInit();
            this.grpDetail.ResumeLayout(false);
            this.grpDetail.PerformLayout();
            ((ISupportInitialize) this.dgvDetail).EndInit();
            this.toolStripPager.ResumeLayout(false);
            this.toolStripPager.PerformLayout();
            this.menuQuery.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
