namespace JXC.Forms
{
    partial class frmOrderSum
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrderSum));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnNomalSum = new System.Windows.Forms.Button();
            this.btnNomal = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbCustomer = new ZenraTor.ComboBoxEx();
            this.btnDate = new System.Windows.Forms.Button();
            this.btnGoods = new System.Windows.Forms.Button();
            this.btnDetail = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.txtGotoPage = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.labPageCount = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.txtJumpPage = new System.Windows.Forms.ToolStripTextBox();
            this.btnGotoPage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.labPageDeleInfo = new System.Windows.Forms.ToolStripLabel();
            this.txtSearch = new JXC.Controls.DLenTextBox();
            this.rightClickMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.goodsQueryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.goodsExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.jhxzToolStripMenuItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.出货账签ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cHZQToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lrkfToolStripMenuItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.orderGoodsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customerOrderGoodsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xjhxzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchKeyNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dateTimePickerColor1 = new ZenraTor.DateTimePickerColor();
            this.dateTimePickerColor2 = new ZenraTor.DateTimePickerColor();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.rightClickMenu.SuspendLayout();
            this.jhxzToolStripMenuItem.SuspendLayout();
            this.lrkfToolStripMenuItem.SuspendLayout();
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
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Size = new System.Drawing.Size(1010, 473);
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.flowLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1010, 50);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.dateTimePickerColor1);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.dateTimePickerColor2);
            this.flowLayoutPanel1.Controls.Add(this.btnNomalSum);
            this.flowLayoutPanel1.Controls.Add(this.btnNomal);
            this.flowLayoutPanel1.Controls.Add(this.label3);
            this.flowLayoutPanel1.Controls.Add(this.cmbCustomer);
            this.flowLayoutPanel1.Controls.Add(this.btnDate);
            this.flowLayoutPanel1.Controls.Add(this.btnGoods);
            this.flowLayoutPanel1.Controls.Add(this.btnDetail);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1004, 30);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "起始时间：";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(205, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "至";
            // 
            // btnNomalSum
            // 
            this.btnNomalSum.BackColor = System.Drawing.SystemColors.Control;
            this.btnNomalSum.FlatAppearance.BorderSize = 0;
            this.btnNomalSum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNomalSum.Image = JXC.Properties.Resources.search;
            this.btnNomalSum.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNomalSum.Location = new System.Drawing.Point(352, 3);
            this.btnNomalSum.Name = "btnNomalSum";
            this.btnNomalSum.Size = new System.Drawing.Size(105, 23);
            this.btnNomalSum.TabIndex = 14;
            this.btnNomalSum.Text = "订单汇总";
            this.btnNomalSum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNomalSum.UseVisualStyleBackColor = false;
            this.btnNomalSum.Click += new System.EventHandler(this.btnNomalSum_Click);
            // 
            // btnNomal
            // 
            this.btnNomal.BackColor = System.Drawing.SystemColors.Control;
            this.btnNomal.FlatAppearance.BorderSize = 0;
            this.btnNomal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNomal.Image = JXC.Properties.Resources.list;
            this.btnNomal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNomal.Location = new System.Drawing.Point(463, 3);
            this.btnNomal.Name = "btnNomal";
            this.btnNomal.Size = new System.Drawing.Size(105, 23);
            this.btnNomal.TabIndex = 15;
            this.btnNomal.Text = "商品汇总";
            this.btnNomal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNomal.UseVisualStyleBackColor = false;
            this.btnNomal.Click += new System.EventHandler(this.btnNomal_Click);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(572, 9);
            this.label3.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 16;
            this.label3.Text = "选择客户：";
            // 
            // cmbCustomer
            // 
            this.cmbCustomer.BackColor = System.Drawing.Color.White;
            this.cmbCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCustomer.FormattingEnabled = true;
            this.cmbCustomer.Location = new System.Drawing.Point(637, 3);
            this.cmbCustomer.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cmbCustomer.Size = new System.Drawing.Size(105, 20);
            this.cmbCustomer.TabIndex = 17;
            // 
            // btnDate
            // 
            this.btnDate.BackColor = System.Drawing.SystemColors.Control;
            this.btnDate.FlatAppearance.BorderSize = 0;
            this.btnDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDate.Image = JXC.Properties.Resources.search;
            this.btnDate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDate.Location = new System.Drawing.Point(745, 3);
            this.btnDate.Name = "btnDate";
            this.btnDate.Size = new System.Drawing.Size(80, 23);
            this.btnDate.TabIndex = 11;
            this.btnDate.Text = "查帐";
            this.btnDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDate.UseVisualStyleBackColor = false;
            this.btnDate.Click += new System.EventHandler(this.btnDateMenu_Click);
            // 
            // btnGoods
            // 
            this.btnGoods.BackColor = System.Drawing.SystemColors.Control;
            this.btnGoods.FlatAppearance.BorderSize = 0;
            this.btnGoods.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGoods.Image = JXC.Properties.Resources.list;
            this.btnGoods.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGoods.Location = new System.Drawing.Point(831, 3);
            this.btnGoods.Name = "btnGoods";
            this.btnGoods.Size = new System.Drawing.Size(80, 23);
            this.btnGoods.TabIndex = 6;
            this.btnGoods.Text = "商品";
            this.btnGoods.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGoods.UseVisualStyleBackColor = false;
            this.btnGoods.Click += new System.EventHandler(this.btnGoods_Click);
            // 
            // btnDetail
            // 
            this.btnDetail.BackColor = System.Drawing.SystemColors.Control;
            this.btnDetail.FlatAppearance.BorderSize = 0;
            this.btnDetail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDetail.Image = JXC.Properties.Resources.columns;
            this.btnDetail.Location = new System.Drawing.Point(917, 3);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(28, 23);
            this.btnDetail.TabIndex = 32;
            this.btnDetail.Tag = "1";
            this.btnDetail.UseVisualStyleBackColor = false;
            this.btnDetail.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dataGridView1);
            this.groupBox2.Controls.Add(this.toolStrip1);
            this.groupBox2.Controls.Add(this.txtSearch);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1010, 419);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "查询结果";
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 17);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(1004, 374);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DataGridView1_BindingCompleteHandler);
            this.dataGridView1.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridView1_RowStateChanged);
            this.dataGridView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDoubleClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton3,
            this.toolStripButton2,
            this.toolStripButton4,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.txtGotoPage,
            this.toolStripLabel2,
            this.labPageCount,
            this.toolStripLabel3,
            this.txtJumpPage,
            this.btnGotoPage,
            this.toolStripSeparator2,
            this.labPageDeleInfo});
            this.toolStrip1.Location = new System.Drawing.Point(3, 391);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1004, 25);
            this.toolStrip1.TabIndex = 11;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(48, 22);
            this.toolStripButton1.Text = "首页";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(48, 22);
            this.toolStripButton3.Text = "上一页";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(48, 22);
            this.toolStripButton2.Text = "下一页";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(60, 22);
            this.toolStripButton4.Text = "尾页";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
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
            this.toolStripLabel1.Text = "当前页";
            // 
            // txtGotoPage
            // 
            this.txtGotoPage.BackColor = System.Drawing.Color.White;
            this.txtGotoPage.Font = new System.Drawing.Font("宋体", 9F);
            this.txtGotoPage.Name = "txtGotoPage";
            this.txtGotoPage.ReadOnly = true;
            this.txtGotoPage.Size = new System.Drawing.Size(50, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(13, 22);
            this.toolStripLabel2.Text = "/";
            // 
            // labPageCount
            // 
            this.labPageCount.BackColor = System.Drawing.Color.White;
            this.labPageCount.Font = new System.Drawing.Font("宋体", 9F);
            this.labPageCount.Name = "labPageCount";
            this.labPageCount.ReadOnly = true;
            this.labPageCount.Size = new System.Drawing.Size(50, 25);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabel3.Text = "页";
            // 
            // txtJumpPage
            // 
            this.txtJumpPage.Font = new System.Drawing.Font("宋体", 9F);
            this.txtJumpPage.Name = "txtJumpPage";
            this.txtJumpPage.Size = new System.Drawing.Size(100, 25);
            // 
            // btnGotoPage
            // 
            this.btnGotoPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnGotoPage.Image = ((System.Drawing.Image)(resources.GetObject("btnGotoPage.Image")));
            this.btnGotoPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGotoPage.Name = "btnGotoPage";
            this.btnGotoPage.Size = new System.Drawing.Size(36, 22);
            this.btnGotoPage.Text = "跳转";
            this.btnGotoPage.Click += new System.EventHandler(this.btnGotoPage_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // labPageDeleInfo
            // 
            this.labPageDeleInfo.Name = "labPageDeleInfo";
            this.labPageDeleInfo.Size = new System.Drawing.Size(0, 22);
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(557, 166);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(100, 21);
            this.txtSearch.TabIndex = 1;
            // 
            // rightClickMenu
            // 
            this.rightClickMenu.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.rightClickMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.goodsQueryToolStripMenuItem,
            this.goodsExportToolStripMenuItem});
            this.rightClickMenu.Name = "rightClickMenu";
            this.rightClickMenu.Size = new System.Drawing.Size(247, 68);
            this.rightClickMenu.Opening += new System.ComponentModel.CancelEventHandler(this.rightClickMenu_Opening);
            // 
            // goodsQueryToolStripMenuItem
            // 
            this.goodsQueryToolStripMenuItem.Image = JXC.Properties.Resources.find;
            this.goodsQueryToolStripMenuItem.Name = "goodsQueryToolStripMenuItem";
            this.goodsQueryToolStripMenuItem.Size = new System.Drawing.Size(246, 32);
            this.goodsQueryToolStripMenuItem.Text = "客户商品汇总";
            this.goodsQueryToolStripMenuItem.Click += new System.EventHandler(this.btnDate_Click);
            // 
            // goodsExportToolStripMenuItem
            // 
            this.goodsExportToolStripMenuItem.Image = JXC.Properties.Resources.excel;
            this.goodsExportToolStripMenuItem.Name = "goodsExportToolStripMenuItem";
            this.goodsExportToolStripMenuItem.Size = new System.Drawing.Size(246, 32);
            this.goodsExportToolStripMenuItem.Text = "导出客户商品汇总";
            this.goodsExportToolStripMenuItem.Click += new System.EventHandler(this.btnDownLoad_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(32, 19);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(32, 19);
            // 
            // jhxzToolStripMenuItem
            // 
            this.jhxzToolStripMenuItem.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.jhxzToolStripMenuItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.出货账签ToolStripMenuItem,
            this.cHZQToolStripMenuItem1});
            this.jhxzToolStripMenuItem.Name = "jhxzToolStripMenuItem";
            this.jhxzToolStripMenuItem.Size = new System.Drawing.Size(247, 68);
            // 
            // 出货账签ToolStripMenuItem
            // 
            this.出货账签ToolStripMenuItem.Image = JXC.Properties.Resources.account;
            this.出货账签ToolStripMenuItem.Name = "出货账签ToolStripMenuItem";
            this.出货账签ToolStripMenuItem.Size = new System.Drawing.Size(246, 32);
            this.出货账签ToolStripMenuItem.Text = "订单查帐";
            this.出货账签ToolStripMenuItem.Click += new System.EventHandler(this.出货账签ToolStripMenuItem_Click);
            // 
            // cHZQToolStripMenuItem1
            // 
            this.cHZQToolStripMenuItem1.Image = JXC.Properties.Resources.excel;
            this.cHZQToolStripMenuItem1.Name = "cHZQToolStripMenuItem1";
            this.cHZQToolStripMenuItem1.Size = new System.Drawing.Size(246, 32);
            this.cHZQToolStripMenuItem1.Text = "导出订单查帐表";
            this.cHZQToolStripMenuItem1.Click += new System.EventHandler(this.cHZQToolStripMenuItem1_Click);
            // 
            // lrkfToolStripMenuItem
            // 
            this.lrkfToolStripMenuItem.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.lrkfToolStripMenuItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.orderGoodsToolStripMenuItem,
            this.customerOrderGoodsToolStripMenuItem,
            this.xjhxzToolStripMenuItem,
            this.searchKeyNameToolStripMenuItem});
            this.lrkfToolStripMenuItem.Name = "lrkfToolStripMenuItem";
            this.lrkfToolStripMenuItem.Size = new System.Drawing.Size(238, 132);
            // 
            // orderGoodsToolStripMenuItem
            // 
            this.orderGoodsToolStripMenuItem.Name = "orderGoodsToolStripMenuItem";
            this.orderGoodsToolStripMenuItem.Size = new System.Drawing.Size(237, 32);
            this.orderGoodsToolStripMenuItem.Text = "订单商品明细";
            this.orderGoodsToolStripMenuItem.Click += new System.EventHandler(this.orderGoodsToolStripMenuItem_Click);
            // 
            // customerOrderGoodsToolStripMenuItem
            // 
            this.customerOrderGoodsToolStripMenuItem.Name = "customerOrderGoodsToolStripMenuItem";
            this.customerOrderGoodsToolStripMenuItem.Size = new System.Drawing.Size(237, 32);
            this.customerOrderGoodsToolStripMenuItem.Text = "本客户订单商品明细";
            this.customerOrderGoodsToolStripMenuItem.Click += new System.EventHandler(this.customerOrderGoodsToolStripMenuItem_Click);
            // 
            // xjhxzToolStripMenuItem
            // 
            this.xjhxzToolStripMenuItem.Image = JXC.Properties.Resources.find;
            this.xjhxzToolStripMenuItem.Name = "xjhxzToolStripMenuItem";
            this.xjhxzToolStripMenuItem.Size = new System.Drawing.Size(237, 32);
            this.xjhxzToolStripMenuItem.Text = "全部商品汇总";
            this.xjhxzToolStripMenuItem.Click += new System.EventHandler(this.xjhxzToolStripMenuItem_Click);
            // 
            // searchKeyNameToolStripMenuItem
            // 
            this.searchKeyNameToolStripMenuItem.Name = "searchKeyNameToolStripMenuItem";
            this.searchKeyNameToolStripMenuItem.Size = new System.Drawing.Size(237, 32);
            this.searchKeyNameToolStripMenuItem.Text = "本客户商品汇总";
            this.searchKeyNameToolStripMenuItem.Click += new System.EventHandler(this.btnSearchKeyName_Click);
            // 
            // dateTimePickerColor1
            // 
            this.dateTimePickerColor1.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dateTimePickerColor1.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dateTimePickerColor1.BorderColor = System.Drawing.Color.Gray;
            this.dateTimePickerColor1.FColor = System.Drawing.Color.White;
            this.dateTimePickerColor1.Location = new System.Drawing.Point(74, 3);
            this.dateTimePickerColor1.Name = "dateTimePickerColor1";
            this.dateTimePickerColor1.Padding = new System.Windows.Forms.Padding(1);
            this.dateTimePickerColor1.Size = new System.Drawing.Size(125, 24);
            this.dateTimePickerColor1.TabIndex = 50;
            this.dateTimePickerColor1.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // dateTimePickerColor2
            // 
            this.dateTimePickerColor2.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dateTimePickerColor2.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dateTimePickerColor2.BorderColor = System.Drawing.Color.Gray;
            this.dateTimePickerColor2.FColor = System.Drawing.Color.White;
            this.dateTimePickerColor2.Location = new System.Drawing.Point(228, 3);
            this.dateTimePickerColor2.Name = "dateTimePickerColor2";
            this.dateTimePickerColor2.Padding = new System.Windows.Forms.Padding(1);
            this.dateTimePickerColor2.Size = new System.Drawing.Size(118, 24);
            this.dateTimePickerColor2.TabIndex = 51;
            this.dateTimePickerColor2.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // frmOrderSum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1010, 473);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmOrderSum";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户订单汇总";
            this.Load += new System.EventHandler(this.frmOrderSum_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.rightClickMenu.ResumeLayout(false);
            this.jhxzToolStripMenuItem.ResumeLayout(false);
            this.lrkfToolStripMenuItem.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnGoods;
        private JXC.Controls.DLenTextBox txtSearch;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox txtGotoPage;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox labPageCount;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel labPageDeleInfo;
        private System.Windows.Forms.Button btnDate;
        private System.Windows.Forms.ContextMenuStrip rightClickMenu;
        private System.Windows.Forms.ToolStripMenuItem goodsQueryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goodsExportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ContextMenuStrip jhxzToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 出货账签ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cHZQToolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip lrkfToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem orderGoodsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xjhxzToolStripMenuItem;
        private System.Windows.Forms.ToolStripTextBox txtJumpPage;
        private System.Windows.Forms.ToolStripButton btnGotoPage;
        private System.Windows.Forms.Button btnNomalSum;
        private System.Windows.Forms.Button btnNomal;
        private System.Windows.Forms.Label label3;
        private ZenraTor.ComboBoxEx cmbCustomer;
        private System.Windows.Forms.ToolStripMenuItem searchKeyNameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customerOrderGoodsToolStripMenuItem;
        private System.Windows.Forms.Button btnDetail;
        private ZenraTor.DateTimePickerColor dateTimePickerColor1;
        private ZenraTor.DateTimePickerColor dateTimePickerColor2;
    }
}
