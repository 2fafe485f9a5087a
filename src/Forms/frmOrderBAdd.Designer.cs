namespace JXC.Forms
{
    partial class frmOrderBAdd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrderBAdd));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.uiGoodGB = new System.Windows.Forms.GroupBox();
            this.uiGoodDG = new System.Windows.Forms.DataGridView();
            this.uiOrderInfoGB = new System.Windows.Forms.GroupBox();
            this.uiGoodRefreshBtn = new System.Windows.Forms.Button();
            this.uiFenLeiXuanZeBtn = new System.Windows.Forms.Button();
            this.uiFenLeiCB = new ZenraTor.ComboBoxEx();
            this.label10 = new System.Windows.Forms.Label();
            this.uiGoodDisSizeTB = new JXC.Controls.DLenTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.uiGoodDisNameTB = new JXC.Controls.DLenTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.uiGoodDisTiaoMaTB = new JXC.Controls.DLenTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.uiFastAddGB = new System.Windows.Forms.GroupBox();
            this.uiGoodNumUD = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.uiFastAddCB = new System.Windows.Forms.CheckBox();
            this.uiShuaXinBtn = new System.Windows.Forms.Button();
            this.uiFenLeiAddBtn = new System.Windows.Forms.Button();
            this.uiCusBaseNameTB = new JXC.Controls.DLenTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.uiGoodAddBtn = new System.Windows.Forms.Button();
            this.uiCustomerTB = new JXC.Controls.DLenTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.uiODateTB = new JXC.Controls.DLenTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.uiOCodeTB = new JXC.Controls.DLenTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.uiOrderGoodGB = new System.Windows.Forms.GroupBox();
            this.uiOrderGoodGD = new System.Windows.Forms.DataGridView();
            this.uiButtonGB = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.uiBackBtn = new System.Windows.Forms.Button();
            this.uiOKBtn = new System.Windows.Forms.Button();
            this.uiGoodRemoveBtn = new System.Windows.Forms.Button();
            this.uiGoodModifyBtn = new System.Windows.Forms.Button();
            this.uiGoodCodeTB = new JXC.Controls.DLenTextBox();
            this.label9 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.uiGoodGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGoodDG)).BeginInit();
            this.uiOrderInfoGB.SuspendLayout();
            this.uiFastAddGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGoodNumUD)).BeginInit();
            this.uiOrderGoodGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiOrderGoodGD)).BeginInit();
            this.uiButtonGB.SuspendLayout();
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
            this.splitContainer1.Panel1.Controls.Add(this.uiGoodGB);
            this.splitContainer1.Panel1.Controls.Add(this.uiOrderInfoGB);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.uiOrderGoodGB);
            this.splitContainer1.Panel2.Controls.Add(this.uiButtonGB);
            this.splitContainer1.Size = new System.Drawing.Size(1284, 711);
            this.splitContainer1.SplitterDistance = 566;
            this.splitContainer1.TabIndex = 0;
            // 
            // uiGoodGB
            // 
            this.uiGoodGB.Controls.Add(this.uiGoodDG);
            this.uiGoodGB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiGoodGB.Location = new System.Drawing.Point(0, 223);
            this.uiGoodGB.Name = "uiGoodGB";
            this.uiGoodGB.Size = new System.Drawing.Size(566, 488);
            this.uiGoodGB.TabIndex = 0;
            this.uiGoodGB.TabStop = false;
            this.uiGoodGB.Text = "Goods";
            // 
            // uiGoodDG
            // 
            this.uiGoodDG.BackgroundColor = System.Drawing.SystemColors.Control;
            this.uiGoodDG.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.uiGoodDG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiGoodDG.Location = new System.Drawing.Point(3, 17);
            this.uiGoodDG.Name = "uiGoodDG";
            this.uiGoodDG.RowTemplate.Height = 23;
            this.uiGoodDG.Size = new System.Drawing.Size(560, 468);
            this.uiGoodDG.TabIndex = 7;
            this.uiGoodDG.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.uiGoodDB_BindingContextChanged);
            this.uiGoodDG.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.uiOrderGoodGD_RowStateChanged);
            this.uiGoodDG.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.uiGoodAddNumBtn_Click);
            // 
            // uiOrderInfoGB
            // 
            this.uiOrderInfoGB.Controls.Add(this.uiGoodCodeTB);
            this.uiOrderInfoGB.Controls.Add(this.label9);
            this.uiOrderInfoGB.Controls.Add(this.uiGoodRefreshBtn);
            this.uiOrderInfoGB.Controls.Add(this.uiFenLeiXuanZeBtn);
            this.uiOrderInfoGB.Controls.Add(this.uiFenLeiCB);
            this.uiOrderInfoGB.Controls.Add(this.label10);
            this.uiOrderInfoGB.Controls.Add(this.uiGoodDisSizeTB);
            this.uiOrderInfoGB.Controls.Add(this.label8);
            this.uiOrderInfoGB.Controls.Add(this.uiGoodDisNameTB);
            this.uiOrderInfoGB.Controls.Add(this.label7);
            this.uiOrderInfoGB.Controls.Add(this.uiGoodDisTiaoMaTB);
            this.uiOrderInfoGB.Controls.Add(this.label6);
            this.uiOrderInfoGB.Controls.Add(this.uiFastAddGB);
            this.uiOrderInfoGB.Controls.Add(this.uiShuaXinBtn);
            this.uiOrderInfoGB.Controls.Add(this.uiFenLeiAddBtn);
            this.uiOrderInfoGB.Controls.Add(this.uiCusBaseNameTB);
            this.uiOrderInfoGB.Controls.Add(this.label4);
            this.uiOrderInfoGB.Controls.Add(this.uiGoodAddBtn);
            this.uiOrderInfoGB.Controls.Add(this.uiCustomerTB);
            this.uiOrderInfoGB.Controls.Add(this.label3);
            this.uiOrderInfoGB.Controls.Add(this.uiODateTB);
            this.uiOrderInfoGB.Controls.Add(this.label2);
            this.uiOrderInfoGB.Controls.Add(this.uiOCodeTB);
            this.uiOrderInfoGB.Controls.Add(this.label1);
            this.uiOrderInfoGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiOrderInfoGB.Location = new System.Drawing.Point(0, 0);
            this.uiOrderInfoGB.Name = "uiOrderInfoGB";
            this.uiOrderInfoGB.Size = new System.Drawing.Size(566, 223);
            this.uiOrderInfoGB.TabIndex = 4;
            this.uiOrderInfoGB.TabStop = false;
            this.uiOrderInfoGB.Text = "Order";
            // 
            // uiGoodRefreshBtn
            // 
            this.uiGoodRefreshBtn.BackColor = System.Drawing.SystemColors.Control;
            this.uiGoodRefreshBtn.FlatAppearance.BorderSize = 0;
            this.uiGoodRefreshBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uiGoodRefreshBtn.Image = JXC.Properties.Resources.refresh;
            this.uiGoodRefreshBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiGoodRefreshBtn.Location = new System.Drawing.Point(394, 137);
            this.uiGoodRefreshBtn.Name = "uiGoodRefreshBtn";
            this.uiGoodRefreshBtn.Size = new System.Drawing.Size(153, 23);
            this.uiGoodRefreshBtn.TabIndex = 110;
            this.uiGoodRefreshBtn.Text = "Goods of this branch";
            this.uiGoodRefreshBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uiGoodRefreshBtn.UseVisualStyleBackColor = false;
            this.uiGoodRefreshBtn.Click += new System.EventHandler(this.uiGoodRefreshBtn_Click);
            // 
            // uiFenLeiXuanZeBtn
            // 
            this.uiFenLeiXuanZeBtn.BackColor = System.Drawing.SystemColors.Control;
            this.uiFenLeiXuanZeBtn.FlatAppearance.BorderSize = 0;
            this.uiFenLeiXuanZeBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uiFenLeiXuanZeBtn.Location = new System.Drawing.Point(244, 137);
            this.uiFenLeiXuanZeBtn.Name = "uiFenLeiXuanZeBtn";
            this.uiFenLeiXuanZeBtn.Size = new System.Drawing.Size(32, 23);
            this.uiFenLeiXuanZeBtn.TabIndex = 108;
            this.uiFenLeiXuanZeBtn.Text = "...";
            this.uiFenLeiXuanZeBtn.UseVisualStyleBackColor = false;
            this.uiFenLeiXuanZeBtn.Click += new System.EventHandler(this.uiFenLeiXuanZeBtn_Click);
            // 
            // uiFenLeiCB
            // 
            this.uiFenLeiCB.BackColor = System.Drawing.Color.White;
            this.uiFenLeiCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uiFenLeiCB.FormattingEnabled = true;
            this.uiFenLeiCB.Location = new System.Drawing.Point(65, 137);
            this.uiFenLeiCB.Name = "uiFenLeiCB";
            this.uiFenLeiCB.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.uiFenLeiCB.Size = new System.Drawing.Size(173, 20);
            this.uiFenLeiCB.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(5, 140);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 25;
            this.label10.Text = "Category:";
            // 
            // uiGoodDisSizeTB
            // 
            this.uiGoodDisSizeTB.Location = new System.Drawing.Point(65, 106);
            this.uiGoodDisSizeTB.MaxLength = 32;
            this.uiGoodDisSizeTB.Name = "uiGoodDisSizeTB";
            this.uiGoodDisSizeTB.Size = new System.Drawing.Size(173, 21);
            this.uiGoodDisSizeTB.TabIndex = 2;
            this.uiGoodDisSizeTB.TextChanged += new System.EventHandler(this.uiGoodDisSizeBtn_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(5, 112);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 24;
            this.label8.Text = "Spec:";
            // 
            // uiGoodDisNameTB
            // 
            this.uiGoodDisNameTB.Location = new System.Drawing.Point(306, 75);
            this.uiGoodDisNameTB.MaxLength = 32;
            this.uiGoodDisNameTB.Name = "uiGoodDisNameTB";
            this.uiGoodDisNameTB.Size = new System.Drawing.Size(147, 21);
            this.uiGoodDisNameTB.TabIndex = 1;
            this.uiGoodDisNameTB.TextChanged += new System.EventHandler(this.uiGoodDisNameBtn_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(245, 80);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 22;
            this.label7.Text = "Name:";
            // 
            // uiGoodDisTiaoMaTB
            // 
            this.uiGoodDisTiaoMaTB.Location = new System.Drawing.Point(65, 75);
            this.uiGoodDisTiaoMaTB.MaxLength = 32;
            this.uiGoodDisTiaoMaTB.Name = "uiGoodDisTiaoMaTB";
            this.uiGoodDisTiaoMaTB.Size = new System.Drawing.Size(173, 21);
            this.uiGoodDisTiaoMaTB.TabIndex = 0;
            this.uiGoodDisTiaoMaTB.TextChanged += new System.EventHandler(this.uiGoodDisQueRenBtn_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 81);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 21;
            this.label6.Text = "Item no.:";
            // 
            // uiFastAddGB
            // 
            this.uiFastAddGB.Controls.Add(this.uiGoodNumUD);
            this.uiFastAddGB.Controls.Add(this.label11);
            this.uiFastAddGB.Controls.Add(this.label12);
            this.uiFastAddGB.Controls.Add(this.uiFastAddCB);
            this.uiFastAddGB.Location = new System.Drawing.Point(9, 167);
            this.uiFastAddGB.Name = "uiFastAddGB";
            this.uiFastAddGB.Size = new System.Drawing.Size(544, 45);
            this.uiFastAddGB.TabIndex = 17;
            this.uiFastAddGB.TabStop = false;
            this.uiFastAddGB.Text = "Fast add";
            // 
            // uiGoodNumUD
            // 
            this.uiGoodNumUD.DecimalPlaces = 3;
            this.uiGoodNumUD.Location = new System.Drawing.Point(417, 15);
            this.uiGoodNumUD.Name = "uiGoodNumUD";
            this.uiGoodNumUD.Size = new System.Drawing.Size(121, 21);
            this.uiGoodNumUD.TabIndex = 6;
            this.uiGoodNumUD.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(359, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "Quantity:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(83, 21);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(245, 12);
            this.label12.TabIndex = 3;
            this.label12.Text = "Double-click a good to add this quantity";
            // 
            // uiFastAddCB
            // 
            this.uiFastAddCB.AutoSize = true;
            this.uiFastAddCB.Location = new System.Drawing.Point(13, 20);
            this.uiFastAddCB.Name = "uiFastAddCB";
            this.uiFastAddCB.Size = new System.Drawing.Size(72, 16);
            this.uiFastAddCB.TabIndex = 5;
            this.uiFastAddCB.Text = "Fast add";
            this.uiFastAddCB.UseVisualStyleBackColor = true;
            // 
            // uiShuaXinBtn
            // 
            this.uiShuaXinBtn.BackColor = System.Drawing.SystemColors.Control;
            this.uiShuaXinBtn.FlatAppearance.BorderSize = 0;
            this.uiShuaXinBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uiShuaXinBtn.Image = JXC.Properties.Resources.refresh;
            this.uiShuaXinBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiShuaXinBtn.Location = new System.Drawing.Point(439, 105);
            this.uiShuaXinBtn.Name = "uiShuaXinBtn";
            this.uiShuaXinBtn.Size = new System.Drawing.Size(108, 23);
            this.uiShuaXinBtn.TabIndex = 4;
            this.uiShuaXinBtn.Text = "All goods";
            this.uiShuaXinBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uiShuaXinBtn.UseVisualStyleBackColor = false;
            this.uiShuaXinBtn.Click += new System.EventHandler(this.uiShuaXinBtn_Click);
            // 
            // uiFenLeiAddBtn
            // 
            this.uiFenLeiAddBtn.BackColor = System.Drawing.SystemColors.Control;
            this.uiFenLeiAddBtn.FlatAppearance.BorderSize = 0;
            this.uiFenLeiAddBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uiFenLeiAddBtn.Image = JXC.Properties.Resources.filter;
            this.uiFenLeiAddBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiFenLeiAddBtn.Location = new System.Drawing.Point(282, 137);
            this.uiFenLeiAddBtn.Name = "uiFenLeiAddBtn";
            this.uiFenLeiAddBtn.Size = new System.Drawing.Size(106, 23);
            this.uiFenLeiAddBtn.TabIndex = 4;
            this.uiFenLeiAddBtn.Text = "By category";
            this.uiFenLeiAddBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uiFenLeiAddBtn.UseVisualStyleBackColor = false;
            this.uiFenLeiAddBtn.Click += new System.EventHandler(this.uiFenLeiAddBtn_Click);
            // 
            // uiCusBaseNameTB
            // 
            this.uiCusBaseNameTB.BackColor = System.Drawing.Color.White;
            this.uiCusBaseNameTB.Location = new System.Drawing.Point(306, 45);
            this.uiCusBaseNameTB.Name = "uiCusBaseNameTB";
            this.uiCusBaseNameTB.ReadOnly = true;
            this.uiCusBaseNameTB.Size = new System.Drawing.Size(241, 21);
            this.uiCusBaseNameTB.TabIndex = 4;
            this.uiCusBaseNameTB.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(245, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 15;
            this.label4.Text = "Branch:";
            // 
            // uiGoodAddBtn
            // 
            this.uiGoodAddBtn.BackColor = System.Drawing.SystemColors.Control;
            this.uiGoodAddBtn.FlatAppearance.BorderSize = 0;
            this.uiGoodAddBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uiGoodAddBtn.Image = JXC.Properties.Resources.add;
            this.uiGoodAddBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiGoodAddBtn.Location = new System.Drawing.Point(457, 73);
            this.uiGoodAddBtn.Name = "uiGoodAddBtn";
            this.uiGoodAddBtn.Size = new System.Drawing.Size(90, 23);
            this.uiGoodAddBtn.TabIndex = 4;
            this.uiGoodAddBtn.Text = "New good";
            this.uiGoodAddBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uiGoodAddBtn.UseVisualStyleBackColor = false;
            this.uiGoodAddBtn.Click += new System.EventHandler(this.uiGoodAddBtn_Click);
            // 
            // uiCustomerTB
            // 
            this.uiCustomerTB.BackColor = System.Drawing.Color.White;
            this.uiCustomerTB.Location = new System.Drawing.Point(306, 15);
            this.uiCustomerTB.Name = "uiCustomerTB";
            this.uiCustomerTB.ReadOnly = true;
            this.uiCustomerTB.Size = new System.Drawing.Size(241, 21);
            this.uiCustomerTB.TabIndex = 2;
            this.uiCustomerTB.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(245, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "Customer:";
            // 
            // uiODateTB
            // 
            this.uiODateTB.BackColor = System.Drawing.Color.White;
            this.uiODateTB.Location = new System.Drawing.Point(65, 45);
            this.uiODateTB.Name = "uiODateTB";
            this.uiODateTB.ReadOnly = true;
            this.uiODateTB.Size = new System.Drawing.Size(173, 21);
            this.uiODateTB.TabIndex = 3;
            this.uiODateTB.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 12);
            this.label2.TabIndex = 9;
            this.label2.Text = "Date:";
            // 
            // uiOCodeTB
            // 
            this.uiOCodeTB.BackColor = System.Drawing.Color.White;
            this.uiOCodeTB.Location = new System.Drawing.Point(65, 15);
            this.uiOCodeTB.Name = "uiOCodeTB";
            this.uiOCodeTB.ReadOnly = true;
            this.uiOCodeTB.Size = new System.Drawing.Size(173, 21);
            this.uiOCodeTB.TabIndex = 1;
            this.uiOCodeTB.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "Order no.:";
            // 
            // uiOrderGoodGB
            // 
            this.uiOrderGoodGB.Controls.Add(this.uiOrderGoodGD);
            this.uiOrderGoodGB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiOrderGoodGB.Location = new System.Drawing.Point(0, 0);
            this.uiOrderGoodGB.Name = "uiOrderGoodGB";
            this.uiOrderGoodGB.Size = new System.Drawing.Size(714, 656);
            this.uiOrderGoodGB.TabIndex = 1;
            this.uiOrderGoodGB.TabStop = false;
            this.uiOrderGoodGB.Text = "Order goods";
            // 
            // uiOrderGoodGD
            // 
            this.uiOrderGoodGD.BackgroundColor = System.Drawing.SystemColors.Control;
            this.uiOrderGoodGD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.uiOrderGoodGD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiOrderGoodGD.Location = new System.Drawing.Point(3, 17);
            this.uiOrderGoodGD.Name = "uiOrderGoodGD";
            this.uiOrderGoodGD.RowTemplate.Height = 23;
            this.uiOrderGoodGD.Size = new System.Drawing.Size(708, 636);
            this.uiOrderGoodGD.TabIndex = 2;
            this.uiOrderGoodGD.TabStop = false;
            this.uiOrderGoodGD.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.uiGoodDG_RowStateChanged);
            this.uiOrderGoodGD.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.uiOrderGoodGD_MouseDoubleClick);
            // 
            // uiButtonGB
            // 
            this.uiButtonGB.Controls.Add(this.flowLayoutPanel1);
            this.uiButtonGB.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uiButtonGB.Location = new System.Drawing.Point(0, 656);
            this.uiButtonGB.Name = "uiButtonGB";
            this.uiButtonGB.Size = new System.Drawing.Size(714, 55);
            this.uiButtonGB.TabIndex = 1;
            this.uiButtonGB.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.uiBackBtn);
            this.flowLayoutPanel1.Controls.Add(this.uiOKBtn);
            this.flowLayoutPanel1.Controls.Add(this.uiGoodRemoveBtn);
            this.flowLayoutPanel1.Controls.Add(this.uiGoodModifyBtn);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(708, 35);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // uiBackBtn
            // 
            this.uiBackBtn.BackColor = System.Drawing.SystemColors.Control;
            this.uiBackBtn.FlatAppearance.BorderSize = 0;
            this.uiBackBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uiBackBtn.Image = JXC.Properties.Resources.back;
            this.uiBackBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiBackBtn.Location = new System.Drawing.Point(635, 3);
            this.uiBackBtn.Name = "uiBackBtn";
            this.uiBackBtn.Size = new System.Drawing.Size(70, 23);
            this.uiBackBtn.TabIndex = 8;
            this.uiBackBtn.Text = "Close";
            this.uiBackBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uiBackBtn.UseVisualStyleBackColor = false;
            this.uiBackBtn.Click += new System.EventHandler(this.uiBackBtn_Click);
            // 
            // uiOKBtn
            // 
            this.uiOKBtn.BackColor = System.Drawing.SystemColors.Control;
            this.uiOKBtn.FlatAppearance.BorderSize = 0;
            this.uiOKBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uiOKBtn.Image = JXC.Properties.Resources.save;
            this.uiOKBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiOKBtn.Location = new System.Drawing.Point(559, 3);
            this.uiOKBtn.Name = "uiOKBtn";
            this.uiOKBtn.Size = new System.Drawing.Size(70, 23);
            this.uiOKBtn.TabIndex = 7;
            this.uiOKBtn.Text = "OK";
            this.uiOKBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uiOKBtn.UseVisualStyleBackColor = false;
            this.uiOKBtn.Click += new System.EventHandler(this.uiOKBtn_Click);
            // 
            // uiGoodRemoveBtn
            // 
            this.uiGoodRemoveBtn.BackColor = System.Drawing.SystemColors.Control;
            this.uiGoodRemoveBtn.FlatAppearance.BorderSize = 0;
            this.uiGoodRemoveBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uiGoodRemoveBtn.Image = JXC.Properties.Resources.delete;
            this.uiGoodRemoveBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiGoodRemoveBtn.Location = new System.Drawing.Point(483, 3);
            this.uiGoodRemoveBtn.Name = "uiGoodRemoveBtn";
            this.uiGoodRemoveBtn.Size = new System.Drawing.Size(70, 23);
            this.uiGoodRemoveBtn.TabIndex = 6;
            this.uiGoodRemoveBtn.Text = "Delete";
            this.uiGoodRemoveBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uiGoodRemoveBtn.UseVisualStyleBackColor = false;
            this.uiGoodRemoveBtn.Click += new System.EventHandler(this.uiGoodRemoveBtn_Click);
            // 
            // uiGoodModifyBtn
            // 
            this.uiGoodModifyBtn.BackColor = System.Drawing.SystemColors.Control;
            this.uiGoodModifyBtn.FlatAppearance.BorderSize = 0;
            this.uiGoodModifyBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uiGoodModifyBtn.Image = JXC.Properties.Resources.edit;
            this.uiGoodModifyBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiGoodModifyBtn.Location = new System.Drawing.Point(407, 3);
            this.uiGoodModifyBtn.Name = "uiGoodModifyBtn";
            this.uiGoodModifyBtn.Size = new System.Drawing.Size(70, 23);
            this.uiGoodModifyBtn.TabIndex = 9;
            this.uiGoodModifyBtn.Text = "Edit";
            this.uiGoodModifyBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uiGoodModifyBtn.UseVisualStyleBackColor = false;
            this.uiGoodModifyBtn.Click += new System.EventHandler(this.uiGoodModifyBtn_Click);
            // 
            // uiGoodCodeTB
            // 
            this.uiGoodCodeTB.Location = new System.Drawing.Point(306, 106);
            this.uiGoodCodeTB.MaxLength = 32;
            this.uiGoodCodeTB.Name = "uiGoodCodeTB";
            this.uiGoodCodeTB.Size = new System.Drawing.Size(127, 21);
            this.uiGoodCodeTB.TabIndex = 111;
            this.uiGoodCodeTB.TextChanged += new System.EventHandler(this.uiGoodCodeBtn_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(245, 111);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 112;
            this.label9.Text = "Code:";
            // 
            // frmOrderBAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1284, 711);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmOrderBAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Activated += new System.EventHandler(this.frmOrderAdd_Activated);
            this.Deactivate += new System.EventHandler(this.frmOrderAdd_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmOrderAdd_FormClosing);
            this.Load += new System.EventHandler(this.frmOrderAdd_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.uiGoodGB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGoodDG)).EndInit();
            this.uiOrderInfoGB.ResumeLayout(false);
            this.uiOrderInfoGB.PerformLayout();
            this.uiFastAddGB.ResumeLayout(false);
            this.uiFastAddGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGoodNumUD)).EndInit();
            this.uiOrderGoodGB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiOrderGoodGD)).EndInit();
            this.uiButtonGB.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox uiOrderGoodGB;
        private System.Windows.Forms.DataGridView uiOrderGoodGD;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button uiBackBtn;
        private System.Windows.Forms.Button uiOKBtn;
        private System.Windows.Forms.Button uiGoodRemoveBtn;
        private System.Windows.Forms.GroupBox uiOrderInfoGB;
        private JXC.Controls.DLenTextBox uiCusBaseNameTB;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button uiGoodAddBtn;
        private JXC.Controls.DLenTextBox uiCustomerTB;
        private System.Windows.Forms.Label label3;
        private JXC.Controls.DLenTextBox uiODateTB;
        private System.Windows.Forms.Label label2;
        private JXC.Controls.DLenTextBox uiOCodeTB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox uiGoodGB;
        private System.Windows.Forms.DataGridView uiGoodDG;
        private System.Windows.Forms.Button uiShuaXinBtn;
        private System.Windows.Forms.Button uiFenLeiAddBtn;
        private System.Windows.Forms.Button uiGoodModifyBtn;
        private System.Windows.Forms.GroupBox uiFastAddGB;
        private System.Windows.Forms.NumericUpDown uiGoodNumUD;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox uiFastAddCB;
        private ZenraTor.ComboBoxEx uiFenLeiCB;
        private JXC.Controls.DLenTextBox uiGoodDisNameTB;
        private System.Windows.Forms.Label label7;
        private JXC.Controls.DLenTextBox uiGoodDisTiaoMaTB;
        private System.Windows.Forms.Label label6;
        private JXC.Controls.DLenTextBox uiGoodDisSizeTB;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button uiFenLeiXuanZeBtn;
        private System.Windows.Forms.GroupBox uiButtonGB;
        private System.Windows.Forms.Button uiGoodRefreshBtn;
        private JXC.Controls.DLenTextBox uiGoodCodeTB;
        private System.Windows.Forms.Label label9;
    }
}
