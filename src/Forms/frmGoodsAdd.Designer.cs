namespace JXC.Forms
{
	partial class frmGoodsAdd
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsAdd));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cbShelfLocation = new System.Windows.Forms.ComboBox();
			this.TQty_High = new System.Windows.Forms.NumericUpDown();
			this.label37 = new System.Windows.Forms.Label();
			this.tbInnerNo = new JXC.Controls.DLenTextBox();
			this.label36 = new System.Windows.Forms.Label();
			this.tbProp = new JXC.Controls.DLenTextBox();
			this.label35 = new System.Windows.Forms.Label();
			this.tbdrawingno = new JXC.Controls.DLenTextBox();
			this.label33 = new System.Windows.Forms.Label();
			this.tqWaiPeiBi = new System.Windows.Forms.NumericUpDown();
			this.label34 = new System.Windows.Forms.Label();
			this.simpleButton12 = new System.Windows.Forms.Button();
			this.simpleButton9 = new System.Windows.Forms.Button();
			this.cbBan = new System.Windows.Forms.CheckBox();
			this.cbColor = new System.Windows.Forms.ComboBox();
			this.tbProdunctTiaoma = new JXC.Controls.DLenTextBox();
			this.tbBarCodeTiao = new JXC.Controls.DLenTextBox();
			this.label29 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.tbModuleNo = new JXC.Controls.DLenTextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.btnClearRealName = new System.Windows.Forms.Button();
			this.btnRealNameSelect = new System.Windows.Forms.Button();
			this.tbrealsupply = new JXC.Controls.DLenTextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.cbFenLei = new ZenraTor.ComboBoxEx();
			this.label28 = new System.Windows.Forms.Label();
			this.NupSubWeight = new System.Windows.Forms.NumericUpDown();
			this.label26 = new System.Windows.Forms.Label();
			this.cbSubWeightDW = new ZenraTor.ComboBoxEx();
			this.label27 = new System.Windows.Forms.Label();
			this.tbSubColor = new JXC.Controls.DLenTextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.tbSubType = new JXC.Controls.DLenTextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.tbSubName = new JXC.Controls.DLenTextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.tbBarcode = new JXC.Controls.DLenTextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.simpleButton4 = new System.Windows.Forms.Button();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.tbPicFile = new System.Windows.Forms.TextBox();
			this.simpleButton2 = new System.Windows.Forms.Button();
			this.tbProductPlace = new JXC.Controls.DLenTextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.tbGuige = new JXC.Controls.DLenTextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.numSize = new System.Windows.Forms.NumericUpDown();
			this.label16 = new System.Windows.Forms.Label();
			this.simpleButton1 = new System.Windows.Forms.Button();
			this.cbSizeDanWei = new ZenraTor.ComboBoxEx();
			this.label17 = new System.Windows.Forms.Label();
			this.numWeight = new System.Windows.Forms.NumericUpDown();
			this.label14 = new System.Windows.Forms.Label();
			this.simpleButton11 = new System.Windows.Forms.Button();
			this.cbWeightDanwei = new ZenraTor.ComboBoxEx();
			this.label15 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.tbLeiBie = new JXC.Controls.DLenTextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.CM_Base = new ZenraTor.ComboBoxEx();
			this.label11 = new System.Windows.Forms.Label();
			this.TQty = new System.Windows.Forms.NumericUpDown();
			this.label10 = new System.Windows.Forms.Label();
			this.simpleButton6 = new System.Windows.Forms.Button();
			this.cbDanwei = new System.Windows.Forms.ComboBox();
			this.NUP_LowNum = new System.Windows.Forms.NumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.NUP_Sell = new System.Windows.Forms.NumericUpDown();
			this.NUP_Buy = new System.Windows.Forms.NumericUpDown();
			this.label7 = new System.Windows.Forms.Label();
			this.tbMemo = new JXC.Controls.DLenTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tbNo = new JXC.Controls.DLenTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.tbName = new JXC.Controls.DLenTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.tbSpec = new JXC.Controls.DLenTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.tbRealSupplyName = new JXC.Controls.DLenTextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.tbJianPin = new JXC.Controls.DLenTextBox();
			this.label39 = new System.Windows.Forms.Label();
			this.CM_Base1 = new ZenraTor.ComboBoxEx();
			this.label38 = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.btnAttachAddBatch = new System.Windows.Forms.Button();
			this.btnAttachAdd = new System.Windows.Forms.Button();
			this.btnAttachEdit = new System.Windows.Forms.Button();
			this.cbIsCompleted = new System.Windows.Forms.CheckBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.btnAttachDel = new System.Windows.Forms.Button();
			this.btnAttachCopy = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TQty_High)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tqWaiPeiBi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NupSubWeight)).BeginInit();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numWeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TQty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NUP_LowNum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NUP_Sell)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NUP_Buy)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cbShelfLocation);
			this.groupBox1.Controls.Add(this.TQty_High);
			this.groupBox1.Controls.Add(this.label37);
			this.groupBox1.Controls.Add(this.tbInnerNo);
			this.groupBox1.Controls.Add(this.label36);
			this.groupBox1.Controls.Add(this.tbProp);
			this.groupBox1.Controls.Add(this.label35);
			this.groupBox1.Controls.Add(this.tbdrawingno);
			this.groupBox1.Controls.Add(this.label33);
			this.groupBox1.Controls.Add(this.tqWaiPeiBi);
			this.groupBox1.Controls.Add(this.label34);
			this.groupBox1.Controls.Add(this.simpleButton12);
			this.groupBox1.Controls.Add(this.simpleButton9);
			this.groupBox1.Controls.Add(this.cbBan);
			this.groupBox1.Controls.Add(this.cbColor);
			this.groupBox1.Controls.Add(this.tbProdunctTiaoma);
			this.groupBox1.Controls.Add(this.tbBarCodeTiao);
			this.groupBox1.Controls.Add(this.label29);
			this.groupBox1.Controls.Add(this.label32);
			this.groupBox1.Controls.Add(this.tbModuleNo);
			this.groupBox1.Controls.Add(this.label31);
			this.groupBox1.Controls.Add(this.btnClearRealName);
			this.groupBox1.Controls.Add(this.btnRealNameSelect);
			this.groupBox1.Controls.Add(this.tbrealsupply);
			this.groupBox1.Controls.Add(this.label30);
			this.groupBox1.Controls.Add(this.cbFenLei);
			this.groupBox1.Controls.Add(this.label28);
			this.groupBox1.Controls.Add(this.NupSubWeight);
			this.groupBox1.Controls.Add(this.label26);
			this.groupBox1.Controls.Add(this.cbSubWeightDW);
			this.groupBox1.Controls.Add(this.label27);
			this.groupBox1.Controls.Add(this.tbSubColor);
			this.groupBox1.Controls.Add(this.label25);
			this.groupBox1.Controls.Add(this.tbSubType);
			this.groupBox1.Controls.Add(this.label24);
			this.groupBox1.Controls.Add(this.tbSubName);
			this.groupBox1.Controls.Add(this.label23);
			this.groupBox1.Controls.Add(this.label22);
			this.groupBox1.Controls.Add(this.tbBarcode);
			this.groupBox1.Controls.Add(this.label21);
			this.groupBox1.Controls.Add(this.simpleButton4);
			this.groupBox1.Controls.Add(this.groupBox5);
			this.groupBox1.Controls.Add(this.simpleButton2);
			this.groupBox1.Controls.Add(this.tbProductPlace);
			this.groupBox1.Controls.Add(this.label19);
			this.groupBox1.Controls.Add(this.label20);
			this.groupBox1.Controls.Add(this.tbGuige);
			this.groupBox1.Controls.Add(this.label18);
			this.groupBox1.Controls.Add(this.numSize);
			this.groupBox1.Controls.Add(this.label16);
			this.groupBox1.Controls.Add(this.simpleButton1);
			this.groupBox1.Controls.Add(this.cbSizeDanWei);
			this.groupBox1.Controls.Add(this.label17);
			this.groupBox1.Controls.Add(this.numWeight);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Controls.Add(this.simpleButton11);
			this.groupBox1.Controls.Add(this.cbWeightDanwei);
			this.groupBox1.Controls.Add(this.label15);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.tbLeiBie);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.CM_Base);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.TQty);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.simpleButton6);
			this.groupBox1.Controls.Add(this.cbDanwei);
			this.groupBox1.Controls.Add(this.NUP_LowNum);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.NUP_Sell);
			this.groupBox1.Controls.Add(this.NUP_Buy);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.tbMemo);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.tbNo);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.tbName);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.tbSpec);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.tbRealSupplyName);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(598, 436);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "";
			this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
			// 
			// cbShelfLocation
			// 
			this.cbShelfLocation.FormattingEnabled = true;
			this.cbShelfLocation.Location = new System.Drawing.Point(273, 224);
			this.cbShelfLocation.MaxLength = 64;
			this.cbShelfLocation.Name = "cbShelfLocation";
			this.cbShelfLocation.Size = new System.Drawing.Size(110, 20);
			this.cbShelfLocation.TabIndex = 115;
			// 
			// TQty_High
			// 
			this.TQty_High.DecimalPlaces = 3;
			this.TQty_High.Location = new System.Drawing.Point(462, 162);
			this.TQty_High.Maximum = new decimal(new int[] { 500000000, 0, 0, 131072 });
			this.TQty_High.Minimum = new decimal(new int[] { 500000000, 0, 0, -2147352576 });
			this.TQty_High.Name = "TQty_High";
			this.TQty_High.Size = new System.Drawing.Size(125, 21);
			this.TQty_High.TabIndex = 16;
			this.TQty_High.Enter += new System.EventHandler(this.tbQty_High_Enter);
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(401, 168);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(65, 12);
			this.label37.TabIndex = 114;
			this.label37.Text = "";
			// 
			// tbInnerNo
			// 
			this.tbInnerNo.Location = new System.Drawing.Point(462, 404);
			this.tbInnerNo.MaxLength = 40;
			this.tbInnerNo.Name = "tbInnerNo";
			this.tbInnerNo.Size = new System.Drawing.Size(127, 21);
			this.tbInnerNo.TabIndex = 39;
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(405, 410);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(65, 12);
			this.label36.TabIndex = 112;
			this.label36.Text = "";
			// 
			// tbProp
			// 
			this.tbProp.Location = new System.Drawing.Point(312, 404);
			this.tbProp.MaxLength = 40;
			this.tbProp.Name = "tbProp";
			this.tbProp.Size = new System.Drawing.Size(88, 21);
			this.tbProp.TabIndex = 39;
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(249, 410);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(65, 12);
			this.label35.TabIndex = 110;
			this.label35.Text = "";
			// 
			// tbdrawingno
			// 
			this.tbdrawingno.Location = new System.Drawing.Point(71, 404);
			this.tbdrawingno.MaxLength = 40;
			this.tbdrawingno.Name = "tbdrawingno";
			this.tbdrawingno.Size = new System.Drawing.Size(168, 21);
			this.tbdrawingno.TabIndex = 38;
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(8, 410);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(65, 12);
			this.label33.TabIndex = 106;
			this.label33.Text = "";
			// 
			// tqWaiPeiBi
			// 
			this.tqWaiPeiBi.DecimalPlaces = 3;
			this.tqWaiPeiBi.Location = new System.Drawing.Point(273, 374);
			this.tqWaiPeiBi.Maximum = new decimal(new int[] { 500000000, 0, 0, 131072 });
			this.tqWaiPeiBi.Name = "tqWaiPeiBi";
			this.tqWaiPeiBi.Size = new System.Drawing.Size(110, 21);
			this.tqWaiPeiBi.TabIndex = 36;
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(213, 380);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(65, 12);
			this.label34.TabIndex = 108;
			this.label34.Text = "";
			// 
			// simpleButton12
			// 
			this.simpleButton12.BackColor = System.Drawing.SystemColors.Control;
			this.simpleButton12.FlatAppearance.BorderSize = 0;
			this.simpleButton12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.simpleButton12.Location = new System.Drawing.Point(551, 365);
			this.simpleButton12.Name = "simpleButton12";
			this.simpleButton12.Size = new System.Drawing.Size(38, 21);
			this.simpleButton12.TabIndex = 37;
			this.simpleButton12.Text = "";
			this.simpleButton12.UseVisualStyleBackColor = false;
			this.simpleButton12.Click += new System.EventHandler(this.simpleButton12_Click);
			// 
			// simpleButton9
			// 
			this.simpleButton9.BackColor = System.Drawing.SystemColors.Control;
			this.simpleButton9.FlatAppearance.BorderSize = 0;
			this.simpleButton9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.simpleButton9.Location = new System.Drawing.Point(557, 73);
			this.simpleButton9.Name = "simpleButton9";
			this.simpleButton9.Size = new System.Drawing.Size(32, 23);
			this.simpleButton9.TabIndex = 6;
			this.simpleButton9.Text = "";
			this.simpleButton9.UseVisualStyleBackColor = false;
			this.simpleButton9.Click += new System.EventHandler(this.simpleButton9_Click);
			// 
			// cbBan
			// 
			this.cbBan.AutoSize = true;
			this.cbBan.ForeColor = System.Drawing.Color.Red;
			this.cbBan.Location = new System.Drawing.Point(410, 377);
			this.cbBan.Name = "cbBan";
			this.cbBan.Size = new System.Drawing.Size(108, 16);
			this.cbBan.TabIndex = 37;
			this.cbBan.Text = "";
			this.cbBan.UseVisualStyleBackColor = true;
			// 
			// cbColor
			// 
			this.cbColor.FormattingEnabled = true;
			this.cbColor.Location = new System.Drawing.Point(273, 76);
			this.cbColor.MaxLength = 8;
			this.cbColor.Name = "cbColor";
			this.cbColor.Size = new System.Drawing.Size(114, 20);
			this.cbColor.TabIndex = 5;
			// 
			// tbProdunctTiaoma
			// 
			this.tbProdunctTiaoma.Location = new System.Drawing.Point(71, 374);
			this.tbProdunctTiaoma.MaxLength = 32;
			this.tbProdunctTiaoma.Name = "tbProdunctTiaoma";
			this.tbProdunctTiaoma.Size = new System.Drawing.Size(127, 21);
			this.tbProdunctTiaoma.TabIndex = 35;
			// 
			// tbBarCodeTiao
			// 
			this.tbBarCodeTiao.Location = new System.Drawing.Point(464, 20);
			this.tbBarCodeTiao.MaxLength = 50;
			this.tbBarCodeTiao.Name = "tbBarCodeTiao";
			this.tbBarCodeTiao.Size = new System.Drawing.Size(125, 21);
			this.tbBarCodeTiao.TabIndex = 1;
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(12, 380);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(65, 12);
			this.label29.TabIndex = 33;
			this.label29.Text = "";
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(403, 26);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(65, 12);
			this.label32.TabIndex = 106;
			this.label32.Text = "";
			// 
			// tbModuleNo
			// 
			this.tbModuleNo.Location = new System.Drawing.Point(462, 315);
			this.tbModuleNo.MaxLength = 40;
			this.tbModuleNo.Name = "tbModuleNo";
			this.tbModuleNo.Size = new System.Drawing.Size(127, 21);
			this.tbModuleNo.TabIndex = 28;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(404, 321);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(65, 12);
			this.label31.TabIndex = 104;
			this.label31.Text = "";
			// 
			// btnClearRealName
			// 
			this.btnClearRealName.BackColor = System.Drawing.SystemColors.Control;
			this.btnClearRealName.FlatAppearance.BorderSize = 0;
			this.btnClearRealName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClearRealName.Image = global::JXC.Properties.Resources.delete;
			this.btnClearRealName.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnClearRealName.Location = new System.Drawing.Point(312, 314);
			this.btnClearRealName.Name = "btnClearRealName";
			this.btnClearRealName.Size = new System.Drawing.Size(88, 23);
			this.btnClearRealName.TabIndex = 27;
			this.btnClearRealName.Text = "";
			this.btnClearRealName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnClearRealName.UseVisualStyleBackColor = false;
			this.btnClearRealName.Click += new System.EventHandler(this.btnClearRealName_Click);
			// 
			// btnRealNameSelect
			// 
			this.btnRealNameSelect.BackColor = System.Drawing.SystemColors.Control;
			this.btnRealNameSelect.FlatAppearance.BorderSize = 0;
			this.btnRealNameSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRealNameSelect.Image = global::JXC.Properties.Resources.search;
			this.btnRealNameSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnRealNameSelect.Location = new System.Drawing.Point(249, 313);
			this.btnRealNameSelect.Name = "btnRealNameSelect";
			this.btnRealNameSelect.Size = new System.Drawing.Size(55, 23);
			this.btnRealNameSelect.TabIndex = 26;
			this.btnRealNameSelect.Text = "";
			this.btnRealNameSelect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnRealNameSelect.UseVisualStyleBackColor = false;
			this.btnRealNameSelect.Click += new System.EventHandler(this.btnRealNameSelect_Click);
			// 
			// tbrealsupply
			// 
			this.tbrealsupply.BackColor = System.Drawing.Color.White;
			this.tbrealsupply.Location = new System.Drawing.Point(71, 315);
			this.tbrealsupply.MaxLength = 128;
			this.tbrealsupply.Name = "tbrealsupply";
			this.tbrealsupply.ReadOnly = true;
			this.tbrealsupply.Size = new System.Drawing.Size(168, 21);
			this.tbrealsupply.TabIndex = 24;
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(11, 321);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(65, 12);
			this.label30.TabIndex = 99;
			this.label30.Text = "";
			// 
			// cbFenLei
			// 
			this.cbFenLei.BackColor = System.Drawing.Color.White;
			this.cbFenLei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFenLei.FormattingEnabled = true;
			this.cbFenLei.Location = new System.Drawing.Point(464, 75);
			this.cbFenLei.Name = "cbFenLei";
			this.cbFenLei.NavSelectedBackColor = System.Drawing.Color.Gray;
			this.cbFenLei.Size = new System.Drawing.Size(93, 20);
			this.cbFenLei.TabIndex = 6;
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(403, 80);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(65, 12);
			this.label28.TabIndex = 97;
			this.label28.Text = "";
			// 
			// NupSubWeight
			// 
			this.NupSubWeight.DecimalPlaces = 3;
			this.NupSubWeight.Location = new System.Drawing.Point(439, 345);
			this.NupSubWeight.Maximum = new decimal(new int[] { 500000000, 0, 0, 131072 });
			this.NupSubWeight.Name = "NupSubWeight";
			this.NupSubWeight.Size = new System.Drawing.Size(60, 21);
			this.NupSubWeight.TabIndex = 32;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(404, 350);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(41, 12);
			this.label26.TabIndex = 95;
			this.label26.Text = "";
			// 
			// cbSubWeightDW
			// 
			this.cbSubWeightDW.BackColor = System.Drawing.Color.White;
			this.cbSubWeightDW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSubWeightDW.FormattingEnabled = true;
			this.cbSubWeightDW.Location = new System.Drawing.Point(539, 344);
			this.cbSubWeightDW.Name = "cbSubWeightDW";
			this.cbSubWeightDW.NavSelectedBackColor = System.Drawing.Color.Gray;
			this.cbSubWeightDW.Size = new System.Drawing.Size(51, 20);
			this.cbSubWeightDW.TabIndex = 33;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(505, 350);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(41, 12);
			this.label27.TabIndex = 94;
			this.label27.Text = "";
			// 
			// tbSubColor
			// 
			this.tbSubColor.Location = new System.Drawing.Point(344, 344);
			this.tbSubColor.MaxLength = 16;
			this.tbSubColor.Name = "tbSubColor";
			this.tbSubColor.Size = new System.Drawing.Size(56, 21);
			this.tbSubColor.TabIndex = 31;
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(306, 350);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(41, 12);
			this.label25.TabIndex = 90;
			this.label25.Text = "";
			// 
			// tbSubType
			// 
			this.tbSubType.Location = new System.Drawing.Point(224, 344);
			this.tbSubType.MaxLength = 32;
			this.tbSubType.Name = "tbSubType";
			this.tbSubType.Size = new System.Drawing.Size(80, 21);
			this.tbSubType.TabIndex = 30;
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(162, 350);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(65, 12);
			this.label24.TabIndex = 88;
			this.label24.Text = "";
			// 
			// tbSubName
			// 
			this.tbSubName.Location = new System.Drawing.Point(71, 344);
			this.tbSubName.MaxLength = 64;
			this.tbSubName.Name = "tbSubName";
			this.tbSubName.Size = new System.Drawing.Size(86, 21);
			this.tbSubName.TabIndex = 29;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(11, 350);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(65, 12);
			this.label23.TabIndex = 86;
			this.label23.Text = "";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.ForeColor = System.Drawing.Color.Red;
			this.label22.Location = new System.Drawing.Point(389, 26);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(11, 12);
			this.label22.TabIndex = 84;
			this.label22.Text = "";
			// 
			// tbBarcode
			// 
			this.tbBarcode.Location = new System.Drawing.Point(273, 20);
			this.tbBarcode.MaxLength = 25;
			this.tbBarcode.Name = "tbBarcode";
			this.tbBarcode.Size = new System.Drawing.Size(114, 21);
			this.tbBarcode.TabIndex = 0;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(213, 26);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(65, 12);
			this.label21.TabIndex = 83;
			this.label21.Text = "";
			// 
			// simpleButton4
			// 
			this.simpleButton4.BackColor = System.Drawing.SystemColors.Control;
			this.simpleButton4.FlatAppearance.BorderSize = 0;
			this.simpleButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.simpleButton4.Image = global::JXC.Properties.Resources.delete;
			this.simpleButton4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.simpleButton4.Location = new System.Drawing.Point(311, 282);
			this.simpleButton4.Name = "simpleButton4";
			this.simpleButton4.Size = new System.Drawing.Size(75, 23);
			this.simpleButton4.TabIndex = 25;
			this.simpleButton4.Text = "";
			this.simpleButton4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.simpleButton4.UseVisualStyleBackColor = false;
			this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.pictureBox1);
			this.groupBox5.Controls.Add(this.tbPicFile);
			this.groupBox5.Location = new System.Drawing.Point(389, 192);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(204, 117);
			this.groupBox5.TabIndex = 80;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox1.Location = new System.Drawing.Point(3, 17);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(198, 97);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox1.TabIndex = 80;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.DoubleClick += new System.EventHandler(this.pictureBox1_DoubleClick);
			// 
			// tbPicFile
			// 
			this.tbPicFile.Location = new System.Drawing.Point(59, 105);
			this.tbPicFile.Name = "tbPicFile";
			this.tbPicFile.Size = new System.Drawing.Size(108, 21);
			this.tbPicFile.TabIndex = 81;
			this.tbPicFile.Visible = false;
			// 
			// simpleButton2
			// 
			this.simpleButton2.BackColor = System.Drawing.SystemColors.Control;
			this.simpleButton2.FlatAppearance.BorderSize = 0;
			this.simpleButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.simpleButton2.Image = global::JXC.Properties.Resources.add;
			this.simpleButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.simpleButton2.Location = new System.Drawing.Point(310, 251);
			this.simpleButton2.Name = "simpleButton2";
			this.simpleButton2.Size = new System.Drawing.Size(75, 23);
			this.simpleButton2.TabIndex = 24;
			this.simpleButton2.Text = "";
			this.simpleButton2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.simpleButton2.UseVisualStyleBackColor = false;
			this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
			// 
			// tbProductPlace
			// 
			this.tbProductPlace.Location = new System.Drawing.Point(71, 253);
			this.tbProductPlace.MaxLength = 64;
			this.tbProductPlace.Name = "tbProductPlace";
			this.tbProductPlace.Size = new System.Drawing.Size(233, 21);
			this.tbProductPlace.TabIndex = 22;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(11, 259);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(65, 12);
			this.label19.TabIndex = 78;
			this.label19.Text = "";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(213, 230);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(65, 12);
			this.label20.TabIndex = 76;
			this.label20.Text = "";
			// 
			// tbGuige
			// 
			this.tbGuige.Location = new System.Drawing.Point(71, 224);
			this.tbGuige.MaxLength = 64;
			this.tbGuige.Name = "tbGuige";
			this.tbGuige.Size = new System.Drawing.Size(127, 21);
			this.tbGuige.TabIndex = 20;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(11, 230);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(65, 12);
			this.label18.TabIndex = 74;
			this.label18.Text = "";
			// 
			// numSize
			// 
			this.numSize.DecimalPlaces = 3;
			this.numSize.Location = new System.Drawing.Point(73, 193);
			this.numSize.Maximum = new decimal(new int[] { 500000000, 0, 0, 131072 });
			this.numSize.Name = "numSize";
			this.numSize.Size = new System.Drawing.Size(125, 21);
			this.numSize.TabIndex = 17;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(11, 200);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(65, 12);
			this.label16.TabIndex = 72;
			this.label16.Text = "";
			// 
			// simpleButton1
			// 
			this.simpleButton1.BackColor = System.Drawing.SystemColors.Control;
			this.simpleButton1.FlatAppearance.BorderSize = 0;
			this.simpleButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.simpleButton1.Location = new System.Drawing.Point(344, 194);
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Size = new System.Drawing.Size(39, 21);
			this.simpleButton1.TabIndex = 19;
			this.simpleButton1.Text = "";
			this.simpleButton1.UseVisualStyleBackColor = false;
			this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// cbSizeDanWei
			// 
			this.cbSizeDanWei.BackColor = System.Drawing.Color.White;
			this.cbSizeDanWei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSizeDanWei.FormattingEnabled = true;
			this.cbSizeDanWei.Location = new System.Drawing.Point(273, 194);
			this.cbSizeDanWei.Name = "cbSizeDanWei";
			this.cbSizeDanWei.NavSelectedBackColor = System.Drawing.Color.Gray;
			this.cbSizeDanWei.Size = new System.Drawing.Size(67, 20);
			this.cbSizeDanWei.TabIndex = 18;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(214, 199);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(65, 12);
			this.label17.TabIndex = 70;
			this.label17.Text = "";
			// 
			// numWeight
			// 
			this.numWeight.DecimalPlaces = 3;
			this.numWeight.Location = new System.Drawing.Point(73, 162);
			this.numWeight.Maximum = new decimal(new int[] { 500000000, 0, 0, 131072 });
			this.numWeight.Name = "numWeight";
			this.numWeight.Size = new System.Drawing.Size(125, 21);
			this.numWeight.TabIndex = 14;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(11, 168);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(65, 12);
			this.label14.TabIndex = 67;
			this.label14.Text = "";
			// 
			// simpleButton11
			// 
			this.simpleButton11.BackColor = System.Drawing.SystemColors.Control;
			this.simpleButton11.FlatAppearance.BorderSize = 0;
			this.simpleButton11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.simpleButton11.Location = new System.Drawing.Point(344, 163);
			this.simpleButton11.Name = "simpleButton11";
			this.simpleButton11.Size = new System.Drawing.Size(39, 21);
			this.simpleButton11.TabIndex = 16;
			this.simpleButton11.Text = "";
			this.simpleButton11.UseVisualStyleBackColor = false;
			this.simpleButton11.Click += new System.EventHandler(this.simpleButton11_Click);
			// 
			// cbWeightDanwei
			// 
			this.cbWeightDanwei.BackColor = System.Drawing.Color.White;
			this.cbWeightDanwei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbWeightDanwei.FormattingEnabled = true;
			this.cbWeightDanwei.Location = new System.Drawing.Point(273, 163);
			this.cbWeightDanwei.Name = "cbWeightDanwei";
			this.cbWeightDanwei.NavSelectedBackColor = System.Drawing.Color.Gray;
			this.cbWeightDanwei.Size = new System.Drawing.Size(67, 20);
			this.cbWeightDanwei.TabIndex = 15;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(214, 168);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(65, 12);
			this.label15.TabIndex = 65;
			this.label15.Text = "";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(213, 80);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(65, 12);
			this.label13.TabIndex = 62;
			this.label13.Text = "";
			// 
			// tbLeiBie
			// 
			this.tbLeiBie.Location = new System.Drawing.Point(75, 75);
			this.tbLeiBie.MaxLength = 32;
			this.tbLeiBie.Name = "tbLeiBie";
			this.tbLeiBie.Size = new System.Drawing.Size(125, 21);
			this.tbLeiBie.TabIndex = 4;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(14, 81);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(65, 12);
			this.label9.TabIndex = 55;
			this.label9.Text = "";
			// 
			// CM_Base
			// 
			this.CM_Base.BackColor = System.Drawing.Color.White;
			this.CM_Base.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CM_Base.FormattingEnabled = true;
			this.CM_Base.Location = new System.Drawing.Point(75, 133);
			this.CM_Base.Name = "CM_Base";
			this.CM_Base.NavSelectedBackColor = System.Drawing.Color.Gray;
			this.CM_Base.Size = new System.Drawing.Size(125, 20);
			this.CM_Base.TabIndex = 12;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(12, 138);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(65, 12);
			this.label11.TabIndex = 58;
			this.label11.Text = "";
			// 
			// TQty
			// 
			this.TQty.DecimalPlaces = 3;
			this.TQty.Location = new System.Drawing.Point(273, 133);
			this.TQty.Maximum = new decimal(new int[] { 500000000, 0, 0, 131072 });
			this.TQty.Minimum = new decimal(new int[] { 500000000, 0, 0, -2147352576 });
			this.TQty.Name = "TQty";
			this.TQty.Size = new System.Drawing.Size(114, 21);
			this.TQty.TabIndex = 11;
			this.TQty.Enter += new System.EventHandler(this.TQty_Enter);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(213, 138);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(65, 12);
			this.label10.TabIndex = 57;
			this.label10.Text = "";
			// 
			// simpleButton6
			// 
			this.simpleButton6.BackColor = System.Drawing.SystemColors.Control;
			this.simpleButton6.FlatAppearance.BorderSize = 0;
			this.simpleButton6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.simpleButton6.Location = new System.Drawing.Point(164, 106);
			this.simpleButton6.Name = "simpleButton6";
			this.simpleButton6.Size = new System.Drawing.Size(36, 21);
			this.simpleButton6.TabIndex = 8;
			this.simpleButton6.Text = "";
			this.simpleButton6.UseVisualStyleBackColor = false;
			this.simpleButton6.Click += new System.EventHandler(this.simpleButton6_Click);
			// 
			// cbDanwei
			// 
			this.cbDanwei.FormattingEnabled = true;
			this.cbDanwei.Location = new System.Drawing.Point(75, 106);
			this.cbDanwei.MaxLength = 8;
			this.cbDanwei.Name = "cbDanwei";
			this.cbDanwei.Size = new System.Drawing.Size(85, 20);
			this.cbDanwei.TabIndex = 7;
			// 
			// NUP_LowNum
			// 
			this.NUP_LowNum.DecimalPlaces = 3;
			this.NUP_LowNum.Location = new System.Drawing.Point(464, 132);
			this.NUP_LowNum.Maximum = new decimal(new int[] { 500000000, 0, 0, 131072 });
			this.NUP_LowNum.Minimum = new decimal(new int[] { 500000000, 0, 0, -2147352576 });
			this.NUP_LowNum.Name = "NUP_LowNum";
			this.NUP_LowNum.Size = new System.Drawing.Size(125, 21);
			this.NUP_LowNum.TabIndex = 13;
			this.NUP_LowNum.Enter += new System.EventHandler(this.NUP_LowNum_Enter);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(13, 111);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(65, 12);
			this.label6.TabIndex = 35;
			this.label6.Text = "";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(403, 138);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(65, 12);
			this.label8.TabIndex = 53;
			this.label8.Text = "";
			// 
			// NUP_Sell
			// 
			this.NUP_Sell.DecimalPlaces = 3;
			this.NUP_Sell.Location = new System.Drawing.Point(464, 104);
			this.NUP_Sell.Maximum = new decimal(new int[] { 500000000, 0, 0, 131072 });
			this.NUP_Sell.Minimum = new decimal(new int[] { 500000000, 0, 0, -2147352576 });
			this.NUP_Sell.Name = "NUP_Sell";
			this.NUP_Sell.Size = new System.Drawing.Size(125, 21);
			this.NUP_Sell.TabIndex = 10;
			this.NUP_Sell.Enter += new System.EventHandler(this.NUP_Sell_Enter);
			// 
			// NUP_Buy
			// 
			this.NUP_Buy.DecimalPlaces = 3;
			this.NUP_Buy.Location = new System.Drawing.Point(273, 105);
			this.NUP_Buy.Maximum = new decimal(new int[] { 500000000, 0, 0, 131072 });
			this.NUP_Buy.Minimum = new decimal(new int[] { 500000000, 0, 0, -2147352576 });
			this.NUP_Buy.Name = "NUP_Buy";
			this.NUP_Buy.Size = new System.Drawing.Size(114, 21);
			this.NUP_Buy.TabIndex = 9;
			this.NUP_Buy.Enter += new System.EventHandler(this.NUP_Buy_Enter);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(213, 111);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(65, 12);
			this.label7.TabIndex = 51;
			this.label7.Text = "";
			// 
			// tbMemo
			// 
			this.tbMemo.Location = new System.Drawing.Point(71, 284);
			this.tbMemo.MaxLength = 128;
			this.tbMemo.Name = "tbMemo";
			this.tbMemo.Size = new System.Drawing.Size(233, 21);
			this.tbMemo.TabIndex = 23;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(11, 290);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(65, 12);
			this.label1.TabIndex = 49;
			this.label1.Text = "";
			// 
			// tbNo
			// 
			this.tbNo.BackColor = System.Drawing.Color.White;
			this.tbNo.Location = new System.Drawing.Point(75, 20);
			this.tbNo.Name = "tbNo";
			this.tbNo.ReadOnly = true;
			this.tbNo.Size = new System.Drawing.Size(125, 21);
			this.tbNo.TabIndex = 0;
			this.tbNo.TabStop = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(15, 26);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(65, 12);
			this.label2.TabIndex = 47;
			this.label2.Text = "";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(403, 110);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(65, 12);
			this.label3.TabIndex = 43;
			this.label3.Text = "";
			// 
			// tbName
			// 
			this.tbName.Location = new System.Drawing.Point(75, 47);
			this.tbName.MaxLength = 64;
			this.tbName.Name = "tbName";
			this.tbName.Size = new System.Drawing.Size(216, 21);
			this.tbName.TabIndex = 2;
			this.tbName.TextChanged += new System.EventHandler(this.tbName_TextChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(13, 53);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(65, 12);
			this.label4.TabIndex = 39;
			this.label4.Text = "";
			// 
			// tbSpec
			// 
			this.tbSpec.Location = new System.Drawing.Point(366, 47);
			this.tbSpec.MaxLength = 32;
			this.tbSpec.Name = "tbSpec";
			this.tbSpec.Size = new System.Drawing.Size(223, 21);
			this.tbSpec.TabIndex = 3;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(303, 53);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(65, 12);
			this.label5.TabIndex = 37;
			this.label5.Text = "";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.ForeColor = System.Drawing.Color.Red;
			this.label12.Location = new System.Drawing.Point(294, 53);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(11, 12);
			this.label12.TabIndex = 59;
			this.label12.Text = "";
			// 
			// tbRealSupplyName
			// 
			this.tbRealSupplyName.Location = new System.Drawing.Point(153, 314);
			this.tbRealSupplyName.Name = "tbRealSupplyName";
			this.tbRealSupplyName.Size = new System.Drawing.Size(100, 21);
			this.tbRealSupplyName.TabIndex = 101;
			this.tbRealSupplyName.TabStop = false;
			this.tbRealSupplyName.Visible = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.tbJianPin);
			this.groupBox2.Controls.Add(this.label39);
			this.groupBox2.Controls.Add(this.CM_Base1);
			this.groupBox2.Controls.Add(this.label38);
			this.groupBox2.Controls.Add(this.btnCancel);
			this.groupBox2.Controls.Add(this.btnOk);
			this.groupBox2.Location = new System.Drawing.Point(12, 450);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(607, 43);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			// 
			// tbJianPin
			// 
			this.tbJianPin.Location = new System.Drawing.Point(273, 13);
			this.tbJianPin.MaxLength = 32;
			this.tbJianPin.Name = "tbJianPin";
			this.tbJianPin.Size = new System.Drawing.Size(127, 21);
			this.tbJianPin.TabIndex = 62;
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(214, 19);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(65, 12);
			this.label39.TabIndex = 61;
			this.label39.Text = "";
			// 
			// CM_Base1
			// 
			this.CM_Base1.BackColor = System.Drawing.Color.White;
			this.CM_Base1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CM_Base1.FormattingEnabled = true;
			this.CM_Base1.Location = new System.Drawing.Point(71, 14);
			this.CM_Base1.Name = "CM_Base1";
			this.CM_Base1.NavSelectedBackColor = System.Drawing.Color.Gray;
			this.CM_Base1.Size = new System.Drawing.Size(125, 20);
			this.CM_Base1.TabIndex = 59;
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(8, 19);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(65, 12);
			this.label38.TabIndex = 60;
			this.label38.Text = "";
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
			this.btnCancel.FlatAppearance.BorderSize = 0;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancel.Image = global::JXC.Properties.Resources.cancel;
			this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCancel.Location = new System.Drawing.Point(519, 14);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(70, 23);
			this.btnCancel.TabIndex = 40;
			this.btnCancel.Text = "";
			this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.BackColor = System.Drawing.SystemColors.Control;
			this.btnOk.FlatAppearance.BorderSize = 0;
			this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOk.Image = global::JXC.Properties.Resources.save;
			this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOk.Location = new System.Drawing.Point(443, 14);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(70, 23);
			this.btnOk.TabIndex = 39;
			this.btnOk.Text = "";
			this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnOk.UseVisualStyleBackColor = false;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.Location = new System.Drawing.Point(8, 18);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(114, 16);
			this.checkBox1.TabIndex = 41;
			this.checkBox1.Text = "";
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.btnAttachAddBatch);
			this.groupBox3.Controls.Add(this.btnAttachAdd);
			this.groupBox3.Controls.Add(this.btnAttachEdit);
			this.groupBox3.Controls.Add(this.cbIsCompleted);
			this.groupBox3.Controls.Add(this.groupBox4);
			this.groupBox3.Controls.Add(this.btnAttachDel);
			this.groupBox3.Controls.Add(this.btnAttachCopy);
			this.groupBox3.Controls.Add(this.checkBox1);
			this.groupBox3.Location = new System.Drawing.Point(13, 496);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(606, 236);
			this.groupBox3.TabIndex = 3;
			this.groupBox3.TabStop = false;
			// 
			// btnAttachAddBatch
			// 
			this.btnAttachAddBatch.BackColor = System.Drawing.SystemColors.Control;
			this.btnAttachAddBatch.FlatAppearance.BorderSize = 0;
			this.btnAttachAddBatch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAttachAddBatch.Location = new System.Drawing.Point(519, 15);
			this.btnAttachAddBatch.Name = "btnAttachAddBatch";
			this.btnAttachAddBatch.Size = new System.Drawing.Size(70, 23);
			this.btnAttachAddBatch.TabIndex = 114;
			this.btnAttachAddBatch.Text = "";
			this.btnAttachAddBatch.UseVisualStyleBackColor = false;
			this.btnAttachAddBatch.Click += new System.EventHandler(this.btnAttachAddBatch_Click);
			// 
			// btnAttachAdd
			// 
			this.btnAttachAdd.BackColor = System.Drawing.SystemColors.Control;
			this.btnAttachAdd.FlatAppearance.BorderSize = 0;
			this.btnAttachAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAttachAdd.Image = global::JXC.Properties.Resources.add;
			this.btnAttachAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAttachAdd.Location = new System.Drawing.Point(214, 14);
			this.btnAttachAdd.Name = "btnAttachAdd";
			this.btnAttachAdd.Size = new System.Drawing.Size(70, 23);
			this.btnAttachAdd.TabIndex = 43;
			this.btnAttachAdd.Text = "";
			this.btnAttachAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnAttachAdd.UseVisualStyleBackColor = false;
			this.btnAttachAdd.Click += new System.EventHandler(this.btnAttachAdd_Click);
			// 
			// btnAttachEdit
			// 
			this.btnAttachEdit.BackColor = System.Drawing.SystemColors.Control;
			this.btnAttachEdit.FlatAppearance.BorderSize = 0;
			this.btnAttachEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAttachEdit.Image = global::JXC.Properties.Resources.refresh;
			this.btnAttachEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAttachEdit.Location = new System.Drawing.Point(442, 14);
			this.btnAttachEdit.Name = "btnAttachEdit";
			this.btnAttachEdit.Size = new System.Drawing.Size(70, 23);
			this.btnAttachEdit.TabIndex = 46;
			this.btnAttachEdit.Text = "";
			this.btnAttachEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnAttachEdit.UseVisualStyleBackColor = false;
			this.btnAttachEdit.Click += new System.EventHandler(this.btnAttachEdit_Click);
			// 
			// cbIsCompleted
			// 
			this.cbIsCompleted.AutoSize = true;
			this.cbIsCompleted.Location = new System.Drawing.Point(121, 19);
			this.cbIsCompleted.Name = "cbIsCompleted";
			this.cbIsCompleted.Size = new System.Drawing.Size(96, 16);
			this.cbIsCompleted.TabIndex = 42;
			this.cbIsCompleted.Text = "";
			this.cbIsCompleted.UseVisualStyleBackColor = true;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.dataGridView1);
			this.groupBox4.Location = new System.Drawing.Point(7, 41);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(590, 184);
			this.groupBox4.TabIndex = 29;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "";
			// 
			// dataGridView1
			// 
			this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView1.Location = new System.Drawing.Point(3, 17);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.RowTemplate.Height = 23;
			this.dataGridView1.Size = new System.Drawing.Size(584, 164);
			this.dataGridView1.TabIndex = 0;
			this.dataGridView1.TabStop = false;
			this.dataGridView1.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridView1_RowStateChanged);
			this.dataGridView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDoubleClick);
			// 
			// btnAttachDel
			// 
			this.btnAttachDel.BackColor = System.Drawing.SystemColors.Control;
			this.btnAttachDel.FlatAppearance.BorderSize = 0;
			this.btnAttachDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAttachDel.Image = global::JXC.Properties.Resources.delete;
			this.btnAttachDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAttachDel.Location = new System.Drawing.Point(366, 15);
			this.btnAttachDel.Name = "btnAttachDel";
			this.btnAttachDel.Size = new System.Drawing.Size(70, 23);
			this.btnAttachDel.TabIndex = 45;
			this.btnAttachDel.Text = "";
			this.btnAttachDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnAttachDel.UseVisualStyleBackColor = false;
			this.btnAttachDel.Click += new System.EventHandler(this.btnAttachDel_Click);
			// 
			// btnAttachCopy
			// 
			this.btnAttachCopy.BackColor = System.Drawing.SystemColors.Control;
			this.btnAttachCopy.FlatAppearance.BorderSize = 0;
			this.btnAttachCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAttachCopy.Image = global::JXC.Properties.Resources.edit;
			this.btnAttachCopy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAttachCopy.Location = new System.Drawing.Point(290, 15);
			this.btnAttachCopy.Name = "btnAttachCopy";
			this.btnAttachCopy.Size = new System.Drawing.Size(70, 23);
			this.btnAttachCopy.TabIndex = 44;
			this.btnAttachCopy.Text = "";
			this.btnAttachCopy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnAttachCopy.UseVisualStyleBackColor = false;
			this.btnAttachCopy.Click += new System.EventHandler(this.simpleButton10_Click);
			// 
			// frmGoodsAdd
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(624, 738);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmGoodsAdd";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Deactivate += new System.EventHandler(this.frmGoodsAdd_Deactivate);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGoodsAdd_FormClosing);
			this.Load += new System.EventHandler(this.frmGoodsAdd_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TQty_High)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tqWaiPeiBi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NupSubWeight)).EndInit();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numWeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TQty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NUP_LowNum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NUP_Sell)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NUP_Buy)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private JXC.Controls.DLenTextBox tbMemo;
		private System.Windows.Forms.Label label1;
		private JXC.Controls.DLenTextBox tbNo;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private JXC.Controls.DLenTextBox tbName;
		private System.Windows.Forms.Label label4;
		private JXC.Controls.DLenTextBox tbSpec;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.NumericUpDown NUP_Buy;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.NumericUpDown NUP_Sell;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.NumericUpDown NUP_LowNum;
		private System.Windows.Forms.ComboBox cbDanwei;
		private System.Windows.Forms.Button simpleButton6;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Button btnAttachDel;
		private System.Windows.Forms.Button btnAttachCopy;
		private System.Windows.Forms.Button btnAttachAdd;
		private JXC.Controls.DLenTextBox tbLeiBie;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.NumericUpDown TQty;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private ZenraTor.ComboBoxEx CM_Base;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.NumericUpDown numWeight;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Button simpleButton11;
		private ZenraTor.ComboBoxEx cbWeightDanwei;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.NumericUpDown numSize;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Button simpleButton1;
		private ZenraTor.ComboBoxEx cbSizeDanWei;
		private System.Windows.Forms.Label label17;
		private JXC.Controls.DLenTextBox tbGuige;
		private System.Windows.Forms.Label label18;
		private JXC.Controls.DLenTextBox tbProductPlace;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Button simpleButton2;
		private System.Windows.Forms.TextBox tbPicFile;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button simpleButton4;
		private JXC.Controls.DLenTextBox tbBarcode;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private JXC.Controls.DLenTextBox tbSubName;
		private System.Windows.Forms.Label label23;
		private JXC.Controls.DLenTextBox tbSubType;
		private System.Windows.Forms.Label label24;
		private JXC.Controls.DLenTextBox tbSubColor;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.NumericUpDown NupSubWeight;
		private System.Windows.Forms.Label label26;
		private ZenraTor.ComboBoxEx cbSubWeightDW;
		private System.Windows.Forms.Label label27;
		private ZenraTor.ComboBoxEx cbFenLei;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private JXC.Controls.DLenTextBox tbProdunctTiaoma;
		private JXC.Controls.DLenTextBox tbrealsupply;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Button btnRealNameSelect;
		private JXC.Controls.DLenTextBox tbRealSupplyName;
		private System.Windows.Forms.Button btnClearRealName;
		private JXC.Controls.DLenTextBox tbModuleNo;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.CheckBox cbIsCompleted;
		private JXC.Controls.DLenTextBox tbBarCodeTiao;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.ComboBox cbColor;
		private System.Windows.Forms.CheckBox cbBan;
		private JXC.Controls.DLenTextBox tbdrawingno;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Button simpleButton9;
		private System.Windows.Forms.Button simpleButton12;
		private System.Windows.Forms.NumericUpDown tqWaiPeiBi;
		private System.Windows.Forms.Label label34;
		private JXC.Controls.DLenTextBox tbProp;
		private System.Windows.Forms.Label label35;
		private JXC.Controls.DLenTextBox tbInnerNo;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Button btnAttachEdit;
		private System.Windows.Forms.Button btnAttachAddBatch;
		private System.Windows.Forms.NumericUpDown TQty_High;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.ComboBox cbShelfLocation;
		private ZenraTor.ComboBoxEx CM_Base1;
		private System.Windows.Forms.Label label38;
		private JXC.Controls.DLenTextBox tbJianPin;
		private System.Windows.Forms.Label label39;
	}
}
