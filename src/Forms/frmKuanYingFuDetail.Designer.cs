namespace JXC.Forms
{
    partial class frmKuanYingFuDetail
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKuanYingFuDetail));
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.splitContainerLeft = new System.Windows.Forms.SplitContainer();
            this.groupBoxQuery = new System.Windows.Forms.GroupBox();
            this.groupBoxDate = new System.Windows.Forms.GroupBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.btnOperation = new System.Windows.Forms.Button();
            this.btnDetail = new System.Windows.Forms.Button();
            this.groupBoxSupply = new System.Windows.Forms.GroupBox();
            this.txtSupplyCode = new JXC.Controls.DLenTextBox();
            this.btnSelectSupply = new System.Windows.Forms.Button();
            this.txtSupplyName = new JXC.Controls.DLenTextBox();
            this.lblSupply = new System.Windows.Forms.Label();
            this.groupBoxSummary = new System.Windows.Forms.GroupBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.numOutsourceIn = new System.Windows.Forms.NumericUpDown();
            this.lblOutsourceIn = new System.Windows.Forms.Label();
            this.numInvoiceBalance = new System.Windows.Forms.NumericUpDown();
            this.lblInvoiceBalance = new System.Windows.Forms.Label();
            this.numInvoiceTotal = new System.Windows.Forms.NumericUpDown();
            this.lblInvoiceTotal = new System.Windows.Forms.Label();
            this.numInvoiceOpening = new System.Windows.Forms.NumericUpDown();
            this.lblInvoiceOpening = new System.Windows.Forms.Label();
            this.numEndBalance = new System.Windows.Forms.NumericUpDown();
            this.lblEndBalance = new System.Windows.Forms.Label();
            this.numPaid = new System.Windows.Forms.NumericUpDown();
            this.lblPaid = new System.Windows.Forms.Label();
            this.numPeriodBalance = new System.Windows.Forms.NumericUpDown();
            this.lblPeriodBalance = new System.Windows.Forms.Label();
            this.numPayableTotal = new System.Windows.Forms.NumericUpDown();
            this.lblPayableTotal = new System.Windows.Forms.Label();
            this.numOtherPayable = new System.Windows.Forms.NumericUpDown();
            this.lblOtherPayable = new System.Windows.Forms.Label();
            this.numPurchaseIn = new System.Windows.Forms.NumericUpDown();
            this.lblPurchaseIn = new System.Windows.Forms.Label();
            this.numLastBalance = new System.Windows.Forms.NumericUpDown();
            this.lblLastBalance = new System.Windows.Forms.Label();
            this.groupBoxType = new System.Windows.Forms.GroupBox();
            this.rdoPayableOnly = new System.Windows.Forms.RadioButton();
            this.rdoAll = new System.Windows.Forms.RadioButton();
            this.rdoPurchaseOnly = new System.Windows.Forms.RadioButton();
            this.groupBoxPayment = new System.Windows.Forms.GroupBox();
            this.dgvPayment = new System.Windows.Forms.DataGridView();
            this.groupBoxDetail = new System.Windows.Forms.GroupBox();
            this.dgvDetail = new System.Windows.Forms.DataGridView();
            this.toolStripPager = new System.Windows.Forms.ToolStrip();
            this.btnFirstPage = new System.Windows.Forms.ToolStripButton();
            this.btnPrevPage = new System.Windows.Forms.ToolStripButton();
            this.btnNextPage = new System.Windows.Forms.ToolStripButton();
            this.btnLastPage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.lblCurrentPageCaption = new System.Windows.Forms.ToolStripLabel();
            this.txtCurrentPage = new System.Windows.Forms.ToolStripTextBox();
            this.lblPageSeparator = new System.Windows.Forms.ToolStripLabel();
            this.txtPageCount = new System.Windows.Forms.ToolStripTextBox();
            this.lblPageUnit = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.lblTotalCount = new System.Windows.Forms.ToolStripLabel();
            this.contextMenuOperation = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemExport = new System.Windows.Forms.ToolStripMenuItem();
            this.dtpStart = new ZenraTor.DateTimePickerColor();
            this.dtpEnd = new ZenraTor.DateTimePickerColor();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerLeft)).BeginInit();
            this.splitContainerLeft.Panel1.SuspendLayout();
            this.splitContainerLeft.Panel2.SuspendLayout();
            this.splitContainerLeft.SuspendLayout();
            this.groupBoxQuery.SuspendLayout();
            this.groupBoxDate.SuspendLayout();
            this.groupBoxSupply.SuspendLayout();
            this.groupBoxSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOutsourceIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInvoiceBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInvoiceTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInvoiceOpening)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEndBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPeriodBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPayableTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOtherPayable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPurchaseIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLastBalance)).BeginInit();
            this.groupBoxType.SuspendLayout();
            this.groupBoxPayment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayment)).BeginInit();
            this.groupBoxDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            this.toolStripPager.SuspendLayout();
            this.contextMenuOperation.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerMain.IsSplitterFixed = true;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Panel1.Controls.Add(this.splitContainerLeft);
            this.splitContainerMain.Panel2.Controls.Add(this.groupBoxDetail);
            this.splitContainerMain.Size = new System.Drawing.Size(1083, 630);
            this.splitContainerMain.SplitterDistance = 508;
            this.splitContainerMain.TabIndex = 0;
            // 
            // splitContainerLeft
            // 
            this.splitContainerLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerLeft.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerLeft.IsSplitterFixed = true;
            this.splitContainerLeft.Location = new System.Drawing.Point(0, 0);
            this.splitContainerLeft.Name = "splitContainerLeft";
            this.splitContainerLeft.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerLeft.Panel1.Controls.Add(this.groupBoxQuery);
            this.splitContainerLeft.Panel2.Controls.Add(this.groupBoxPayment);
            this.splitContainerLeft.Size = new System.Drawing.Size(508, 630);
            this.splitContainerLeft.SplitterDistance = 334;
            this.splitContainerLeft.SplitterWidth = 1;
            this.splitContainerLeft.TabIndex = 1;
            // 
            // groupBoxQuery
            // 
            this.groupBoxQuery.Controls.Add(this.groupBoxDate);
            this.groupBoxQuery.Controls.Add(this.groupBoxSupply);
            this.groupBoxQuery.Controls.Add(this.groupBoxSummary);
            this.groupBoxQuery.Controls.Add(this.groupBoxType);
            this.groupBoxQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxQuery.Location = new System.Drawing.Point(0, 0);
            this.groupBoxQuery.Name = "groupBoxQuery";
            this.groupBoxQuery.Size = new System.Drawing.Size(508, 334);
            this.groupBoxQuery.TabIndex = 0;
            this.groupBoxQuery.TabStop = false;
            // 
            // groupBoxDate
            // 
            this.groupBoxDate.Controls.Add(this.dtpStart);
            this.groupBoxDate.Controls.Add(this.dtpEnd);
            this.groupBoxDate.Controls.Add(this.lblDate);
            this.groupBoxDate.Controls.Add(this.lblTo);
            this.groupBoxDate.Controls.Add(this.btnOperation);
            this.groupBoxDate.Controls.Add(this.btnDetail);
            this.groupBoxDate.Location = new System.Drawing.Point(8, 98);
            this.groupBoxDate.Name = "groupBoxDate";
            this.groupBoxDate.Size = new System.Drawing.Size(494, 42);
            this.groupBoxDate.TabIndex = 12;
            this.groupBoxDate.TabStop = false;
            this.groupBoxDate.Text = "";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(16, 21);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(41, 12);
            this.lblDate.TabIndex = 11;
            this.lblDate.Text = "";
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(178, 21);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(17, 12);
            this.lblTo.TabIndex = 13;
            this.lblTo.Text = "";
            // 
            // btnOperation
            // 
            this.btnOperation.BackColor = System.Drawing.SystemColors.Control;
            this.btnOperation.FlatAppearance.BorderSize = 0;
            this.btnOperation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOperation.Image = global::JXC.Properties.Resources.ImageQuery;
            this.btnOperation.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOperation.Location = new System.Drawing.Point(322, 13);
            this.btnOperation.Name = "btnOperation";
            this.btnOperation.Size = new System.Drawing.Size(85, 23);
            this.btnOperation.TabIndex = 16;
            this.btnOperation.Text = "";
            this.btnOperation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOperation.UseVisualStyleBackColor = false;
            this.btnOperation.Click += new System.EventHandler(this.btnOperation_Click);
            // 
            // btnDetail
            // 
            this.btnDetail.BackColor = System.Drawing.SystemColors.Control;
            this.btnDetail.FlatAppearance.BorderSize = 0;
            this.btnDetail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDetail.Location = new System.Drawing.Point(449, 13);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(39, 23);
            this.btnDetail.TabIndex = 9;
            this.btnDetail.Text = "";
            this.btnDetail.UseVisualStyleBackColor = false;
            this.btnDetail.Visible = false;
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // groupBoxSupply
            // 
            this.groupBoxSupply.Controls.Add(this.txtSupplyCode);
            this.groupBoxSupply.Controls.Add(this.btnSelectSupply);
            this.groupBoxSupply.Controls.Add(this.txtSupplyName);
            this.groupBoxSupply.Controls.Add(this.lblSupply);
            this.groupBoxSupply.Location = new System.Drawing.Point(8, 9);
            this.groupBoxSupply.Name = "groupBoxSupply";
            this.groupBoxSupply.Size = new System.Drawing.Size(494, 42);
            this.groupBoxSupply.TabIndex = 11;
            this.groupBoxSupply.TabStop = false;
            this.groupBoxSupply.Text = "";
            // 
            // txtSupplyCode
            // 
            this.txtSupplyCode.Location = new System.Drawing.Point(111, 13);
            this.txtSupplyCode.Name = "txtSupplyCode";
            this.txtSupplyCode.Size = new System.Drawing.Size(123, 21);
            this.txtSupplyCode.TabIndex = 2;
            this.txtSupplyCode.Visible = false;
            this.txtSupplyCode.TextChanged += new System.EventHandler(this.txtSupplyCode_TextChanged);
            // 
            // btnSelectSupply
            // 
            this.btnSelectSupply.BackColor = System.Drawing.SystemColors.Control;
            this.btnSelectSupply.FlatAppearance.BorderSize = 0;
            this.btnSelectSupply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectSupply.Image = global::JXC.Properties.Resources.ImageSelect;
            this.btnSelectSupply.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectSupply.Location = new System.Drawing.Point(433, 12);
            this.btnSelectSupply.Name = "btnSelectSupply";
            this.btnSelectSupply.Size = new System.Drawing.Size(55, 23);
            this.btnSelectSupply.TabIndex = 2;
            this.btnSelectSupply.Text = "";
            this.btnSelectSupply.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSelectSupply.UseVisualStyleBackColor = false;
            this.btnSelectSupply.Click += new System.EventHandler(this.btnSelectSupply_Click);
            // 
            // txtSupplyName
            // 
            this.txtSupplyName.BackColor = System.Drawing.Color.White;
            this.txtSupplyName.Location = new System.Drawing.Point(80, 13);
            this.txtSupplyName.Name = "txtSupplyName";
            this.txtSupplyName.ReadOnly = true;
            this.txtSupplyName.Size = new System.Drawing.Size(347, 21);
            this.txtSupplyName.TabIndex = 1;
            this.txtSupplyName.TabStop = false;
            // 
            // lblSupply
            // 
            this.lblSupply.AutoSize = true;
            this.lblSupply.Location = new System.Drawing.Point(6, 19);
            this.lblSupply.Name = "lblSupply";
            this.lblSupply.Size = new System.Drawing.Size(65, 12);
            this.lblSupply.TabIndex = 8;
            this.lblSupply.Text = "供 应 商：";
            // 
            // groupBoxSummary
            // 
            this.groupBoxSummary.Controls.Add(this.btnPrint);
            this.groupBoxSummary.Controls.Add(this.numOutsourceIn);
            this.groupBoxSummary.Controls.Add(this.lblOutsourceIn);
            this.groupBoxSummary.Controls.Add(this.numInvoiceBalance);
            this.groupBoxSummary.Controls.Add(this.lblInvoiceBalance);
            this.groupBoxSummary.Controls.Add(this.numInvoiceTotal);
            this.groupBoxSummary.Controls.Add(this.lblInvoiceTotal);
            this.groupBoxSummary.Controls.Add(this.numInvoiceOpening);
            this.groupBoxSummary.Controls.Add(this.lblInvoiceOpening);
            this.groupBoxSummary.Controls.Add(this.numEndBalance);
            this.groupBoxSummary.Controls.Add(this.lblEndBalance);
            this.groupBoxSummary.Controls.Add(this.numPaid);
            this.groupBoxSummary.Controls.Add(this.lblPaid);
            this.groupBoxSummary.Controls.Add(this.numPeriodBalance);
            this.groupBoxSummary.Controls.Add(this.lblPeriodBalance);
            this.groupBoxSummary.Controls.Add(this.numPayableTotal);
            this.groupBoxSummary.Controls.Add(this.lblPayableTotal);
            this.groupBoxSummary.Controls.Add(this.numOtherPayable);
            this.groupBoxSummary.Controls.Add(this.lblOtherPayable);
            this.groupBoxSummary.Controls.Add(this.numPurchaseIn);
            this.groupBoxSummary.Controls.Add(this.lblPurchaseIn);
            this.groupBoxSummary.Controls.Add(this.numLastBalance);
            this.groupBoxSummary.Controls.Add(this.lblLastBalance);
            this.groupBoxSummary.Location = new System.Drawing.Point(8, 144);
            this.groupBoxSummary.Name = "groupBoxSummary";
            this.groupBoxSummary.Size = new System.Drawing.Size(494, 183);
            this.groupBoxSummary.TabIndex = 10;
            this.groupBoxSummary.TabStop = false;
            this.groupBoxSummary.Text = "";
            // 
            // btnPrint
            // 
            this.btnPrint.Enabled = false;
            this.btnPrint.Location = new System.Drawing.Point(259, 151);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(42, 23);
            this.btnPrint.TabIndex = 17;
            this.btnPrint.TabStop = false;
            this.btnPrint.Text = "";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // numOutsourceIn
            // 
            this.numOutsourceIn.BackColor = System.Drawing.Color.White;
            this.numOutsourceIn.DecimalPlaces = 2;
            this.numOutsourceIn.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.numOutsourceIn.Location = new System.Drawing.Point(89, 123);
            this.numOutsourceIn.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.numOutsourceIn.Minimum = new decimal(new int[] { 1000000000, 0, 0, -2147483648 });
            this.numOutsourceIn.Name = "numOutsourceIn";
            this.numOutsourceIn.ReadOnly = true;
            this.numOutsourceIn.Size = new System.Drawing.Size(145, 21);
            this.numOutsourceIn.TabIndex = 47;
            this.numOutsourceIn.TabStop = false;
            // 
            // lblOutsourceIn
            // 
            this.lblOutsourceIn.AutoSize = true;
            this.lblOutsourceIn.Location = new System.Drawing.Point(26, 129);
            this.lblOutsourceIn.Name = "lblOutsourceIn";
            this.lblOutsourceIn.Size = new System.Drawing.Size(65, 12);
            this.lblOutsourceIn.TabIndex = 46;
            this.lblOutsourceIn.Text = "";
            // 
            // numInvoiceBalance
            // 
            this.numInvoiceBalance.BackColor = System.Drawing.Color.White;
            this.numInvoiceBalance.DecimalPlaces = 2;
            this.numInvoiceBalance.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.numInvoiceBalance.Location = new System.Drawing.Point(319, 123);
            this.numInvoiceBalance.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.numInvoiceBalance.Minimum = new decimal(new int[] { 1000000000, 0, 0, -2147483648 });
            this.numInvoiceBalance.Name = "numInvoiceBalance";
            this.numInvoiceBalance.ReadOnly = true;
            this.numInvoiceBalance.Size = new System.Drawing.Size(169, 21);
            this.numInvoiceBalance.TabIndex = 45;
            this.numInvoiceBalance.TabStop = false;
            // 
            // lblInvoiceBalance
            // 
            this.lblInvoiceBalance.AutoSize = true;
            this.lblInvoiceBalance.Location = new System.Drawing.Point(257, 129);
            this.lblInvoiceBalance.Name = "lblInvoiceBalance";
            this.lblInvoiceBalance.Size = new System.Drawing.Size(65, 12);
            this.lblInvoiceBalance.TabIndex = 44;
            this.lblInvoiceBalance.Text = "";
            // 
            // numInvoiceTotal
            // 
            this.numInvoiceTotal.BackColor = System.Drawing.Color.White;
            this.numInvoiceTotal.DecimalPlaces = 2;
            this.numInvoiceTotal.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.numInvoiceTotal.Location = new System.Drawing.Point(319, 96);
            this.numInvoiceTotal.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.numInvoiceTotal.Minimum = new decimal(new int[] { 1000000000, 0, 0, -2147483648 });
            this.numInvoiceTotal.Name = "numInvoiceTotal";
            this.numInvoiceTotal.ReadOnly = true;
            this.numInvoiceTotal.Size = new System.Drawing.Size(169, 21);
            this.numInvoiceTotal.TabIndex = 43;
            this.numInvoiceTotal.TabStop = false;
            // 
            // lblInvoiceTotal
            // 
            this.lblInvoiceTotal.AutoSize = true;
            this.lblInvoiceTotal.Location = new System.Drawing.Point(257, 102);
            this.lblInvoiceTotal.Name = "lblInvoiceTotal";
            this.lblInvoiceTotal.Size = new System.Drawing.Size(65, 12);
            this.lblInvoiceTotal.TabIndex = 42;
            this.lblInvoiceTotal.Text = "";
            // 
            // numInvoiceOpening
            // 
            this.numInvoiceOpening.BackColor = System.Drawing.Color.White;
            this.numInvoiceOpening.DecimalPlaces = 2;
            this.numInvoiceOpening.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.numInvoiceOpening.Location = new System.Drawing.Point(319, 14);
            this.numInvoiceOpening.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.numInvoiceOpening.Minimum = new decimal(new int[] { 1000000000, 0, 0, -2147483648 });
            this.numInvoiceOpening.Name = "numInvoiceOpening";
            this.numInvoiceOpening.ReadOnly = true;
            this.numInvoiceOpening.Size = new System.Drawing.Size(169, 21);
            this.numInvoiceOpening.TabIndex = 41;
            this.numInvoiceOpening.TabStop = false;
            // 
            // lblInvoiceOpening
            // 
            this.lblInvoiceOpening.AutoSize = true;
            this.lblInvoiceOpening.Location = new System.Drawing.Point(257, 20);
            this.lblInvoiceOpening.Name = "lblInvoiceOpening";
            this.lblInvoiceOpening.Size = new System.Drawing.Size(65, 12);
            this.lblInvoiceOpening.TabIndex = 40;
            this.lblInvoiceOpening.Text = "";
            // 
            // numEndBalance
            // 
            this.numEndBalance.BackColor = System.Drawing.Color.White;
            this.numEndBalance.DecimalPlaces = 2;
            this.numEndBalance.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.numEndBalance.Location = new System.Drawing.Point(89, 150);
            this.numEndBalance.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.numEndBalance.Minimum = new decimal(new int[] { 1000000000, 0, 0, -2147483648 });
            this.numEndBalance.Name = "numEndBalance";
            this.numEndBalance.ReadOnly = true;
            this.numEndBalance.Size = new System.Drawing.Size(145, 21);
            this.numEndBalance.TabIndex = 39;
            this.numEndBalance.TabStop = false;
            // 
            // lblEndBalance
            // 
            this.lblEndBalance.AutoSize = true;
            this.lblEndBalance.Location = new System.Drawing.Point(26, 156);
            this.lblEndBalance.Name = "lblEndBalance";
            this.lblEndBalance.Size = new System.Drawing.Size(65, 12);
            this.lblEndBalance.TabIndex = 38;
            this.lblEndBalance.Text = "";
            // 
            // numPaid
            // 
            this.numPaid.BackColor = System.Drawing.Color.White;
            this.numPaid.DecimalPlaces = 2;
            this.numPaid.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.numPaid.Location = new System.Drawing.Point(319, 69);
            this.numPaid.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.numPaid.Minimum = new decimal(new int[] { 1000000000, 0, 0, -2147483648 });
            this.numPaid.Name = "numPaid";
            this.numPaid.ReadOnly = true;
            this.numPaid.Size = new System.Drawing.Size(169, 21);
            this.numPaid.TabIndex = 14;
            this.numPaid.TabStop = false;
            // 
            // lblPaid
            // 
            this.lblPaid.AutoSize = true;
            this.lblPaid.Location = new System.Drawing.Point(257, 75);
            this.lblPaid.Name = "lblPaid";
            this.lblPaid.Size = new System.Drawing.Size(65, 12);
            this.lblPaid.TabIndex = 34;
            this.lblPaid.Text = "";
            // 
            // numPeriodBalance
            // 
            this.numPeriodBalance.BackColor = System.Drawing.Color.White;
            this.numPeriodBalance.DecimalPlaces = 2;
            this.numPeriodBalance.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.numPeriodBalance.Location = new System.Drawing.Point(89, 96);
            this.numPeriodBalance.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.numPeriodBalance.Minimum = new decimal(new int[] { 1000000000, 0, 0, -2147483648 });
            this.numPeriodBalance.Name = "numPeriodBalance";
            this.numPeriodBalance.ReadOnly = true;
            this.numPeriodBalance.Size = new System.Drawing.Size(145, 21);
            this.numPeriodBalance.TabIndex = 15;
            this.numPeriodBalance.TabStop = false;
            // 
            // lblPeriodBalance
            // 
            this.lblPeriodBalance.AutoSize = true;
            this.lblPeriodBalance.Location = new System.Drawing.Point(14, 102);
            this.lblPeriodBalance.Name = "lblPeriodBalance";
            this.lblPeriodBalance.Size = new System.Drawing.Size(77, 12);
            this.lblPeriodBalance.TabIndex = 32;
            this.lblPeriodBalance.Text = "";
            // 
            // numPayableTotal
            // 
            this.numPayableTotal.BackColor = System.Drawing.Color.White;
            this.numPayableTotal.DecimalPlaces = 2;
            this.numPayableTotal.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.numPayableTotal.Location = new System.Drawing.Point(89, 69);
            this.numPayableTotal.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.numPayableTotal.Minimum = new decimal(new int[] { 1000000000, 0, 0, -2147483648 });
            this.numPayableTotal.Name = "numPayableTotal";
            this.numPayableTotal.ReadOnly = true;
            this.numPayableTotal.Size = new System.Drawing.Size(145, 21);
            this.numPayableTotal.TabIndex = 13;
            this.numPayableTotal.TabStop = false;
            // 
            // lblPayableTotal
            // 
            this.lblPayableTotal.AutoSize = true;
            this.lblPayableTotal.Location = new System.Drawing.Point(15, 75);
            this.lblPayableTotal.Name = "lblPayableTotal";
            this.lblPayableTotal.Size = new System.Drawing.Size(77, 12);
            this.lblPayableTotal.TabIndex = 30;
            this.lblPayableTotal.Text = "";
            // 
            // numOtherPayable
            // 
            this.numOtherPayable.BackColor = System.Drawing.Color.White;
            this.numOtherPayable.DecimalPlaces = 2;
            this.numOtherPayable.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.numOtherPayable.Location = new System.Drawing.Point(319, 42);
            this.numOtherPayable.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.numOtherPayable.Minimum = new decimal(new int[] { 1000000000, 0, 0, -2147483648 });
            this.numOtherPayable.Name = "numOtherPayable";
            this.numOtherPayable.ReadOnly = true;
            this.numOtherPayable.Size = new System.Drawing.Size(169, 21);
            this.numOtherPayable.TabIndex = 12;
            this.numOtherPayable.TabStop = false;
            // 
            // lblOtherPayable
            // 
            this.lblOtherPayable.AutoSize = true;
            this.lblOtherPayable.Location = new System.Drawing.Point(245, 48);
            this.lblOtherPayable.Name = "lblOtherPayable";
            this.lblOtherPayable.Size = new System.Drawing.Size(77, 12);
            this.lblOtherPayable.TabIndex = 28;
            this.lblOtherPayable.Text = "";
            // 
            // numPurchaseIn
            // 
            this.numPurchaseIn.BackColor = System.Drawing.Color.White;
            this.numPurchaseIn.DecimalPlaces = 2;
            this.numPurchaseIn.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.numPurchaseIn.Location = new System.Drawing.Point(89, 42);
            this.numPurchaseIn.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.numPurchaseIn.Minimum = new decimal(new int[] { 1000000000, 0, 0, -2147483648 });
            this.numPurchaseIn.Name = "numPurchaseIn";
            this.numPurchaseIn.ReadOnly = true;
            this.numPurchaseIn.Size = new System.Drawing.Size(145, 21);
            this.numPurchaseIn.TabIndex = 10;
            this.numPurchaseIn.TabStop = false;
            // 
            // lblPurchaseIn
            // 
            this.lblPurchaseIn.AutoSize = true;
            this.lblPurchaseIn.Location = new System.Drawing.Point(15, 48);
            this.lblPurchaseIn.Name = "lblPurchaseIn";
            this.lblPurchaseIn.Size = new System.Drawing.Size(77, 12);
            this.lblPurchaseIn.TabIndex = 26;
            this.lblPurchaseIn.Text = "";
            // 
            // numLastBalance
            // 
            this.numLastBalance.BackColor = System.Drawing.Color.White;
            this.numLastBalance.DecimalPlaces = 2;
            this.numLastBalance.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.numLastBalance.Location = new System.Drawing.Point(89, 15);
            this.numLastBalance.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.numLastBalance.Minimum = new decimal(new int[] { 1000000000, 0, 0, -2147483648 });
            this.numLastBalance.Name = "numLastBalance";
            this.numLastBalance.ReadOnly = true;
            this.numLastBalance.Size = new System.Drawing.Size(145, 21);
            this.numLastBalance.TabIndex = 8;
            this.numLastBalance.TabStop = false;
            // 
            // lblLastBalance
            // 
            this.lblLastBalance.AutoSize = true;
            this.lblLastBalance.Location = new System.Drawing.Point(27, 21);
            this.lblLastBalance.Name = "lblLastBalance";
            this.lblLastBalance.Size = new System.Drawing.Size(65, 12);
            this.lblLastBalance.TabIndex = 21;
            this.lblLastBalance.Text = "";
            // 
            // groupBoxType
            // 
            this.groupBoxType.Controls.Add(this.rdoPayableOnly);
            this.groupBoxType.Controls.Add(this.rdoAll);
            this.groupBoxType.Controls.Add(this.rdoPurchaseOnly);
            this.groupBoxType.Location = new System.Drawing.Point(8, 55);
            this.groupBoxType.Name = "groupBoxType";
            this.groupBoxType.Size = new System.Drawing.Size(494, 40);
            this.groupBoxType.TabIndex = 9;
            this.groupBoxType.TabStop = false;
            this.groupBoxType.Text = "";
            // 
            // rdoPayableOnly
            // 
            this.rdoPayableOnly.AutoSize = true;
            this.rdoPayableOnly.Location = new System.Drawing.Point(326, 17);
            this.rdoPayableOnly.Name = "rdoPayableOnly";
            this.rdoPayableOnly.Size = new System.Drawing.Size(107, 16);
            this.rdoPayableOnly.TabIndex = 7;
            this.rdoPayableOnly.TabStop = true;
            this.rdoPayableOnly.Text = "";
            this.rdoPayableOnly.UseVisualStyleBackColor = true;
            // 
            // rdoAll
            // 
            this.rdoAll.AutoSize = true;
            this.rdoAll.Checked = true;
            this.rdoAll.Location = new System.Drawing.Point(16, 17);
            this.rdoAll.Name = "rdoAll";
            this.rdoAll.Size = new System.Drawing.Size(167, 16);
            this.rdoAll.TabIndex = 5;
            this.rdoAll.TabStop = true;
            this.rdoAll.Text = "";
            this.rdoAll.UseVisualStyleBackColor = true;
            // 
            // rdoPurchaseOnly
            // 
            this.rdoPurchaseOnly.AutoSize = true;
            this.rdoPurchaseOnly.Location = new System.Drawing.Point(201, 17);
            this.rdoPurchaseOnly.Name = "rdoPurchaseOnly";
            this.rdoPurchaseOnly.Size = new System.Drawing.Size(119, 16);
            this.rdoPurchaseOnly.TabIndex = 6;
            this.rdoPurchaseOnly.TabStop = true;
            this.rdoPurchaseOnly.Text = "";
            this.rdoPurchaseOnly.UseVisualStyleBackColor = true;
            // 
            // groupBoxPayment
            // 
            this.groupBoxPayment.Controls.Add(this.dgvPayment);
            this.groupBoxPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxPayment.Location = new System.Drawing.Point(0, 0);
            this.groupBoxPayment.Name = "groupBoxPayment";
            this.groupBoxPayment.Size = new System.Drawing.Size(508, 295);
            this.groupBoxPayment.TabIndex = 0;
            this.groupBoxPayment.TabStop = false;
            this.groupBoxPayment.Text = "";
            // 
            // dgvPayment
            // 
            this.dgvPayment.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvPayment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPayment.Location = new System.Drawing.Point(3, 17);
            this.dgvPayment.Name = "dgvPayment";
            this.dgvPayment.RowTemplate.Height = 23;
            this.dgvPayment.Size = new System.Drawing.Size(502, 275);
            this.dgvPayment.TabIndex = 0;
            this.dgvPayment.TabStop = false;
            this.dgvPayment.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvPayment_RowStateChanged);
            // 
            // groupBoxDetail
            // 
            this.groupBoxDetail.Controls.Add(this.dgvDetail);
            this.groupBoxDetail.Controls.Add(this.toolStripPager);
            this.groupBoxDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxDetail.Location = new System.Drawing.Point(0, 0);
            this.groupBoxDetail.Name = "groupBoxDetail";
            this.groupBoxDetail.Size = new System.Drawing.Size(571, 630);
            this.groupBoxDetail.TabIndex = 0;
            this.groupBoxDetail.TabStop = false;
            this.groupBoxDetail.Text = "";
            // 
            // dgvDetail
            // 
            this.dgvDetail.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDetail.Location = new System.Drawing.Point(3, 17);
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.RowTemplate.Height = 23;
            this.dgvDetail.Size = new System.Drawing.Size(565, 585);
            this.dgvDetail.TabIndex = 0;
            this.dgvDetail.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvDetail_DataBindingComplete);
            this.dgvDetail.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvDetail_RowStateChanged);
            this.dgvDetail.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvDetail_MouseDoubleClick);
            // 
            // toolStripPager
            // 
            this.toolStripPager.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripPager.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFirstPage,
            this.btnPrevPage,
            this.btnNextPage,
            this.btnLastPage,
            this.toolStripSeparator1,
            this.lblCurrentPageCaption,
            this.txtCurrentPage,
            this.lblPageSeparator,
            this.txtPageCount,
            this.lblPageUnit,
            this.toolStripSeparator2,
            this.lblTotalCount});
            this.toolStripPager.Location = new System.Drawing.Point(3, 602);
            this.toolStripPager.Name = "toolStripPager";
            this.toolStripPager.Size = new System.Drawing.Size(565, 25);
            this.toolStripPager.TabIndex = 10;
            this.toolStripPager.Text = "toolStripPager";
            // 
            // btnFirstPage
            // 
            this.btnFirstPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnFirstPage.Image = ((System.Drawing.Image)(resources.GetObject("btnFirstPage.Image")));
            this.btnFirstPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFirstPage.Name = "btnFirstPage";
            this.btnFirstPage.Size = new System.Drawing.Size(48, 22);
            this.btnFirstPage.Text = "";
            this.btnFirstPage.Click += new System.EventHandler(this.btnFirstPage_Click);
            // 
            // btnPrevPage
            // 
            this.btnPrevPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPrevPage.Image = ((System.Drawing.Image)(resources.GetObject("btnPrevPage.Image")));
            this.btnPrevPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrevPage.Name = "btnPrevPage";
            this.btnPrevPage.Size = new System.Drawing.Size(48, 22);
            this.btnPrevPage.Text = "";
            this.btnPrevPage.Click += new System.EventHandler(this.btnPrevPage_Click);
            // 
            // btnNextPage
            // 
            this.btnNextPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnNextPage.Image = ((System.Drawing.Image)(resources.GetObject("btnNextPage.Image")));
            this.btnNextPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Size = new System.Drawing.Size(48, 22);
            this.btnNextPage.Text = "";
            this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
            // 
            // btnLastPage
            // 
            this.btnLastPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnLastPage.Image = ((System.Drawing.Image)(resources.GetObject("btnLastPage.Image")));
            this.btnLastPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLastPage.Name = "btnLastPage";
            this.btnLastPage.Size = new System.Drawing.Size(60, 22);
            this.btnLastPage.Text = "";
            this.btnLastPage.Click += new System.EventHandler(this.btnLastPage_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // lblCurrentPageCaption
            // 
            this.lblCurrentPageCaption.Name = "lblCurrentPageCaption";
            this.lblCurrentPageCaption.Size = new System.Drawing.Size(44, 22);
            this.lblCurrentPageCaption.Text = "";
            // 
            // txtCurrentPage
            // 
            this.txtCurrentPage.BackColor = System.Drawing.Color.White;
            this.txtCurrentPage.Font = new System.Drawing.Font("", 9F);
            this.txtCurrentPage.Name = "txtCurrentPage";
            this.txtCurrentPage.ReadOnly = true;
            this.txtCurrentPage.Size = new System.Drawing.Size(50, 25);
            // 
            // lblPageSeparator
            // 
            this.lblPageSeparator.Name = "lblPageSeparator";
            this.lblPageSeparator.Size = new System.Drawing.Size(13, 22);
            this.lblPageSeparator.Text = "";
            // 
            // txtPageCount
            // 
            this.txtPageCount.BackColor = System.Drawing.Color.White;
            this.txtPageCount.Font = new System.Drawing.Font("", 9F);
            this.txtPageCount.Name = "txtPageCount";
            this.txtPageCount.ReadOnly = true;
            this.txtPageCount.Size = new System.Drawing.Size(50, 25);
            // 
            // lblPageUnit
            // 
            this.lblPageUnit.Name = "lblPageUnit";
            this.lblPageUnit.Size = new System.Drawing.Size(20, 22);
            this.lblPageUnit.Text = "";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // lblTotalCount
            // 
            this.lblTotalCount.Name = "lblTotalCount";
            this.lblTotalCount.Size = new System.Drawing.Size(0, 22);
            // 
            // contextMenuOperation
            // 
            this.contextMenuOperation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemQuery,
            this.menuItemExport});
            this.contextMenuOperation.Name = "contextMenuOperation";
            this.contextMenuOperation.Size = new System.Drawing.Size(185, 48);
            // 
            // menuItemQuery
            // 
            this.menuItemQuery.Image = global::JXC.Properties.Resources.ImageQuery;
            this.menuItemQuery.Name = "menuItemQuery";
            this.menuItemQuery.Size = new System.Drawing.Size(184, 22);
            this.menuItemQuery.Text = "";
            this.menuItemQuery.Click += new System.EventHandler(this.menuItemQuery_Click);
            // 
            // menuItemExport
            // 
            this.menuItemExport.Image = global::JXC.Properties.Resources.ImageExport;
            this.menuItemExport.Name = "menuItemExport";
            this.menuItemExport.Size = new System.Drawing.Size(184, 22);
            this.menuItemExport.Text = "";
            this.menuItemExport.Click += new System.EventHandler(this.menuItemExport_Click);
            // 
            // dtpStart
            // 
            this.dtpStart.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpStart.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpStart.BorderColor = System.Drawing.Color.Gray;
            this.dtpStart.FColor = System.Drawing.Color.White;
            this.dtpStart.Location = new System.Drawing.Point(49, 13);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Padding = new System.Windows.Forms.Padding(1);
            this.dtpStart.Size = new System.Drawing.Size(125, 24);
            this.dtpStart.TabIndex = 50;
            this.dtpStart.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // dtpEnd
            // 
            this.dtpEnd.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpEnd.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpEnd.BorderColor = System.Drawing.Color.Gray;
            this.dtpEnd.FColor = System.Drawing.Color.White;
            this.dtpEnd.Location = new System.Drawing.Point(198, 13);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Padding = new System.Windows.Forms.Padding(1);
            this.dtpEnd.Size = new System.Drawing.Size(118, 24);
            this.dtpEnd.TabIndex = 51;
            this.dtpEnd.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // frmKuanYingFuDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1083, 630);
            this.Controls.Add(this.splitContainerMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKuanYingFuDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmKuanYingFuDetail_Load);
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            this.splitContainerLeft.Panel1.ResumeLayout(false);
            this.splitContainerLeft.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerLeft)).EndInit();
            this.splitContainerLeft.ResumeLayout(false);
            this.groupBoxQuery.ResumeLayout(false);
            this.groupBoxDate.ResumeLayout(false);
            this.groupBoxDate.PerformLayout();
            this.groupBoxSupply.ResumeLayout(false);
            this.groupBoxSupply.PerformLayout();
            this.groupBoxSummary.ResumeLayout(false);
            this.groupBoxSummary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOutsourceIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInvoiceBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInvoiceTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInvoiceOpening)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEndBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPeriodBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPayableTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOtherPayable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPurchaseIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLastBalance)).EndInit();
            this.groupBoxType.ResumeLayout(false);
            this.groupBoxType.PerformLayout();
            this.groupBoxPayment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayment)).EndInit();
            this.groupBoxDetail.ResumeLayout(false);
            this.groupBoxDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            this.toolStripPager.ResumeLayout(false);
            this.toolStripPager.PerformLayout();
            this.contextMenuOperation.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.SplitContainer splitContainerLeft;
        private System.Windows.Forms.GroupBox groupBoxQuery;
        private System.Windows.Forms.GroupBox groupBoxSupply;
        private JXC.Controls.DLenTextBox txtSupplyCode;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Button btnSelectSupply;
        private JXC.Controls.DLenTextBox txtSupplyName;
        private System.Windows.Forms.Label lblSupply;
        private System.Windows.Forms.GroupBox groupBoxSummary;
        private System.Windows.Forms.NumericUpDown numEndBalance;
        private System.Windows.Forms.Label lblEndBalance;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.NumericUpDown numPaid;
        private System.Windows.Forms.Label lblPaid;
        private System.Windows.Forms.NumericUpDown numPeriodBalance;
        private System.Windows.Forms.Label lblPeriodBalance;
        private System.Windows.Forms.NumericUpDown numPayableTotal;
        private System.Windows.Forms.Label lblPayableTotal;
        private System.Windows.Forms.NumericUpDown numOtherPayable;
        private System.Windows.Forms.Label lblOtherPayable;
        private System.Windows.Forms.NumericUpDown numPurchaseIn;
        private System.Windows.Forms.Label lblPurchaseIn;
        private System.Windows.Forms.Button btnOperation;
        private System.Windows.Forms.NumericUpDown numLastBalance;
        private System.Windows.Forms.Label lblLastBalance;
        private System.Windows.Forms.GroupBox groupBoxType;
        private System.Windows.Forms.RadioButton rdoPayableOnly;
        private System.Windows.Forms.RadioButton rdoAll;
        private System.Windows.Forms.RadioButton rdoPurchaseOnly;
        private System.Windows.Forms.GroupBox groupBoxPayment;
        private System.Windows.Forms.DataGridView dgvPayment;
        private System.Windows.Forms.GroupBox groupBoxDetail;
        private System.Windows.Forms.DataGridView dgvDetail;
        private System.Windows.Forms.ContextMenuStrip contextMenuOperation;
        private System.Windows.Forms.ToolStripMenuItem menuItemQuery;
        private System.Windows.Forms.ToolStripMenuItem menuItemExport;
        private System.Windows.Forms.ToolStrip toolStripPager;
        private System.Windows.Forms.ToolStripButton btnFirstPage;
        private System.Windows.Forms.ToolStripButton btnPrevPage;
        private System.Windows.Forms.ToolStripButton btnNextPage;
        private System.Windows.Forms.ToolStripButton btnLastPage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel lblCurrentPageCaption;
        private System.Windows.Forms.ToolStripTextBox txtCurrentPage;
        private System.Windows.Forms.ToolStripLabel lblPageSeparator;
        private System.Windows.Forms.ToolStripTextBox txtPageCount;
        private System.Windows.Forms.ToolStripLabel lblPageUnit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel lblTotalCount;
        private System.Windows.Forms.Button btnDetail;
        private System.Windows.Forms.NumericUpDown numInvoiceOpening;
        private System.Windows.Forms.Label lblInvoiceOpening;
        private System.Windows.Forms.NumericUpDown numInvoiceTotal;
        private System.Windows.Forms.Label lblInvoiceTotal;
        private System.Windows.Forms.GroupBox groupBoxDate;
        private System.Windows.Forms.NumericUpDown numInvoiceBalance;
        private System.Windows.Forms.Label lblInvoiceBalance;
        private System.Windows.Forms.NumericUpDown numOutsourceIn;
        private System.Windows.Forms.Label lblOutsourceIn;
        private ZenraTor.DateTimePickerColor dtpStart;
        private ZenraTor.DateTimePickerColor dtpEnd;
    }
}
