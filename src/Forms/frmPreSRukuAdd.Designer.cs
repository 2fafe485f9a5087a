namespace JXC.Forms
{
    partial class frmPreSRukuAdd
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPreSRukuAdd));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.grpGoodsInfo = new System.Windows.Forms.GroupBox();
            this.dgvGoodsInfo = new System.Windows.Forms.DataGridView();
            this.grpRukuInfo = new System.Windows.Forms.GroupBox();
            this.btnGoodFenLei = new System.Windows.Forms.Button();
            this.cmbGoodsFenlei = new ZenraTor.ComboBoxEx();
            this.lblGoodsFenlei = new System.Windows.Forms.Label();
            this.txtSreachGoods = new JXC.Controls.DLenTextBox();
            this.lblSreachGoods = new System.Windows.Forms.Label();
            this.btnAllGoods = new System.Windows.Forms.Button();
            this.txtGoodsName = new JXC.Controls.DLenTextBox();
            this.lblGoodsName = new System.Windows.Forms.Label();
            this.txtSreachCodeGoods = new JXC.Controls.DLenTextBox();
            this.lblSreachCodeGoods = new System.Windows.Forms.Label();
            this.grpQuickAdd = new System.Windows.Forms.GroupBox();
            this.numOtherCost = new System.Windows.Forms.NumericUpDown();
            this.lblNum = new System.Windows.Forms.Label();
            this.lblEditOnNewFormTip = new System.Windows.Forms.Label();
            this.cbxEditOnNewForm = new System.Windows.Forms.CheckBox();
            this.btnRefreshGoods = new System.Windows.Forms.Button();
            this.btnCreateGoods = new System.Windows.Forms.Button();
            this.txtSupplyName = new JXC.Controls.DLenTextBox();
            this.lblSupplyName = new System.Windows.Forms.Label();
            this.txtDate = new JXC.Controls.DLenTextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.txtCode = new JXC.Controls.DLenTextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.grpSelectedGoods = new System.Windows.Forms.GroupBox();
            this.pnlBianji = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.numbSL = new System.Windows.Forms.NumericUpDown();
            this.tbxGoodCode = new System.Windows.Forms.TextBox();
            this.lblGoodCode = new System.Windows.Forms.Label();
            this.lblSL = new System.Windows.Forms.Label();
            this.btnDetermine = new System.Windows.Forms.Button();
            this.dgvSelectedGoodsInfo = new System.Windows.Forms.DataGridView();
            this.grpButtons = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancle = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnEditGood = new System.Windows.Forms.Button();
            this.btnWindowEditGood = new System.Windows.Forms.Button();
            this.txtSreachGoodsByCode = new JXC.Controls.DLenTextBox();
            this.lblSreachGoodsByCode = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.grpGoodsInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodsInfo)).BeginInit();
            this.grpRukuInfo.SuspendLayout();
            this.grpQuickAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOtherCost)).BeginInit();
            this.grpSelectedGoods.SuspendLayout();
            this.pnlBianji.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numbSL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectedGoodsInfo)).BeginInit();
            this.grpButtons.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.grpGoodsInfo);
            this.splitContainer1.Panel1.Controls.Add(this.grpRukuInfo);
            this.splitContainer1.Panel2.Controls.Add(this.grpSelectedGoods);
            this.splitContainer1.Panel2.Controls.Add(this.grpButtons);
            this.splitContainer1.Size = new System.Drawing.Size(1284, 711);
            this.splitContainer1.SplitterDistance = 519;
            this.splitContainer1.TabIndex = 0;
            // 
            // grpGoodsInfo
            // 
            this.grpGoodsInfo.Controls.Add(this.dgvGoodsInfo);
            this.grpGoodsInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGoodsInfo.Location = new System.Drawing.Point(0, 217);
            this.grpGoodsInfo.Name = "grpGoodsInfo";
            this.grpGoodsInfo.Size = new System.Drawing.Size(519, 494);
            this.grpGoodsInfo.TabIndex = 0;
            this.grpGoodsInfo.TabStop = false;
            this.grpGoodsInfo.Text = "";
            // 
            // dgvGoodsInfo
            // 
            this.dgvGoodsInfo.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvGoodsInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGoodsInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGoodsInfo.Location = new System.Drawing.Point(3, 17);
            this.dgvGoodsInfo.Name = "dgvGoodsInfo";
            this.dgvGoodsInfo.RowTemplate.Height = 23;
            this.dgvGoodsInfo.Size = new System.Drawing.Size(513, 474);
            this.dgvGoodsInfo.TabIndex = 7;
            this.dgvGoodsInfo.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvGoodsInfo_BindingComplete);
            this.dgvGoodsInfo.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvGoodsInfo_RowStateChanged);
            this.dgvGoodsInfo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvGoodsInfo_MouseDoubleClick);
            // 
            // grpRukuInfo
            // 
            this.grpRukuInfo.Controls.Add(this.txtSreachGoodsByCode);
            this.grpRukuInfo.Controls.Add(this.lblSreachGoodsByCode);
            this.grpRukuInfo.Controls.Add(this.btnGoodFenLei);
            this.grpRukuInfo.Controls.Add(this.cmbGoodsFenlei);
            this.grpRukuInfo.Controls.Add(this.lblGoodsFenlei);
            this.grpRukuInfo.Controls.Add(this.txtSreachGoods);
            this.grpRukuInfo.Controls.Add(this.lblSreachGoods);
            this.grpRukuInfo.Controls.Add(this.btnAllGoods);
            this.grpRukuInfo.Controls.Add(this.txtGoodsName);
            this.grpRukuInfo.Controls.Add(this.lblGoodsName);
            this.grpRukuInfo.Controls.Add(this.txtSreachCodeGoods);
            this.grpRukuInfo.Controls.Add(this.lblSreachCodeGoods);
            this.grpRukuInfo.Controls.Add(this.grpQuickAdd);
            this.grpRukuInfo.Controls.Add(this.btnRefreshGoods);
            this.grpRukuInfo.Controls.Add(this.btnCreateGoods);
            this.grpRukuInfo.Controls.Add(this.txtSupplyName);
            this.grpRukuInfo.Controls.Add(this.lblSupplyName);
            this.grpRukuInfo.Controls.Add(this.txtDate);
            this.grpRukuInfo.Controls.Add(this.lblDate);
            this.grpRukuInfo.Controls.Add(this.txtCode);
            this.grpRukuInfo.Controls.Add(this.lblCode);
            this.grpRukuInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpRukuInfo.Location = new System.Drawing.Point(0, 0);
            this.grpRukuInfo.Name = "grpRukuInfo";
            this.grpRukuInfo.Size = new System.Drawing.Size(519, 217);
            this.grpRukuInfo.TabIndex = 0;
            this.grpRukuInfo.TabStop = false;
            this.grpRukuInfo.Text = "";
            // 
            // btnGoodFenLei
            // 
            this.btnGoodFenLei.BackColor = System.Drawing.SystemColors.Control;
            this.btnGoodFenLei.FlatAppearance.BorderSize = 0;
            this.btnGoodFenLei.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGoodFenLei.Location = new System.Drawing.Point(248, 138);
            this.btnGoodFenLei.Name = "btnGoodFenLei";
            this.btnGoodFenLei.Size = new System.Drawing.Size(32, 23);
            this.btnGoodFenLei.TabIndex = 110;
            this.btnGoodFenLei.Text = "";
            this.btnGoodFenLei.UseVisualStyleBackColor = false;
            this.btnGoodFenLei.Click += new System.EventHandler(this.btnGoodFenLei_Click);
            // 
            // cmbGoodsFenlei
            // 
            this.cmbGoodsFenlei.BackColor = System.Drawing.Color.White;
            this.cmbGoodsFenlei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGoodsFenlei.FormattingEnabled = true;
            this.cmbGoodsFenlei.Location = new System.Drawing.Point(71, 137);
            this.cmbGoodsFenlei.Name = "cmbGoodsFenlei";
            this.cmbGoodsFenlei.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cmbGoodsFenlei.Size = new System.Drawing.Size(171, 20);
            this.cmbGoodsFenlei.TabIndex = 3;
            // 
            // lblGoodsFenlei
            // 
            this.lblGoodsFenlei.AutoSize = true;
            this.lblGoodsFenlei.Location = new System.Drawing.Point(10, 143);
            this.lblGoodsFenlei.Name = "lblGoodsFenlei";
            this.lblGoodsFenlei.Size = new System.Drawing.Size(65, 12);
            this.lblGoodsFenlei.TabIndex = 25;
            this.lblGoodsFenlei.Text = "";
            // 
            // txtSreachGoods
            // 
            this.txtSreachGoods.Location = new System.Drawing.Point(71, 108);
            this.txtSreachGoods.MaxLength = 32;
            this.txtSreachGoods.Name = "txtSreachGoods";
            this.txtSreachGoods.Size = new System.Drawing.Size(171, 21);
            this.txtSreachGoods.TabIndex = 2;
            this.txtSreachGoods.TextChanged += new System.EventHandler(this.txtSreachGoods_TextChanged);
            // 
            // lblSreachGoods
            // 
            this.lblSreachGoods.AutoSize = true;
            this.lblSreachGoods.Location = new System.Drawing.Point(9, 114);
            this.lblSreachGoods.Name = "lblSreachGoods";
            this.lblSreachGoods.Size = new System.Drawing.Size(65, 12);
            this.lblSreachGoods.TabIndex = 24;
            this.lblSreachGoods.Text = "";
            // 
            // btnAllGoods
            // 
            this.btnAllGoods.BackColor = System.Drawing.SystemColors.Control;
            this.btnAllGoods.FlatAppearance.BorderSize = 0;
            this.btnAllGoods.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAllGoods.Image = global::JXC.Properties.Resources.search;
            this.btnAllGoods.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAllGoods.Location = new System.Drawing.Point(286, 137);
            this.btnAllGoods.Name = "btnAllGoods";
            this.btnAllGoods.Size = new System.Drawing.Size(107, 23);
            this.btnAllGoods.TabIndex = 4;
            this.btnAllGoods.Text = "";
            this.btnAllGoods.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAllGoods.UseVisualStyleBackColor = false;
            this.btnAllGoods.Click += new System.EventHandler(this.btnAllGoods_Click);
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.Location = new System.Drawing.Point(305, 77);
            this.txtGoodsName.MaxLength = 32;
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Size = new System.Drawing.Size(204, 21);
            this.txtGoodsName.TabIndex = 1;
            this.txtGoodsName.TextChanged += new System.EventHandler(this.txtGoodsName_TextChanged);
            // 
            // lblGoodsName
            // 
            this.lblGoodsName.AutoSize = true;
            this.lblGoodsName.Location = new System.Drawing.Point(245, 83);
            this.lblGoodsName.Name = "lblGoodsName";
            this.lblGoodsName.Size = new System.Drawing.Size(65, 12);
            this.lblGoodsName.TabIndex = 22;
            this.lblGoodsName.Text = "";
            // 
            // txtSreachCodeGoods
            // 
            this.txtSreachCodeGoods.Location = new System.Drawing.Point(71, 77);
            this.txtSreachCodeGoods.MaxLength = 32;
            this.txtSreachCodeGoods.Name = "txtSreachCodeGoods";
            this.txtSreachCodeGoods.Size = new System.Drawing.Size(171, 21);
            this.txtSreachCodeGoods.TabIndex = 0;
            this.txtSreachCodeGoods.TextChanged += new System.EventHandler(this.txtSreachCodeGoods_TextChanged);
            // 
            // lblSreachCodeGoods
            // 
            this.lblSreachCodeGoods.AutoSize = true;
            this.lblSreachCodeGoods.Location = new System.Drawing.Point(9, 83);
            this.lblSreachCodeGoods.Name = "lblSreachCodeGoods";
            this.lblSreachCodeGoods.Size = new System.Drawing.Size(65, 12);
            this.lblSreachCodeGoods.TabIndex = 21;
            this.lblSreachCodeGoods.Text = "";
            // 
            // grpQuickAdd
            // 
            this.grpQuickAdd.Controls.Add(this.numOtherCost);
            this.grpQuickAdd.Controls.Add(this.lblNum);
            this.grpQuickAdd.Controls.Add(this.lblEditOnNewFormTip);
            this.grpQuickAdd.Controls.Add(this.cbxEditOnNewForm);
            this.grpQuickAdd.Location = new System.Drawing.Point(6, 166);
            this.grpQuickAdd.Name = "grpQuickAdd";
            this.grpQuickAdd.Size = new System.Drawing.Size(503, 45);
            this.grpQuickAdd.TabIndex = 14;
            this.grpQuickAdd.TabStop = false;
            this.grpQuickAdd.Text = "";
            // 
            // numOtherCost
            // 
            this.numOtherCost.DecimalPlaces = 3;
            this.numOtherCost.Location = new System.Drawing.Point(391, 15);
            this.numOtherCost.Name = "numOtherCost";
            this.numOtherCost.Size = new System.Drawing.Size(108, 21);
            this.numOtherCost.TabIndex = 6;
            // 
            // lblNum
            // 
            this.lblNum.AutoSize = true;
            this.lblNum.Location = new System.Drawing.Point(332, 21);
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new System.Drawing.Size(65, 12);
            this.lblNum.TabIndex = 0;
            this.lblNum.Text = "";
            // 
            // lblEditOnNewFormTip
            // 
            this.lblEditOnNewFormTip.AutoSize = true;
            this.lblEditOnNewFormTip.Location = new System.Drawing.Point(83, 21);
            this.lblEditOnNewFormTip.Name = "lblEditOnNewFormTip";
            this.lblEditOnNewFormTip.Size = new System.Drawing.Size(245, 12);
            this.lblEditOnNewFormTip.TabIndex = 3;
            this.lblEditOnNewFormTip.Text = "";
            // 
            // cbxEditOnNewForm
            // 
            this.cbxEditOnNewForm.AutoSize = true;
            this.cbxEditOnNewForm.Location = new System.Drawing.Point(13, 20);
            this.cbxEditOnNewForm.Name = "cbxEditOnNewForm";
            this.cbxEditOnNewForm.Size = new System.Drawing.Size(72, 16);
            this.cbxEditOnNewForm.TabIndex = 5;
            this.cbxEditOnNewForm.Text = "";
            this.cbxEditOnNewForm.UseVisualStyleBackColor = true;
            // 
            // btnRefreshGoods
            // 
            this.btnRefreshGoods.BackColor = System.Drawing.SystemColors.Control;
            this.btnRefreshGoods.FlatAppearance.BorderSize = 0;
            this.btnRefreshGoods.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefreshGoods.Image = global::JXC.Properties.Resources.refresh;
            this.btnRefreshGoods.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefreshGoods.Location = new System.Drawing.Point(399, 137);
            this.btnRefreshGoods.Name = "btnRefreshGoods";
            this.btnRefreshGoods.Size = new System.Drawing.Size(110, 23);
            this.btnRefreshGoods.TabIndex = 4;
            this.btnRefreshGoods.Text = "";
            this.btnRefreshGoods.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRefreshGoods.UseVisualStyleBackColor = false;
            this.btnRefreshGoods.Click += new System.EventHandler(this.btnRefreshGoods_Click);
            // 
            // btnCreateGoods
            // 
            this.btnCreateGoods.BackColor = System.Drawing.SystemColors.Control;
            this.btnCreateGoods.FlatAppearance.BorderSize = 0;
            this.btnCreateGoods.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCreateGoods.Image = global::JXC.Properties.Resources.add;
            this.btnCreateGoods.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCreateGoods.Location = new System.Drawing.Point(419, 109);
            this.btnCreateGoods.Name = "btnCreateGoods";
            this.btnCreateGoods.Size = new System.Drawing.Size(90, 23);
            this.btnCreateGoods.TabIndex = 4;
            this.btnCreateGoods.Text = "";
            this.btnCreateGoods.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCreateGoods.UseVisualStyleBackColor = false;
            this.btnCreateGoods.Click += new System.EventHandler(this.btnCreateGoods_Click);
            // 
            // txtSupplyName
            // 
            this.txtSupplyName.BackColor = System.Drawing.Color.White;
            this.txtSupplyName.Location = new System.Drawing.Point(70, 46);
            this.txtSupplyName.Name = "txtSupplyName";
            this.txtSupplyName.ReadOnly = true;
            this.txtSupplyName.Size = new System.Drawing.Size(439, 21);
            this.txtSupplyName.TabIndex = 12;
            this.txtSupplyName.TabStop = false;
            // 
            // lblSupplyName
            // 
            this.lblSupplyName.AutoSize = true;
            this.lblSupplyName.Location = new System.Drawing.Point(9, 52);
            this.lblSupplyName.Name = "lblSupplyName";
            this.lblSupplyName.Size = new System.Drawing.Size(65, 12);
            this.lblSupplyName.TabIndex = 11;
            this.lblSupplyName.Text = "";
            // 
            // txtDate
            // 
            this.txtDate.BackColor = System.Drawing.Color.White;
            this.txtDate.Location = new System.Drawing.Point(320, 16);
            this.txtDate.Name = "txtDate";
            this.txtDate.ReadOnly = true;
            this.txtDate.Size = new System.Drawing.Size(189, 21);
            this.txtDate.TabIndex = 10;
            this.txtDate.TabStop = false;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(272, 22);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(53, 12);
            this.lblDate.TabIndex = 9;
            this.lblDate.Text = "";
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.White;
            this.txtCode.Location = new System.Drawing.Point(70, 16);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(172, 21);
            this.txtCode.TabIndex = 8;
            this.txtCode.TabStop = false;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(9, 22);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(65, 12);
            this.lblCode.TabIndex = 7;
            this.lblCode.Text = "";
            // 
            // grpSelectedGoods
            // 
            this.grpSelectedGoods.Controls.Add(this.pnlBianji);
            this.grpSelectedGoods.Controls.Add(this.dgvSelectedGoodsInfo);
            this.grpSelectedGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSelectedGoods.Location = new System.Drawing.Point(0, 0);
            this.grpSelectedGoods.Name = "grpSelectedGoods";
            this.grpSelectedGoods.Size = new System.Drawing.Size(761, 656);
            this.grpSelectedGoods.TabIndex = 1;
            this.grpSelectedGoods.TabStop = false;
            this.grpSelectedGoods.Text = "";
            // 
            // pnlBianji
            // 
            this.pnlBianji.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBianji.Controls.Add(this.pictureBox2);
            this.pnlBianji.Controls.Add(this.numbSL);
            this.pnlBianji.Controls.Add(this.tbxGoodCode);
            this.pnlBianji.Controls.Add(this.lblGoodCode);
            this.pnlBianji.Controls.Add(this.lblSL);
            this.pnlBianji.Controls.Add(this.btnDetermine);
            this.pnlBianji.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.pnlBianji.Location = new System.Drawing.Point(91, 295);
            this.pnlBianji.Name = "pnlBianji";
            this.pnlBianji.Size = new System.Drawing.Size(373, 36);
            this.pnlBianji.TabIndex = 14;
            this.pnlBianji.Visible = false;
            this.pnlBianji.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DragPanel_MouseDown);
            this.pnlBianji.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DragPanel_MouseMove);
            this.pnlBianji.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DragPanel_MouseUp);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pictureBox2.Image = global::JXC.Properties.Resources.close;
            this.pictureBox2.Location = new System.Drawing.Point(362, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(10, 10);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 20;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // numbSL
            // 
            this.numbSL.DecimalPlaces = 3;
            this.numbSL.Location = new System.Drawing.Point(229, 7);
            this.numbSL.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.numbSL.Name = "numbSL";
            this.numbSL.Size = new System.Drawing.Size(67, 21);
            this.numbSL.TabIndex = 18;
            // 
            // tbxGoodCode
            // 
            this.tbxGoodCode.BackColor = System.Drawing.Color.White;
            this.tbxGoodCode.Location = new System.Drawing.Point(38, 7);
            this.tbxGoodCode.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tbxGoodCode.Name = "tbxGoodCode";
            this.tbxGoodCode.ReadOnly = true;
            this.tbxGoodCode.Size = new System.Drawing.Size(127, 21);
            this.tbxGoodCode.TabIndex = 16;
            // 
            // lblGoodCode
            // 
            this.lblGoodCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGoodCode.Location = new System.Drawing.Point(2, 8);
            this.lblGoodCode.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lblGoodCode.Name = "lblGoodCode";
            this.lblGoodCode.Size = new System.Drawing.Size(47, 17);
            this.lblGoodCode.TabIndex = 15;
            this.lblGoodCode.Text = "";
            this.lblGoodCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSL
            // 
            this.lblSL.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSL.Location = new System.Drawing.Point(167, 12);
            this.lblSL.Name = "lblSL";
            this.lblSL.Size = new System.Drawing.Size(65, 12);
            this.lblSL.TabIndex = 17;
            this.lblSL.Text = "";
            // 
            // btnDetermine
            // 
            this.btnDetermine.BackColor = System.Drawing.SystemColors.Control;
            this.btnDetermine.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnDetermine.FlatAppearance.BorderSize = 0;
            this.btnDetermine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDetermine.Image = global::JXC.Properties.Resources.edit;
            this.btnDetermine.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDetermine.Location = new System.Drawing.Point(301, 6);
            this.btnDetermine.Name = "btnDetermine";
            this.btnDetermine.Size = new System.Drawing.Size(55, 23);
            this.btnDetermine.TabIndex = 19;
            this.btnDetermine.Text = "";
            this.btnDetermine.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDetermine.UseVisualStyleBackColor = false;
            this.btnDetermine.Click += new System.EventHandler(this.btnDetermine_Click);
            // 
            // dgvSelectedGoodsInfo
            // 
            this.dgvSelectedGoodsInfo.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvSelectedGoodsInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSelectedGoodsInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSelectedGoodsInfo.Location = new System.Drawing.Point(3, 17);
            this.dgvSelectedGoodsInfo.Name = "dgvSelectedGoodsInfo";
            this.dgvSelectedGoodsInfo.RowTemplate.Height = 23;
            this.dgvSelectedGoodsInfo.Size = new System.Drawing.Size(755, 636);
            this.dgvSelectedGoodsInfo.TabIndex = 0;
            this.dgvSelectedGoodsInfo.TabStop = false;
            this.dgvSelectedGoodsInfo.CurrentCellChanged += new System.EventHandler(this.dgvSelectedGoodsInfo_CurrentCellChanged);
            this.dgvSelectedGoodsInfo.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvSelectedGoodsInfo_BindingComplete);
            this.dgvSelectedGoodsInfo.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvSelectedGoodsInfo_RowStateChanged);
            this.dgvSelectedGoodsInfo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvSelectedGoodsInfo_MouseDoubleClick);
            // 
            // grpButtons
            // 
            this.grpButtons.Controls.Add(this.flowLayoutPanel1);
            this.grpButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpButtons.Location = new System.Drawing.Point(0, 656);
            this.grpButtons.Name = "grpButtons";
            this.grpButtons.Size = new System.Drawing.Size(761, 55);
            this.grpButtons.TabIndex = 3;
            this.grpButtons.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnCancle);
            this.flowLayoutPanel1.Controls.Add(this.btnOK);
            this.flowLayoutPanel1.Controls.Add(this.btnDel);
            this.flowLayoutPanel1.Controls.Add(this.btnEditGood);
            this.flowLayoutPanel1.Controls.Add(this.btnWindowEditGood);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(755, 35);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // btnCancle
            // 
            this.btnCancle.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancle.FlatAppearance.BorderSize = 0;
            this.btnCancle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancle.Image = global::JXC.Properties.Resources.cancel;
            this.btnCancle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancle.Location = new System.Drawing.Point(682, 3);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(70, 23);
            this.btnCancle.TabIndex = 10;
            this.btnCancle.Text = "";
            this.btnCancle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancle.UseVisualStyleBackColor = false;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Image = global::JXC.Properties.Resources.ok;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(606, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(70, 23);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnDel
            // 
            this.btnDel.BackColor = System.Drawing.SystemColors.Control;
            this.btnDel.FlatAppearance.BorderSize = 0;
            this.btnDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDel.Image = global::JXC.Properties.Resources.delete;
            this.btnDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDel.Location = new System.Drawing.Point(530, 3);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(70, 23);
            this.btnDel.TabIndex = 9;
            this.btnDel.Text = "";
            this.btnDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnEditGood
            // 
            this.btnEditGood.BackColor = System.Drawing.SystemColors.Control;
            this.btnEditGood.FlatAppearance.BorderSize = 0;
            this.btnEditGood.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditGood.Image = global::JXC.Properties.Resources.edit;
            this.btnEditGood.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditGood.Location = new System.Drawing.Point(454, 3);
            this.btnEditGood.Name = "btnEditGood";
            this.btnEditGood.Size = new System.Drawing.Size(70, 23);
            this.btnEditGood.TabIndex = 8;
            this.btnEditGood.Text = "";
            this.btnEditGood.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEditGood.UseVisualStyleBackColor = false;
            this.btnEditGood.Click += new System.EventHandler(this.btnEditGood_Click);
            // 
            // btnWindowEditGood
            // 
            this.btnWindowEditGood.BackColor = System.Drawing.SystemColors.Control;
            this.btnWindowEditGood.FlatAppearance.BorderSize = 0;
            this.btnWindowEditGood.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWindowEditGood.Location = new System.Drawing.Point(373, 3);
            this.btnWindowEditGood.Name = "btnWindowEditGood";
            this.btnWindowEditGood.Size = new System.Drawing.Size(75, 23);
            this.btnWindowEditGood.TabIndex = 32;
            this.btnWindowEditGood.Text = "";
            this.btnWindowEditGood.UseVisualStyleBackColor = false;
            this.btnWindowEditGood.Visible = false;
            this.btnWindowEditGood.Click += new System.EventHandler(this.btnOpenBianji_Click);
            // 
            // txtSreachGoodsByCode
            // 
            this.txtSreachGoodsByCode.Location = new System.Drawing.Point(305, 108);
            this.txtSreachGoodsByCode.MaxLength = 32;
            this.txtSreachGoodsByCode.Name = "txtSreachGoodsByCode";
            this.txtSreachGoodsByCode.Size = new System.Drawing.Size(108, 21);
            this.txtSreachGoodsByCode.TabIndex = 121;
            this.txtSreachGoodsByCode.TextChanged += new System.EventHandler(this.txtSreachGoodsByCode_TextChanged);
            // 
            // lblSreachGoodsByCode
            // 
            this.lblSreachGoodsByCode.AutoSize = true;
            this.lblSreachGoodsByCode.Location = new System.Drawing.Point(246, 114);
            this.lblSreachGoodsByCode.Name = "lblSreachGoodsByCode";
            this.lblSreachGoodsByCode.Size = new System.Drawing.Size(65, 12);
            this.lblSreachGoodsByCode.TabIndex = 122;
            this.lblSreachGoodsByCode.Text = "";
            // 
            // frmPreSRukuAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1284, 711);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmPreSRukuAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Activated += new System.EventHandler(this.frmPreSRukuAdd_Shown);
            this.Deactivate += new System.EventHandler(this.frmRukuAdd_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRukuAdd_FormClosing);
            this.Load += new System.EventHandler(this.frmPreSRukuAdd_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.grpGoodsInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodsInfo)).EndInit();
            this.grpRukuInfo.ResumeLayout(false);
            this.grpRukuInfo.PerformLayout();
            this.grpQuickAdd.ResumeLayout(false);
            this.grpQuickAdd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOtherCost)).EndInit();
            this.grpSelectedGoods.ResumeLayout(false);
            this.pnlBianji.ResumeLayout(false);
            this.pnlBianji.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numbSL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectedGoodsInfo)).EndInit();
            this.grpButtons.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox grpSelectedGoods;
        private System.Windows.Forms.DataGridView dgvSelectedGoodsInfo;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.GroupBox grpRukuInfo;
        private System.Windows.Forms.Button btnRefreshGoods;
        private System.Windows.Forms.Button btnAllGoods;
        private System.Windows.Forms.Button btnCreateGoods;
        private JXC.Controls.DLenTextBox txtSupplyName;
        private System.Windows.Forms.Label lblSupplyName;
        private JXC.Controls.DLenTextBox txtDate;
        private System.Windows.Forms.Label lblDate;
        private JXC.Controls.DLenTextBox txtCode;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.GroupBox grpGoodsInfo;
        private System.Windows.Forms.DataGridView dgvGoodsInfo;
        private System.Windows.Forms.Button btnEditGood;
        private System.Windows.Forms.GroupBox grpQuickAdd;
        private System.Windows.Forms.Label lblEditOnNewFormTip;
        private System.Windows.Forms.CheckBox cbxEditOnNewForm;
        private System.Windows.Forms.NumericUpDown numOtherCost;
        private System.Windows.Forms.Label lblNum;
        private ZenraTor.ComboBoxEx cmbGoodsFenlei;
        private System.Windows.Forms.Panel pnlBianji;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.NumericUpDown numbSL;
        private System.Windows.Forms.TextBox tbxGoodCode;
        private System.Windows.Forms.Label lblGoodCode;
        private System.Windows.Forms.Label lblSL;
        private System.Windows.Forms.Button btnDetermine;
        private System.Windows.Forms.Button btnWindowEditGood;
        private JXC.Controls.DLenTextBox txtGoodsName;
        private System.Windows.Forms.Label lblGoodsName;
        private JXC.Controls.DLenTextBox txtSreachCodeGoods;
        private System.Windows.Forms.Label lblSreachCodeGoods;
        private System.Windows.Forms.Label lblGoodsFenlei;
        private JXC.Controls.DLenTextBox txtSreachGoods;
        private System.Windows.Forms.Label lblSreachGoods;
        private System.Windows.Forms.Button btnGoodFenLei;
        private System.Windows.Forms.GroupBox grpButtons;
        private JXC.Controls.DLenTextBox txtSreachGoodsByCode;
        private System.Windows.Forms.Label lblSreachGoodsByCode;
    }
}
