namespace JXC.Forms
{
    partial class frmGoodDSum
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodDSum));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnSearch_Jiecun = new System.Windows.Forms.Button();
            this.btnSearch_Cangku = new System.Windows.Forms.Button();
            this.tbCangKu = new ZenraTor.ComboBoxEx();
            this.lbl_CangKu = new System.Windows.Forms.Label();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lbl_To = new System.Windows.Forms.Label();
            this.lbl_Time = new System.Windows.Forms.Label();
            this.btn_SearchOne = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tb_gColor = new JXC.Controls.DLenTextBox();
            this.lbl_gColor = new System.Windows.Forms.Label();
            this.tb_gTiaoMa = new JXC.Controls.DLenTextBox();
            this.lbl_gTiaoMa = new System.Windows.Forms.Label();
            this.tb_LeiBie = new JXC.Controls.DLenTextBox();
            this.lbl_LeiBie = new System.Windows.Forms.Label();
            this.tb_gExtra = new JXC.Controls.DLenTextBox();
            this.lbl_gExtra = new System.Windows.Forms.Label();
            this.tb_gDefaultPrice = new JXC.Controls.DLenTextBox();
            this.tb_gCurrentNum = new JXC.Controls.DLenTextBox();
            this.lbl_gCurrentNum = new System.Windows.Forms.Label();
            this.lbl_gDefaultPrice = new System.Windows.Forms.Label();
            this.tb_gType = new JXC.Controls.DLenTextBox();
            this.lbl_gType = new System.Windows.Forms.Label();
            this.tb_Name = new JXC.Controls.DLenTextBox();
            this.lbl_Name = new System.Windows.Forms.Label();
            this.tb_No = new JXC.Controls.DLenTextBox();
            this.lbl_No = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgv_Table = new System.Windows.Forms.DataGridView();
            this.toolstrip = new System.Windows.Forms.ToolStrip();
            this.tsb_first = new System.Windows.Forms.ToolStripButton();
            this.tsb_prev = new System.Windows.Forms.ToolStripButton();
            this.tsb_next = new System.Windows.Forms.ToolStripButton();
            this.tsb_last = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tssl_page = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tssl_total_page = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.lblInfo = new System.Windows.Forms.ToolStripLabel();
            this.dtp_startTime = new ZenraTor.DateTimePickerColor();
            this.dtp_endTime = new ZenraTor.DateTimePickerColor();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Table)).BeginInit();
            this.toolstrip.SuspendLayout();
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
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Size = new System.Drawing.Size(808, 635);
            this.splitContainer1.SplitterDistance = 176;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.btn_SearchOne);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(808, 176);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dtp_startTime);
            this.groupBox3.Controls.Add(this.dtp_endTime);
            this.groupBox3.Controls.Add(this.btnSearch_Jiecun);
            this.groupBox3.Controls.Add(this.btnSearch_Cangku);
            this.groupBox3.Controls.Add(this.tbCangKu);
            this.groupBox3.Controls.Add(this.lbl_CangKu);
            this.groupBox3.Controls.Add(this.btn_ok);
            this.groupBox3.Controls.Add(this.btnSearch);
            this.groupBox3.Controls.Add(this.lbl_To);
            this.groupBox3.Controls.Add(this.lbl_Time);
            this.groupBox3.Location = new System.Drawing.Point(6, 122);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(798, 48);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            // 
            // btnSearch_Jiecun
            // 
            this.btnSearch_Jiecun.BackColor = System.Drawing.SystemColors.Control;
            this.btnSearch_Jiecun.FlatAppearance.BorderSize = 0;
            this.btnSearch_Jiecun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch_Jiecun.Location = new System.Drawing.Point(733, 15);
            this.btnSearch_Jiecun.Name = "btnSearch_Jiecun";
            this.btnSearch_Jiecun.Size = new System.Drawing.Size(61, 23);
            this.btnSearch_Jiecun.TabIndex = 24;
            this.btnSearch_Jiecun.Text = "";
            this.btnSearch_Jiecun.UseVisualStyleBackColor = false;
            this.btnSearch_Jiecun.Click += new System.EventHandler(this.btnSearch_Jiecun_Click);
            // 
            // btnSearch_Cangku
            // 
            this.btnSearch_Cangku.BackColor = System.Drawing.SystemColors.Control;
            this.btnSearch_Cangku.FlatAppearance.BorderSize = 0;
            this.btnSearch_Cangku.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch_Cangku.Location = new System.Drawing.Point(654, 15);
            this.btnSearch_Cangku.Name = "btnSearch_Cangku";
            this.btnSearch_Cangku.Size = new System.Drawing.Size(73, 23);
            this.btnSearch_Cangku.TabIndex = 23;
            this.btnSearch_Cangku.Text = "";
            this.btnSearch_Cangku.UseVisualStyleBackColor = false;
            this.btnSearch_Cangku.Click += new System.EventHandler(this.btnSearch_Cangku_Click);
            // 
            // tbCangKu
            // 
            this.tbCangKu.BackColor = System.Drawing.Color.White;
            this.tbCangKu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tbCangKu.FormattingEnabled = true;
            this.tbCangKu.Location = new System.Drawing.Point(550, 17);
            this.tbCangKu.Name = "tbCangKu";
            this.tbCangKu.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.tbCangKu.Size = new System.Drawing.Size(98, 20);
            this.tbCangKu.TabIndex = 21;
            // 
            // lbl_CangKu
            // 
            this.lbl_CangKu.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_CangKu.AutoSize = true;
            this.lbl_CangKu.Location = new System.Drawing.Point(512, 22);
            this.lbl_CangKu.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbl_CangKu.Name = "lbl_CangKu";
            this.lbl_CangKu.Size = new System.Drawing.Size(41, 12);
            this.lbl_CangKu.TabIndex = 22;
            this.lbl_CangKu.Text = "";
            // 
            // btn_ok
            // 
            this.btn_ok.BackColor = System.Drawing.SystemColors.Control;
            this.btn_ok.FlatAppearance.BorderSize = 0;
            this.btn_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ok.Image = JXC.Properties.Resources.SearchAll;
            this.btn_ok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_ok.Location = new System.Drawing.Point(343, 16);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(80, 23);
            this.btn_ok.TabIndex = 6;
            this.btn_ok.Text = "";
            this.btn_ok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_ok.UseVisualStyleBackColor = false;
            this.btn_ok.Click += new System.EventHandler(this.btnAllSearch_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.SystemColors.Control;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Image = JXC.Properties.Resources.SearchSum;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(429, 16);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(80, 23);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lbl_To
            // 
            this.lbl_To.AutoSize = true;
            this.lbl_To.Location = new System.Drawing.Point(194, 24);
            this.lbl_To.Name = "lbl_To";
            this.lbl_To.Size = new System.Drawing.Size(17, 12);
            this.lbl_To.TabIndex = 2;
            this.lbl_To.Text = "";
            // 
            // lbl_Time
            // 
            this.lbl_Time.AutoSize = true;
            this.lbl_Time.Location = new System.Drawing.Point(6, 23);
            this.lbl_Time.Name = "lbl_Time";
            this.lbl_Time.Size = new System.Drawing.Size(65, 12);
            this.lbl_Time.TabIndex = 0;
            this.lbl_Time.Text = "";
            // 
            // btn_SearchOne
            // 
            this.btn_SearchOne.Location = new System.Drawing.Point(713, 20);
            this.btn_SearchOne.Name = "btn_SearchOne";
            this.btn_SearchOne.Size = new System.Drawing.Size(75, 23);
            this.btn_SearchOne.TabIndex = 5;
            this.btn_SearchOne.Text = "";
            this.btn_SearchOne.UseVisualStyleBackColor = true;
            this.btn_SearchOne.Visible = false;
            this.btn_SearchOne.Click += new System.EventHandler(this.btn_SearchOne_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox4.Controls.Add(this.tb_gColor);
            this.groupBox4.Controls.Add(this.lbl_gColor);
            this.groupBox4.Controls.Add(this.tb_gTiaoMa);
            this.groupBox4.Controls.Add(this.lbl_gTiaoMa);
            this.groupBox4.Controls.Add(this.tb_LeiBie);
            this.groupBox4.Controls.Add(this.lbl_LeiBie);
            this.groupBox4.Controls.Add(this.tb_gExtra);
            this.groupBox4.Controls.Add(this.lbl_gExtra);
            this.groupBox4.Controls.Add(this.tb_gDefaultPrice);
            this.groupBox4.Controls.Add(this.tb_gCurrentNum);
            this.groupBox4.Controls.Add(this.lbl_gCurrentNum);
            this.groupBox4.Controls.Add(this.lbl_gDefaultPrice);
            this.groupBox4.Controls.Add(this.tb_gType);
            this.groupBox4.Controls.Add(this.lbl_gType);
            this.groupBox4.Controls.Add(this.tb_Name);
            this.groupBox4.Controls.Add(this.lbl_Name);
            this.groupBox4.Controls.Add(this.tb_No);
            this.groupBox4.Controls.Add(this.lbl_No);
            this.groupBox4.Location = new System.Drawing.Point(94, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(615, 111);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "";
            // 
            // tb_gColor
            // 
            this.tb_gColor.BackColor = System.Drawing.Color.White;
            this.tb_gColor.Location = new System.Drawing.Point(76, 82);
            this.tb_gColor.Name = "tb_gColor";
            this.tb_gColor.ReadOnly = true;
            this.tb_gColor.Size = new System.Drawing.Size(134, 21);
            this.tb_gColor.TabIndex = 19;
            this.tb_gColor.TabStop = false;
            // 
            // lbl_gColor
            // 
            this.lbl_gColor.AutoSize = true;
            this.lbl_gColor.Location = new System.Drawing.Point(17, 88);
            this.lbl_gColor.Name = "lbl_gColor";
            this.lbl_gColor.Size = new System.Drawing.Size(65, 12);
            this.lbl_gColor.TabIndex = 18;
            this.lbl_gColor.Text = "";
            // 
            // tb_gTiaoMa
            // 
            this.tb_gTiaoMa.BackColor = System.Drawing.Color.White;
            this.tb_gTiaoMa.Location = new System.Drawing.Point(288, 16);
            this.tb_gTiaoMa.Name = "tb_gTiaoMa";
            this.tb_gTiaoMa.ReadOnly = true;
            this.tb_gTiaoMa.Size = new System.Drawing.Size(118, 21);
            this.tb_gTiaoMa.TabIndex = 17;
            this.tb_gTiaoMa.TabStop = false;
            // 
            // lbl_gTiaoMa
            // 
            this.lbl_gTiaoMa.AutoSize = true;
            this.lbl_gTiaoMa.Location = new System.Drawing.Point(226, 22);
            this.lbl_gTiaoMa.Name = "lbl_gTiaoMa";
            this.lbl_gTiaoMa.Size = new System.Drawing.Size(65, 12);
            this.lbl_gTiaoMa.TabIndex = 16;
            this.lbl_gTiaoMa.Text = "";
            // 
            // tb_LeiBie
            // 
            this.tb_LeiBie.BackColor = System.Drawing.Color.White;
            this.tb_LeiBie.Location = new System.Drawing.Point(288, 49);
            this.tb_LeiBie.Name = "tb_LeiBie";
            this.tb_LeiBie.ReadOnly = true;
            this.tb_LeiBie.Size = new System.Drawing.Size(118, 21);
            this.tb_LeiBie.TabIndex = 15;
            this.tb_LeiBie.TabStop = false;
            // 
            // lbl_LeiBie
            // 
            this.lbl_LeiBie.AutoSize = true;
            this.lbl_LeiBie.Location = new System.Drawing.Point(227, 55);
            this.lbl_LeiBie.Name = "lbl_LeiBie";
            this.lbl_LeiBie.Size = new System.Drawing.Size(65, 12);
            this.lbl_LeiBie.TabIndex = 14;
            this.lbl_LeiBie.Text = "";
            // 
            // tb_gExtra
            // 
            this.tb_gExtra.BackColor = System.Drawing.Color.White;
            this.tb_gExtra.Location = new System.Drawing.Point(482, 82);
            this.tb_gExtra.Name = "tb_gExtra";
            this.tb_gExtra.ReadOnly = true;
            this.tb_gExtra.Size = new System.Drawing.Size(116, 21);
            this.tb_gExtra.TabIndex = 11;
            this.tb_gExtra.TabStop = false;
            this.tb_gExtra.Visible = false;
            // 
            // lbl_gExtra
            // 
            this.lbl_gExtra.AutoSize = true;
            this.lbl_gExtra.Location = new System.Drawing.Point(420, 88);
            this.lbl_gExtra.Name = "lbl_gExtra";
            this.lbl_gExtra.Size = new System.Drawing.Size(65, 12);
            this.lbl_gExtra.TabIndex = 10;
            this.lbl_gExtra.Text = "";
            this.lbl_gExtra.Visible = false;
            // 
            // tb_gDefaultPrice
            // 
            this.tb_gDefaultPrice.BackColor = System.Drawing.Color.White;
            this.tb_gDefaultPrice.Location = new System.Drawing.Point(482, 49);
            this.tb_gDefaultPrice.Name = "tb_gDefaultPrice";
            this.tb_gDefaultPrice.ReadOnly = true;
            this.tb_gDefaultPrice.Size = new System.Drawing.Size(118, 21);
            this.tb_gDefaultPrice.TabIndex = 7;
            this.tb_gDefaultPrice.TabStop = false;
            // 
            // tb_gCurrentNum
            // 
            this.tb_gCurrentNum.BackColor = System.Drawing.Color.White;
            this.tb_gCurrentNum.Location = new System.Drawing.Point(288, 82);
            this.tb_gCurrentNum.Name = "tb_gCurrentNum";
            this.tb_gCurrentNum.ReadOnly = true;
            this.tb_gCurrentNum.Size = new System.Drawing.Size(118, 21);
            this.tb_gCurrentNum.TabIndex = 9;
            this.tb_gCurrentNum.TabStop = false;
            // 
            // lbl_gCurrentNum
            // 
            this.lbl_gCurrentNum.AutoSize = true;
            this.lbl_gCurrentNum.Location = new System.Drawing.Point(227, 85);
            this.lbl_gCurrentNum.Name = "lbl_gCurrentNum";
            this.lbl_gCurrentNum.Size = new System.Drawing.Size(65, 12);
            this.lbl_gCurrentNum.TabIndex = 8;
            this.lbl_gCurrentNum.Text = "";
            // 
            // lbl_gDefaultPrice
            // 
            this.lbl_gDefaultPrice.AutoSize = true;
            this.lbl_gDefaultPrice.Location = new System.Drawing.Point(420, 55);
            this.lbl_gDefaultPrice.Name = "lbl_gDefaultPrice";
            this.lbl_gDefaultPrice.Size = new System.Drawing.Size(65, 12);
            this.lbl_gDefaultPrice.TabIndex = 6;
            this.lbl_gDefaultPrice.Text = "";
            // 
            // tb_gType
            // 
            this.tb_gType.BackColor = System.Drawing.Color.White;
            this.tb_gType.Location = new System.Drawing.Point(76, 49);
            this.tb_gType.Name = "tb_gType";
            this.tb_gType.ReadOnly = true;
            this.tb_gType.Size = new System.Drawing.Size(134, 21);
            this.tb_gType.TabIndex = 5;
            this.tb_gType.TabStop = false;
            // 
            // lbl_gType
            // 
            this.lbl_gType.AutoSize = true;
            this.lbl_gType.Location = new System.Drawing.Point(17, 55);
            this.lbl_gType.Name = "lbl_gType";
            this.lbl_gType.Size = new System.Drawing.Size(65, 12);
            this.lbl_gType.TabIndex = 4;
            this.lbl_gType.Text = "";
            // 
            // tb_Name
            // 
            this.tb_Name.BackColor = System.Drawing.Color.White;
            this.tb_Name.Location = new System.Drawing.Point(482, 16);
            this.tb_Name.Name = "tb_Name";
            this.tb_Name.ReadOnly = true;
            this.tb_Name.Size = new System.Drawing.Size(118, 21);
            this.tb_Name.TabIndex = 3;
            this.tb_Name.TabStop = false;
            // 
            // lbl_Name
            // 
            this.lbl_Name.AutoSize = true;
            this.lbl_Name.Location = new System.Drawing.Point(420, 22);
            this.lbl_Name.Name = "lbl_Name";
            this.lbl_Name.Size = new System.Drawing.Size(65, 12);
            this.lbl_Name.TabIndex = 2;
            this.lbl_Name.Text = "";
            // 
            // tb_No
            // 
            this.tb_No.BackColor = System.Drawing.Color.White;
            this.tb_No.Location = new System.Drawing.Point(76, 16);
            this.tb_No.Name = "tb_No";
            this.tb_No.ReadOnly = true;
            this.tb_No.Size = new System.Drawing.Size(134, 21);
            this.tb_No.TabIndex = 1;
            this.tb_No.TabStop = false;
            // 
            // lbl_No
            // 
            this.lbl_No.AutoSize = true;
            this.lbl_No.Location = new System.Drawing.Point(17, 22);
            this.lbl_No.Name = "lbl_No";
            this.lbl_No.Size = new System.Drawing.Size(65, 12);
            this.lbl_No.TabIndex = 0;
            this.lbl_No.Text = "";
            // 
            // btnClose
            // 
            this.btnClose.Image = JXC.Properties.Resources.Exit;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(653, 44);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Visible = false;
            this.btnClose.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgv_Table);
            this.groupBox2.Controls.Add(this.toolstrip);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(808, 455);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "";
            // 
            // dgv_Table
            // 
            this.dgv_Table.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv_Table.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Table.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Table.Location = new System.Drawing.Point(3, 17);
            this.dgv_Table.Name = "dgv_Table";
            this.dgv_Table.RowTemplate.Height = 23;
            this.dgv_Table.Size = new System.Drawing.Size(802, 410);
            this.dgv_Table.TabIndex = 0;
            this.dgv_Table.TabStop = false;
            this.dgv_Table.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_Stat_BindingComplete);
            this.dgv_Table.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgv_Table_RowStateChanged);
            // 
            // toolstrip
            // 
            this.toolstrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolstrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_first,
            this.tsb_prev,
            this.tsb_next,
            this.tsb_last,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.tssl_page,
            this.toolStripLabel2,
            this.tssl_total_page,
            this.toolStripLabel3,
            this.toolStripSeparator2,
            this.lblInfo});
            this.toolstrip.Location = new System.Drawing.Point(3, 427);
            this.toolstrip.Name = "toolstrip";
            this.toolstrip.Size = new System.Drawing.Size(802, 25);
            this.toolstrip.TabIndex = 7;
            this.toolstrip.Text = "toolstrip";
            // 
            // tsb_first
            // 
            this.tsb_first.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_first.Image = ((System.Drawing.Image)(resources.GetObject("tsb_first.Image")));
            this.tsb_first.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_first.Name = "tsb_first";
            this.tsb_first.Size = new System.Drawing.Size(48, 22);
            this.tsb_first.Text = "";
            this.tsb_first.Click += new System.EventHandler(this.tsb_first_Click);
            // 
            // tsb_prev
            // 
            this.tsb_prev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_prev.Image = ((System.Drawing.Image)(resources.GetObject("tsb_prev.Image")));
            this.tsb_prev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_prev.Name = "tsb_prev";
            this.tsb_prev.Size = new System.Drawing.Size(48, 22);
            this.tsb_prev.Text = "";
            this.tsb_prev.Click += new System.EventHandler(this.tsb_prev_Click);
            // 
            // tsb_next
            // 
            this.tsb_next.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_next.Image = ((System.Drawing.Image)(resources.GetObject("tsb_next.Image")));
            this.tsb_next.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_next.Name = "tsb_next";
            this.tsb_next.Size = new System.Drawing.Size(48, 22);
            this.tsb_next.Text = "";
            this.tsb_next.Click += new System.EventHandler(this.tsb_next_Click);
            // 
            // tsb_last
            // 
            this.tsb_last.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_last.Image = ((System.Drawing.Image)(resources.GetObject("tsb_last.Image")));
            this.tsb_last.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_last.Name = "tsb_last";
            this.tsb_last.Size = new System.Drawing.Size(60, 22);
            this.tsb_last.Text = "";
            this.tsb_last.Click += new System.EventHandler(this.tsb_last_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel1.Text = "";
            // 
            // tssl_page
            // 
            this.tssl_page.BackColor = System.Drawing.Color.White;
            this.tssl_page.Name = "tssl_page";
            this.tssl_page.ReadOnly = true;
            this.tssl_page.Size = new System.Drawing.Size(50, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(13, 22);
            this.toolStripLabel2.Text = "";
            // 
            // tssl_total_page
            // 
            this.tssl_total_page.BackColor = System.Drawing.Color.White;
            this.tssl_total_page.Name = "tssl_total_page";
            this.tssl_total_page.ReadOnly = true;
            this.tssl_total_page.Size = new System.Drawing.Size(50, 25);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabel3.Text = "";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // lblInfo
            // 
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(0, 22);
            // 
            // dtp_startTime
            // 
            this.dtp_startTime.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dtp_startTime.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dtp_startTime.BorderColor = System.Drawing.Color.Gray;
            this.dtp_startTime.FColor = System.Drawing.Color.White;
            this.dtp_startTime.Location = new System.Drawing.Point(65, 16);
            this.dtp_startTime.Name = "dtp_startTime";
            this.dtp_startTime.Padding = new System.Windows.Forms.Padding(1);
            this.dtp_startTime.Size = new System.Drawing.Size(125, 24);
            this.dtp_startTime.TabIndex = 48;
            this.dtp_startTime.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // dtp_endTime
            // 
            this.dtp_endTime.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dtp_endTime.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dtp_endTime.BorderColor = System.Drawing.Color.Gray;
            this.dtp_endTime.FColor = System.Drawing.Color.White;
            this.dtp_endTime.Location = new System.Drawing.Point(217, 16);
            this.dtp_endTime.Name = "dtp_endTime";
            this.dtp_endTime.Padding = new System.Windows.Forms.Padding(1);
            this.dtp_endTime.Size = new System.Drawing.Size(118, 24);
            this.dtp_endTime.TabIndex = 49;
            this.dtp_endTime.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // frmGoodDSum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(808, 635);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGoodDSum";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmProductKu_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Table)).EndInit();
            this.toolstrip.ResumeLayout(false);
            this.toolstrip.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgv_Table;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lbl_To;
        private System.Windows.Forms.Label lbl_Time;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSearch;
        private JXC.Controls.DLenTextBox tb_gCurrentNum;
        private System.Windows.Forms.Label lbl_gCurrentNum;
        private JXC.Controls.DLenTextBox tb_gDefaultPrice;
        private System.Windows.Forms.Label lbl_gDefaultPrice;
        private JXC.Controls.DLenTextBox tb_gType;
        private System.Windows.Forms.Label lbl_gType;
        private JXC.Controls.DLenTextBox tb_Name;
        private System.Windows.Forms.Label lbl_Name;
        private JXC.Controls.DLenTextBox tb_No;
        private System.Windows.Forms.Label lbl_No;
        private JXC.Controls.DLenTextBox tb_gExtra;
        private System.Windows.Forms.Label lbl_gExtra;
        private JXC.Controls.DLenTextBox tb_LeiBie;
        private System.Windows.Forms.Label lbl_LeiBie;
        private System.Windows.Forms.Button btn_SearchOne;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.ToolStrip toolstrip;
        private System.Windows.Forms.ToolStripButton tsb_first;
        private System.Windows.Forms.ToolStripButton tsb_prev;
        private System.Windows.Forms.ToolStripButton tsb_next;
        private System.Windows.Forms.ToolStripButton tsb_last;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox tssl_page;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox tssl_total_page;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel lblInfo;
        private JXC.Controls.DLenTextBox tb_gTiaoMa;
        private System.Windows.Forms.Label lbl_gTiaoMa;
        private JXC.Controls.DLenTextBox tb_gColor;
        private System.Windows.Forms.Label lbl_gColor;
        private ZenraTor.ComboBoxEx tbCangKu;
        private System.Windows.Forms.Label lbl_CangKu;
        private System.Windows.Forms.Button btnSearch_Cangku;
        private System.Windows.Forms.Button btnSearch_Jiecun;
        private ZenraTor.DateTimePickerColor dtp_startTime;
        private ZenraTor.DateTimePickerColor dtp_endTime;
    }
}
