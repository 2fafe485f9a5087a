namespace JXC.Forms
{
    partial class frmWWSRukuAdd
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWWSRukuAdd));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gbGoods = new System.Windows.Forms.GroupBox();
            this.dgGoods = new System.Windows.Forms.DataGridView();
            this.gbBill = new System.Windows.Forms.GroupBox();
            this.btnAll = new System.Windows.Forms.Button();
            this.btnSelectFenLei = new System.Windows.Forms.Button();
            this.cmbFenLei = new ZenraTor.ComboBoxEx();
            this.lblFenLei = new System.Windows.Forms.Label();
            this.txtUseTiaoMa = new JXC.Controls.DLenTextBox();
            this.lblUseTiaoMa = new System.Windows.Forms.Label();
            this.txtChangHao = new JXC.Controls.DLenTextBox();
            this.tbArea = new JXC.Controls.DLenTextBox();
            this.lblArea = new System.Windows.Forms.Label();
            this.lblChangHao = new System.Windows.Forms.Label();
            this.gbAddMode = new System.Windows.Forms.GroupBox();
            this.nud_CurrentNum = new System.Windows.Forms.NumericUpDown();
            this.lblCurrentNum = new System.Windows.Forms.Label();
            this.lblAutoFillTip = new System.Windows.Forms.Label();
            this.chkAutoFill = new System.Windows.Forms.CheckBox();
            this.btnAddGood = new System.Windows.Forms.Button();
            this.txtStoreName = new JXC.Controls.DLenTextBox();
            this.lblStoreName = new System.Windows.Forms.Label();
            this.btnSearchForBiBian = new System.Windows.Forms.Button();
            this.btnHuohao = new System.Windows.Forms.Button();
            this.txtCusName = new JXC.Controls.DLenTextBox();
            this.lblCusName = new System.Windows.Forms.Label();
            this.txtRukuDate = new JXC.Controls.DLenTextBox();
            this.lblRukuDate = new System.Windows.Forms.Label();
            this.txtRukuCode = new JXC.Controls.DLenTextBox();
            this.lblRukuCode = new System.Windows.Forms.Label();
            this.gbMXInfo = new System.Windows.Forms.GroupBox();
            this.pnlChangeNum = new System.Windows.Forms.Panel();
            this.picCloseChangeNum = new System.Windows.Forms.PictureBox();
            this.nudChangeNum = new System.Windows.Forms.NumericUpDown();
            this.txtChangeNum_GoodID = new System.Windows.Forms.TextBox();
            this.lblChangeNumGoodID = new System.Windows.Forms.Label();
            this.lblChangeNum = new System.Windows.Forms.Label();
            this.btnChangeNumBig = new System.Windows.Forms.Button();
            this.dgMXInfo = new System.Windows.Forms.DataGridView();
            this.gbButtons = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSaveAll = new System.Windows.Forms.Button();
            this.btnClearAll = new System.Windows.Forms.Button();
            this.btnChangeNum = new System.Windows.Forms.Button();
            this.btnOpenChangeNum = new System.Windows.Forms.Button();
            this.txtUseGoodsBianHao = new JXC.Controls.DLenTextBox();
            this.lblUseGoodsBianHao = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbGoods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGoods)).BeginInit();
            this.gbBill.SuspendLayout();
            this.gbAddMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CurrentNum)).BeginInit();
            this.gbMXInfo.SuspendLayout();
            this.pnlChangeNum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCloseChangeNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChangeNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMXInfo)).BeginInit();
            this.gbButtons.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gbGoods);
            this.splitContainer1.Panel1.Controls.Add(this.gbBill);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gbMXInfo);
            this.splitContainer1.Panel2.Controls.Add(this.gbButtons);
            this.splitContainer1.Size = new System.Drawing.Size(1284, 711);
            this.splitContainer1.SplitterDistance = 543;
            this.splitContainer1.TabIndex = 2;
            // 
            // gbGoods
            // 
            this.gbGoods.Controls.Add(this.dgGoods);
            this.gbGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbGoods.Location = new System.Drawing.Point(0, 226);
            this.gbGoods.Name = "gbGoods";
            this.gbGoods.Size = new System.Drawing.Size(543, 485);
            this.gbGoods.TabIndex = 0;
            this.gbGoods.TabStop = false;
            this.gbGoods.Text = "货品列表";
            // 
            // dgGoods
            // 
            this.dgGoods.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgGoods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgGoods.Location = new System.Drawing.Point(3, 17);
            this.dgGoods.Name = "dgGoods";
            this.dgGoods.RowTemplate.Height = 23;
            this.dgGoods.Size = new System.Drawing.Size(537, 465);
            this.dgGoods.TabIndex = 6;
            this.dgGoods.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgGoods_DataBindingComplete);
            this.dgGoods.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgGoods_RowStateChanged);
            this.dgGoods.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgGoods_MouseDoubleClick);
            // 
            // gbBill
            // 
            this.gbBill.Controls.Add(this.txtUseGoodsBianHao);
            this.gbBill.Controls.Add(this.lblUseGoodsBianHao);
            this.gbBill.Controls.Add(this.btnAll);
            this.gbBill.Controls.Add(this.btnSelectFenLei);
            this.gbBill.Controls.Add(this.cmbFenLei);
            this.gbBill.Controls.Add(this.lblFenLei);
            this.gbBill.Controls.Add(this.txtUseTiaoMa);
            this.gbBill.Controls.Add(this.lblUseTiaoMa);
            this.gbBill.Controls.Add(this.txtChangHao);
            this.gbBill.Controls.Add(this.tbArea);
            this.gbBill.Controls.Add(this.lblArea);
            this.gbBill.Controls.Add(this.lblChangHao);
            this.gbBill.Controls.Add(this.gbAddMode);
            this.gbBill.Controls.Add(this.btnAddGood);
            this.gbBill.Controls.Add(this.txtStoreName);
            this.gbBill.Controls.Add(this.lblStoreName);
            this.gbBill.Controls.Add(this.btnSearchForBiBian);
            this.gbBill.Controls.Add(this.btnHuohao);
            this.gbBill.Controls.Add(this.txtCusName);
            this.gbBill.Controls.Add(this.lblCusName);
            this.gbBill.Controls.Add(this.txtRukuDate);
            this.gbBill.Controls.Add(this.lblRukuDate);
            this.gbBill.Controls.Add(this.txtRukuCode);
            this.gbBill.Controls.Add(this.lblRukuCode);
            this.gbBill.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbBill.Location = new System.Drawing.Point(0, 0);
            this.gbBill.Name = "gbBill";
            this.gbBill.Size = new System.Drawing.Size(543, 226);
            this.gbBill.TabIndex = 0;
            this.gbBill.TabStop = false;
            this.gbBill.Text = "单据信息";
            // 
            // btnAll
            // 
            this.btnAll.BackColor = System.Drawing.SystemColors.Control;
            this.btnAll.FlatAppearance.BorderSize = 0;
            this.btnAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAll.Image = JXC.Properties.Resources.Search;
            this.btnAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAll.Location = new System.Drawing.Point(384, 148);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(153, 23);
            this.btnAll.TabIndex = 119;
            this.btnAll.Text = "显示所有货品";
            this.btnAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAll.UseVisualStyleBackColor = false;
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // btnSelectFenLei
            // 
            this.btnSelectFenLei.BackColor = System.Drawing.SystemColors.Control;
            this.btnSelectFenLei.FlatAppearance.BorderSize = 0;
            this.btnSelectFenLei.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectFenLei.Location = new System.Drawing.Point(235, 148);
            this.btnSelectFenLei.Name = "btnSelectFenLei";
            this.btnSelectFenLei.Size = new System.Drawing.Size(32, 23);
            this.btnSelectFenLei.TabIndex = 110;
            this.btnSelectFenLei.Text = "...";
            this.btnSelectFenLei.UseVisualStyleBackColor = false;
            this.btnSelectFenLei.Click += new System.EventHandler(this.pnlFenLei_DoubleClick);
            // 
            // cmbFenLei
            // 
            this.cmbFenLei.BackColor = System.Drawing.Color.White;
            this.cmbFenLei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFenLei.FormattingEnabled = true;
            this.cmbFenLei.Location = new System.Drawing.Point(71, 148);
            this.cmbFenLei.Name = "cmbFenLei";
            this.cmbFenLei.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cmbFenLei.Size = new System.Drawing.Size(155, 20);
            this.cmbFenLei.TabIndex = 3;
            // 
            // lblFenLei
            // 
            this.lblFenLei.AutoSize = true;
            this.lblFenLei.Location = new System.Drawing.Point(12, 153);
            this.lblFenLei.Name = "lblFenLei";
            this.lblFenLei.Size = new System.Drawing.Size(65, 12);
            this.lblFenLei.TabIndex = 34;
            this.lblFenLei.Text = "货品分类：";
            // 
            // txtUseTiaoMa
            // 
            this.txtUseTiaoMa.Location = new System.Drawing.Point(72, 116);
            this.txtUseTiaoMa.MaxLength = 32;
            this.txtUseTiaoMa.Name = "txtUseTiaoMa";
            this.txtUseTiaoMa.Size = new System.Drawing.Size(154, 21);
            this.txtUseTiaoMa.TabIndex = 2;
            this.txtUseTiaoMa.TextChanged += new System.EventHandler(this.btnUseTiaoMa_Click);
            // 
            // lblUseTiaoMa
            // 
            this.lblUseTiaoMa.AutoSize = true;
            this.lblUseTiaoMa.Location = new System.Drawing.Point(13, 122);
            this.lblUseTiaoMa.Name = "lblUseTiaoMa";
            this.lblUseTiaoMa.Size = new System.Drawing.Size(65, 12);
            this.lblUseTiaoMa.TabIndex = 33;
            this.lblUseTiaoMa.Text = "条码查询：";
            // 
            // txtChangHao
            // 
            this.txtChangHao.Location = new System.Drawing.Point(72, 84);
            this.txtChangHao.MaxLength = 32;
            this.txtChangHao.Name = "txtChangHao";
            this.txtChangHao.Size = new System.Drawing.Size(154, 21);
            this.txtChangHao.TabIndex = 0;
            this.txtChangHao.TextChanged += new System.EventHandler(this.btnuseChangHao_Click);
            // 
            // tbArea
            // 
            this.tbArea.Location = new System.Drawing.Point(290, 84);
            this.tbArea.MaxLength = 32;
            this.tbArea.Name = "tbArea";
            this.tbArea.Size = new System.Drawing.Size(148, 21);
            this.tbArea.TabIndex = 1;
            this.tbArea.TextChanged += new System.EventHandler(this.button1_Click);
            // 
            // lblArea
            // 
            this.lblArea.AutoSize = true;
            this.lblArea.Location = new System.Drawing.Point(232, 90);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(65, 12);
            this.lblArea.TabIndex = 31;
            this.lblArea.Text = "关键字：";
            // 
            // lblChangHao
            // 
            this.lblChangHao.AutoSize = true;
            this.lblChangHao.Location = new System.Drawing.Point(13, 90);
            this.lblChangHao.Name = "lblChangHao";
            this.lblChangHao.Size = new System.Drawing.Size(65, 12);
            this.lblChangHao.TabIndex = 30;
            this.lblChangHao.Text = "货号查询：";
            // 
            // gbAddMode
            // 
            this.gbAddMode.Controls.Add(this.nud_CurrentNum);
            this.gbAddMode.Controls.Add(this.lblCurrentNum);
            this.gbAddMode.Controls.Add(this.lblAutoFillTip);
            this.gbAddMode.Controls.Add(this.chkAutoFill);
            this.gbAddMode.Location = new System.Drawing.Point(6, 175);
            this.gbAddMode.Name = "gbAddMode";
            this.gbAddMode.Size = new System.Drawing.Size(531, 45);
            this.gbAddMode.TabIndex = 17;
            this.gbAddMode.TabStop = false;
            this.gbAddMode.Text = "添加方式";
            // 
            // nud_CurrentNum
            // 
            this.nud_CurrentNum.DecimalPlaces = 3;
            this.nud_CurrentNum.Location = new System.Drawing.Point(425, 15);
            this.nud_CurrentNum.Name = "nud_CurrentNum";
            this.nud_CurrentNum.Size = new System.Drawing.Size(97, 21);
            this.nud_CurrentNum.TabIndex = 5;
            // 
            // lblCurrentNum
            // 
            this.lblCurrentNum.AutoSize = true;
            this.lblCurrentNum.Location = new System.Drawing.Point(363, 21);
            this.lblCurrentNum.Name = "lblCurrentNum";
            this.lblCurrentNum.Size = new System.Drawing.Size(65, 12);
            this.lblCurrentNum.TabIndex = 0;
            this.lblCurrentNum.Text = "数量：";
            // 
            // lblAutoFillTip
            // 
            this.lblAutoFillTip.AutoSize = true;
            this.lblAutoFillTip.Location = new System.Drawing.Point(83, 21);
            this.lblAutoFillTip.Name = "lblAutoFillTip";
            this.lblAutoFillTip.Size = new System.Drawing.Size(245, 12);
            this.lblAutoFillTip.TabIndex = 3;
            this.lblAutoFillTip.Text = "勾选后双击货品按右边的数量直接添加";
            // 
            // chkAutoFill
            // 
            this.chkAutoFill.AutoSize = true;
            this.chkAutoFill.Location = new System.Drawing.Point(13, 20);
            this.chkAutoFill.Name = "chkAutoFill";
            this.chkAutoFill.Size = new System.Drawing.Size(72, 16);
            this.chkAutoFill.TabIndex = 5;
            this.chkAutoFill.Text = "快速添加";
            this.chkAutoFill.UseVisualStyleBackColor = true;
            // 
            // btnAddGood
            // 
            this.btnAddGood.BackColor = System.Drawing.SystemColors.Control;
            this.btnAddGood.FlatAppearance.BorderSize = 0;
            this.btnAddGood.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddGood.Image = JXC.Properties.Resources.Add;
            this.btnAddGood.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddGood.Location = new System.Drawing.Point(446, 82);
            this.btnAddGood.Name = "btnAddGood";
            this.btnAddGood.Size = new System.Drawing.Size(89, 23);
            this.btnAddGood.TabIndex = 4;
            this.btnAddGood.Text = "新增货品";
            this.btnAddGood.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddGood.UseVisualStyleBackColor = false;
            this.btnAddGood.Click += new System.EventHandler(this.btnAddGood_Click);
            // 
            // txtStoreName
            // 
            this.txtStoreName.BackColor = System.Drawing.Color.White;
            this.txtStoreName.Location = new System.Drawing.Point(290, 51);
            this.txtStoreName.Name = "txtStoreName";
            this.txtStoreName.ReadOnly = true;
            this.txtStoreName.Size = new System.Drawing.Size(245, 21);
            this.txtStoreName.TabIndex = 15;
            this.txtStoreName.TabStop = false;
            // 
            // lblStoreName
            // 
            this.lblStoreName.AutoSize = true;
            this.lblStoreName.Location = new System.Drawing.Point(233, 57);
            this.lblStoreName.Name = "lblStoreName";
            this.lblStoreName.Size = new System.Drawing.Size(65, 12);
            this.lblStoreName.TabIndex = 14;
            this.lblStoreName.Text = "仓库：";
            // 
            // btnSearchForBiBian
            // 
            this.btnSearchForBiBian.BackColor = System.Drawing.SystemColors.Control;
            this.btnSearchForBiBian.FlatAppearance.BorderSize = 0;
            this.btnSearchForBiBian.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchForBiBian.Image = JXC.Properties.Resources.Search;
            this.btnSearchForBiBian.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearchForBiBian.Location = new System.Drawing.Point(427, 114);
            this.btnSearchForBiBian.Name = "btnSearchForBiBian";
            this.btnSearchForBiBian.Size = new System.Drawing.Size(108, 23);
            this.btnSearchForBiBian.TabIndex = 3;
            this.btnSearchForBiBian.Text = "加载货品";
            this.btnSearchForBiBian.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearchForBiBian.UseVisualStyleBackColor = false;
            this.btnSearchForBiBian.Click += new System.EventHandler(this.btnSearchForBiBian_Click);
            // 
            // btnHuohao
            // 
            this.btnHuohao.BackColor = System.Drawing.SystemColors.Control;
            this.btnHuohao.FlatAppearance.BorderSize = 0;
            this.btnHuohao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHuohao.Image = JXC.Properties.Resources.Find;
            this.btnHuohao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHuohao.Location = new System.Drawing.Point(273, 148);
            this.btnHuohao.Name = "btnHuohao";
            this.btnHuohao.Size = new System.Drawing.Size(107, 23);
            this.btnHuohao.TabIndex = 4;
            this.btnHuohao.Text = "按分类查询";
            this.btnHuohao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnHuohao.UseVisualStyleBackColor = false;
            this.btnHuohao.Click += new System.EventHandler(this.btnHuohao_Click);
            // 
            // txtCusName
            // 
            this.txtCusName.BackColor = System.Drawing.Color.White;
            this.txtCusName.Location = new System.Drawing.Point(290, 18);
            this.txtCusName.Name = "txtCusName";
            this.txtCusName.ReadOnly = true;
            this.txtCusName.Size = new System.Drawing.Size(245, 21);
            this.txtCusName.TabIndex = 12;
            this.txtCusName.TabStop = false;
            // 
            // lblCusName
            // 
            this.lblCusName.AutoSize = true;
            this.lblCusName.Location = new System.Drawing.Point(232, 24);
            this.lblCusName.Name = "lblCusName";
            this.lblCusName.Size = new System.Drawing.Size(65, 12);
            this.lblCusName.TabIndex = 11;
            this.lblCusName.Text = "供应商：";
            // 
            // txtRukuDate
            // 
            this.txtRukuDate.BackColor = System.Drawing.Color.White;
            this.txtRukuDate.Location = new System.Drawing.Point(72, 51);
            this.txtRukuDate.Name = "txtRukuDate";
            this.txtRukuDate.ReadOnly = true;
            this.txtRukuDate.Size = new System.Drawing.Size(154, 21);
            this.txtRukuDate.TabIndex = 10;
            this.txtRukuDate.TabStop = false;
            // 
            // lblRukuDate
            // 
            this.lblRukuDate.AutoSize = true;
            this.lblRukuDate.Location = new System.Drawing.Point(14, 57);
            this.lblRukuDate.Name = "lblRukuDate";
            this.lblRukuDate.Size = new System.Drawing.Size(65, 12);
            this.lblRukuDate.TabIndex = 9;
            this.lblRukuDate.Text = "日期：";
            // 
            // txtRukuCode
            // 
            this.txtRukuCode.BackColor = System.Drawing.Color.White;
            this.txtRukuCode.Location = new System.Drawing.Point(71, 18);
            this.txtRukuCode.Name = "txtRukuCode";
            this.txtRukuCode.ReadOnly = true;
            this.txtRukuCode.Size = new System.Drawing.Size(155, 21);
            this.txtRukuCode.TabIndex = 8;
            this.txtRukuCode.TabStop = false;
            // 
            // lblRukuCode
            // 
            this.lblRukuCode.AutoSize = true;
            this.lblRukuCode.Location = new System.Drawing.Point(13, 24);
            this.lblRukuCode.Name = "lblRukuCode";
            this.lblRukuCode.Size = new System.Drawing.Size(65, 12);
            this.lblRukuCode.TabIndex = 7;
            this.lblRukuCode.Text = "单号：";
            // 
            // gbMXInfo
            // 
            this.gbMXInfo.Controls.Add(this.pnlChangeNum);
            this.gbMXInfo.Controls.Add(this.dgMXInfo);
            this.gbMXInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMXInfo.Location = new System.Drawing.Point(0, 0);
            this.gbMXInfo.Name = "gbMXInfo";
            this.gbMXInfo.Size = new System.Drawing.Size(737, 656);
            this.gbMXInfo.TabIndex = 1;
            this.gbMXInfo.TabStop = false;
            this.gbMXInfo.Text = "收货明细";
            // 
            // pnlChangeNum
            // 
            this.pnlChangeNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlChangeNum.Controls.Add(this.picCloseChangeNum);
            this.pnlChangeNum.Controls.Add(this.nudChangeNum);
            this.pnlChangeNum.Controls.Add(this.txtChangeNum_GoodID);
            this.pnlChangeNum.Controls.Add(this.lblChangeNumGoodID);
            this.pnlChangeNum.Controls.Add(this.lblChangeNum);
            this.pnlChangeNum.Controls.Add(this.btnChangeNumBig);
            this.pnlChangeNum.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.pnlChangeNum.Location = new System.Drawing.Point(92, 251);
            this.pnlChangeNum.Name = "pnlChangeNum";
            this.pnlChangeNum.Size = new System.Drawing.Size(373, 36);
            this.pnlChangeNum.TabIndex = 16;
            this.pnlChangeNum.Visible = false;
            this.pnlChangeNum.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlChangeNum_MouseDown);
            this.pnlChangeNum.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlChangeNum_MouseMove);
            this.pnlChangeNum.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlChangeNum_MouseUp);
            // 
            // picCloseChangeNum
            // 
            this.picCloseChangeNum.BackColor = System.Drawing.Color.Transparent;
            this.picCloseChangeNum.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.picCloseChangeNum.Image = JXC.Properties.Resources.CloseSmall;
            this.picCloseChangeNum.Location = new System.Drawing.Point(362, 0);
            this.picCloseChangeNum.Name = "picCloseChangeNum";
            this.picCloseChangeNum.Size = new System.Drawing.Size(10, 10);
            this.picCloseChangeNum.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCloseChangeNum.TabIndex = 20;
            this.picCloseChangeNum.TabStop = false;
            this.picCloseChangeNum.Click += new System.EventHandler(this.OpenWindow_Click);
            // 
            // nudChangeNum
            // 
            this.nudChangeNum.DecimalPlaces = 3;
            this.nudChangeNum.Location = new System.Drawing.Point(229, 7);
            this.nudChangeNum.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.nudChangeNum.Name = "nudChangeNum";
            this.nudChangeNum.Size = new System.Drawing.Size(67, 21);
            this.nudChangeNum.TabIndex = 18;
            // 
            // txtChangeNum_GoodID
            // 
            this.txtChangeNum_GoodID.BackColor = System.Drawing.Color.White;
            this.txtChangeNum_GoodID.Location = new System.Drawing.Point(38, 7);
            this.txtChangeNum_GoodID.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.txtChangeNum_GoodID.Name = "txtChangeNum_GoodID";
            this.txtChangeNum_GoodID.ReadOnly = true;
            this.txtChangeNum_GoodID.Size = new System.Drawing.Size(127, 21);
            this.txtChangeNum_GoodID.TabIndex = 16;
            // 
            // lblChangeNumGoodID
            // 
            this.lblChangeNumGoodID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblChangeNumGoodID.Location = new System.Drawing.Point(2, 8);
            this.lblChangeNumGoodID.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lblChangeNumGoodID.Name = "lblChangeNumGoodID";
            this.lblChangeNumGoodID.Size = new System.Drawing.Size(47, 17);
            this.lblChangeNumGoodID.TabIndex = 15;
            this.lblChangeNumGoodID.Text = "ID：";
            this.lblChangeNumGoodID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChangeNum
            // 
            this.lblChangeNum.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblChangeNum.Location = new System.Drawing.Point(167, 12);
            this.lblChangeNum.Name = "lblChangeNum";
            this.lblChangeNum.Size = new System.Drawing.Size(65, 12);
            this.lblChangeNum.TabIndex = 17;
            this.lblChangeNum.Text = "数量：";
            // 
            // btnChangeNumBig
            // 
            this.btnChangeNumBig.BackColor = System.Drawing.SystemColors.Control;
            this.btnChangeNumBig.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnChangeNumBig.FlatAppearance.BorderSize = 0;
            this.btnChangeNumBig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChangeNumBig.Image = JXC.Properties.Resources.Edit;
            this.btnChangeNumBig.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChangeNumBig.Location = new System.Drawing.Point(301, 6);
            this.btnChangeNumBig.Name = "btnChangeNumBig";
            this.btnChangeNumBig.Size = new System.Drawing.Size(55, 23);
            this.btnChangeNumBig.TabIndex = 19;
            this.btnChangeNumBig.Text = "修改";
            this.btnChangeNumBig.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnChangeNumBig.UseVisualStyleBackColor = false;
            this.btnChangeNumBig.Click += new System.EventHandler(this.button2_Click);
            // 
            // dgMXInfo
            // 
            this.dgMXInfo.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgMXInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMXInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMXInfo.Location = new System.Drawing.Point(3, 17);
            this.dgMXInfo.Name = "dgMXInfo";
            this.dgMXInfo.RowTemplate.Height = 23;
            this.dgMXInfo.Size = new System.Drawing.Size(731, 636);
            this.dgMXInfo.TabIndex = 0;
            this.dgMXInfo.TabStop = false;
            this.dgMXInfo.CurrentCellChanged += new System.EventHandler(this.dgMXInfo_CurrentCellChanged);
            this.dgMXInfo.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgMXInfo_DataBindingComplete);
            this.dgMXInfo.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgMXInfo_RowStateChanged);
            this.dgMXInfo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.btnChangeNum_MouseDoubleClick);
            // 
            // gbButtons
            // 
            this.gbButtons.Controls.Add(this.flowLayoutPanel1);
            this.gbButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbButtons.Location = new System.Drawing.Point(0, 656);
            this.gbButtons.Name = "gbButtons";
            this.gbButtons.Size = new System.Drawing.Size(737, 55);
            this.gbButtons.TabIndex = 3;
            this.gbButtons.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnClose);
            this.flowLayoutPanel1.Controls.Add(this.btnSaveAll);
            this.flowLayoutPanel1.Controls.Add(this.btnClearAll);
            this.flowLayoutPanel1.Controls.Add(this.btnChangeNum);
            this.flowLayoutPanel1.Controls.Add(this.btnOpenChangeNum);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(731, 35);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.SystemColors.Control;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Image = JXC.Properties.Resources.Close;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(658, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 23);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "关闭";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSaveAll
            // 
            this.btnSaveAll.BackColor = System.Drawing.SystemColors.Control;
            this.btnSaveAll.FlatAppearance.BorderSize = 0;
            this.btnSaveAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveAll.Image = JXC.Properties.Resources.Save;
            this.btnSaveAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveAll.Location = new System.Drawing.Point(582, 3);
            this.btnSaveAll.Name = "btnSaveAll";
            this.btnSaveAll.Size = new System.Drawing.Size(70, 23);
            this.btnSaveAll.TabIndex = 9;
            this.btnSaveAll.Text = "保存";
            this.btnSaveAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveAll.UseVisualStyleBackColor = false;
            this.btnSaveAll.Click += new System.EventHandler(this.btnSaveAll_Click);
            // 
            // btnClearAll
            // 
            this.btnClearAll.BackColor = System.Drawing.SystemColors.Control;
            this.btnClearAll.FlatAppearance.BorderSize = 0;
            this.btnClearAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearAll.Image = JXC.Properties.Resources.Delete;
            this.btnClearAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearAll.Location = new System.Drawing.Point(506, 3);
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.Size = new System.Drawing.Size(70, 23);
            this.btnClearAll.TabIndex = 8;
            this.btnClearAll.Text = "删除";
            this.btnClearAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClearAll.UseVisualStyleBackColor = false;
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // btnChangeNum
            // 
            this.btnChangeNum.BackColor = System.Drawing.SystemColors.Control;
            this.btnChangeNum.FlatAppearance.BorderSize = 0;
            this.btnChangeNum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChangeNum.Image = JXC.Properties.Resources.Edit;
            this.btnChangeNum.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChangeNum.Location = new System.Drawing.Point(430, 3);
            this.btnChangeNum.Name = "btnChangeNum";
            this.btnChangeNum.Size = new System.Drawing.Size(70, 23);
            this.btnChangeNum.TabIndex = 7;
            this.btnChangeNum.Text = "修改";
            this.btnChangeNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnChangeNum.UseVisualStyleBackColor = false;
            this.btnChangeNum.Click += new System.EventHandler(this.btnChangeNum_Click);
            // 
            // btnOpenChangeNum
            // 
            this.btnOpenChangeNum.BackColor = System.Drawing.SystemColors.Control;
            this.btnOpenChangeNum.FlatAppearance.BorderSize = 0;
            this.btnOpenChangeNum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenChangeNum.Location = new System.Drawing.Point(349, 3);
            this.btnOpenChangeNum.Name = "btnOpenChangeNum";
            this.btnOpenChangeNum.Size = new System.Drawing.Size(75, 23);
            this.btnOpenChangeNum.TabIndex = 34;
            this.btnOpenChangeNum.Text = "快速改数";
            this.btnOpenChangeNum.UseVisualStyleBackColor = false;
            this.btnOpenChangeNum.Click += new System.EventHandler(this.btnOpenChangeNum_Click);
            // 
            // txtUseGoodsBianHao
            // 
            this.txtUseGoodsBianHao.Location = new System.Drawing.Point(290, 115);
            this.txtUseGoodsBianHao.MaxLength = 32;
            this.txtUseGoodsBianHao.Name = "txtUseGoodsBianHao";
            this.txtUseGoodsBianHao.Size = new System.Drawing.Size(131, 21);
            this.txtUseGoodsBianHao.TabIndex = 133;
            this.txtUseGoodsBianHao.TextChanged += new System.EventHandler(this.btnUseGoodsBianHao_Click);
            // 
            // lblUseGoodsBianHao
            // 
            this.lblUseGoodsBianHao.AutoSize = true;
            this.lblUseGoodsBianHao.Location = new System.Drawing.Point(231, 121);
            this.lblUseGoodsBianHao.Name = "lblUseGoodsBianHao";
            this.lblUseGoodsBianHao.Size = new System.Drawing.Size(65, 12);
            this.lblUseGoodsBianHao.TabIndex = 134;
            this.lblUseGoodsBianHao.Text = "编号查询：";
            // 
            // frmWWSRukuAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1284, 711);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmWWSRukuAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "委外收货";
            this.Activated += new System.EventHandler(this.frmWWSRukuAdd_Activated);
            this.Deactivate += new System.EventHandler(this.frmWWSRukuAdd_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmWWSRukuAdd_FormClosing);
            this.Load += new System.EventHandler(this.frmWWSRukuAdd_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.gbGoods.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgGoods)).EndInit();
            this.gbBill.ResumeLayout(false);
            this.gbBill.PerformLayout();
            this.gbAddMode.ResumeLayout(false);
            this.gbAddMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CurrentNum)).EndInit();
            this.gbMXInfo.ResumeLayout(false);
            this.pnlChangeNum.ResumeLayout(false);
            this.pnlChangeNum.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCloseChangeNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChangeNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMXInfo)).EndInit();
            this.gbButtons.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox gbMXInfo;
        private System.Windows.Forms.DataGridView dgMXInfo;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSaveAll;
        private System.Windows.Forms.Button btnClearAll;
        private System.Windows.Forms.GroupBox gbBill;
        private System.Windows.Forms.Button btnSearchForBiBian;
        private System.Windows.Forms.Button btnHuohao;
        private JXC.Controls.DLenTextBox txtChangHao;
        private JXC.Controls.DLenTextBox txtCusName;
        private System.Windows.Forms.Label lblCusName;
        private JXC.Controls.DLenTextBox txtRukuDate;
        private System.Windows.Forms.Label lblRukuDate;
        private JXC.Controls.DLenTextBox txtRukuCode;
        private System.Windows.Forms.Label lblRukuCode;
        private System.Windows.Forms.GroupBox gbGoods;
        private System.Windows.Forms.DataGridView dgGoods;
        private JXC.Controls.DLenTextBox txtStoreName;
        private System.Windows.Forms.Label lblStoreName;
        private System.Windows.Forms.Button btnChangeNum;
        private System.Windows.Forms.Button btnAddGood;
        private System.Windows.Forms.GroupBox gbAddMode;
        private System.Windows.Forms.NumericUpDown nud_CurrentNum;
        private System.Windows.Forms.Label lblCurrentNum;
        private System.Windows.Forms.Label lblAutoFillTip;
        private System.Windows.Forms.CheckBox chkAutoFill;
        private ZenraTor.ComboBoxEx cmbFenLei;
        private System.Windows.Forms.Panel pnlChangeNum;
        private System.Windows.Forms.PictureBox picCloseChangeNum;
        private System.Windows.Forms.NumericUpDown nudChangeNum;
        private System.Windows.Forms.TextBox txtChangeNum_GoodID;
        private System.Windows.Forms.Label lblChangeNumGoodID;
        private System.Windows.Forms.Label lblChangeNum;
        private System.Windows.Forms.Button btnChangeNumBig;
        private System.Windows.Forms.Button btnOpenChangeNum;
        private JXC.Controls.DLenTextBox tbArea;
        private System.Windows.Forms.Label lblArea;
        private System.Windows.Forms.Label lblChangHao;
        private JXC.Controls.DLenTextBox txtUseTiaoMa;
        private System.Windows.Forms.Label lblUseTiaoMa;
        private System.Windows.Forms.Label lblFenLei;
        private System.Windows.Forms.Button btnSelectFenLei;
        private System.Windows.Forms.GroupBox gbButtons;
        private System.Windows.Forms.Button btnAll;
        private JXC.Controls.DLenTextBox txtUseGoodsBianHao;
        private System.Windows.Forms.Label lblUseGoodsBianHao;
    }
}
