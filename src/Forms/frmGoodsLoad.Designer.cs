namespace JXC.Forms
{
    partial class frmGoodsLoad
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsLoad));
            this.gbTitle = new System.Windows.Forms.GroupBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.lblCodeCaption = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblNo = new System.Windows.Forms.Label();
            this.gbTool = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblDanHao = new System.Windows.Forms.Label();
            this.tBoxDanHao = new JXC.Controls.DLenTextBox();
            this.lblStore = new System.Windows.Forms.Label();
            this.comboBox1 = new ZenraTor.ComboBoxEx();
            this.btnSelectGood = new System.Windows.Forms.Button();
            this.btnReselect = new System.Windows.Forms.Button();
            this.rbLoad = new System.Windows.Forms.RadioButton();
            this.rbUnLoad = new System.Windows.Forms.RadioButton();
            this.lblNum = new System.Windows.Forms.Label();
            this.qeNum = new System.Windows.Forms.NumericUpDown();
            this.btnFind = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnLoadSize = new System.Windows.Forms.Button();
            this.gbGood = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.tBoxBarcode = new JXC.Controls.DLenTextBox();
            this.lblTiaoma = new System.Windows.Forms.Label();
            this.tBoxTiaoma = new JXC.Controls.DLenTextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new JXC.Controls.DLenTextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.txtType = new JXC.Controls.DLenTextBox();
            this.lblClass = new System.Windows.Forms.Label();
            this.txtClass = new JXC.Controls.DLenTextBox();
            this.lblColor = new System.Windows.Forms.Label();
            this.txtColor = new JXC.Controls.DLenTextBox();
            this.lblMeasure = new System.Windows.Forms.Label();
            this.txtMeasure = new JXC.Controls.DLenTextBox();
            this.lblCountProduct = new System.Windows.Forms.Label();
            this.txtCountProduct = new JXC.Controls.DLenTextBox();
            this.gbGoods = new System.Windows.Forms.GroupBox();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.gbBottom = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMemo = new System.Windows.Forms.Label();
            this.rtxtMemo = new JXC.Controls.DLenTextBox();
            this.lblMan = new System.Windows.Forms.Label();
            this.cbMan = new ZenraTor.ComboBoxEx();
            this.btnYes = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.dtpDate = new ZenraTor.DateTimePickerColor();
            this.gbTitle.SuspendLayout();
            this.gbTool.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qeNum)).BeginInit();
            this.gbGood.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.gbGoods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.gbBottom.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbTitle
            // 
            this.gbTitle.Controls.Add(this.lblCode);
            this.gbTitle.Controls.Add(this.lblCodeCaption);
            this.gbTitle.Controls.Add(this.lblTitle);
            this.gbTitle.Controls.Add(this.lblNo);
            this.gbTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbTitle.Location = new System.Drawing.Point(0, 0);
            this.gbTitle.Name = "gbTitle";
            this.gbTitle.Size = new System.Drawing.Size(1238, 45);
            this.gbTitle.TabIndex = 0;
            this.gbTitle.TabStop = false;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Font = new System.Drawing.Font(DefaultFont.FontFamily, 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCode.Location = new System.Drawing.Point(50, 20);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(15, 14);
            this.lblCode.TabIndex = 22;
            // 
            // lblCodeCaption
            // 
            this.lblCodeCaption.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCodeCaption.AutoSize = true;
            this.lblCodeCaption.Location = new System.Drawing.Point(5, 21);
            this.lblCodeCaption.Name = "lblCodeCaption";
            this.lblCodeCaption.Size = new System.Drawing.Size(47, 12);
            this.lblCodeCaption.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font(DefaultFont.FontFamily, 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Location = new System.Drawing.Point(514, 12);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(216, 29);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "出库单";
            // 
            // lblNo
            // 
            this.lblNo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblNo.AutoSize = true;
            this.lblNo.Font = new System.Drawing.Font(DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblNo.ForeColor = System.Drawing.Color.Red;
            this.lblNo.Location = new System.Drawing.Point(903, 26);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(0, 12);
            this.lblNo.TabIndex = 21;
            // 
            // gbTool
            // 
            this.gbTool.Controls.Add(this.flowLayoutPanel1);
            this.gbTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbTool.Location = new System.Drawing.Point(0, 45);
            this.gbTool.Name = "gbTool";
            this.gbTool.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.gbTool.Size = new System.Drawing.Size(1238, 45);
            this.gbTool.TabIndex = 1;
            this.gbTool.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lblDate);
            this.flowLayoutPanel1.Controls.Add(this.dtpDate);
            this.flowLayoutPanel1.Controls.Add(this.lblDanHao);
            this.flowLayoutPanel1.Controls.Add(this.tBoxDanHao);
            this.flowLayoutPanel1.Controls.Add(this.lblStore);
            this.flowLayoutPanel1.Controls.Add(this.comboBox1);
            this.flowLayoutPanel1.Controls.Add(this.btnSelectGood);
            this.flowLayoutPanel1.Controls.Add(this.btnReselect);
            this.flowLayoutPanel1.Controls.Add(this.rbLoad);
            this.flowLayoutPanel1.Controls.Add(this.rbUnLoad);
            this.flowLayoutPanel1.Controls.Add(this.lblNum);
            this.flowLayoutPanel1.Controls.Add(this.qeNum);
            this.flowLayoutPanel1.Controls.Add(this.btnFind);
            this.flowLayoutPanel1.Controls.Add(this.btnReset);
            this.flowLayoutPanel1.Controls.Add(this.btnLoadSize);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 14);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1232, 28);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // lblDate
            // 
            this.lblDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(3, 6);
            this.lblDate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(47, 12);
            this.lblDate.TabIndex = 2;
            // 
            // lblDanHao
            // 
            this.lblDanHao.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDanHao.AutoSize = true;
            this.lblDanHao.Location = new System.Drawing.Point(177, 6);
            this.lblDanHao.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblDanHao.Name = "lblDanHao";
            this.lblDanHao.Size = new System.Drawing.Size(41, 12);
            this.lblDanHao.TabIndex = 23;
            // 
            // tBoxDanHao
            // 
            this.tBoxDanHao.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tBoxDanHao.Location = new System.Drawing.Point(224, 1);
            this.tBoxDanHao.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tBoxDanHao.MaxLength = 32;
            this.tBoxDanHao.Name = "tBoxDanHao";
            this.tBoxDanHao.Size = new System.Drawing.Size(110, 21);
            this.tBoxDanHao.TabIndex = 1;
            // 
            // lblStore
            // 
            this.lblStore.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStore.AutoSize = true;
            this.lblStore.Location = new System.Drawing.Point(340, 6);
            this.lblStore.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(41, 12);
            this.lblStore.TabIndex = 20;
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBox1.BackColor = System.Drawing.Color.White;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(387, 2);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.comboBox1.Size = new System.Drawing.Size(107, 20);
            this.comboBox1.TabIndex = 2;
            // 
            // btnSelectGood
            // 
            this.btnSelectGood.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSelectGood.BackColor = System.Drawing.SystemColors.Control;
            this.btnSelectGood.FlatAppearance.BorderSize = 0;
            this.btnSelectGood.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectGood.Image = global::JXC.Properties.Resources.selectGood;
            this.btnSelectGood.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectGood.Location = new System.Drawing.Point(500, 0);
            this.btnSelectGood.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnSelectGood.Name = "btnSelectGood";
            this.btnSelectGood.Size = new System.Drawing.Size(98, 23);
            this.btnSelectGood.TabIndex = 3;
            this.btnSelectGood.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSelectGood.UseVisualStyleBackColor = false;
            this.btnSelectGood.Click += new System.EventHandler(this.btnSelectGood_Click);
            // 
            // btnReselect
            // 
            this.btnReselect.BackColor = System.Drawing.SystemColors.Control;
            this.btnReselect.FlatAppearance.BorderSize = 0;
            this.btnReselect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReselect.Image = global::JXC.Properties.Resources.reset;
            this.btnReselect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReselect.Location = new System.Drawing.Point(604, 0);
            this.btnReselect.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnReselect.Name = "btnReselect";
            this.btnReselect.Size = new System.Drawing.Size(62, 23);
            this.btnReselect.TabIndex = 4;
            this.btnReselect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReselect.UseVisualStyleBackColor = false;
            this.btnReselect.Click += new System.EventHandler(this.btnReselect_Click);
            // 
            // rbLoad
            // 
            this.rbLoad.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rbLoad.AutoSize = true;
            this.rbLoad.Checked = true;
            this.rbLoad.Location = new System.Drawing.Point(672, 4);
            this.rbLoad.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.rbLoad.Name = "rbLoad";
            this.rbLoad.Size = new System.Drawing.Size(83, 16);
            this.rbLoad.TabIndex = 5;
            this.rbLoad.TabStop = true;
            this.rbLoad.UseVisualStyleBackColor = true;
            // 
            // rbUnLoad
            // 
            this.rbUnLoad.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rbUnLoad.AutoSize = true;
            this.rbUnLoad.Location = new System.Drawing.Point(761, 4);
            this.rbUnLoad.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.rbUnLoad.Name = "rbUnLoad";
            this.rbUnLoad.Size = new System.Drawing.Size(83, 16);
            this.rbUnLoad.TabIndex = 6;
            this.rbUnLoad.UseVisualStyleBackColor = true;
            // 
            // lblNum
            // 
            this.lblNum.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNum.AutoSize = true;
            this.lblNum.Location = new System.Drawing.Point(850, 6);
            this.lblNum.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new System.Drawing.Size(65, 12);
            this.lblNum.TabIndex = 31;
            // 
            // qeNum
            // 
            this.qeNum.Location = new System.Drawing.Point(921, 0);
            this.qeNum.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.qeNum.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.qeNum.Name = "qeNum";
            this.qeNum.Size = new System.Drawing.Size(62, 21);
            this.qeNum.TabIndex = 7;
            this.qeNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnFind
            // 
            this.btnFind.BackColor = System.Drawing.SystemColors.Control;
            this.btnFind.FlatAppearance.BorderSize = 0;
            this.btnFind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFind.Image = global::JXC.Properties.Resources.find;
            this.btnFind.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFind.Location = new System.Drawing.Point(989, 0);
            this.btnFind.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(101, 23);
            this.btnFind.TabIndex = 8;
            this.btnFind.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFind.UseVisualStyleBackColor = false;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // btnReset
            // 
            this.btnReset.BackColor = System.Drawing.SystemColors.Control;
            this.btnReset.FlatAppearance.BorderSize = 0;
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset.Image = global::JXC.Properties.Resources.reset;
            this.btnReset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReset.Location = new System.Drawing.Point(1096, 0);
            this.btnReset.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(62, 23);
            this.btnReset.TabIndex = 9;
            this.btnReset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnLoadSize
            // 
            this.btnLoadSize.BackColor = System.Drawing.SystemColors.Control;
            this.btnLoadSize.FlatAppearance.BorderSize = 0;
            this.btnLoadSize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadSize.Image = global::JXC.Properties.Resources.columnSize;
            this.btnLoadSize.Location = new System.Drawing.Point(1164, 0);
            this.btnLoadSize.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnLoadSize.Name = "btnLoadSize";
            this.btnLoadSize.Size = new System.Drawing.Size(28, 23);
            this.btnLoadSize.TabIndex = 32;
            this.btnLoadSize.Tag = "20";
            this.btnLoadSize.UseVisualStyleBackColor = false;
            this.btnLoadSize.Click += new System.EventHandler(this.btnLoadSize_Click);
            // 
            // gbGood
            // 
            this.gbGood.Controls.Add(this.flowLayoutPanel2);
            this.gbGood.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbGood.Location = new System.Drawing.Point(0, 90);
            this.gbGood.Name = "gbGood";
            this.gbGood.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.gbGood.Size = new System.Drawing.Size(1238, 45);
            this.gbGood.TabIndex = 2;
            this.gbGood.TabStop = false;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.lblBarcode);
            this.flowLayoutPanel2.Controls.Add(this.tBoxBarcode);
            this.flowLayoutPanel2.Controls.Add(this.lblTiaoma);
            this.flowLayoutPanel2.Controls.Add(this.tBoxTiaoma);
            this.flowLayoutPanel2.Controls.Add(this.lblName);
            this.flowLayoutPanel2.Controls.Add(this.txtName);
            this.flowLayoutPanel2.Controls.Add(this.lblType);
            this.flowLayoutPanel2.Controls.Add(this.txtType);
            this.flowLayoutPanel2.Controls.Add(this.lblClass);
            this.flowLayoutPanel2.Controls.Add(this.txtClass);
            this.flowLayoutPanel2.Controls.Add(this.lblColor);
            this.flowLayoutPanel2.Controls.Add(this.txtColor);
            this.flowLayoutPanel2.Controls.Add(this.lblMeasure);
            this.flowLayoutPanel2.Controls.Add(this.txtMeasure);
            this.flowLayoutPanel2.Controls.Add(this.lblCountProduct);
            this.flowLayoutPanel2.Controls.Add(this.txtCountProduct);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 14);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1232, 28);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // lblBarcode
            // 
            this.lblBarcode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBarcode.AutoSize = true;
            this.lblBarcode.Location = new System.Drawing.Point(3, 4);
            this.lblBarcode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(83, 12);
            this.lblBarcode.TabIndex = 26;
            // 
            // tBoxBarcode
            // 
            this.tBoxBarcode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tBoxBarcode.BackColor = System.Drawing.Color.White;
            this.tBoxBarcode.Location = new System.Drawing.Point(92, 0);
            this.tBoxBarcode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tBoxBarcode.MaxLength = 32;
            this.tBoxBarcode.Name = "tBoxBarcode";
            this.tBoxBarcode.ReadOnly = true;
            this.tBoxBarcode.Size = new System.Drawing.Size(132, 21);
            this.tBoxBarcode.TabIndex = 29;
            // 
            // lblTiaoma
            // 
            this.lblTiaoma.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTiaoma.AutoSize = true;
            this.lblTiaoma.Location = new System.Drawing.Point(230, 4);
            this.lblTiaoma.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblTiaoma.Name = "lblTiaoma";
            this.lblTiaoma.Size = new System.Drawing.Size(41, 12);
            this.lblTiaoma.TabIndex = 28;
            // 
            // tBoxTiaoma
            // 
            this.tBoxTiaoma.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tBoxTiaoma.BackColor = System.Drawing.Color.White;
            this.tBoxTiaoma.Location = new System.Drawing.Point(277, 0);
            this.tBoxTiaoma.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tBoxTiaoma.MaxLength = 32;
            this.tBoxTiaoma.Name = "tBoxTiaoma";
            this.tBoxTiaoma.ReadOnly = true;
            this.tBoxTiaoma.Size = new System.Drawing.Size(118, 21);
            this.tBoxTiaoma.TabIndex = 27;
            // 
            // lblName
            // 
            this.lblName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(401, 4);
            this.lblName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(41, 12);
            this.lblName.TabIndex = 31;
            // 
            // txtName
            // 
            this.txtName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.Location = new System.Drawing.Point(448, 0);
            this.txtName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtName.MaxLength = 32;
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(118, 21);
            this.txtName.TabIndex = 30;
            // 
            // lblType
            // 
            this.lblType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(572, 4);
            this.lblType.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(41, 12);
            this.lblType.TabIndex = 33;
            // 
            // txtType
            // 
            this.txtType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtType.BackColor = System.Drawing.Color.White;
            this.txtType.Location = new System.Drawing.Point(619, 0);
            this.txtType.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtType.MaxLength = 32;
            this.txtType.Name = "txtType";
            this.txtType.ReadOnly = true;
            this.txtType.Size = new System.Drawing.Size(97, 21);
            this.txtType.TabIndex = 32;
            // 
            // lblClass
            // 
            this.lblClass.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblClass.AutoSize = true;
            this.lblClass.Location = new System.Drawing.Point(722, 4);
            this.lblClass.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblClass.Name = "lblClass";
            this.lblClass.Size = new System.Drawing.Size(41, 12);
            this.lblClass.TabIndex = 35;
            // 
            // txtClass
            // 
            this.txtClass.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtClass.BackColor = System.Drawing.Color.White;
            this.txtClass.Location = new System.Drawing.Point(769, 0);
            this.txtClass.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtClass.MaxLength = 32;
            this.txtClass.Name = "txtClass";
            this.txtClass.ReadOnly = true;
            this.txtClass.Size = new System.Drawing.Size(99, 21);
            this.txtClass.TabIndex = 34;
            // 
            // lblColor
            // 
            this.lblColor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblColor.AutoSize = true;
            this.lblColor.Location = new System.Drawing.Point(874, 4);
            this.lblColor.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(41, 12);
            this.lblColor.TabIndex = 37;
            // 
            // txtColor
            // 
            this.txtColor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtColor.BackColor = System.Drawing.Color.White;
            this.txtColor.Location = new System.Drawing.Point(921, 0);
            this.txtColor.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtColor.MaxLength = 32;
            this.txtColor.Name = "txtColor";
            this.txtColor.ReadOnly = true;
            this.txtColor.Size = new System.Drawing.Size(58, 21);
            this.txtColor.TabIndex = 36;
            // 
            // lblMeasure
            // 
            this.lblMeasure.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMeasure.AutoSize = true;
            this.lblMeasure.Location = new System.Drawing.Point(985, 4);
            this.lblMeasure.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblMeasure.Name = "lblMeasure";
            this.lblMeasure.Size = new System.Drawing.Size(41, 12);
            this.lblMeasure.TabIndex = 39;
            // 
            // txtMeasure
            // 
            this.txtMeasure.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMeasure.BackColor = System.Drawing.Color.White;
            this.txtMeasure.Location = new System.Drawing.Point(1032, 0);
            this.txtMeasure.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtMeasure.MaxLength = 32;
            this.txtMeasure.Name = "txtMeasure";
            this.txtMeasure.ReadOnly = true;
            this.txtMeasure.Size = new System.Drawing.Size(44, 21);
            this.txtMeasure.TabIndex = 38;
            // 
            // lblCountProduct
            // 
            this.lblCountProduct.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCountProduct.AutoSize = true;
            this.lblCountProduct.Location = new System.Drawing.Point(1082, 4);
            this.lblCountProduct.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblCountProduct.Name = "lblCountProduct";
            this.lblCountProduct.Size = new System.Drawing.Size(65, 12);
            this.lblCountProduct.TabIndex = 41;
            // 
            // txtCountProduct
            // 
            this.txtCountProduct.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCountProduct.BackColor = System.Drawing.Color.White;
            this.txtCountProduct.Location = new System.Drawing.Point(1153, 0);
            this.txtCountProduct.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtCountProduct.MaxLength = 32;
            this.txtCountProduct.Name = "txtCountProduct";
            this.txtCountProduct.ReadOnly = true;
            this.txtCountProduct.Size = new System.Drawing.Size(70, 21);
            this.txtCountProduct.TabIndex = 40;
            // 
            // gbGoods
            // 
            this.gbGoods.Controls.Add(this.dgvData);
            this.gbGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbGoods.Location = new System.Drawing.Point(0, 135);
            this.gbGoods.Name = "gbGoods";
            this.gbGoods.Size = new System.Drawing.Size(1238, 295);
            this.gbGoods.TabIndex = 0;
            this.gbGoods.TabStop = false;
            // 
            // dgvData
            // 
            this.dgvData.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Location = new System.Drawing.Point(3, 17);
            this.dgvData.Name = "dgvData";
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.Size = new System.Drawing.Size(1232, 275);
            this.dgvData.TabIndex = 12;
            this.dgvData.TabStop = false;
            this.dgvData.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvData_DataBindingComplete);
            this.dgvData.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvData_RowStateChanged);
            this.dgvData.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvData_MouseDoubleClick);
            // 
            // gbBottom
            // 
            this.gbBottom.Controls.Add(this.flowLayoutPanel3);
            this.gbBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbBottom.Location = new System.Drawing.Point(0, 430);
            this.gbBottom.Name = "gbBottom";
            this.gbBottom.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.gbBottom.Size = new System.Drawing.Size(1238, 45);
            this.gbBottom.TabIndex = 0;
            this.gbBottom.TabStop = false;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.lblMemo);
            this.flowLayoutPanel3.Controls.Add(this.rtxtMemo);
            this.flowLayoutPanel3.Controls.Add(this.lblMan);
            this.flowLayoutPanel3.Controls.Add(this.cbMan);
            this.flowLayoutPanel3.Controls.Add(this.btnYes);
            this.flowLayoutPanel3.Controls.Add(this.btnUp);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(3, 14);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(1232, 28);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // lblMemo
            // 
            this.lblMemo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(3, 5);
            this.lblMemo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(41, 12);
            this.lblMemo.TabIndex = 0;
            this.lblMemo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rtxtMemo
            // 
            this.rtxtMemo.Location = new System.Drawing.Point(50, 0);
            this.rtxtMemo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.rtxtMemo.MaxLength = 128;
            this.rtxtMemo.Name = "rtxtMemo";
            this.rtxtMemo.Size = new System.Drawing.Size(506, 21);
            this.rtxtMemo.TabIndex = 10;
            // 
            // lblMan
            // 
            this.lblMan.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMan.AutoSize = true;
            this.lblMan.Location = new System.Drawing.Point(562, 5);
            this.lblMan.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblMan.Name = "lblMan";
            this.lblMan.Size = new System.Drawing.Size(53, 12);
            this.lblMan.TabIndex = 16;
            // 
            // cbMan
            // 
            this.cbMan.BackColor = System.Drawing.Color.White;
            this.cbMan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMan.FormattingEnabled = true;
            this.cbMan.Location = new System.Drawing.Point(621, 0);
            this.cbMan.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cbMan.Name = "cbMan";
            this.cbMan.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cbMan.Size = new System.Drawing.Size(121, 20);
            this.cbMan.TabIndex = 11;
            // 
            // btnYes
            // 
            this.btnYes.BackColor = System.Drawing.SystemColors.Control;
            this.btnYes.FlatAppearance.BorderSize = 0;
            this.btnYes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnYes.Image = global::JXC.Properties.Resources.save;
            this.btnYes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnYes.Location = new System.Drawing.Point(748, 0);
            this.btnYes.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(80, 23);
            this.btnYes.TabIndex = 12;
            this.btnYes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnYes.UseVisualStyleBackColor = false;
            this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.SystemColors.Control;
            this.btnUp.FlatAppearance.BorderSize = 0;
            this.btnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUp.Image = global::JXC.Properties.Resources.attach;
            this.btnUp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUp.Location = new System.Drawing.Point(834, 0);
            this.btnUp.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(63, 23);
            this.btnUp.TabIndex = 33;
            this.btnUp.UseVisualStyleBackColor = false;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // dtpDate
            // 
            this.dtpDate.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpDate.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpDate.BorderColor = System.Drawing.Color.Gray;
            this.dtpDate.FColor = System.Drawing.Color.White;
            this.dtpDate.Location = new System.Drawing.Point(56, 0);
            this.dtpDate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Padding = new System.Windows.Forms.Padding(1);
            this.dtpDate.Size = new System.Drawing.Size(115, 24);
            this.dtpDate.TabIndex = 40;
            this.dtpDate.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // frmGoodsLoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1238, 475);
            this.Controls.Add(this.gbGoods);
            this.Controls.Add(this.gbBottom);
            this.Controls.Add(this.gbGood);
            this.Controls.Add(this.gbTool);
            this.Controls.Add(this.gbTitle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmGoodsLoad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGoodsLoad_FormClosing);
            this.Load += new System.EventHandler(this.frmGoodsLoad_Load);
            this.gbTitle.ResumeLayout(false);
            this.gbTitle.PerformLayout();
            this.gbTool.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qeNum)).EndInit();
            this.gbGood.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.gbGoods.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.gbBottom.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblCodeCaption;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Button btnSelectGood;
        private System.Windows.Forms.GroupBox gbGoods;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.GroupBox gbBottom;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Label lblMemo;
        private JXC.Controls.DLenTextBox rtxtMemo;
        private System.Windows.Forms.Button btnYes;
        private System.Windows.Forms.Label lblNo;
        private System.Windows.Forms.Label lblStore;
        private System.Windows.Forms.GroupBox gbTitle;
        private System.Windows.Forms.GroupBox gbTool;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblCode;
        private ZenraTor.ComboBoxEx comboBox1;
        private ZenraTor.ComboBoxEx cbMan;
        private System.Windows.Forms.Label lblMan;
        private JXC.Controls.DLenTextBox tBoxDanHao;
        private System.Windows.Forms.Label lblDanHao;
        private System.Windows.Forms.RadioButton rbLoad;
        private System.Windows.Forms.RadioButton rbUnLoad;
        private System.Windows.Forms.Label lblBarcode;
        private JXC.Controls.DLenTextBox tBoxTiaoma;
        private System.Windows.Forms.Label lblTiaoma;
        private JXC.Controls.DLenTextBox tBoxBarcode;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.GroupBox gbGood;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Label lblName;
        private JXC.Controls.DLenTextBox txtName;
        private System.Windows.Forms.Label lblType;
        private JXC.Controls.DLenTextBox txtType;
        private System.Windows.Forms.Label lblClass;
        private JXC.Controls.DLenTextBox txtClass;
        private System.Windows.Forms.Label lblColor;
        private JXC.Controls.DLenTextBox txtColor;
        private System.Windows.Forms.Label lblMeasure;
        private JXC.Controls.DLenTextBox txtMeasure;
        private System.Windows.Forms.Label lblCountProduct;
        private JXC.Controls.DLenTextBox txtCountProduct;
        private System.Windows.Forms.Label lblNum;
        private System.Windows.Forms.NumericUpDown qeNum;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.Button btnReselect;
        private System.Windows.Forms.Button btnLoadSize;
        private System.Windows.Forms.Button btnUp;
        private ZenraTor.DateTimePickerColor dtpDate;
    }
}
