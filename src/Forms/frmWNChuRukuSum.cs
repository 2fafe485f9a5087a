/*
 * Shows goods movement for one selected customer over a date range in three grids: dgvRuku,
 * dgvChukuSrc and dgvChuku. Load styles the controls from the shared config, sets the range to the
 * last month and binds an empty nine-column table so the grids show headers. The customer comes
 * back from frmCustomerSelect through its TransfEvent callback. btnQuery then loads all three
 * grids for the whole range. The context menu's Opening handler records which grid was
 * right-clicked, and the detail item reloads the grids filtered by that row's bill id, adding
 * totals to two of them. Callers should pass the user and project through SetUserInfo and
 * SetProjectInfo before the form loads, because Load writes its log entry with them and the
 * customer dialog receives them.
 */
using com.PelraVo;
using System.Windows.Forms;
using ZenraTor;

namespace JXC.Forms
{
    public class frmWNChuRukuSum : Form
    {
        #region 对象私有变量
        /// <summary>
        /// Starts as an empty TUser from the constructor so Load can read username even if
        /// SetUserInfo is never called.
        /// </summary>
        private JXC.Models.TUser _userInfo;
        /// <summary>
        /// Supplies ProjectCode and isStartLog to the entry log in Load, and is handed on to the
        /// customer dialog.
        /// </summary>
        private JXC.Models.TProject _projectInfo;

        /// <summary>
        /// Set once in the constructor from TConfigFile.Instance; its colour settings are integer
        /// strings that Load parses with int.Parse.
        /// </summary>
        private com.PelraVo.Common.TConfigFile ConfigFile;
        /// <summary>
        /// Name of the grid the context menu was opened over, written by cmsGrid_Opening and read
        /// by tsmiDetail_Click; if it names neither dgvRuku nor dgvChukuSrc, no bill id is read.
        /// </summary>
        private string _DgvEmpty = "";
        #endregion

        #region 控件
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblBeginDate;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Label lblCustomer;
        private JXC.Controls.DLenTextBox txtCustomerName;
        private System.Windows.Forms.Button btnSelectCustomer;
        /// <summary>
        /// Hidden in the layout (Visible is false) and filled only by GetCustomerSelect; its text
        /// is the customer key for every query, and an empty value blocks both query paths.
        /// </summary>
        private JXC.Controls.DLenTextBox txtCustomerCode;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.DataGridView dgvRuku;
        private System.Windows.Forms.DataGridView dgvChuku;
        private System.Windows.Forms.DataGridView dgvChukuSrc;
        /// <summary>
        /// Shared by dgvRuku and dgvChukuSrc; it is attached to them only after a query, so no grid
        /// has a context menu before the first search.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsGrid;
        private System.Windows.Forms.ToolStripMenuItem tsmiDetail;
        private System.Windows.Forms.ToolStripMenuItem tsmiRefresh;
        /// <summary>
        /// Its Tag holds the column-width toggle state as "1" or "0", starting at "1".
        /// </summary>
        private System.Windows.Forms.Button btnColumnWidth;
        private ZenraTor.TabControlColor tabControl1;
        private System.Windows.Forms.TabPage tabRuku;
        private System.Windows.Forms.TabPage tabChukuSrc;
        private System.Windows.Forms.TabPage tabChuku;
        private ZenraTor.DateTimePickerColor dtpBegin;
        private ZenraTor.DateTimePickerColor dtpEnd;
        #endregion

        public frmWNChuRukuSum()
        {
            InitializeComponent();
            _userInfo = new JXC.Models.TUser();
            _projectInfo = new JXC.Models.TProject();

            ConfigFile = com.PelraVo.Common.TConfigFile.Instance;
            _DgvEmpty = "";

            // The menu renderer is built from the same config object, so the context menu follows
            // the configured colours.
            cmsGrid.Renderer = new YWContextMenuRenderer(cmsGrid, ConfigFile);
        }

        #region 对外接口
        //传用户信息
        public void SetUserInfo(JXC.Models.TUser user)
        {
            // Replaces the default user; Load's log entry sees the new value only if this runs
            // before the form loads.
            _userInfo = user;
        }
        //传项目信息
        public void SetProjectInfo(JXC.Models.TProject _tp)
        {
            _projectInfo = _tp;
        }
        #endregion

        #region Form 事件
        //窗体载入
        private void frmBillTranDetailHG_Load(object sender, System.EventArgs e)
        {
            // Any failure here, such as a colour string that int.Parse cannot read, jumps to the
            // catch and leaves the rest of the styling and the placeholder binding undone.
            try
            {
                //表头信息
                this.Text = com.PelraVo.Common.TConst.ProgramName + com.PelraVo.TResString.GetResString(102374);

                //配置
                System.Drawing.Color HomeBackColor = System.Drawing.Color.FromArgb(int.Parse(ConfigFile.HomeBgColor));
                // Color.FromArgb(int) unpacks one 32-bit ARGB value, so a stored "-1" (0xFFFFFFFF)
                // gives opaque white.
                System.Drawing.Color HomeForeColor = System.Drawing.Color.FromArgb(int.Parse(ConfigFile.HomeForeColor));
                System.Drawing.Color NavBackColor = System.Drawing.Color.FromArgb(int.Parse(ConfigFile.NavBackColor));

                tabControl1.BackColor = HomeBackColor;
                tabControl1.TabBackNormalColor = NavBackColor;
                tabControl1.TabTextNormalColor = System.Drawing.Color.FromArgb(int.Parse(ConfigFile.NavForeColor));
                tabControl1.TabBackSelectedColor = System.Drawing.Color.FromArgb(int.Parse(ConfigFile.NavSelectedBackColor));
                tabControl1.TabTextSelectedColor = System.Drawing.Color.FromArgb(int.Parse(ConfigFile.NavSelectedForeColor));
                // The border uses the home background colour, so tab page edges blend into the
                // page.
                tabControl1.TabPageBorderColor = HomeBackColor;

                tabChukuSrc.BackColor = HomeBackColor;
                tabRuku.BackColor = HomeBackColor;
                tabChuku.BackColor = HomeBackColor;

                // Pressing Enter anywhere on the form runs btnQuery_Click.
                this.AcceptButton = btnQuery;
                com.PelraVo.Common.TFormUtil.SetFormSetting(this, ConfigFile);

                dtpBegin.BgColor = System.Drawing.Color.FromArgb(int.Parse(ConfigFile.InputBgColor));
                dtpBegin.FColor = System.Drawing.Color.FromArgb(int.Parse(ConfigFile.HomeForeColor));
                dtpEnd.BgColor = System.Drawing.Color.FromArgb(int.Parse(ConfigFile.InputBgColor));
                dtpEnd.FColor = System.Drawing.Color.FromArgb(int.Parse(ConfigFile.HomeForeColor));

                com.PelraVo.Common.TFormUtil.FormatDataGridView(dgvRuku, ConfigFile, false);
                com.PelraVo.Common.TFormUtil.FormatDataGridView(dgvChuku, ConfigFile, false);
                com.PelraVo.Common.TFormUtil.FormatDataGridView(dgvChukuSrc, ConfigFile, false);

                // These lines overwrite the pickers' layout values, so the range always opens as
                // one month before now through now.
                dtpBegin.Value = System.DateTime.Now.AddMonths(-1);
                dtpEnd.Value = System.DateTime.Now;

                // Placeholder table of nine string columns whose headers are resource strings; one
                // table instance is bound to all three grids until a query replaces it.
                System.Data.DataTable dt = new System.Data.DataTable();
                dt.Columns.Add(com.PelraVo.TResString.GetResString(75640), typeof(string));
                dt.Columns.Add(com.PelraVo.TResString.GetResString(75618), typeof(string));
                dt.Columns.Add(com.PelraVo.TResString.GetResString(75766), typeof(string));
                dt.Columns.Add(com.PelraVo.TResString.GetResString(75790), typeof(string));
                dt.Columns.Add(com.PelraVo.TResString.GetResString(75802), typeof(string));
                dt.Columns.Add(com.PelraVo.TResString.GetResString(75814), typeof(string));
                dt.Columns.Add(com.PelraVo.TResString.GetResString(75838), typeof(string));
                dt.Columns.Add(com.PelraVo.TResString.GetResString(75850), typeof(string));
                dt.Columns.Add(com.PelraVo.TResString.GetResString(75874), typeof(string));

                dgvRuku.DataSource = dt;
                dgvChuku.DataSource = dt;
                dgvChukuSrc.DataSource = dt;

                //记录日志
                com.PelraVo.Common.TLogHelper.LogInfo(_userInfo.username, this.Name, _projectInfo.ProjectCode, com.PelraVo.Common.TConst.LogActionNameEnter + this.Text.Replace(com.PelraVo.Common.TConst.ProgramName, ""), _projectInfo.isStartLog);

            }
            catch (System.Exception ex)
            {
                // Errors are shown to the user and also written to the log file under this form's
                // title.
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        #endregion

        #region 单据类型
        //服务商选择
        void GetCustomerSelect(string a)
        {
            // The callback value is split on TConst.splitMark: part 0 is the code and part 1 the
            // name, so "C1", mark, "Shop" gives code C1 and name Shop. A value with fewer than two
            // parts throws when index 1 is read.
            System.Collections.Generic.List<string> KeyVal = com.PelraVo.TString.Split(a, com.PelraVo.Common.TConst.splitMark);

            txtCustomerName.Text = KeyVal[1].ToString();
            txtCustomerCode.Text = KeyVal[0].ToString();
        }

        private void btnSelectCustomer_Click(object sender, System.EventArgs e)
        {
            try
            {
                JXC.Forms.frmCustomerSelect frm = new JXC.Forms.frmCustomerSelect();
                frm.ShowInTaskbar = false;
                frm.SetUserInfo(_userInfo);
                frm.SetProjectInfo(_projectInfo);
                frm.SetGetStatus(true);
                // The handler is attached before ShowDialog so a selection made while the modal
                // dialog is open reaches GetCustomerSelect.
                frm.TransfEvent += new frmCustomerSelect.TransfDelegate(GetCustomerSelect);
                frm.ShowDialog();
            }
            catch (System.Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        #endregion

        #region 查询
        //查询历史账单
        private void btnQuery_Click(object sender, System.EventArgs e)
        {
            // An empty code means no customer was chosen; the prompt appears and the method
            // returns before the loading screen opens.
            if (txtCustomerCode.Text == "")
            {
                com.PelraVo.Common.TMsgBox.showMsg("请选择合作商");
                return;
            }
            try
            {
                // The loading screen is opened inside the try so the finally block closes it on
                // every path.
                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                //表中的数据
                string beginTime = dtpBegin.Value.ToString("yyyy-MM-dd");
                // Only the date part is sent (yyyy-MM-dd), so the time of day shown in the pickers
                // has no effect on the query.
                string endTime = dtpEnd.Value.ToString("yyyy-MM-dd");

                JXC.Models.TWTInGoodManage tInGood = new JXC.Models.TWTInGoodManage();
                // The three queries use the same customer code and range with no bill id, so they
                // return the full period.
                System.Data.DataTable dtRuku = tInGood.GetWNRukuGoodDataForDGV(txtCustomerCode.Text, beginTime, endTime);

                JXC.Models.TWTOutGoodManage tOutGood = new JXC.Models.TWTOutGoodManage();
                System.Data.DataTable dtChuku = tOutGood.GetWNChukuGoodDataForDGV(txtCustomerCode.Text, beginTime, endTime);

                JXC.Models.TWTOutGoodSrcManage tOutGoodSrc = new JXC.Models.TWTOutGoodSrcManage();
                System.Data.DataTable dtChukuSrc = tOutGoodSrc.GetWNChukuGoodSrcDataForDGV(txtCustomerCode.Text, beginTime, endTime);

                //公共
                dgvRuku.Columns.Clear();
                // Old columns are removed before rebinding so columns left from the placeholder
                // table or an earlier result don't stay beside the new table's columns.
                dgvChuku.Columns.Clear();
                dgvChukuSrc.Columns.Clear();

                dgvRuku.DataSource = dtRuku;
                dgvChuku.DataSource = dtChuku;
                dgvChukuSrc.DataSource = dtChukuSrc;

                // Only these two grids get the menu, so detail can only start from dgvRuku or
                // dgvChukuSrc; dgvChuku never offers it.
                dgvRuku.ContextMenuStrip = cmsGrid;
                dgvChukuSrc.ContextMenuStrip = cmsGrid;
            }
            catch (System.Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                // The loading screen is closed here on both success and failure.
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }
        #endregion

        #region 右键菜单
        private void cmsGrid_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // SourceControl is the grid that was right-clicked; its Name must be exactly "dgvRuku"
            // or "dgvChukuSrc" for the detail branches below to match.
            _DgvEmpty = (sender as ContextMenuStrip).SourceControl.Name;
        }

        private void tsmiDetail_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (txtCustomerCode.Text == "")
                {
                    com.PelraVo.Common.TMsgBox.showMsg("请选择合作商");
                    return;
                }
                // Stays empty when the recorded grid name matches neither branch, and that leads
                // to the early return below.
                string billId = "";
                if (_DgvEmpty == "dgvRuku")
                {
                    // The bill id is read from the third cell (index 2) of the highlighted row of
                    // the grid that was right-clicked.
                    if (dgvRuku.Rows.Count <= 0) { return; }
                    else { billId = dgvRuku.Rows[dgvRuku.CurrentRow.Index].Cells[2].Value.ToString(); }
                }
                else if (_DgvEmpty == "dgvChukuSrc")
                {
                    if (dgvChukuSrc.Rows.Count <= 0) { return; }
                    else { billId = dgvChukuSrc.Rows[dgvChukuSrc.CurrentRow.Index].Cells[2].Value.ToString(); }
                }

                // A totals row added by an earlier detail load has an empty third cell, so
                // choosing it ends here without reloading.
                if (billId == "")
                {
                    return;
                }

                // Shown only after all the early returns, so those paths never open the loading
                // screen.
                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();

                //表中的数据
                string beginTime = dtpBegin.Value.ToString("yyyy-MM-dd");
                string endTime = dtpEnd.Value.ToString("yyyy-MM-dd");

                // Running totals for one table, reset before the next table is summed.
                decimal tempNum = 0;
                decimal NumSum = 0;
                decimal MoneySum = 0;
                decimal MoneySumVat = 0;

                JXC.Models.TWTInGoodManage tInGood = new JXC.Models.TWTInGoodManage();
                // The same query as btnQuery, narrowed by the chosen bill id.
                System.Data.DataTable dtRuku = tInGood.GetWNRukuGoodDataForDGV(txtCustomerCode.Text, beginTime, endTime, billId);

                // Column 9 is added to NumSum with its sign, while columns 11 and 13 are weighted
                // by its absolute value. For rows with 2 and -1 in column 9 and 10 in column 11,
                // NumSum is 1 and MoneySum is 10×2 + 10×1 = 30.
                for (int i = 0; i < dtRuku.Rows.Count; i++)
                {
                    // decimal.Parse uses the current culture; an empty or DBNull cell (ToString
                    // gives "") throws, and the catch below shows the error.
                    tempNum = decimal.Parse(dtRuku.Rows[i][9].ToString());
                    NumSum = NumSum + tempNum;
                    MoneySum = MoneySum + decimal.Parse(dtRuku.Rows[i][11].ToString()) * System.Math.Abs(tempNum);
                    MoneySumVat = MoneySumVat + decimal.Parse(dtRuku.Rows[i][13].ToString()) * System.Math.Abs(tempNum);
                }
                // The totals row is added only when there are rows, so an empty result stays
                // empty. Its 15 values put the label first and the N2-formatted sums at indexes 9,
                // 11 and 13; Rows.Add throws if the table has fewer than 15 columns.
                if (dtRuku.Rows.Count > 0) { dtRuku.Rows.Add(new object[] { "合计", "", "", "", "", "", "", "", "", NumSum.ToString("N2"), "", MoneySum.ToString("N2"), "", MoneySumVat.ToString("N2"), "" }); }

                // Reset so totals from dtRuku are not carried into dtChukuSrc.
                tempNum = 0;
                NumSum = 0;
                MoneySum = 0;
                MoneySumVat = 0;
                JXC.Models.TWTOutGoodSrcManage tOutGoodSrc = new JXC.Models.TWTOutGoodSrcManage();
                System.Data.DataTable dtChukuSrc = tOutGoodSrc.GetWNChukuGoodSrcDataForDGV(txtCustomerCode.Text, beginTime, endTime, billId);
                // Same weighted summing as for dtRuku, applied to the same column indexes.
                for (int i = 0; i < dtChukuSrc.Rows.Count; i++)
                {
                    tempNum = decimal.Parse(dtChukuSrc.Rows[i][9].ToString());
                    NumSum = NumSum + tempNum;
                    MoneySum = MoneySum + decimal.Parse(dtChukuSrc.Rows[i][11].ToString()) * System.Math.Abs(tempNum);
                    MoneySumVat = MoneySumVat + decimal.Parse(dtChukuSrc.Rows[i][13].ToString()) * System.Math.Abs(tempNum);
                }
                if (dtChukuSrc.Rows.Count > 0) { dtChukuSrc.Rows.Add(new object[] { "合计", "", "", "", "", "", "", "", "", NumSum.ToString("N2"), "", MoneySum.ToString("N2"), "", MoneySumVat.ToString("N2"), "" }); }

                JXC.Models.TWTOutGoodManage tOutGood = new JXC.Models.TWTOutGoodManage();
                // dtChuku is filtered by the same bill id but gets no totals row.
                System.Data.DataTable dtChuku = tOutGood.GetWNChukuGoodDataForDGV(txtCustomerCode.Text, beginTime, endTime, billId);

                //公共
                dgvRuku.Columns.Clear();
                // Same clear-then-bind order as btnQuery, for the same reason.
                dgvChuku.Columns.Clear();
                dgvChukuSrc.Columns.Clear();

                dgvRuku.DataSource = dtRuku;
                dgvChuku.DataSource = dtChuku;
                dgvChukuSrc.DataSource = dtChukuSrc;

                // Attached again so a further detail or refresh can be started from the reloaded
                // grids.
                dgvRuku.ContextMenuStrip = cmsGrid;
                dgvChukuSrc.ContextMenuStrip = cmsGrid;
            }
            catch (System.Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        private void tsmiRefresh_Click(object sender, System.EventArgs e)
        {
            // Reruns the unfiltered query with the current dates and customer, dropping any bill
            // filter and totals rows.
            btnQuery_Click(sender, e);
        }
        #endregion

        #region 表格
        private void btnColumnWidth_Click(object sender, System.EventArgs e)
        {
            // Tag "1" switches all three grids to width-by-displayed-cells and sets "0"; any other
            // Tag switches them to fill and sets "1". From the initial "1", the first click
            // therefore goes to displayed-cells width.
            if (btnColumnWidth.Tag.ToString() == "1")
            {
                com.PelraVo.Common.TFormUtil.ForceDGVColumDisplayedCells(dgvRuku);
                com.PelraVo.Common.TFormUtil.ForceDGVColumDisplayedCells(dgvChukuSrc);
                com.PelraVo.Common.TFormUtil.ForceDGVColumDisplayedCells(dgvChuku);
                btnColumnWidth.Tag = "0";
            }
            else
            {
                com.PelraVo.Common.TFormUtil.ForceDGVColumFill(dgvRuku);
                com.PelraVo.Common.TFormUtil.ForceDGVColumFill(dgvChukuSrc);
                com.PelraVo.Common.TFormUtil.ForceDGVColumFill(dgvChuku);
                btnColumnWidth.Tag = "1";
            }
        }
        private void dgvRuku_DataBindingComplete(object sender, System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after each rebinding (Load, query, detail), so column sizing is reapplied to
            // every new table.
            com.PelraVo.Common.TFormUtil.AutoSizeColumn(dgvRuku);
        }

        private void dgvChukuSrc_DataBindingComplete(object sender, System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
        {
            com.PelraVo.Common.TFormUtil.AutoSizeColumn(dgvChukuSrc);
        }
        private void dgvChuku_DataBindingComplete(object sender, System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
        {
            com.PelraVo.Common.TFormUtil.AutoSizeColumn(dgvChuku);
        }

        private void dgvRuku_RowStateChanged(object sender, System.Windows.Forms.DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // The row header shows the 1-based position, so the row at index 0 shows "1"; it
                // is rewritten on every row state change.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (System.Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void dgvChukuSrc_RowStateChanged(object sender, System.Windows.Forms.DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Same numbering as for dgvRuku.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (System.Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void dgvChuku_RowStateChanged(object sender, System.Windows.Forms.DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Same numbering as for dgvRuku.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (System.Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        #endregion

        #region 窗体设计
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components owns cmsGrid, which was created with it as container, so disposing it
                // also releases the menu.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed top filter strip and the three tabbed grids, wires every event handler
        /// used above and sets btnColumnWidth.Tag to "1". Load later replaces the picker values and
        /// colours set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWNChuRukuSum));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblBeginDate = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.txtCustomerName = new JXC.Controls.DLenTextBox();
            this.btnSelectCustomer = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnColumnWidth = new System.Windows.Forms.Button();
            this.txtCustomerCode = new JXC.Controls.DLenTextBox();
            this.tabControl1 = new ZenraTor.TabControlColor();
            this.tabRuku = new System.Windows.Forms.TabPage();
            this.dgvRuku = new System.Windows.Forms.DataGridView();
            this.tabChukuSrc = new System.Windows.Forms.TabPage();
            this.dgvChukuSrc = new System.Windows.Forms.DataGridView();
            this.tabChuku = new System.Windows.Forms.TabPage();
            this.dgvChuku = new System.Windows.Forms.DataGridView();
            this.cmsGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.dtpBegin = new ZenraTor.DateTimePickerColor();
            this.dtpEnd = new ZenraTor.DateTimePickerColor();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabRuku.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRuku)).BeginInit();
            this.tabChukuSrc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChukuSrc)).BeginInit();
            this.tabChuku.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChuku)).BeginInit();
            this.cmsGrid.SuspendLayout();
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
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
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
            this.flowLayoutPanel1.Controls.Add(this.lblBeginDate);
            this.flowLayoutPanel1.Controls.Add(this.dtpBegin);
            this.flowLayoutPanel1.Controls.Add(this.lblTo);
            this.flowLayoutPanel1.Controls.Add(this.dtpEnd);
            this.flowLayoutPanel1.Controls.Add(this.lblCustomer);
            this.flowLayoutPanel1.Controls.Add(this.txtCustomerName);
            this.flowLayoutPanel1.Controls.Add(this.btnSelectCustomer);
            this.flowLayoutPanel1.Controls.Add(this.btnQuery);
            this.flowLayoutPanel1.Controls.Add(this.btnColumnWidth);
            this.flowLayoutPanel1.Controls.Add(this.txtCustomerCode);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1121, 30);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBeginDate.AutoSize = true;
            this.lblBeginDate.Location = new System.Drawing.Point(3, 9);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(65, 12);
            this.lblBeginDate.TabIndex = 0;
            this.lblBeginDate.Text = "";
            // 
            // lblTo
            // 
            this.lblTo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(205, 9);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(17, 12);
            this.lblTo.TabIndex = 2;
            this.lblTo.Text = "";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Location = new System.Drawing.Point(352, 9);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(65, 12);
            this.lblCustomer.TabIndex = 25;
            this.lblCustomer.Text = "";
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
            this.btnSelectCustomer.Image = JXC.Properties.Resources.SelectImage;
            this.btnSelectCustomer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectCustomer.Location = new System.Drawing.Point(586, 3);
            this.btnSelectCustomer.Name = "btnSelectCustomer";
            this.btnSelectCustomer.Size = new System.Drawing.Size(55, 23);
            this.btnSelectCustomer.TabIndex = 27;
            this.btnSelectCustomer.Text = "";
            this.btnSelectCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSelectCustomer.UseVisualStyleBackColor = false;
            this.btnSelectCustomer.Click += new System.EventHandler(this.btnSelectCustomer_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor = System.Drawing.SystemColors.Control;
            this.btnQuery.FlatAppearance.BorderSize = 0;
            this.btnQuery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuery.Image = JXC.Properties.Resources.QueryImage;
            this.btnQuery.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuery.Location = new System.Drawing.Point(647, 3);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(62, 23);
            this.btnQuery.TabIndex = 28;
            this.btnQuery.Text = "";
            this.btnQuery.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnQuery.UseVisualStyleBackColor = false;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnColumnWidth
            // 
            this.btnColumnWidth.BackColor = System.Drawing.SystemColors.Control;
            this.btnColumnWidth.FlatAppearance.BorderSize = 0;
            this.btnColumnWidth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColumnWidth.Image = JXC.Properties.Resources.ColumnWidthImage;
            this.btnColumnWidth.Location = new System.Drawing.Point(715, 3);
            this.btnColumnWidth.Name = "btnColumnWidth";
            this.btnColumnWidth.Size = new System.Drawing.Size(28, 23);
            this.btnColumnWidth.TabIndex = 30;
            this.btnColumnWidth.Tag = "1";
            this.btnColumnWidth.UseVisualStyleBackColor = false;
            this.btnColumnWidth.Click += new System.EventHandler(this.btnColumnWidth_Click);
            // 
            // txtCustomerCode
            // 
            this.txtCustomerCode.Location = new System.Drawing.Point(749, 3);
            this.txtCustomerCode.Name = "txtCustomerCode";
            this.txtCustomerCode.Size = new System.Drawing.Size(24, 21);
            this.txtCustomerCode.TabIndex = 12;
            this.txtCustomerCode.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabRuku);
            this.tabControl1.Controls.Add(this.tabChukuSrc);
            this.tabControl1.Controls.Add(this.tabChuku);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.DrawMode = System.Windows.Forms.TabDrawMode.Normal;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(6, 0);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1127, 419);
            this.tabControl1.TabBackNormalColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.tabControl1.TabBackSelectedColor = System.Drawing.Color.FromArgb(224, 227, 230);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.TabPageBorderColor = System.Drawing.Color.White;
            this.tabControl1.TabTextNormalColor = System.Drawing.Color.Black;
            this.tabControl1.TabTextSelectedColor = System.Drawing.Color.Black;
            // 
            // tabRuku
            // 
            this.tabRuku.Controls.Add(this.dgvRuku);
            this.tabRuku.Location = new System.Drawing.Point(4, 24);
            this.tabRuku.Margin = new System.Windows.Forms.Padding(0);
            this.tabRuku.Name = "tabRuku";
            this.tabRuku.Size = new System.Drawing.Size(1119, 391);
            this.tabRuku.TabIndex = 0;
            this.tabRuku.Text = "";
            this.tabRuku.UseVisualStyleBackColor = true;
            // 
            // dgvRuku
            // 
            this.dgvRuku.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvRuku.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRuku.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRuku.Location = new System.Drawing.Point(0, 0);
            this.dgvRuku.Name = "dgvRuku";
            this.dgvRuku.RowTemplate.Height = 23;
            this.dgvRuku.Size = new System.Drawing.Size(1119, 391);
            this.dgvRuku.TabIndex = 0;
            this.dgvRuku.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvRuku_DataBindingComplete);
            this.dgvRuku.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvRuku_RowStateChanged);
            // 
            // tabChukuSrc
            // 
            this.tabChukuSrc.Controls.Add(this.dgvChukuSrc);
            this.tabChukuSrc.Location = new System.Drawing.Point(4, 24);
            this.tabChukuSrc.Margin = new System.Windows.Forms.Padding(0);
            this.tabChukuSrc.Name = "tabChukuSrc";
            this.tabChukuSrc.Size = new System.Drawing.Size(1119, 391);
            this.tabChukuSrc.TabIndex = 1;
            this.tabChukuSrc.Text = "";
            this.tabChukuSrc.UseVisualStyleBackColor = true;
            // 
            // dgvChukuSrc
            // 
            this.dgvChukuSrc.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvChukuSrc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvChukuSrc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvChukuSrc.Location = new System.Drawing.Point(0, 0);
            this.dgvChukuSrc.Name = "dgvChukuSrc";
            this.dgvChukuSrc.RowTemplate.Height = 23;
            this.dgvChukuSrc.Size = new System.Drawing.Size(1119, 391);
            this.dgvChukuSrc.TabIndex = 3;
            this.dgvChukuSrc.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvChukuSrc_DataBindingComplete);
            this.dgvChukuSrc.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvChukuSrc_RowStateChanged);
            // 
            // tabChuku
            // 
            this.tabChuku.Controls.Add(this.dgvChuku);
            this.tabChuku.Location = new System.Drawing.Point(4, 24);
            this.tabChuku.Margin = new System.Windows.Forms.Padding(0);
            this.tabChuku.Name = "tabChuku";
            this.tabChuku.Size = new System.Drawing.Size(1119, 391);
            this.tabChuku.TabIndex = 2;
            this.tabChuku.Text = "";
            this.tabChuku.UseVisualStyleBackColor = true;
            // 
            // dgvChuku
            // 
            this.dgvChuku.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvChuku.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvChuku.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvChuku.Location = new System.Drawing.Point(0, 0);
            this.dgvChuku.Name = "dgvChuku";
            this.dgvChuku.RowTemplate.Height = 23;
            this.dgvChuku.Size = new System.Drawing.Size(1119, 391);
            this.dgvChuku.TabIndex = 1;
            this.dgvChuku.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvChuku_DataBindingComplete);
            this.dgvChuku.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvChuku_RowStateChanged);
            // 
            // cmsGrid
            // 
            this.cmsGrid.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.cmsGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiDetail,
            this.tsmiRefresh});
            this.cmsGrid.Name = "cmsGrid";
            this.cmsGrid.Size = new System.Drawing.Size(194, 68);
            this.cmsGrid.Opening += new System.ComponentModel.CancelEventHandler(this.cmsGrid_Opening);
            // 
            // tsmiDetail
            // 
            this.tsmiDetail.Name = "tsmiDetail";
            this.tsmiDetail.Size = new System.Drawing.Size(193, 32);
            this.tsmiDetail.Text = "";
            this.tsmiDetail.Click += new System.EventHandler(this.tsmiDetail_Click);
            // 
            // tsmiRefresh
            // 
            this.tsmiRefresh.Image = JXC.Properties.Resources.RefreshImage;
            this.tsmiRefresh.Name = "tsmiRefresh";
            this.tsmiRefresh.Size = new System.Drawing.Size(193, 32);
            this.tsmiRefresh.Text = "";
            this.tsmiRefresh.Click += new System.EventHandler(this.tsmiRefresh_Click);
            // 
            // dtpBegin
            // 
            this.dtpBegin.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpBegin.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpBegin.BorderColor = System.Drawing.Color.Gray;
            this.dtpBegin.FColor = System.Drawing.Color.White;
            this.dtpBegin.Location = new System.Drawing.Point(74, 3);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Padding = new System.Windows.Forms.Padding(1);
            this.dtpBegin.Size = new System.Drawing.Size(125, 24);
            this.dtpBegin.TabIndex = 42;
            this.dtpBegin.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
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
            this.dtpEnd.TabIndex = 43;
            this.dtpEnd.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // frmWNChuRukuSum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1127, 473);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmWNChuRukuSum";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmBillTranDetailHG_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabRuku.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRuku)).EndInit();
            this.tabChukuSrc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChukuSrc)).EndInit();
            this.tabChuku.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChuku)).EndInit();
            this.cmsGrid.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
