namespace JXC.Forms
{
    partial class frmXiaoshouAdd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmXiaoshouAdd));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dgvGoodsForBeiHuo = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.btnSelectFenlei = new System.Windows.Forms.Button();
            this.cboGoodNameForSaled = new ZenraTor.ComboBoxEx();
            this.label12 = new System.Windows.Forms.Label();
            this.tbTiaoMa = new JXC.Controls.DLenTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxGoodName = new JXC.Controls.DLenTextBox();
            this.textBoxHuohao = new JXC.Controls.DLenTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.chkCommonNumber = new System.Windows.Forms.CheckBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnQueryByFenlei = new System.Windows.Forms.Button();
            this.tBoxBaseName = new JXC.Controls.DLenTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnAddGood = new System.Windows.Forms.Button();
            this.textBoxCustomerName = new JXC.Controls.DLenTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new JXC.Controls.DLenTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxCode = new JXC.Controls.DLenTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.Panel();
            this.pictureBoxClose = new System.Windows.Forms.PictureBox();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.rowGuid = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnSaveQty = new System.Windows.Forms.Button();
            this.dgvGoodsSaled = new System.Windows.Forms.DataGridView();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnPurValuation = new System.Windows.Forms.Button();
            this.tbCode = new JXC.Controls.DLenTextBox();
            this.label13 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodsForBeiHuo)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodsSaled)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.groupBox4);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(1284, 711);
            this.splitContainer1.SplitterDistance = 568;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.dgvGoodsForBeiHuo);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(0, 230);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(568, 481);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "";
            // 
            // dgvGoodsForBeiHuo
            // 
            this.dgvGoodsForBeiHuo.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvGoodsForBeiHuo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGoodsForBeiHuo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGoodsForBeiHuo.Location = new System.Drawing.Point(3, 17);
            this.dgvGoodsForBeiHuo.Name = "dgvGoodsForBeiHuo";
            this.dgvGoodsForBeiHuo.RowTemplate.Height = 23;
            this.dgvGoodsForBeiHuo.Size = new System.Drawing.Size(562, 461);
            this.dgvGoodsForBeiHuo.TabIndex = 5;
            this.dgvGoodsForBeiHuo.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvGoods_DataBindingComplete);
            this.dgvGoodsForBeiHuo.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgv_RowStateChangedForBeiHuo);
            this.dgvGoodsForBeiHuo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tsbAdd2XiaoshouList_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tbCode);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.btnSelectFenlei);
            this.groupBox2.Controls.Add(this.cboGoodNameForSaled);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.tbTiaoMa);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.textBoxGoodName);
            this.groupBox2.Controls.Add(this.textBoxHuohao);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.groupBox5);
            this.groupBox2.Controls.Add(this.btnRefresh);
            this.groupBox2.Controls.Add(this.btnQueryByFenlei);
            this.groupBox2.Controls.Add(this.tBoxBaseName);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.btnAddGood);
            this.groupBox2.Controls.Add(this.textBoxCustomerName);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.dateTimePicker1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.textBoxCode);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(568, 230);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.Control;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Image = global::JXC.Properties.Resources.Refresh;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(400, 146);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(153, 23);
            this.button1.TabIndex = 113;
            this.button1.Text = "";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnSelectFenlei
            // 
            this.btnSelectFenlei.BackColor = System.Drawing.SystemColors.Control;
            this.btnSelectFenlei.FlatAppearance.BorderSize = 0;
            this.btnSelectFenlei.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectFenlei.Location = new System.Drawing.Point(251, 146);
            this.btnSelectFenlei.Name = "btnSelectFenlei";
            this.btnSelectFenlei.Size = new System.Drawing.Size(32, 23);
            this.btnSelectFenlei.TabIndex = 110;
            this.btnSelectFenlei.Text = "";
            this.btnSelectFenlei.UseVisualStyleBackColor = false;
            this.btnSelectFenlei.Click += new System.EventHandler(this.cboGoodNameForSaled_Click);
            // 
            // cboGoodNameForSaled
            // 
            this.cboGoodNameForSaled.BackColor = System.Drawing.Color.White;
            this.cboGoodNameForSaled.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGoodNameForSaled.FormattingEnabled = true;
            this.cboGoodNameForSaled.Location = new System.Drawing.Point(65, 148);
            this.cboGoodNameForSaled.Name = "cboGoodNameForSaled";
            this.cboGoodNameForSaled.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cboGoodNameForSaled.Size = new System.Drawing.Size(180, 20);
            this.cboGoodNameForSaled.TabIndex = 3;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(4, 151);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 37;
            this.label12.Text = "";
            // 
            // tbTiaoMa
            // 
            this.tbTiaoMa.Location = new System.Drawing.Point(65, 117);
            this.tbTiaoMa.MaxLength = 32;
            this.tbTiaoMa.Name = "tbTiaoMa";
            this.tbTiaoMa.Size = new System.Drawing.Size(180, 21);
            this.tbTiaoMa.TabIndex = 3;
            this.tbTiaoMa.TextChanged += new System.EventHandler(this.tbTiaoMa_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(5, 123);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 36;
            this.label11.Text = "";
            // 
            // textBoxGoodName
            // 
            this.textBoxGoodName.Location = new System.Drawing.Point(65, 86);
            this.textBoxGoodName.MaxLength = 32;
            this.textBoxGoodName.Name = "textBoxGoodName";
            this.textBoxGoodName.Size = new System.Drawing.Size(180, 21);
            this.textBoxGoodName.TabIndex = 0;
            this.textBoxGoodName.TextChanged += new System.EventHandler(this.GoodName_TextChanged);
            // 
            // textBoxHuohao
            // 
            this.textBoxHuohao.Location = new System.Drawing.Point(323, 86);
            this.textBoxHuohao.MaxLength = 32;
            this.textBoxHuohao.Name = "textBoxHuohao";
            this.textBoxHuohao.Size = new System.Drawing.Size(134, 21);
            this.textBoxHuohao.TabIndex = 1;
            this.textBoxHuohao.TextChanged += new System.EventHandler(this.textBoxHuohao_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(263, 92);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 34;
            this.label9.Text = "";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(5, 92);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 33;
            this.label10.Text = "";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.numericUpDown2);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.chkCommonNumber);
            this.groupBox5.Location = new System.Drawing.Point(6, 179);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(544, 45);
            this.groupBox5.TabIndex = 17;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "";
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.DecimalPlaces = 3;
            this.numericUpDown2.Location = new System.Drawing.Point(417, 15);
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(121, 21);
            this.numericUpDown2.TabIndex = 6;
            this.numericUpDown2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(359, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(83, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(245, 12);
            this.label6.TabIndex = 3;
            this.label6.Text = "";
            // 
            // chkCommonNumber
            // 
            this.chkCommonNumber.AutoSize = true;
            this.chkCommonNumber.Location = new System.Drawing.Point(13, 20);
            this.chkCommonNumber.Name = "chkCommonNumber";
            this.chkCommonNumber.Size = new System.Drawing.Size(72, 16);
            this.chkCommonNumber.TabIndex = 5;
            this.chkCommonNumber.Text = "";
            this.chkCommonNumber.UseVisualStyleBackColor = true;
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.SystemColors.Control;
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.Image = global::JXC.Properties.Resources.Refresh;
            this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefresh.Location = new System.Drawing.Point(448, 115);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(105, 23);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.Text = "";
            this.btnRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // btnQueryByFenlei
            // 
            this.btnQueryByFenlei.BackColor = System.Drawing.SystemColors.Control;
            this.btnQueryByFenlei.FlatAppearance.BorderSize = 0;
            this.btnQueryByFenlei.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQueryByFenlei.Image = global::JXC.Properties.Resources.Search;
            this.btnQueryByFenlei.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQueryByFenlei.Location = new System.Drawing.Point(289, 146);
            this.btnQueryByFenlei.Name = "btnQueryByFenlei";
            this.btnQueryByFenlei.Size = new System.Drawing.Size(105, 23);
            this.btnQueryByFenlei.TabIndex = 4;
            this.btnQueryByFenlei.Text = "";
            this.btnQueryByFenlei.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnQueryByFenlei.UseVisualStyleBackColor = false;
            this.btnQueryByFenlei.Click += new System.EventHandler(this.cboGoodFenlei_SelectedIndexChanged);
            // 
            // tBoxBaseName
            // 
            this.tBoxBaseName.BackColor = System.Drawing.Color.White;
            this.tBoxBaseName.Location = new System.Drawing.Point(323, 53);
            this.tBoxBaseName.Name = "tBoxBaseName";
            this.tBoxBaseName.ReadOnly = true;
            this.tBoxBaseName.Size = new System.Drawing.Size(230, 21);
            this.tBoxBaseName.TabIndex = 4;
            this.tBoxBaseName.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(263, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 15;
            this.label4.Text = "";
            // 
            // btnAddGood
            // 
            this.btnAddGood.BackColor = System.Drawing.SystemColors.Control;
            this.btnAddGood.FlatAppearance.BorderSize = 0;
            this.btnAddGood.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddGood.Image = global::JXC.Properties.Resources.Add;
            this.btnAddGood.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddGood.Location = new System.Drawing.Point(463, 84);
            this.btnAddGood.Name = "btnAddGood";
            this.btnAddGood.Size = new System.Drawing.Size(90, 23);
            this.btnAddGood.TabIndex = 4;
            this.btnAddGood.Text = "";
            this.btnAddGood.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddGood.UseVisualStyleBackColor = false;
            this.btnAddGood.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // textBoxCustomerName
            // 
            this.textBoxCustomerName.BackColor = System.Drawing.Color.White;
            this.textBoxCustomerName.Location = new System.Drawing.Point(324, 20);
            this.textBoxCustomerName.Name = "textBoxCustomerName";
            this.textBoxCustomerName.ReadOnly = true;
            this.textBoxCustomerName.Size = new System.Drawing.Size(229, 21);
            this.textBoxCustomerName.TabIndex = 2;
            this.textBoxCustomerName.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(264, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.BackColor = System.Drawing.Color.White;
            this.dateTimePicker1.Location = new System.Drawing.Point(65, 52);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.ReadOnly = true;
            this.dateTimePicker1.Size = new System.Drawing.Size(180, 21);
            this.dateTimePicker1.TabIndex = 3;
            this.dateTimePicker1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 12);
            this.label2.TabIndex = 9;
            this.label2.Text = "";
            // 
            // textBoxCode
            // 
            this.textBoxCode.BackColor = System.Drawing.Color.White;
            this.textBoxCode.Location = new System.Drawing.Point(65, 20);
            this.textBoxCode.Name = "textBoxCode";
            this.textBoxCode.ReadOnly = true;
            this.textBoxCode.Size = new System.Drawing.Size(181, 21);
            this.textBoxCode.TabIndex = 1;
            this.textBoxCode.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(712, 711);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.flowLayoutPanel2);
            this.groupBox3.Controls.Add(this.dgvGoodsSaled);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(3, 17);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(706, 636);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanel2.Controls.Add(this.pictureBoxClose);
            this.flowLayoutPanel2.Controls.Add(this.numericUpDown1);
            this.flowLayoutPanel2.Controls.Add(this.rowGuid);
            this.flowLayoutPanel2.Controls.Add(this.label7);
            this.flowLayoutPanel2.Controls.Add(this.label8);
            this.flowLayoutPanel2.Controls.Add(this.btnSaveQty);
            this.flowLayoutPanel2.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(72, 229);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(373, 36);
            this.flowLayoutPanel2.TabIndex = 15;
            this.flowLayoutPanel2.Visible = false;
            this.flowLayoutPanel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseDown);
            this.flowLayoutPanel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseMove);
            this.flowLayoutPanel2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseUp);
            // 
            // pictureBoxClose
            // 
            this.pictureBoxClose.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxClose.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pictureBoxClose.Image = global::JXC.Properties.Resources.CloseSmall;
            this.pictureBoxClose.Location = new System.Drawing.Point(362, 0);
            this.pictureBoxClose.Name = "pictureBoxClose";
            this.pictureBoxClose.Size = new System.Drawing.Size(10, 10);
            this.pictureBoxClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxClose.TabIndex = 20;
            this.pictureBoxClose.TabStop = false;
            this.pictureBoxClose.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.DecimalPlaces = 3;
            this.numericUpDown1.Location = new System.Drawing.Point(229, 7);
            this.numericUpDown1.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(67, 21);
            this.numericUpDown1.TabIndex = 18;
            // 
            // rowGuid
            // 
            this.rowGuid.BackColor = System.Drawing.Color.White;
            this.rowGuid.Location = new System.Drawing.Point(38, 7);
            this.rowGuid.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.rowGuid.Name = "rowGuid";
            this.rowGuid.ReadOnly = true;
            this.rowGuid.Size = new System.Drawing.Size(127, 21);
            this.rowGuid.TabIndex = 16;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.Location = new System.Drawing.Point(2, 8);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 17);
            this.label7.TabIndex = 15;
            this.label7.Text = "";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.Location = new System.Drawing.Point(167, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 17;
            this.label8.Text = "";
            // 
            // btnSaveQty
            // 
            this.btnSaveQty.BackColor = System.Drawing.SystemColors.Control;
            this.btnSaveQty.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnSaveQty.FlatAppearance.BorderSize = 0;
            this.btnSaveQty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveQty.Image = global::JXC.Properties.Resources.Edit;
            this.btnSaveQty.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveQty.Location = new System.Drawing.Point(301, 6);
            this.btnSaveQty.Name = "btnSaveQty";
            this.btnSaveQty.Size = new System.Drawing.Size(55, 23);
            this.btnSaveQty.TabIndex = 19;
            this.btnSaveQty.Text = "";
            this.btnSaveQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveQty.UseVisualStyleBackColor = false;
            this.btnSaveQty.Click += new System.EventHandler(this.OKNumBtn_Click);
            // 
            // dgvGoodsSaled
            // 
            this.dgvGoodsSaled.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvGoodsSaled.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGoodsSaled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGoodsSaled.Location = new System.Drawing.Point(3, 17);
            this.dgvGoodsSaled.Name = "dgvGoodsSaled";
            this.dgvGoodsSaled.RowTemplate.Height = 23;
            this.dgvGoodsSaled.Size = new System.Drawing.Size(700, 616);
            this.dgvGoodsSaled.TabIndex = 2;
            this.dgvGoodsSaled.TabStop = false;
            this.dgvGoodsSaled.CurrentCellChanged += new System.EventHandler(this.dgvGoods_CurrentCellChanged);
            this.dgvGoodsSaled.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvSale_DataBindingComplete);
            this.dgvGoodsSaled.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgv_RowStateChanged);
            this.dgvGoodsSaled.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvGoodsSaled_MouseDoubleClick);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.flowLayoutPanel1);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox6.Location = new System.Drawing.Point(3, 653);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(706, 55);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnClose);
            this.flowLayoutPanel1.Controls.Add(this.btnOk);
            this.flowLayoutPanel1.Controls.Add(this.btnDelete);
            this.flowLayoutPanel1.Controls.Add(this.btnEdit);
            this.flowLayoutPanel1.Controls.Add(this.btnPurValuation);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(700, 35);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.SystemColors.Control;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Image = global::JXC.Properties.Resources.Exit;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(627, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 23);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click_1);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Image = global::JXC.Properties.Resources.Ok;
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.Location = new System.Drawing.Point(551, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(70, 23);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "";
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.tbClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.SystemColors.Control;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Image = global::JXC.Properties.Resources.Delete;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(475, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(70, 23);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.tbDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.SystemColors.Control;
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Image = global::JXC.Properties.Resources.Edit;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(399, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(70, 23);
            this.btnEdit.TabIndex = 9;
            this.btnEdit.Text = "";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // btnPurValuation
            // 
            this.btnPurValuation.BackColor = System.Drawing.SystemColors.Control;
            this.btnPurValuation.FlatAppearance.BorderSize = 0;
            this.btnPurValuation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPurValuation.Location = new System.Drawing.Point(318, 3);
            this.btnPurValuation.Name = "btnPurValuation";
            this.btnPurValuation.Size = new System.Drawing.Size(75, 23);
            this.btnPurValuation.TabIndex = 33;
            this.btnPurValuation.Text = "";
            this.btnPurValuation.UseVisualStyleBackColor = false;
            this.btnPurValuation.Click += new System.EventHandler(this.panel2_DoubleClick);
            // 
            // tbCode
            // 
            this.tbCode.Location = new System.Drawing.Point(322, 116);
            this.tbCode.MaxLength = 32;
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(120, 21);
            this.tbCode.TabIndex = 129;
            this.tbCode.TextChanged += new System.EventHandler(this.tbCode_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(263, 122);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 130;
            this.label13.Text = "";
            // 
            // frmXiaoshouAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1284, 711);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmXiaoshouAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Activated += new System.EventHandler(this.Main_Activated);
            this.Deactivate += new System.EventHandler(this.frmSuppliers_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBlankForPage_FormClosing);
            this.Load += new System.EventHandler(this.frmKucunDetailed_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodsForBeiHuo)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodsSaled)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView dgvGoodsSaled;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.GroupBox groupBox2;
        private JXC.Controls.DLenTextBox tBoxBaseName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnAddGood;
        private JXC.Controls.DLenTextBox textBoxCustomerName;
        private System.Windows.Forms.Label label3;
        private JXC.Controls.DLenTextBox dateTimePicker1;
        private System.Windows.Forms.Label label2;
        private JXC.Controls.DLenTextBox textBoxCode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.DataGridView dgvGoodsForBeiHuo;
        private JXC.Controls.DLenTextBox textBoxGoodName;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnQueryByFenlei;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chkCommonNumber;
        private ZenraTor.ComboBoxEx cboGoodNameForSaled;
        private System.Windows.Forms.Panel flowLayoutPanel2;
        private System.Windows.Forms.PictureBox pictureBoxClose;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.TextBox rowGuid;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnSaveQty;
        private System.Windows.Forms.Button btnPurValuation;
        private JXC.Controls.DLenTextBox textBoxHuohao;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private JXC.Controls.DLenTextBox tbTiaoMa;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnSelectFenlei;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button button1;
        private JXC.Controls.DLenTextBox tbCode;
        private System.Windows.Forms.Label label13;
    }
}
