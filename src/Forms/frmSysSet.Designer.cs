namespace JXC.Forms
{
    partial class frmSysSet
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSysSet));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.numPageSize = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.btnPageSize = new System.Windows.Forms.Button();
            this.btnRowsCount = new System.Windows.Forms.Button();
            this.numRowsCount = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkBorderNone = new System.Windows.Forms.CheckBox();
            this.button16 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.tbGridHeaderFColor = new JXC.Controls.DLenTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.button15 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.tbGridHeaderBGColor = new JXC.Controls.DLenTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.button17 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.tbGridFColor = new JXC.Controls.DLenTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.button13 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.tbGridBGColor = new JXC.Controls.DLenTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.button11 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.tbGridColor = new JXC.Controls.DLenTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.btnNormal2Selected = new System.Windows.Forms.Button();
            this.btnS2 = new System.Windows.Forms.Button();
            this.tbExtendedMenuSelectBarForeColor = new JXC.Controls.DLenTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnNormal2 = new System.Windows.Forms.Button();
            this.btnColumn = new System.Windows.Forms.Button();
            this.tbfColor = new JXC.Controls.DLenTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnNormalS = new System.Windows.Forms.Button();
            this.btnNormal4 = new System.Windows.Forms.Button();
            this.btnNormal = new System.Windows.Forms.Button();
            this.btnS = new System.Windows.Forms.Button();
            this.btn4 = new System.Windows.Forms.Button();
            this.btn1 = new System.Windows.Forms.Button();
            this.tbExtendedMenuSelectBarbackColor = new JXC.Controls.DLenTextBox();
            this.tbColumnTitle = new JXC.Controls.DLenTextBox();
            this.tbExtendedMenuBarbackColor = new JXC.Controls.DLenTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnCurTipColor = new System.Windows.Forms.Button();
            this.btnTipColor = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.btnStyle18 = new System.Windows.Forms.Button();
            this.btn18 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnSetDateStr = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.chkExtended = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.button18 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.tbInputBgColor = new JXC.Controls.DLenTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.button9 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.tbHomeFColor = new JXC.Controls.DLenTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.btnNormalHomeBg = new System.Windows.Forms.Button();
            this.tbTipColor = new JXC.Controls.DLenTextBox();
            this.btnHomeBg = new System.Windows.Forms.Button();
            this.tbHomeBg = new JXC.Controls.DLenTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tbColumnMenuBarForeColor = new JXC.Controls.DLenTextBox();
            this.tbColumnMenuSelectBarbackColor = new JXC.Controls.DLenTextBox();
            this.btnNormal18K = new System.Windows.Forms.Button();
            this.tbColumnMenuBarbackColor = new JXC.Controls.DLenTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btn18K = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.btnS18 = new System.Windows.Forms.Button();
            this.btnNormalK = new System.Windows.Forms.Button();
            this.btnNormal18S = new System.Windows.Forms.Button();
            this.btnK = new System.Windows.Forms.Button();
            this.tbColumnMenuSelectforeColor = new JXC.Controls.DLenTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.chkMenuMode = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.isLoadData = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.isLoadSupplyCustomerData = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.isOpen = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.button7 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.tbButtonForeColor = new JXC.Controls.DLenTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.tbButtonBackColor = new JXC.Controls.DLenTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.cbUseDarkMode = new System.Windows.Forms.CheckBox();
            this.button3 = new System.Windows.Forms.Button();
            this.cmbMode = new ZenraTor.ComboBoxEx();
            this.label26 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPageSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRowsCount)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.numPageSize);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.btnPageSize);
            this.groupBox1.Controls.Add(this.btnRowsCount);
            this.groupBox1.Controls.Add(this.numRowsCount);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(226, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(171, 84);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "分页设置";
            // 
            // numPageSize
            // 
            this.numPageSize.Location = new System.Drawing.Point(72, 48);
            this.numPageSize.Maximum = new decimal(new int[] { 260, 0, 0, 0 });
            this.numPageSize.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numPageSize.Name = "numPageSize";
            this.numPageSize.Size = new System.Drawing.Size(39, 21);
            this.numPageSize.TabIndex = 5;
            this.numPageSize.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "商品页行数:";
            // 
            // btnPageSize
            // 
            this.btnPageSize.BackColor = System.Drawing.SystemColors.Control;
            this.btnPageSize.FlatAppearance.BorderSize = 0;
            this.btnPageSize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPageSize.Location = new System.Drawing.Point(119, 48);
            this.btnPageSize.Name = "btnPageSize";
            this.btnPageSize.Size = new System.Drawing.Size(47, 23);
            this.btnPageSize.TabIndex = 6;
            this.btnPageSize.Text = "默认";
            this.btnPageSize.UseVisualStyleBackColor = false;
            this.btnPageSize.Click += new System.EventHandler(this.numPageSize_Click);
            // 
            // btnRowsCount
            // 
            this.btnRowsCount.BackColor = System.Drawing.SystemColors.Control;
            this.btnRowsCount.FlatAppearance.BorderSize = 0;
            this.btnRowsCount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRowsCount.Location = new System.Drawing.Point(119, 15);
            this.btnRowsCount.Name = "btnRowsCount";
            this.btnRowsCount.Size = new System.Drawing.Size(48, 23);
            this.btnRowsCount.TabIndex = 4;
            this.btnRowsCount.Text = "默认";
            this.btnRowsCount.UseVisualStyleBackColor = false;
            this.btnRowsCount.Click += new System.EventHandler(this.numRowsCount_Click);
            // 
            // numRowsCount
            // 
            this.numRowsCount.Location = new System.Drawing.Point(70, 18);
            this.numRowsCount.Maximum = new decimal(new int[] { 260, 0, 0, 0 });
            this.numRowsCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numRowsCount.Name = "numRowsCount";
            this.numRowsCount.Size = new System.Drawing.Size(42, 21);
            this.numRowsCount.TabIndex = 3;
            this.numRowsCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "管理页行数:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkBorderNone);
            this.groupBox2.Controls.Add(this.button16);
            this.groupBox2.Controls.Add(this.button8);
            this.groupBox2.Controls.Add(this.tbGridHeaderFColor);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.button15);
            this.groupBox2.Controls.Add(this.button14);
            this.groupBox2.Controls.Add(this.tbGridHeaderBGColor);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.button17);
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.tbGridFColor);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.button13);
            this.groupBox2.Controls.Add(this.button12);
            this.groupBox2.Controls.Add(this.tbGridBGColor);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.button11);
            this.groupBox2.Controls.Add(this.button10);
            this.groupBox2.Controls.Add(this.tbGridColor);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.btnNormal2Selected);
            this.groupBox2.Controls.Add(this.btnS2);
            this.groupBox2.Controls.Add(this.tbExtendedMenuSelectBarForeColor);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.btnNormal2);
            this.groupBox2.Controls.Add(this.btnColumn);
            this.groupBox2.Controls.Add(this.tbfColor);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.btnNormalS);
            this.groupBox2.Controls.Add(this.btnNormal4);
            this.groupBox2.Controls.Add(this.btnNormal);
            this.groupBox2.Controls.Add(this.btnS);
            this.groupBox2.Controls.Add(this.btn4);
            this.groupBox2.Controls.Add(this.btn1);
            this.groupBox2.Controls.Add(this.tbExtendedMenuSelectBarbackColor);
            this.groupBox2.Controls.Add(this.tbColumnTitle);
            this.groupBox2.Controls.Add(this.tbExtendedMenuBarbackColor);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(12, 98);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(318, 321);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "菜单及表格颜色";
            // 
            // chkBorderNone
            // 
            this.chkBorderNone.AutoSize = true;
            this.chkBorderNone.Location = new System.Drawing.Point(113, 296);
            this.chkBorderNone.Name = "chkBorderNone";
            this.chkBorderNone.Size = new System.Drawing.Size(144, 16);
            this.chkBorderNone.TabIndex = 46;
            this.chkBorderNone.Text = "控件不显示环绕边框";
            this.chkBorderNone.UseVisualStyleBackColor = true;
            // 
            // button16
            // 
            this.button16.BackColor = System.Drawing.SystemColors.Control;
            this.button16.FlatAppearance.BorderSize = 0;
            this.button16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button16.Location = new System.Drawing.Point(265, 264);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(47, 23);
            this.button16.TabIndex = 43;
            this.button16.Text = "默认";
            this.button16.UseVisualStyleBackColor = false;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.SystemColors.Control;
            this.button8.FlatAppearance.BorderSize = 0;
            this.button8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button8.Location = new System.Drawing.Point(208, 264);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(49, 23);
            this.button8.TabIndex = 42;
            this.button8.Text = "选择";
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // tbGridHeaderFColor
            // 
            this.tbGridHeaderFColor.BackColor = System.Drawing.Color.White;
            this.tbGridHeaderFColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbGridHeaderFColor.Location = new System.Drawing.Point(113, 265);
            this.tbGridHeaderFColor.Name = "tbGridHeaderFColor";
            this.tbGridHeaderFColor.ReadOnly = true;
            this.tbGridHeaderFColor.Size = new System.Drawing.Size(87, 21);
            this.tbGridHeaderFColor.TabIndex = 45;
            this.tbGridHeaderFColor.TabStop = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(5, 270);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(113, 12);
            this.label22.TabIndex = 44;
            this.label22.Text = "表格标题字体色:";
            // 
            // button15
            // 
            this.button15.BackColor = System.Drawing.SystemColors.Control;
            this.button15.FlatAppearance.BorderSize = 0;
            this.button15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button15.Location = new System.Drawing.Point(265, 237);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(47, 23);
            this.button15.TabIndex = 41;
            this.button15.Text = "默认";
            this.button15.UseVisualStyleBackColor = false;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // button14
            // 
            this.button14.BackColor = System.Drawing.SystemColors.Control;
            this.button14.FlatAppearance.BorderSize = 0;
            this.button14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button14.Location = new System.Drawing.Point(208, 237);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(49, 23);
            this.button14.TabIndex = 40;
            this.button14.Text = "选择";
            this.button14.UseVisualStyleBackColor = false;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // tbGridHeaderBGColor
            // 
            this.tbGridHeaderBGColor.BackColor = System.Drawing.Color.White;
            this.tbGridHeaderBGColor.Location = new System.Drawing.Point(113, 238);
            this.tbGridHeaderBGColor.Name = "tbGridHeaderBGColor";
            this.tbGridHeaderBGColor.ReadOnly = true;
            this.tbGridHeaderBGColor.Size = new System.Drawing.Size(87, 21);
            this.tbGridHeaderBGColor.TabIndex = 39;
            this.tbGridHeaderBGColor.TabStop = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(5, 243);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(113, 12);
            this.label23.TabIndex = 38;
            this.label23.Text = "表格标题背景色:";
            // 
            // button17
            // 
            this.button17.BackColor = System.Drawing.SystemColors.Control;
            this.button17.FlatAppearance.BorderSize = 0;
            this.button17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button17.Location = new System.Drawing.Point(265, 208);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(47, 23);
            this.button17.TabIndex = 35;
            this.button17.Text = "默认";
            this.button17.UseVisualStyleBackColor = false;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.SystemColors.Control;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Location = new System.Drawing.Point(208, 208);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(49, 23);
            this.button2.TabIndex = 34;
            this.button2.Text = "选择";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // tbGridFColor
            // 
            this.tbGridFColor.BackColor = System.Drawing.Color.White;
            this.tbGridFColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbGridFColor.Location = new System.Drawing.Point(113, 209);
            this.tbGridFColor.Name = "tbGridFColor";
            this.tbGridFColor.ReadOnly = true;
            this.tbGridFColor.Size = new System.Drawing.Size(87, 21);
            this.tbGridFColor.TabIndex = 37;
            this.tbGridFColor.TabStop = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(29, 214);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(89, 12);
            this.label24.TabIndex = 36;
            this.label24.Text = "表格字体色:";
            // 
            // button13
            // 
            this.button13.BackColor = System.Drawing.SystemColors.Control;
            this.button13.FlatAppearance.BorderSize = 0;
            this.button13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button13.Location = new System.Drawing.Point(265, 181);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(47, 23);
            this.button13.TabIndex = 33;
            this.button13.Text = "默认";
            this.button13.UseVisualStyleBackColor = false;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // button12
            // 
            this.button12.BackColor = System.Drawing.SystemColors.Control;
            this.button12.FlatAppearance.BorderSize = 0;
            this.button12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button12.Location = new System.Drawing.Point(208, 181);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(49, 23);
            this.button12.TabIndex = 32;
            this.button12.Text = "选择";
            this.button12.UseVisualStyleBackColor = false;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // tbGridBGColor
            // 
            this.tbGridBGColor.BackColor = System.Drawing.Color.White;
            this.tbGridBGColor.Location = new System.Drawing.Point(113, 182);
            this.tbGridBGColor.Name = "tbGridBGColor";
            this.tbGridBGColor.ReadOnly = true;
            this.tbGridBGColor.Size = new System.Drawing.Size(87, 21);
            this.tbGridBGColor.TabIndex = 31;
            this.tbGridBGColor.TabStop = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(29, 187);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(89, 12);
            this.label25.TabIndex = 30;
            this.label25.Text = "表格背景色:";
            // 
            // button11
            // 
            this.button11.BackColor = System.Drawing.SystemColors.Control;
            this.button11.FlatAppearance.BorderSize = 0;
            this.button11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button11.Location = new System.Drawing.Point(265, 152);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(47, 23);
            this.button11.TabIndex = 27;
            this.button11.Text = "默认";
            this.button11.UseVisualStyleBackColor = false;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // button10
            // 
            this.button10.BackColor = System.Drawing.SystemColors.Control;
            this.button10.FlatAppearance.BorderSize = 0;
            this.button10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button10.Location = new System.Drawing.Point(208, 152);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(49, 23);
            this.button10.TabIndex = 26;
            this.button10.Text = "选择";
            this.button10.UseVisualStyleBackColor = false;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // tbGridColor
            // 
            this.tbGridColor.BackColor = System.Drawing.Color.White;
            this.tbGridColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbGridColor.Location = new System.Drawing.Point(113, 153);
            this.tbGridColor.Name = "tbGridColor";
            this.tbGridColor.ReadOnly = true;
            this.tbGridColor.Size = new System.Drawing.Size(87, 21);
            this.tbGridColor.TabIndex = 29;
            this.tbGridColor.TabStop = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 158);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(113, 12);
            this.label21.TabIndex = 28;
            this.label21.Text = "表格网格线颜色:";
            // 
            // btnNormal2Selected
            // 
            this.btnNormal2Selected.BackColor = System.Drawing.SystemColors.Control;
            this.btnNormal2Selected.FlatAppearance.BorderSize = 0;
            this.btnNormal2Selected.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNormal2Selected.Location = new System.Drawing.Point(265, 124);
            this.btnNormal2Selected.Name = "btnNormal2Selected";
            this.btnNormal2Selected.Size = new System.Drawing.Size(47, 23);
            this.btnNormal2Selected.TabIndex = 16;
            this.btnNormal2Selected.Text = "默认";
            this.btnNormal2Selected.UseVisualStyleBackColor = false;
            this.btnNormal2Selected.Click += new System.EventHandler(this.btnNormal2Selected_Click);
            // 
            // btnS2
            // 
            this.btnS2.BackColor = System.Drawing.SystemColors.Control;
            this.btnS2.FlatAppearance.BorderSize = 0;
            this.btnS2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnS2.Location = new System.Drawing.Point(208, 124);
            this.btnS2.Name = "btnS2";
            this.btnS2.Size = new System.Drawing.Size(49, 23);
            this.btnS2.TabIndex = 15;
            this.btnS2.Text = "选择";
            this.btnS2.UseVisualStyleBackColor = false;
            this.btnS2.Click += new System.EventHandler(this.btnS2_Click);
            // 
            // tbExtendedMenuSelectBarForeColor
            // 
            this.tbExtendedMenuSelectBarForeColor.BackColor = System.Drawing.Color.White;
            this.tbExtendedMenuSelectBarForeColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbExtendedMenuSelectBarForeColor.Location = new System.Drawing.Point(113, 125);
            this.tbExtendedMenuSelectBarForeColor.Name = "tbExtendedMenuSelectBarForeColor";
            this.tbExtendedMenuSelectBarForeColor.ReadOnly = true;
            this.tbExtendedMenuSelectBarForeColor.Size = new System.Drawing.Size(87, 21);
            this.tbExtendedMenuSelectBarForeColor.TabIndex = 21;
            this.tbExtendedMenuSelectBarForeColor.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 130);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(113, 12);
            this.label8.TabIndex = 20;
            this.label8.Text = "扩展菜单选中字体色:";
            // 
            // btnNormal2
            // 
            this.btnNormal2.BackColor = System.Drawing.SystemColors.Control;
            this.btnNormal2.FlatAppearance.BorderSize = 0;
            this.btnNormal2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNormal2.Location = new System.Drawing.Point(265, 71);
            this.btnNormal2.Name = "btnNormal2";
            this.btnNormal2.Size = new System.Drawing.Size(47, 23);
            this.btnNormal2.TabIndex = 12;
            this.btnNormal2.Text = "默认";
            this.btnNormal2.UseVisualStyleBackColor = false;
            this.btnNormal2.Click += new System.EventHandler(this.btnNormal2_Click);
            // 
            // btnColumn
            // 
            this.btnColumn.BackColor = System.Drawing.SystemColors.Control;
            this.btnColumn.FlatAppearance.BorderSize = 0;
            this.btnColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColumn.Location = new System.Drawing.Point(208, 71);
            this.btnColumn.Name = "btnColumn";
            this.btnColumn.Size = new System.Drawing.Size(49, 23);
            this.btnColumn.TabIndex = 11;
            this.btnColumn.Text = "选择";
            this.btnColumn.UseVisualStyleBackColor = false;
            this.btnColumn.Click += new System.EventHandler(this.btnColumn_Click);
            // 
            // tbfColor
            // 
            this.tbfColor.BackColor = System.Drawing.Color.White;
            this.tbfColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbfColor.Location = new System.Drawing.Point(113, 72);
            this.tbfColor.Name = "tbfColor";
            this.tbfColor.ReadOnly = true;
            this.tbfColor.Size = new System.Drawing.Size(87, 21);
            this.tbfColor.TabIndex = 13;
            this.tbfColor.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(29, 77);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 12);
            this.label6.TabIndex = 12;
            this.label6.Text = "菜单字体色:";
            // 
            // btnNormalS
            // 
            this.btnNormalS.BackColor = System.Drawing.SystemColors.Control;
            this.btnNormalS.FlatAppearance.BorderSize = 0;
            this.btnNormalS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNormalS.Location = new System.Drawing.Point(265, 97);
            this.btnNormalS.Name = "btnNormalS";
            this.btnNormalS.Size = new System.Drawing.Size(47, 23);
            this.btnNormalS.TabIndex = 14;
            this.btnNormalS.Text = "默认";
            this.btnNormalS.UseVisualStyleBackColor = false;
            this.btnNormalS.Click += new System.EventHandler(this.btnNormalS_Click);
            // 
            // btnNormal4
            // 
            this.btnNormal4.BackColor = System.Drawing.SystemColors.Control;
            this.btnNormal4.FlatAppearance.BorderSize = 0;
            this.btnNormal4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNormal4.Location = new System.Drawing.Point(265, 43);
            this.btnNormal4.Name = "btnNormal4";
            this.btnNormal4.Size = new System.Drawing.Size(47, 23);
            this.btnNormal4.TabIndex = 10;
            this.btnNormal4.Text = "默认";
            this.btnNormal4.UseVisualStyleBackColor = false;
            this.btnNormal4.Click += new System.EventHandler(this.btnNormal4_Click);
            // 
            // btnNormal
            // 
            this.btnNormal.BackColor = System.Drawing.SystemColors.Control;
            this.btnNormal.FlatAppearance.BorderSize = 0;
            this.btnNormal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNormal.Location = new System.Drawing.Point(265, 16);
            this.btnNormal.Name = "btnNormal";
            this.btnNormal.Size = new System.Drawing.Size(47, 23);
            this.btnNormal.TabIndex = 8;
            this.btnNormal.Text = "默认";
            this.btnNormal.UseVisualStyleBackColor = false;
            this.btnNormal.Click += new System.EventHandler(this.btnNormal_Click);
            // 
            // btnS
            // 
            this.btnS.BackColor = System.Drawing.SystemColors.Control;
            this.btnS.FlatAppearance.BorderSize = 0;
            this.btnS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnS.Location = new System.Drawing.Point(208, 97);
            this.btnS.Name = "btnS";
            this.btnS.Size = new System.Drawing.Size(49, 23);
            this.btnS.TabIndex = 13;
            this.btnS.Text = "选择";
            this.btnS.UseVisualStyleBackColor = false;
            this.btnS.Click += new System.EventHandler(this.btnS_Click);
            // 
            // btn4
            // 
            this.btn4.BackColor = System.Drawing.SystemColors.Control;
            this.btn4.FlatAppearance.BorderSize = 0;
            this.btn4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn4.Location = new System.Drawing.Point(208, 43);
            this.btn4.Name = "btn4";
            this.btn4.Size = new System.Drawing.Size(49, 23);
            this.btn4.TabIndex = 9;
            this.btn4.Text = "选择";
            this.btn4.UseVisualStyleBackColor = false;
            this.btn4.Click += new System.EventHandler(this.btn4_Click);
            // 
            // btn1
            // 
            this.btn1.BackColor = System.Drawing.SystemColors.Control;
            this.btn1.FlatAppearance.BorderSize = 0;
            this.btn1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn1.Location = new System.Drawing.Point(208, 16);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(49, 23);
            this.btn1.TabIndex = 7;
            this.btn1.Text = "选择";
            this.btn1.UseVisualStyleBackColor = false;
            this.btn1.Click += new System.EventHandler(this.btn1_Click);
            // 
            // tbExtendedMenuSelectBarbackColor
            // 
            this.tbExtendedMenuSelectBarbackColor.BackColor = System.Drawing.Color.White;
            this.tbExtendedMenuSelectBarbackColor.Location = new System.Drawing.Point(113, 98);
            this.tbExtendedMenuSelectBarbackColor.Name = "tbExtendedMenuSelectBarbackColor";
            this.tbExtendedMenuSelectBarbackColor.ReadOnly = true;
            this.tbExtendedMenuSelectBarbackColor.Size = new System.Drawing.Size(87, 21);
            this.tbExtendedMenuSelectBarbackColor.TabIndex = 5;
            this.tbExtendedMenuSelectBarbackColor.TabStop = false;
            // 
            // tbColumnTitle
            // 
            this.tbColumnTitle.BackColor = System.Drawing.Color.White;
            this.tbColumnTitle.Location = new System.Drawing.Point(113, 44);
            this.tbColumnTitle.Name = "tbColumnTitle";
            this.tbColumnTitle.ReadOnly = true;
            this.tbColumnTitle.Size = new System.Drawing.Size(87, 21);
            this.tbColumnTitle.TabIndex = 4;
            this.tbColumnTitle.TabStop = false;
            // 
            // tbExtendedMenuBarbackColor
            // 
            this.tbExtendedMenuBarbackColor.BackColor = System.Drawing.Color.White;
            this.tbExtendedMenuBarbackColor.Location = new System.Drawing.Point(113, 18);
            this.tbExtendedMenuBarbackColor.Name = "tbExtendedMenuBarbackColor";
            this.tbExtendedMenuBarbackColor.ReadOnly = true;
            this.tbExtendedMenuBarbackColor.Size = new System.Drawing.Size(87, 21);
            this.tbExtendedMenuBarbackColor.TabIndex = 3;
            this.tbExtendedMenuBarbackColor.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 103);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "扩展菜单选中背景色:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "栏目标题背景色:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "扩展菜单条背景色:";
            // 
            // btnCurTipColor
            // 
            this.btnCurTipColor.BackColor = System.Drawing.SystemColors.Control;
            this.btnCurTipColor.FlatAppearance.BorderSize = 0;
            this.btnCurTipColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCurTipColor.Location = new System.Drawing.Point(249, 217);
            this.btnCurTipColor.Name = "btnCurTipColor";
            this.btnCurTipColor.Size = new System.Drawing.Size(47, 23);
            this.btnCurTipColor.TabIndex = 23;
            this.btnCurTipColor.Text = "默认";
            this.btnCurTipColor.UseVisualStyleBackColor = false;
            this.btnCurTipColor.Click += new System.EventHandler(this.btnCurTipColor_Click);
            // 
            // btnTipColor
            // 
            this.btnTipColor.BackColor = System.Drawing.SystemColors.Control;
            this.btnTipColor.FlatAppearance.BorderSize = 0;
            this.btnTipColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTipColor.Location = new System.Drawing.Point(192, 217);
            this.btnTipColor.Name = "btnTipColor";
            this.btnTipColor.Size = new System.Drawing.Size(49, 23);
            this.btnTipColor.TabIndex = 22;
            this.btnTipColor.Text = "选择";
            this.btnTipColor.UseVisualStyleBackColor = false;
            this.btnTipColor.Click += new System.EventHandler(this.btnTipColor_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(19, 223);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(113, 12);
            this.label16.TabIndex = 24;
            this.label16.Text = "标签栏文字提示色:";
            // 
            // btnStyle18
            // 
            this.btnStyle18.BackColor = System.Drawing.SystemColors.Control;
            this.btnStyle18.FlatAppearance.BorderSize = 0;
            this.btnStyle18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStyle18.Location = new System.Drawing.Point(249, 14);
            this.btnStyle18.Name = "btnStyle18";
            this.btnStyle18.Size = new System.Drawing.Size(47, 23);
            this.btnStyle18.TabIndex = 24;
            this.btnStyle18.Text = "默认";
            this.btnStyle18.UseVisualStyleBackColor = false;
            this.btnStyle18.Click += new System.EventHandler(this.btnStyle18_Click);
            // 
            // btn18
            // 
            this.btn18.BackColor = System.Drawing.SystemColors.Control;
            this.btn18.FlatAppearance.BorderSize = 0;
            this.btn18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn18.Location = new System.Drawing.Point(192, 14);
            this.btn18.Name = "btn18";
            this.btn18.Size = new System.Drawing.Size(49, 23);
            this.btn18.TabIndex = 23;
            this.btn18.Text = "选择";
            this.btn18.UseVisualStyleBackColor = false;
            this.btn18.Click += new System.EventHandler(this.btn18_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(113, 12);
            this.label7.TabIndex = 16;
            this.label7.Text = "导航菜单背景色:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnSetDateStr);
            this.groupBox3.Controls.Add(this.btnOk);
            this.groupBox3.Controls.Add(this.btnExit);
            this.groupBox3.Location = new System.Drawing.Point(12, 479);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(630, 41);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            // 
            // btnSetDateStr
            // 
            this.btnSetDateStr.BackColor = System.Drawing.SystemColors.Control;
            this.btnSetDateStr.FlatAppearance.BorderSize = 0;
            this.btnSetDateStr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetDateStr.Location = new System.Drawing.Point(343, 12);
            this.btnSetDateStr.Name = "btnSetDateStr";
            this.btnSetDateStr.Size = new System.Drawing.Size(123, 23);
            this.btnSetDateStr.TabIndex = 49;
            this.btnSetDateStr.Text = "恢复默认日期格式";
            this.btnSetDateStr.UseVisualStyleBackColor = false;
            this.btnSetDateStr.Click += new System.EventHandler(this.btnSetDateStr_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Image = JXC.Properties.Resources.save;
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.Location = new System.Drawing.Point(472, 12);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(70, 23);
            this.btnOk.TabIndex = 29;
            this.btnOk.Text = "保存";
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.SystemColors.Control;
            this.btnExit.FlatAppearance.BorderSize = 0;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.Image = JXC.Properties.Resources.exit;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(548, 12);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(70, 23);
            this.btnExit.TabIndex = 30;
            this.btnExit.Text = "退出";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // chkExtended
            // 
            this.chkExtended.AutoSize = true;
            this.chkExtended.Enabled = false;
            this.chkExtended.Location = new System.Drawing.Point(70, 52);
            this.chkExtended.Name = "chkExtended";
            this.chkExtended.Size = new System.Drawing.Size(132, 16);
            this.chkExtended.TabIndex = 45;
            this.chkExtended.Text = "显示扩展菜单";
            this.chkExtended.UseVisualStyleBackColor = true;
            this.chkExtended.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.button18);
            this.groupBox4.Controls.Add(this.button19);
            this.groupBox4.Controls.Add(this.tbInputBgColor);
            this.groupBox4.Controls.Add(this.label27);
            this.groupBox4.Controls.Add(this.button9);
            this.groupBox4.Controls.Add(this.button6);
            this.groupBox4.Controls.Add(this.tbHomeFColor);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.btnCurTipColor);
            this.groupBox4.Controls.Add(this.btnNormalHomeBg);
            this.groupBox4.Controls.Add(this.btnTipColor);
            this.groupBox4.Controls.Add(this.tbTipColor);
            this.groupBox4.Controls.Add(this.btnHomeBg);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.tbHomeBg);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.tbColumnMenuBarForeColor);
            this.groupBox4.Controls.Add(this.tbColumnMenuSelectBarbackColor);
            this.groupBox4.Controls.Add(this.btnStyle18);
            this.groupBox4.Controls.Add(this.btn18);
            this.groupBox4.Controls.Add(this.btnNormal18K);
            this.groupBox4.Controls.Add(this.tbColumnMenuBarbackColor);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.btn18K);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.btnS18);
            this.groupBox4.Controls.Add(this.btnNormalK);
            this.groupBox4.Controls.Add(this.btnNormal18S);
            this.groupBox4.Controls.Add(this.btnK);
            this.groupBox4.Controls.Add(this.tbColumnMenuSelectforeColor);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Location = new System.Drawing.Point(336, 98);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(306, 250);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "导航菜单及首页颜色";
            this.groupBox4.Enter += new System.EventHandler(this.button3_Click);
            // 
            // button18
            // 
            this.button18.BackColor = System.Drawing.SystemColors.Control;
            this.button18.FlatAppearance.BorderSize = 0;
            this.button18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button18.Location = new System.Drawing.Point(249, 186);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(47, 23);
            this.button18.TabIndex = 43;
            this.button18.Text = "默认";
            this.button18.UseVisualStyleBackColor = false;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // button19
            // 
            this.button19.BackColor = System.Drawing.SystemColors.Control;
            this.button19.FlatAppearance.BorderSize = 0;
            this.button19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button19.Location = new System.Drawing.Point(192, 186);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(49, 23);
            this.button19.TabIndex = 42;
            this.button19.Text = "选择";
            this.button19.UseVisualStyleBackColor = false;
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // tbInputBgColor
            // 
            this.tbInputBgColor.BackColor = System.Drawing.Color.White;
            this.tbInputBgColor.Location = new System.Drawing.Point(125, 187);
            this.tbInputBgColor.Name = "tbInputBgColor";
            this.tbInputBgColor.ReadOnly = true;
            this.tbInputBgColor.Size = new System.Drawing.Size(61, 21);
            this.tbInputBgColor.TabIndex = 45;
            this.tbInputBgColor.TabStop = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(30, 193);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(101, 12);
            this.label27.TabIndex = 44;
            this.label27.Text = "输入框背景色:";
            // 
            // button9
            // 
            this.button9.BackColor = System.Drawing.SystemColors.Control;
            this.button9.FlatAppearance.BorderSize = 0;
            this.button9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button9.Location = new System.Drawing.Point(249, 157);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(47, 23);
            this.button9.TabIndex = 39;
            this.button9.Text = "默认";
            this.button9.UseVisualStyleBackColor = false;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.SystemColors.Control;
            this.button6.FlatAppearance.BorderSize = 0;
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.Location = new System.Drawing.Point(192, 157);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(49, 23);
            this.button6.TabIndex = 38;
            this.button6.Text = "选择";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // tbHomeFColor
            // 
            this.tbHomeFColor.BackColor = System.Drawing.Color.White;
            this.tbHomeFColor.Location = new System.Drawing.Point(125, 158);
            this.tbHomeFColor.Name = "tbHomeFColor";
            this.tbHomeFColor.ReadOnly = true;
            this.tbHomeFColor.Size = new System.Drawing.Size(61, 21);
            this.tbHomeFColor.TabIndex = 41;
            this.tbHomeFColor.TabStop = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(43, 164);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(89, 12);
            this.label20.TabIndex = 40;
            this.label20.Text = "首页字体色:";
            // 
            // btnNormalHomeBg
            // 
            this.btnNormalHomeBg.BackColor = System.Drawing.SystemColors.Control;
            this.btnNormalHomeBg.FlatAppearance.BorderSize = 0;
            this.btnNormalHomeBg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNormalHomeBg.Location = new System.Drawing.Point(249, 128);
            this.btnNormalHomeBg.Name = "btnNormalHomeBg";
            this.btnNormalHomeBg.Size = new System.Drawing.Size(47, 23);
            this.btnNormalHomeBg.TabIndex = 35;
            this.btnNormalHomeBg.Text = "默认";
            this.btnNormalHomeBg.UseVisualStyleBackColor = false;
            this.btnNormalHomeBg.Click += new System.EventHandler(this.btnNormalHomeBg_Click);
            // 
            // tbTipColor
            // 
            this.tbTipColor.BackColor = System.Drawing.Color.White;
            this.tbTipColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbTipColor.Location = new System.Drawing.Point(125, 218);
            this.tbTipColor.Name = "tbTipColor";
            this.tbTipColor.ReadOnly = true;
            this.tbTipColor.Size = new System.Drawing.Size(61, 21);
            this.tbTipColor.TabIndex = 25;
            this.tbTipColor.TabStop = false;
            // 
            // btnHomeBg
            // 
            this.btnHomeBg.BackColor = System.Drawing.SystemColors.Control;
            this.btnHomeBg.FlatAppearance.BorderSize = 0;
            this.btnHomeBg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHomeBg.Location = new System.Drawing.Point(192, 128);
            this.btnHomeBg.Name = "btnHomeBg";
            this.btnHomeBg.Size = new System.Drawing.Size(49, 23);
            this.btnHomeBg.TabIndex = 34;
            this.btnHomeBg.Text = "选择";
            this.btnHomeBg.UseVisualStyleBackColor = false;
            this.btnHomeBg.Click += new System.EventHandler(this.btnHomeBg_Click);
            // 
            // tbHomeBg
            // 
            this.tbHomeBg.BackColor = System.Drawing.Color.White;
            this.tbHomeBg.Location = new System.Drawing.Point(125, 129);
            this.tbHomeBg.Name = "tbHomeBg";
            this.tbHomeBg.ReadOnly = true;
            this.tbHomeBg.Size = new System.Drawing.Size(61, 21);
            this.tbHomeBg.TabIndex = 37;
            this.tbHomeBg.TabStop = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(43, 135);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(89, 12);
            this.label19.TabIndex = 36;
            this.label19.Text = "首页背景色:";
            // 
            // tbColumnMenuBarForeColor
            // 
            this.tbColumnMenuBarForeColor.BackColor = System.Drawing.Color.White;
            this.tbColumnMenuBarForeColor.Location = new System.Drawing.Point(125, 43);
            this.tbColumnMenuBarForeColor.Name = "tbColumnMenuBarForeColor";
            this.tbColumnMenuBarForeColor.ReadOnly = true;
            this.tbColumnMenuBarForeColor.Size = new System.Drawing.Size(61, 21);
            this.tbColumnMenuBarForeColor.TabIndex = 25;
            this.tbColumnMenuBarForeColor.TabStop = false;
            // 
            // tbColumnMenuSelectBarbackColor
            // 
            this.tbColumnMenuSelectBarbackColor.BackColor = System.Drawing.Color.White;
            this.tbColumnMenuSelectBarbackColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbColumnMenuSelectBarbackColor.Location = new System.Drawing.Point(125, 71);
            this.tbColumnMenuSelectBarbackColor.Name = "tbColumnMenuSelectBarbackColor";
            this.tbColumnMenuSelectBarbackColor.ReadOnly = true;
            this.tbColumnMenuSelectBarbackColor.Size = new System.Drawing.Size(61, 21);
            this.tbColumnMenuSelectBarbackColor.TabIndex = 29;
            this.tbColumnMenuSelectBarbackColor.TabStop = false;
            // 
            // btnNormal18K
            // 
            this.btnNormal18K.BackColor = System.Drawing.SystemColors.Control;
            this.btnNormal18K.FlatAppearance.BorderSize = 0;
            this.btnNormal18K.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNormal18K.Location = new System.Drawing.Point(249, 41);
            this.btnNormal18K.Name = "btnNormal18K";
            this.btnNormal18K.Size = new System.Drawing.Size(45, 23);
            this.btnNormal18K.TabIndex = 28;
            this.btnNormal18K.Text = "默认";
            this.btnNormal18K.UseVisualStyleBackColor = false;
            this.btnNormal18K.Click += new System.EventHandler(this.btnNormal18K_Click);
            // 
            // tbColumnMenuBarbackColor
            // 
            this.tbColumnMenuBarbackColor.BackColor = System.Drawing.Color.White;
            this.tbColumnMenuBarbackColor.Location = new System.Drawing.Point(125, 15);
            this.tbColumnMenuBarbackColor.Name = "tbColumnMenuBarbackColor";
            this.tbColumnMenuBarbackColor.ReadOnly = true;
            this.tbColumnMenuBarbackColor.Size = new System.Drawing.Size(61, 21);
            this.tbColumnMenuBarbackColor.TabIndex = 17;
            this.tbColumnMenuBarbackColor.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(5, 49);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(125, 12);
            this.label11.TabIndex = 24;
            this.label11.Text = "导航菜单字体色:";
            // 
            // btn18K
            // 
            this.btn18K.BackColor = System.Drawing.SystemColors.Control;
            this.btn18K.FlatAppearance.BorderSize = 0;
            this.btn18K.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn18K.Location = new System.Drawing.Point(192, 41);
            this.btn18K.Name = "btn18K";
            this.btn18K.Size = new System.Drawing.Size(49, 23);
            this.btn18K.TabIndex = 27;
            this.btn18K.Text = "选择";
            this.btn18K.UseVisualStyleBackColor = false;
            this.btn18K.Click += new System.EventHandler(this.btn18K_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(17, 77);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(113, 12);
            this.label10.TabIndex = 28;
            this.label10.Text = "导航菜单选中背景色:";
            // 
            // btnS18
            // 
            this.btnS18.BackColor = System.Drawing.SystemColors.Control;
            this.btnS18.FlatAppearance.BorderSize = 0;
            this.btnS18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnS18.Location = new System.Drawing.Point(192, 70);
            this.btnS18.Name = "btnS18";
            this.btnS18.Size = new System.Drawing.Size(49, 23);
            this.btnS18.TabIndex = 25;
            this.btnS18.Text = "选择";
            this.btnS18.UseVisualStyleBackColor = false;
            this.btnS18.Click += new System.EventHandler(this.btnS18_Click);
            // 
            // btnNormalK
            // 
            this.btnNormalK.BackColor = System.Drawing.SystemColors.Control;
            this.btnNormalK.FlatAppearance.BorderSize = 0;
            this.btnNormalK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNormalK.Location = new System.Drawing.Point(249, 99);
            this.btnNormalK.Name = "btnNormalK";
            this.btnNormalK.Size = new System.Drawing.Size(47, 23);
            this.btnNormalK.TabIndex = 20;
            this.btnNormalK.Text = "默认";
            this.btnNormalK.UseVisualStyleBackColor = false;
            this.btnNormalK.Click += new System.EventHandler(this.btnNormalK_Click);
            // 
            // btnNormal18S
            // 
            this.btnNormal18S.BackColor = System.Drawing.SystemColors.Control;
            this.btnNormal18S.FlatAppearance.BorderSize = 0;
            this.btnNormal18S.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNormal18S.Location = new System.Drawing.Point(249, 70);
            this.btnNormal18S.Name = "btnNormal18S";
            this.btnNormal18S.Size = new System.Drawing.Size(47, 23);
            this.btnNormal18S.TabIndex = 26;
            this.btnNormal18S.Text = "默认";
            this.btnNormal18S.UseVisualStyleBackColor = false;
            this.btnNormal18S.Click += new System.EventHandler(this.btnNormal18S_Click);
            // 
            // btnK
            // 
            this.btnK.BackColor = System.Drawing.SystemColors.Control;
            this.btnK.FlatAppearance.BorderSize = 0;
            this.btnK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnK.Location = new System.Drawing.Point(192, 99);
            this.btnK.Name = "btnK";
            this.btnK.Size = new System.Drawing.Size(49, 23);
            this.btnK.TabIndex = 19;
            this.btnK.Text = "选择";
            this.btnK.UseVisualStyleBackColor = false;
            this.btnK.Click += new System.EventHandler(this.btnK_Click);
            // 
            // tbColumnMenuSelectforeColor
            // 
            this.tbColumnMenuSelectforeColor.BackColor = System.Drawing.Color.White;
            this.tbColumnMenuSelectforeColor.Location = new System.Drawing.Point(125, 100);
            this.tbColumnMenuSelectforeColor.Name = "tbColumnMenuSelectforeColor";
            this.tbColumnMenuSelectforeColor.ReadOnly = true;
            this.tbColumnMenuSelectforeColor.Size = new System.Drawing.Size(61, 21);
            this.tbColumnMenuSelectforeColor.TabIndex = 33;
            this.tbColumnMenuSelectforeColor.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 106);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(125, 12);
            this.label9.TabIndex = 32;
            this.label9.Text = "导航菜单选中字体色:";
            // 
            // chkMenuMode
            // 
            this.chkMenuMode.AutoSize = true;
            this.chkMenuMode.Location = new System.Drawing.Point(71, 24);
            this.chkMenuMode.Name = "chkMenuMode";
            this.chkMenuMode.Size = new System.Drawing.Size(84, 16);
            this.chkMenuMode.TabIndex = 38;
            this.chkMenuMode.Text = "小图标模式";
            this.chkMenuMode.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 26);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 39;
            this.label12.Text = "菜单显示:";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chkMenuMode);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.chkExtended);
            this.groupBox5.Location = new System.Drawing.Point(12, 12);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(208, 84);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "菜单模式";
            // 
            // isLoadData
            // 
            this.isLoadData.AutoSize = true;
            this.isLoadData.Location = new System.Drawing.Point(115, 14);
            this.isLoadData.Name = "isLoadData";
            this.isLoadData.Size = new System.Drawing.Size(120, 16);
            this.isLoadData.TabIndex = 40;
            this.isLoadData.Text = "加载商品数据";
            this.isLoadData.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.isLoadSupplyCustomerData);
            this.groupBox6.Controls.Add(this.label15);
            this.groupBox6.Controls.Add(this.isLoadData);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.isOpen);
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Location = new System.Drawing.Point(403, 12);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(239, 84);
            this.groupBox6.TabIndex = 5;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "数据加载";
            // 
            // isLoadSupplyCustomerData
            // 
            this.isLoadSupplyCustomerData.AutoSize = true;
            this.isLoadSupplyCustomerData.Location = new System.Drawing.Point(155, 58);
            this.isLoadSupplyCustomerData.Name = "isLoadSupplyCustomerData";
            this.isLoadSupplyCustomerData.Size = new System.Drawing.Size(72, 16);
            this.isLoadSupplyCustomerData.TabIndex = 45;
            this.isLoadSupplyCustomerData.Text = "加载";
            this.isLoadSupplyCustomerData.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(9, 59);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(149, 12);
            this.label15.TabIndex = 44;
            this.label15.Text = "打开时加载往来单位数据:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(9, 37);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(89, 12);
            this.label14.TabIndex = 43;
            this.label14.Text = "窗口打开方式:";
            // 
            // isOpen
            // 
            this.isOpen.AutoSize = true;
            this.isOpen.Location = new System.Drawing.Point(115, 36);
            this.isOpen.Name = "isOpen";
            this.isOpen.Size = new System.Drawing.Size(96, 16);
            this.isOpen.TabIndex = 42;
            this.isOpen.Text = "新窗口打开";
            this.isOpen.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 15);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(113, 12);
            this.label13.TabIndex = 41;
            this.label13.Text = "打开时加载数据:";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.button7);
            this.groupBox7.Controls.Add(this.button4);
            this.groupBox7.Controls.Add(this.tbButtonForeColor);
            this.groupBox7.Controls.Add(this.label17);
            this.groupBox7.Controls.Add(this.button5);
            this.groupBox7.Controls.Add(this.button1);
            this.groupBox7.Controls.Add(this.tbButtonBackColor);
            this.groupBox7.Controls.Add(this.label18);
            this.groupBox7.Location = new System.Drawing.Point(12, 425);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(630, 52);
            this.groupBox7.TabIndex = 6;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "按钮颜色";
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.SystemColors.Control;
            this.button7.FlatAppearance.BorderSize = 0;
            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button7.Location = new System.Drawing.Point(571, 14);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(47, 23);
            this.button7.TabIndex = 24;
            this.button7.Text = "默认";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.SystemColors.Control;
            this.button4.FlatAppearance.BorderSize = 0;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Location = new System.Drawing.Point(514, 14);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(49, 23);
            this.button4.TabIndex = 23;
            this.button4.Text = "选择";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // tbButtonForeColor
            // 
            this.tbButtonForeColor.BackColor = System.Drawing.Color.White;
            this.tbButtonForeColor.Location = new System.Drawing.Point(419, 16);
            this.tbButtonForeColor.Name = "tbButtonForeColor";
            this.tbButtonForeColor.ReadOnly = true;
            this.tbButtonForeColor.Size = new System.Drawing.Size(87, 21);
            this.tbButtonForeColor.TabIndex = 22;
            this.tbButtonForeColor.TabStop = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(324, 22);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(89, 12);
            this.label17.TabIndex = 21;
            this.label17.Text = "按钮字体色:";
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.SystemColors.Control;
            this.button5.FlatAppearance.BorderSize = 0;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Location = new System.Drawing.Point(265, 17);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(47, 23);
            this.button5.TabIndex = 20;
            this.button5.Text = "默认";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.Control;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(208, 17);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(49, 23);
            this.button1.TabIndex = 19;
            this.button1.Text = "选择";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tbButtonBackColor
            // 
            this.tbButtonBackColor.BackColor = System.Drawing.Color.White;
            this.tbButtonBackColor.Location = new System.Drawing.Point(113, 19);
            this.tbButtonBackColor.Name = "tbButtonBackColor";
            this.tbButtonBackColor.ReadOnly = true;
            this.tbButtonBackColor.Size = new System.Drawing.Size(87, 21);
            this.tbButtonBackColor.TabIndex = 18;
            this.tbButtonBackColor.TabStop = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(18, 25);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(89, 12);
            this.label18.TabIndex = 17;
            this.label18.Text = "按钮背景色:";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.cbUseDarkMode);
            this.groupBox8.Controls.Add(this.button3);
            this.groupBox8.Controls.Add(this.cmbMode);
            this.groupBox8.Controls.Add(this.label26);
            this.groupBox8.Location = new System.Drawing.Point(336, 350);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(306, 69);
            this.groupBox8.TabIndex = 7;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "皮肤";
            // 
            // cbUseDarkMode
            // 
            this.cbUseDarkMode.AutoSize = true;
            this.cbUseDarkMode.Location = new System.Drawing.Point(95, 46);
            this.cbUseDarkMode.Name = "cbUseDarkMode";
            this.cbUseDarkMode.Size = new System.Drawing.Size(144, 16);
            this.cbUseDarkMode.TabIndex = 47;
            this.cbUseDarkMode.Text = "使用暗黑模式";
            this.cbUseDarkMode.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.SystemColors.Control;
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Location = new System.Drawing.Point(222, 15);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(78, 23);
            this.button3.TabIndex = 25;
            this.button3.Text = "恢复默认";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click_1);
            // 
            // cmbMode
            // 
            this.cmbMode.BackColor = System.Drawing.Color.White;
            this.cmbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMode.FormattingEnabled = true;
            this.cmbMode.Items.AddRange(new object[] {
            "浅亮模式",
            "暗黑模式"});
            this.cmbMode.Location = new System.Drawing.Point(95, 17);
            this.cmbMode.Name = "cmbMode";
            this.cmbMode.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cmbMode.Size = new System.Drawing.Size(121, 20);
            this.cmbMode.TabIndex = 0;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(7, 22);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(89, 12);
            this.label26.TabIndex = 22;
            this.label26.Text = "皮肤模式:";
            // 
            // frmSysSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(650, 531);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSysSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmSysSet";
            this.Load += new System.EventHandler(this.frmSysSet_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPageSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRowsCount)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numPageSize;
        private System.Windows.Forms.NumericUpDown numRowsCount;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private JXC.Controls.DLenTextBox tbExtendedMenuSelectBarbackColor;
        private JXC.Controls.DLenTextBox tbColumnTitle;
        private JXC.Controls.DLenTextBox tbExtendedMenuBarbackColor;
        private System.Windows.Forms.Button btnS;
        private System.Windows.Forms.Button btn4;
        private System.Windows.Forms.Button btn1;
        private System.Windows.Forms.Button btnNormal;
        private System.Windows.Forms.Button btnPageSize;
        private System.Windows.Forms.Button btnRowsCount;
        private System.Windows.Forms.Button btnNormalS;
        private System.Windows.Forms.Button btnNormal4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnNormal2;
        private System.Windows.Forms.Button btnColumn;
        private JXC.Controls.DLenTextBox tbfColor;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnStyle18;
        private System.Windows.Forms.Button btn18;
        private JXC.Controls.DLenTextBox tbColumnMenuBarbackColor;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnNormal2Selected;
        private System.Windows.Forms.Button btnS2;
        private JXC.Controls.DLenTextBox tbExtendedMenuSelectBarForeColor;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnNormalK;
        private System.Windows.Forms.Button btnK;
        private JXC.Controls.DLenTextBox tbColumnMenuSelectforeColor;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnNormal18S;
        private System.Windows.Forms.Button btnS18;
        private JXC.Controls.DLenTextBox tbColumnMenuSelectBarbackColor;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnNormal18K;
        private System.Windows.Forms.Button btn18K;
        private JXC.Controls.DLenTextBox tbColumnMenuBarForeColor;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox chkMenuMode;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox chkExtended;
        private System.Windows.Forms.CheckBox isLoadData;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox isOpen;
        private System.Windows.Forms.Button btnSetDateStr;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox isLoadSupplyCustomerData;
        private System.Windows.Forms.Button btnCurTipColor;
        private System.Windows.Forms.Button btnTipColor;
        private JXC.Controls.DLenTextBox tbTipColor;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button4;
        private JXC.Controls.DLenTextBox tbButtonForeColor;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button1;
        private JXC.Controls.DLenTextBox tbButtonBackColor;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button btnNormalHomeBg;
        private System.Windows.Forms.Button btnHomeBg;
        private JXC.Controls.DLenTextBox tbHomeBg;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button6;
        private JXC.Controls.DLenTextBox tbHomeFColor;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button10;
        private JXC.Controls.DLenTextBox tbGridColor;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Button button8;
        private JXC.Controls.DLenTextBox tbGridHeaderFColor;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button14;
        private JXC.Controls.DLenTextBox tbGridHeaderBGColor;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Button button2;
        private JXC.Controls.DLenTextBox tbGridFColor;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button12;
        private JXC.Controls.DLenTextBox tbGridBGColor;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.CheckBox chkBorderNone;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label26;
        private ZenraTor.ComboBoxEx cmbMode;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Button button19;
        private JXC.Controls.DLenTextBox tbInputBgColor;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.CheckBox cbUseDarkMode;
    }
}
