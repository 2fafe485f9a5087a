namespace JXC.Forms
{
    partial class frmWNChukuAdd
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWNChukuAdd));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gbGoods = new System.Windows.Forms.GroupBox();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.gbInfo = new System.Windows.Forms.GroupBox();
            this.btnFindByCusBaseNo = new System.Windows.Forms.Button();
            this.cbFenLei = new ZenraTor.ComboBoxEx();
            this.btnGoodFenLeiOption = new System.Windows.Forms.Button();
            this.lblFenLei = new System.Windows.Forms.Label();
            this.tbSearchCPBM = new JXC.Controls.DLenTextBox();
            this.lblCPBM = new System.Windows.Forms.Label();
            this.tbSearchHuoHao = new JXC.Controls.DLenTextBox();
            this.tbSearchGoodName = new JXC.Controls.DLenTextBox();
            this.lblGoodName = new System.Windows.Forms.Label();
            this.lblHuoHao = new System.Windows.Forms.Label();
            this.gbQuickAdd = new System.Windows.Forms.GroupBox();
            this.nudXNum = new System.Windows.Forms.NumericUpDown();
            this.lblXNum = new System.Windows.Forms.Label();
            this.lblMinusTip = new System.Windows.Forms.Label();
            this.tkbMinus = new System.Windows.Forms.CheckBox();
            this.btnLoadGood = new System.Windows.Forms.Button();
            this.btnFindByFL = new System.Windows.Forms.Button();
            this.tbCustomerName = new JXC.Controls.DLenTextBox();
            this.lblCustomerName = new System.Windows.Forms.Label();
            this.tbCustomerCode = new JXC.Controls.DLenTextBox();
            this.lblCustomerCode = new System.Windows.Forms.Label();
            this.tbDate = new JXC.Controls.DLenTextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.tbCode = new JXC.Controls.DLenTextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.gbWTIn = new System.Windows.Forms.GroupBox();
            this.pBottom = new System.Windows.Forms.Panel();
            this.pbClose = new System.Windows.Forms.PictureBox();
            this.nudNum = new System.Windows.Forms.NumericUpDown();
            this.tbGoodXCode = new System.Windows.Forms.TextBox();
            this.lblGoodXCode = new System.Windows.Forms.Label();
            this.lblNum = new System.Windows.Forms.Label();
            this.btnUpdateNum = new System.Windows.Forms.Button();
            this.dgvWTIn = new System.Windows.Forms.DataGridView();
            this.gbButtons = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnDelGood = new System.Windows.Forms.Button();
            this.btnUpdateGoodsInWT = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.tbSearchCode = new JXC.Controls.DLenTextBox();
            this.lblSearchCode = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbGoods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.gbInfo.SuspendLayout();
            this.gbQuickAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudXNum)).BeginInit();
            this.gbWTIn.SuspendLayout();
            this.pBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWTIn)).BeginInit();
            this.gbButtons.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.gbGoods);
            this.splitContainer1.Panel1.Controls.Add(this.gbInfo);
            this.splitContainer1.Panel2.Controls.Add(this.gbWTIn);
            this.splitContainer1.Panel2.Controls.Add(this.gbButtons);
            this.splitContainer1.Size = new System.Drawing.Size(1284, 711);
            this.splitContainer1.SplitterDistance = 567;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            this.splitContainer1.TabStop = false;
            // 
            // gbGoods
            // 
            this.gbGoods.Controls.Add(this.dgv);
            this.gbGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbGoods.Location = new System.Drawing.Point(0, 220);
            this.gbGoods.Name = "gbGoods";
            this.gbGoods.Size = new System.Drawing.Size(567, 491);
            this.gbGoods.TabIndex = 0;
            this.gbGoods.TabStop = false;
            this.gbGoods.Text = "";
            // 
            // dgv
            // 
            this.dgv.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(3, 17);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new System.Drawing.Size(561, 471);
            this.dgv.TabIndex = 4;
            this.dgv.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_BindingComplete);
            this.dgv.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgv_RowStateChanged);
            this.dgv.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseDoubleClick);
            // 
            // gbInfo
            // 
            this.gbInfo.Controls.Add(this.tbSearchCode);
            this.gbInfo.Controls.Add(this.lblSearchCode);
            this.gbInfo.Controls.Add(this.btnFindByCusBaseNo);
            this.gbInfo.Controls.Add(this.cbFenLei);
            this.gbInfo.Controls.Add(this.btnGoodFenLeiOption);
            this.gbInfo.Controls.Add(this.lblFenLei);
            this.gbInfo.Controls.Add(this.tbSearchCPBM);
            this.gbInfo.Controls.Add(this.lblCPBM);
            this.gbInfo.Controls.Add(this.tbSearchHuoHao);
            this.gbInfo.Controls.Add(this.tbSearchGoodName);
            this.gbInfo.Controls.Add(this.lblGoodName);
            this.gbInfo.Controls.Add(this.lblHuoHao);
            this.gbInfo.Controls.Add(this.gbQuickAdd);
            this.gbInfo.Controls.Add(this.btnLoadGood);
            this.gbInfo.Controls.Add(this.btnFindByFL);
            this.gbInfo.Controls.Add(this.tbCustomerName);
            this.gbInfo.Controls.Add(this.lblCustomerName);
            this.gbInfo.Controls.Add(this.tbCustomerCode);
            this.gbInfo.Controls.Add(this.lblCustomerCode);
            this.gbInfo.Controls.Add(this.tbDate);
            this.gbInfo.Controls.Add(this.lblDate);
            this.gbInfo.Controls.Add(this.tbCode);
            this.gbInfo.Controls.Add(this.lblCode);
            this.gbInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbInfo.Location = new System.Drawing.Point(0, 0);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new System.Drawing.Size(567, 220);
            this.gbInfo.TabIndex = 4;
            this.gbInfo.TabStop = false;
            this.gbInfo.Text = "";
            // 
            // btnFindByCusBaseNo
            // 
            this.btnFindByCusBaseNo.BackColor = System.Drawing.SystemColors.Control;
            this.btnFindByCusBaseNo.FlatAppearance.BorderSize = 0;
            this.btnFindByCusBaseNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFindByCusBaseNo.Image = global::JXC.Properties.Resources.search;
            this.btnFindByCusBaseNo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFindByCusBaseNo.Location = new System.Drawing.Point(376, 138);
            this.btnFindByCusBaseNo.Name = "btnFindByCusBaseNo";
            this.btnFindByCusBaseNo.Size = new System.Drawing.Size(153, 23);
            this.btnFindByCusBaseNo.TabIndex = 114;
            this.btnFindByCusBaseNo.Text = "";
            this.btnFindByCusBaseNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFindByCusBaseNo.UseVisualStyleBackColor = false;
            this.btnFindByCusBaseNo.Click += new System.EventHandler(this.btnFindByCusBaseNo_Click);
            // 
            // cbFenLei
            // 
            this.cbFenLei.BackColor = System.Drawing.Color.White;
            this.cbFenLei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFenLei.FormattingEnabled = true;
            this.cbFenLei.Location = new System.Drawing.Point(72, 139);
            this.cbFenLei.Name = "cbFenLei";
            this.cbFenLei.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cbFenLei.Size = new System.Drawing.Size(151, 20);
            this.cbFenLei.TabIndex = 3;
            // 
            // btnGoodFenLeiOption
            // 
            this.btnGoodFenLeiOption.BackColor = System.Drawing.SystemColors.Control;
            this.btnGoodFenLeiOption.FlatAppearance.BorderSize = 0;
            this.btnGoodFenLeiOption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGoodFenLeiOption.Location = new System.Drawing.Point(229, 138);
            this.btnGoodFenLeiOption.Name = "btnGoodFenLeiOption";
            this.btnGoodFenLeiOption.Size = new System.Drawing.Size(32, 23);
            this.btnGoodFenLeiOption.TabIndex = 110;
            this.btnGoodFenLeiOption.Text = "";
            this.btnGoodFenLeiOption.UseVisualStyleBackColor = false;
            this.btnGoodFenLeiOption.Click += new System.EventHandler(this.btnGoodFenLeiOption_Click);
            // 
            // lblFenLei
            // 
            this.lblFenLei.AutoSize = true;
            this.lblFenLei.Location = new System.Drawing.Point(10, 144);
            this.lblFenLei.Name = "lblFenLei";
            this.lblFenLei.Size = new System.Drawing.Size(65, 12);
            this.lblFenLei.TabIndex = 28;
            this.lblFenLei.Text = "";
            // 
            // tbSearchCPBM
            // 
            this.tbSearchCPBM.Location = new System.Drawing.Point(72, 109);
            this.tbSearchCPBM.MaxLength = 32;
            this.tbSearchCPBM.Name = "tbSearchCPBM";
            this.tbSearchCPBM.Size = new System.Drawing.Size(151, 21);
            this.tbSearchCPBM.TabIndex = 2;
            this.tbSearchCPBM.TextChanged += new System.EventHandler(this.btnSearchCPBM_Click);
            // 
            // lblCPBM
            // 
            this.lblCPBM.AutoSize = true;
            this.lblCPBM.Location = new System.Drawing.Point(11, 115);
            this.lblCPBM.Name = "lblCPBM";
            this.lblCPBM.Size = new System.Drawing.Size(65, 12);
            this.lblCPBM.TabIndex = 27;
            this.lblCPBM.Text = "";
            // 
            // tbSearchHuoHao
            // 
            this.tbSearchHuoHao.Location = new System.Drawing.Point(72, 80);
            this.tbSearchHuoHao.MaxLength = 32;
            this.tbSearchHuoHao.Name = "tbSearchHuoHao";
            this.tbSearchHuoHao.Size = new System.Drawing.Size(151, 21);
            this.tbSearchHuoHao.TabIndex = 0;
            this.tbSearchHuoHao.TextChanged += new System.EventHandler(this.btnSearchHH_Click);
            // 
            // tbSearchGoodName
            // 
            this.tbSearchGoodName.Location = new System.Drawing.Point(311, 78);
            this.tbSearchGoodName.MaxLength = 32;
            this.tbSearchGoodName.Name = "tbSearchGoodName";
            this.tbSearchGoodName.Size = new System.Drawing.Size(247, 21);
            this.tbSearchGoodName.TabIndex = 1;
            this.tbSearchGoodName.TextChanged += new System.EventHandler(this.btnSearchMC_Click);
            // 
            // lblGoodName
            // 
            this.lblGoodName.AutoSize = true;
            this.lblGoodName.Location = new System.Drawing.Point(241, 83);
            this.lblGoodName.Name = "lblGoodName";
            this.lblGoodName.Size = new System.Drawing.Size(65, 12);
            this.lblGoodName.TabIndex = 25;
            this.lblGoodName.Text = "";
            // 
            // lblHuoHao
            // 
            this.lblHuoHao.AutoSize = true;
            this.lblHuoHao.Location = new System.Drawing.Point(11, 86);
            this.lblHuoHao.Name = "lblHuoHao";
            this.lblHuoHao.Size = new System.Drawing.Size(65, 12);
            this.lblHuoHao.TabIndex = 24;
            this.lblHuoHao.Text = "";
            // 
            // gbQuickAdd
            // 
            this.gbQuickAdd.Controls.Add(this.nudXNum);
            this.gbQuickAdd.Controls.Add(this.lblXNum);
            this.gbQuickAdd.Controls.Add(this.lblMinusTip);
            this.gbQuickAdd.Controls.Add(this.tkbMinus);
            this.gbQuickAdd.Location = new System.Drawing.Point(9, 169);
            this.gbQuickAdd.Name = "gbQuickAdd";
            this.gbQuickAdd.Size = new System.Drawing.Size(553, 45);
            this.gbQuickAdd.TabIndex = 18;
            this.gbQuickAdd.TabStop = false;
            this.gbQuickAdd.Text = "";
            // 
            // nudXNum
            // 
            this.nudXNum.DecimalPlaces = 3;
            this.nudXNum.Location = new System.Drawing.Point(438, 15);
            this.nudXNum.Name = "nudXNum";
            this.nudXNum.Size = new System.Drawing.Size(109, 21);
            this.nudXNum.TabIndex = 6;
            // 
            // lblXNum
            // 
            this.lblXNum.AutoSize = true;
            this.lblXNum.Location = new System.Drawing.Point(379, 21);
            this.lblXNum.Name = "lblXNum";
            this.lblXNum.Size = new System.Drawing.Size(65, 12);
            this.lblXNum.TabIndex = 0;
            this.lblXNum.Text = "";
            // 
            // lblMinusTip
            // 
            this.lblMinusTip.AutoSize = true;
            this.lblMinusTip.Location = new System.Drawing.Point(91, 21);
            this.lblMinusTip.Name = "lblMinusTip";
            this.lblMinusTip.Size = new System.Drawing.Size(245, 12);
            this.lblMinusTip.TabIndex = 3;
            this.lblMinusTip.Text = "";
            // 
            // tkbMinus
            // 
            this.tkbMinus.AutoSize = true;
            this.tkbMinus.Location = new System.Drawing.Point(13, 20);
            this.tkbMinus.Name = "tkbMinus";
            this.tkbMinus.Size = new System.Drawing.Size(72, 16);
            this.tkbMinus.TabIndex = 5;
            this.tkbMinus.Text = "";
            this.tkbMinus.UseVisualStyleBackColor = true;
            // 
            // btnLoadGood
            // 
            this.btnLoadGood.BackColor = System.Drawing.SystemColors.Control;
            this.btnLoadGood.FlatAppearance.BorderSize = 0;
            this.btnLoadGood.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadGood.Image = global::JXC.Properties.Resources.search;
            this.btnLoadGood.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoadGood.Location = new System.Drawing.Point(450, 108);
            this.btnLoadGood.Name = "btnLoadGood";
            this.btnLoadGood.Size = new System.Drawing.Size(108, 23);
            this.btnLoadGood.TabIndex = 4;
            this.btnLoadGood.Text = "";
            this.btnLoadGood.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLoadGood.UseVisualStyleBackColor = false;
            this.btnLoadGood.Click += new System.EventHandler(this.loadGoodUDFNum);
            // 
            // btnFindByFL
            // 
            this.btnFindByFL.BackColor = System.Drawing.SystemColors.Control;
            this.btnFindByFL.FlatAppearance.BorderSize = 0;
            this.btnFindByFL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFindByFL.Image = global::JXC.Properties.Resources.find;
            this.btnFindByFL.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFindByFL.Location = new System.Drawing.Point(267, 139);
            this.btnFindByFL.Name = "btnFindByFL";
            this.btnFindByFL.Size = new System.Drawing.Size(103, 23);
            this.btnFindByFL.TabIndex = 3;
            this.btnFindByFL.Text = "";
            this.btnFindByFL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFindByFL.UseVisualStyleBackColor = false;
            this.btnFindByFL.Click += new System.EventHandler(this.btnFindByFL_Click);
            // 
            // tbCustomerName
            // 
            this.tbCustomerName.BackColor = System.Drawing.Color.White;
            this.tbCustomerName.Location = new System.Drawing.Point(311, 49);
            this.tbCustomerName.Name = "tbCustomerName";
            this.tbCustomerName.ReadOnly = true;
            this.tbCustomerName.Size = new System.Drawing.Size(247, 21);
            this.tbCustomerName.TabIndex = 4;
            this.tbCustomerName.TabStop = false;
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.AutoSize = true;
            this.lblCustomerName.Location = new System.Drawing.Point(240, 55);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(65, 12);
            this.lblCustomerName.TabIndex = 15;
            this.lblCustomerName.Text = "";
            // 
            // tbCustomerCode
            // 
            this.tbCustomerCode.BackColor = System.Drawing.Color.White;
            this.tbCustomerCode.Location = new System.Drawing.Point(311, 20);
            this.tbCustomerCode.Name = "tbCustomerCode";
            this.tbCustomerCode.ReadOnly = true;
            this.tbCustomerCode.Size = new System.Drawing.Size(247, 21);
            this.tbCustomerCode.TabIndex = 2;
            this.tbCustomerCode.TabStop = false;
            // 
            // lblCustomerCode
            // 
            this.lblCustomerCode.AutoSize = true;
            this.lblCustomerCode.Location = new System.Drawing.Point(240, 26);
            this.lblCustomerCode.Name = "lblCustomerCode";
            this.lblCustomerCode.Size = new System.Drawing.Size(65, 12);
            this.lblCustomerCode.TabIndex = 11;
            this.lblCustomerCode.Text = "";
            // 
            // tbDate
            // 
            this.tbDate.BackColor = System.Drawing.Color.White;
            this.tbDate.Location = new System.Drawing.Point(72, 49);
            this.tbDate.Name = "tbDate";
            this.tbDate.ReadOnly = true;
            this.tbDate.Size = new System.Drawing.Size(151, 21);
            this.tbDate.TabIndex = 3;
            this.tbDate.TabStop = false;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(29, 55);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(47, 12);
            this.lblDate.TabIndex = 9;
            this.lblDate.Text = "";
            // 
            // tbCode
            // 
            this.tbCode.BackColor = System.Drawing.Color.White;
            this.tbCode.Location = new System.Drawing.Point(72, 20);
            this.tbCode.Name = "tbCode";
            this.tbCode.ReadOnly = true;
            this.tbCode.Size = new System.Drawing.Size(151, 21);
            this.tbCode.TabIndex = 1;
            this.tbCode.TabStop = false;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(11, 26);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(65, 12);
            this.lblCode.TabIndex = 7;
            this.lblCode.Text = "";
            // 
            // gbWTIn
            // 
            this.gbWTIn.Controls.Add(this.pBottom);
            this.gbWTIn.Controls.Add(this.dgvWTIn);
            this.gbWTIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbWTIn.Location = new System.Drawing.Point(0, 0);
            this.gbWTIn.Name = "gbWTIn";
            this.gbWTIn.Size = new System.Drawing.Size(716, 656);
            this.gbWTIn.TabIndex = 0;
            this.gbWTIn.TabStop = false;
            this.gbWTIn.Text = "";
            // 
            // pBottom
            // 
            this.pBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pBottom.Controls.Add(this.pbClose);
            this.pBottom.Controls.Add(this.nudNum);
            this.pBottom.Controls.Add(this.tbGoodXCode);
            this.pBottom.Controls.Add(this.lblGoodXCode);
            this.pBottom.Controls.Add(this.lblNum);
            this.pBottom.Controls.Add(this.btnUpdateNum);
            this.pBottom.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.pBottom.Location = new System.Drawing.Point(84, 244);
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new System.Drawing.Size(373, 36);
            this.pBottom.TabIndex = 14;
            this.pBottom.Visible = false;
            this.pBottom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pBottom_MouseDown);
            this.pBottom.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pBottom_MouseMove);
            this.pBottom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pBottom_MouseUp);
            // 
            // pbClose
            // 
            this.pbClose.BackColor = System.Drawing.Color.Transparent;
            this.pbClose.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pbClose.Image = global::JXC.Properties.Resources.close;
            this.pbClose.Location = new System.Drawing.Point(362, 0);
            this.pbClose.Name = "pbClose";
            this.pbClose.Size = new System.Drawing.Size(10, 10);
            this.pbClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbClose.TabIndex = 20;
            this.pbClose.TabStop = false;
            this.pbClose.Click += new System.EventHandler(this.dgvWTIn_SelectionChanged);
            // 
            // nudNum
            // 
            this.nudNum.DecimalPlaces = 3;
            this.nudNum.Location = new System.Drawing.Point(229, 7);
            this.nudNum.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.nudNum.Name = "nudNum";
            this.nudNum.Size = new System.Drawing.Size(67, 21);
            this.nudNum.TabIndex = 18;
            // 
            // tbGoodXCode
            // 
            this.tbGoodXCode.BackColor = System.Drawing.Color.White;
            this.tbGoodXCode.Location = new System.Drawing.Point(38, 7);
            this.tbGoodXCode.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tbGoodXCode.Name = "tbGoodXCode";
            this.tbGoodXCode.ReadOnly = true;
            this.tbGoodXCode.Size = new System.Drawing.Size(127, 21);
            this.tbGoodXCode.TabIndex = 16;
            // 
            // lblGoodXCode
            // 
            this.lblGoodXCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGoodXCode.Location = new System.Drawing.Point(2, 8);
            this.lblGoodXCode.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lblGoodXCode.Name = "lblGoodXCode";
            this.lblGoodXCode.Size = new System.Drawing.Size(47, 17);
            this.lblGoodXCode.TabIndex = 15;
            this.lblGoodXCode.Text = "";
            this.lblGoodXCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNum
            // 
            this.lblNum.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNum.Location = new System.Drawing.Point(167, 12);
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new System.Drawing.Size(65, 12);
            this.lblNum.TabIndex = 17;
            this.lblNum.Text = "";
            // 
            // btnUpdateNum
            // 
            this.btnUpdateNum.BackColor = System.Drawing.SystemColors.Control;
            this.btnUpdateNum.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnUpdateNum.FlatAppearance.BorderSize = 0;
            this.btnUpdateNum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateNum.Image = global::JXC.Properties.Resources.edit;
            this.btnUpdateNum.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpdateNum.Location = new System.Drawing.Point(301, 6);
            this.btnUpdateNum.Name = "btnUpdateNum";
            this.btnUpdateNum.Size = new System.Drawing.Size(55, 23);
            this.btnUpdateNum.TabIndex = 19;
            this.btnUpdateNum.Text = "";
            this.btnUpdateNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUpdateNum.UseVisualStyleBackColor = false;
            this.btnUpdateNum.Click += new System.EventHandler(this.btnUpdateNum_Click);
            // 
            // dgvWTIn
            // 
            this.dgvWTIn.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvWTIn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWTIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWTIn.Location = new System.Drawing.Point(3, 17);
            this.dgvWTIn.Name = "dgvWTIn";
            this.dgvWTIn.RowTemplate.Height = 23;
            this.dgvWTIn.Size = new System.Drawing.Size(710, 636);
            this.dgvWTIn.TabIndex = 5;
            this.dgvWTIn.TabStop = false;
            this.dgvWTIn.CurrentCellChanged += new System.EventHandler(this.dgvWTIn_CurrentCellChanged_1);
            this.dgvWTIn.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_BindingComplete_1);
            this.dgvWTIn.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvWTIn_RowStateChanged);
            this.dgvWTIn.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvWTIn_DoubleClick);
            // 
            // gbButtons
            // 
            this.gbButtons.Controls.Add(this.flowLayoutPanel1);
            this.gbButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbButtons.Location = new System.Drawing.Point(0, 656);
            this.gbButtons.Name = "gbButtons";
            this.gbButtons.Size = new System.Drawing.Size(716, 55);
            this.gbButtons.TabIndex = 1;
            this.gbButtons.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.Controls.Add(this.btnExit);
            this.flowLayoutPanel1.Controls.Add(this.btnDelGood);
            this.flowLayoutPanel1.Controls.Add(this.btnUpdateGoodsInWT);
            this.flowLayoutPanel1.Controls.Add(this.btnOK);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(710, 35);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Image = global::JXC.Properties.Resources.cancel;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(637, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.SystemColors.Control;
            this.btnExit.FlatAppearance.BorderSize = 0;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.Image = global::JXC.Properties.Resources.ok;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(561, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(70, 23);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnDelGood
            // 
            this.btnDelGood.BackColor = System.Drawing.SystemColors.Control;
            this.btnDelGood.FlatAppearance.BorderSize = 0;
            this.btnDelGood.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelGood.Image = global::JXC.Properties.Resources.delete;
            this.btnDelGood.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelGood.Location = new System.Drawing.Point(485, 3);
            this.btnDelGood.Name = "btnDelGood";
            this.btnDelGood.Size = new System.Drawing.Size(70, 23);
            this.btnDelGood.TabIndex = 6;
            this.btnDelGood.Text = "";
            this.btnDelGood.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelGood.UseVisualStyleBackColor = false;
            this.btnDelGood.Click += new System.EventHandler(this.btnDelGood_Click);
            // 
            // btnUpdateGoodsInWT
            // 
            this.btnUpdateGoodsInWT.BackColor = System.Drawing.SystemColors.Control;
            this.btnUpdateGoodsInWT.FlatAppearance.BorderSize = 0;
            this.btnUpdateGoodsInWT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateGoodsInWT.Image = global::JXC.Properties.Resources.edit;
            this.btnUpdateGoodsInWT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpdateGoodsInWT.Location = new System.Drawing.Point(409, 3);
            this.btnUpdateGoodsInWT.Name = "btnUpdateGoodsInWT";
            this.btnUpdateGoodsInWT.Size = new System.Drawing.Size(70, 23);
            this.btnUpdateGoodsInWT.TabIndex = 9;
            this.btnUpdateGoodsInWT.Text = "";
            this.btnUpdateGoodsInWT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUpdateGoodsInWT.UseVisualStyleBackColor = false;
            this.btnUpdateGoodsInWT.Click += new System.EventHandler(this.btnUpdateGoodsInWT_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(328, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 32;
            this.btnOK.Text = "";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.dgvWTIn_CurrentCellChanged);
            // 
            // tbSearchCode
            // 
            this.tbSearchCode.Location = new System.Drawing.Point(311, 108);
            this.tbSearchCode.MaxLength = 32;
            this.tbSearchCode.Name = "tbSearchCode";
            this.tbSearchCode.Size = new System.Drawing.Size(133, 21);
            this.tbSearchCode.TabIndex = 129;
            this.tbSearchCode.TextChanged += new System.EventHandler(this.btnSearchFLK_Click);
            // 
            // lblSearchCode
            // 
            this.lblSearchCode.AutoSize = true;
            this.lblSearchCode.Location = new System.Drawing.Point(241, 114);
            this.lblSearchCode.Name = "lblSearchCode";
            this.lblSearchCode.Size = new System.Drawing.Size(65, 12);
            this.lblSearchCode.TabIndex = 130;
            this.lblSearchCode.Text = "";
            // 
            // frmWNChukuAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1284, 711);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmWNChukuAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Activated += new System.EventHandler(this.frmWNRukuAdd_Activated);
            this.Deactivate += new System.EventHandler(this.frmWNRukuAdd_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmWNRukuAdd_FormClosing);
            this.Load += new System.EventHandler(this.loadForm);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.gbGoods.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.gbQuickAdd.ResumeLayout(false);
            this.gbQuickAdd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudXNum)).EndInit();
            this.gbWTIn.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.pBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWTIn)).EndInit();
            this.gbButtons.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox gbWTIn;
        private System.Windows.Forms.DataGridView dgvWTIn;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnDelGood;
        private System.Windows.Forms.GroupBox gbInfo;
        private JXC.Controls.DLenTextBox tbCustomerName;
        private System.Windows.Forms.Label lblCustomerName;
        private JXC.Controls.DLenTextBox tbCustomerCode;
        private System.Windows.Forms.Label lblCustomerCode;
        private JXC.Controls.DLenTextBox tbDate;
        private System.Windows.Forms.Label lblDate;
        private JXC.Controls.DLenTextBox tbCode;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.GroupBox gbGoods;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.Button btnLoadGood;
        private System.Windows.Forms.Button btnFindByFL;
        private JXC.Controls.DLenTextBox tbSearchHuoHao;
        private System.Windows.Forms.Button btnUpdateGoodsInWT;
        private System.Windows.Forms.GroupBox gbQuickAdd;
        private System.Windows.Forms.NumericUpDown nudXNum;
        private System.Windows.Forms.Label lblXNum;
        private System.Windows.Forms.Label lblMinusTip;
        private System.Windows.Forms.CheckBox tkbMinus;
        private ZenraTor.ComboBoxEx cbFenLei;
        private System.Windows.Forms.Panel pBottom;
        private System.Windows.Forms.PictureBox pbClose;
        private System.Windows.Forms.NumericUpDown nudNum;
        private System.Windows.Forms.TextBox tbGoodXCode;
        private System.Windows.Forms.Label lblGoodXCode;
        private System.Windows.Forms.Label lblNum;
        private System.Windows.Forms.Button btnUpdateNum;
        private System.Windows.Forms.Button btnOK;
        private JXC.Controls.DLenTextBox tbSearchGoodName;
        private System.Windows.Forms.Label lblGoodName;
        private System.Windows.Forms.Label lblHuoHao;
        private JXC.Controls.DLenTextBox tbSearchCPBM;
        private System.Windows.Forms.Label lblCPBM;
        private System.Windows.Forms.Label lblFenLei;
        private System.Windows.Forms.Button btnGoodFenLeiOption;
        private System.Windows.Forms.GroupBox gbButtons;
        private System.Windows.Forms.Button btnFindByCusBaseNo;
        private JXC.Controls.DLenTextBox tbSearchCode;
        private System.Windows.Forms.Label lblSearchCode;
    }
}
