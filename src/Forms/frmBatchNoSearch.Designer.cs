namespace JXC.Forms
{
	partial class frmBatchNoSearch
	{

		/// <summary>
		/// 需要设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要修改
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBatchNoSearch));
            this.lblCode = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.gbxTitle1 = new System.Windows.Forms.GroupBox();
            this.chkInfo = new System.Windows.Forms.CheckBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.cbxYear = new ZenraTor.ComboBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCode = new JXC.Controls.DLenTextBox();
            this.gbxData = new System.Windows.Forms.GroupBox();
            this.tabBatchNo = new System.Windows.Forms.TabControl();
            this.tabRukuInfo = new System.Windows.Forms.TabPage();
            this.gbxBatchRukuInfo = new System.Windows.Forms.GroupBox();
            this.dgvInfo1 = new System.Windows.Forms.DataGridView();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.qxp1 = new System.Windows.Forms.Label();
            this.ToolBarMain = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btnChange = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mtsbEdit = new System.Windows.Forms.ToolStripDropDownButton();
            this.查看ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.采购ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.临时ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.销售ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mtsbDelete = new System.Windows.Forms.ToolStripDropDownButton();
            this.菜单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.菜单1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.菜单2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.菜单3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabOtherSerialNoRuKuInfo = new System.Windows.Forms.TabPage();
            this.gbxOtherSerialNoRuKuInfo = new System.Windows.Forms.GroupBox();
            this.dgvInfo2 = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.qxp2 = new System.Windows.Forms.Label();
            this.ToolBarThird = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.采购入库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.临时入库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.入库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.采购ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton4 = new System.Windows.Forms.ToolStripDropDownButton();
            this.菜单4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.菜单5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.菜单6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.菜单7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabOtherSerialNoUSeInfo = new System.Windows.Forms.TabPage();
            this.gbxQuotedTo = new System.Windows.Forms.GroupBox();
            this.dgvInfo3 = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.qxp3 = new System.Windows.Forms.Label();
            this.ToolSecond = new System.Windows.Forms.ToolStrip();
            this.btPrev = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.采购入库ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.临时入库ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.入库ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.销售ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.耗用ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.耗用ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.采购ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.销售ToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.imglstBatchNo = new System.Windows.Forms.ImageList(this.components);
            this.gbxTitle1.SuspendLayout();
            this.gbxData.SuspendLayout();
            this.tabBatchNo.SuspendLayout();
            this.tabRukuInfo.SuspendLayout();
            this.gbxBatchRukuInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo1)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.ToolBarMain.SuspendLayout();
            this.tabOtherSerialNoRuKuInfo.SuspendLayout();
            this.gbxOtherSerialNoRuKuInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo2)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.ToolBarThird.SuspendLayout();
            this.tabOtherSerialNoUSeInfo.SuspendLayout();
            this.gbxQuotedTo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo3)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.ToolSecond.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCode.Location = new System.Drawing.Point(9, 17);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(80, 17);
            this.lblCode.TabIndex = 3;
            this.lblCode.Text = "流水号：";
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.SystemColors.Control;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSearch.Image = global::JXC.Properties.Resources.搜索查询;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(449, 12);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(85, 26);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "  查  询";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gbxTitle1
            // 
            this.gbxTitle1.Controls.Add(this.chkInfo);
            this.gbxTitle1.Controls.Add(this.lblInfo);
            this.gbxTitle1.Controls.Add(this.cbxYear);
            this.gbxTitle1.Controls.Add(this.label1);
            this.gbxTitle1.Controls.Add(this.txtCode);
            this.gbxTitle1.Controls.Add(this.lblCode);
            this.gbxTitle1.Controls.Add(this.btnSearch);
            this.gbxTitle1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxTitle1.Location = new System.Drawing.Point(0, 0);
            this.gbxTitle1.Name = "gbxTitle1";
            this.gbxTitle1.Size = new System.Drawing.Size(984, 44);
            this.gbxTitle1.TabIndex = 6;
            this.gbxTitle1.TabStop = false;
            // 
            // chkInfo
            // 
            this.chkInfo.AutoSize = true;
            this.chkInfo.Checked = true;
            this.chkInfo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkInfo.Location = new System.Drawing.Point(543, 14);
            this.chkInfo.Name = "chkInfo";
            this.chkInfo.Size = new System.Drawing.Size(171, 21);
            this.chkInfo.TabIndex = 4;
            this.chkInfo.Text = "点击表格自动显示解释";
            this.chkInfo.UseVisualStyleBackColor = true;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Location = new System.Drawing.Point(723, 18);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(0, 12);
            this.lblInfo.TabIndex = 8;
            // 
            // cbxYear
            // 
            this.cbxYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxYear.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxYear.FormattingEnabled = true;
            this.cbxYear.Location = new System.Drawing.Point(349, 12);
            this.cbxYear.Name = "cbxYear";
            this.cbxYear.Size = new System.Drawing.Size(94, 25);
            this.cbxYear.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(309, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 17);
            this.label1.TabIndex = 6;
            this.label1.Text = "年份:";
            // 
            // txtCode
            // 
            this.txtCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCode.Location = new System.Drawing.Point(88, 14);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(215, 23);
            this.txtCode.TabIndex = 1;
            // 
            // gbxData
            // 
            this.gbxData.Controls.Add(this.tabBatchNo);
            this.gbxData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxData.Location = new System.Drawing.Point(0, 44);
            this.gbxData.Name = "gbxData";
            this.gbxData.Size = new System.Drawing.Size(984, 567);
            this.gbxData.TabIndex = 8;
            this.gbxData.TabStop = false;
            // 
            // tabBatchNo
            // 
            this.tabBatchNo.Controls.Add(this.tabRukuInfo);
            this.tabBatchNo.Controls.Add(this.tabOtherSerialNoRuKuInfo);
            this.tabBatchNo.Controls.Add(this.tabOtherSerialNoUSeInfo);
            this.tabBatchNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabBatchNo.ImageList = this.imglstBatchNo;
            this.tabBatchNo.Location = new System.Drawing.Point(3, 17);
            this.tabBatchNo.Name = "tabBatchNo";
            this.tabBatchNo.SelectedIndex = 0;
            this.tabBatchNo.Size = new System.Drawing.Size(978, 547);
            this.tabBatchNo.TabIndex = 5;
            // 
            // tabRukuInfo
            // 
            this.tabRukuInfo.Controls.Add(this.gbxBatchRukuInfo);
            this.tabRukuInfo.Controls.Add(this.ToolBarMain);
            this.tabRukuInfo.ImageIndex = 0;
            this.tabRukuInfo.Location = new System.Drawing.Point(4, 23);
            this.tabRukuInfo.Name = "tabRukuInfo";
            this.tabRukuInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabRukuInfo.Size = new System.Drawing.Size(970, 520);
            this.tabRukuInfo.TabIndex = 0;
            this.tabRukuInfo.Text = "主流水号数据";
            this.tabRukuInfo.UseVisualStyleBackColor = true;
            // 
            // gbxBatchRukuInfo
            // 
            this.gbxBatchRukuInfo.Controls.Add(this.dgvInfo1);
            this.gbxBatchRukuInfo.Controls.Add(this.groupBox3);
            this.gbxBatchRukuInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxBatchRukuInfo.Location = new System.Drawing.Point(3, 35);
            this.gbxBatchRukuInfo.Name = "gbxBatchRukuInfo";
            this.gbxBatchRukuInfo.Size = new System.Drawing.Size(964, 482);
            this.gbxBatchRukuInfo.TabIndex = 3;
            this.gbxBatchRukuInfo.TabStop = false;
            this.gbxBatchRukuInfo.Text = "搜索结果";
            // 
            // dgvInfo1
            // 
            this.dgvInfo1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvInfo1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInfo1.Location = new System.Drawing.Point(3, 65);
            this.dgvInfo1.Name = "dgvInfo1";
            this.dgvInfo1.RowTemplate.Height = 23;
            this.dgvInfo1.Size = new System.Drawing.Size(958, 414);
            this.dgvInfo1.TabIndex = 0;
            this.dgvInfo1.CurrentCellChanged += new System.EventHandler(this.dgvInfo1_CurrentCellChanged);
            this.dgvInfo1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvInfo1_DataBindingComplete);
            this.dgvInfo1.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvInfo1_RowsAdded);
            this.dgvInfo1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvInfo1_MouseDoubleClick);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.qxp1);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(3, 17);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(958, 48);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            // 
            // qxp1
            // 
            this.qxp1.AutoSize = true;
            this.qxp1.Location = new System.Drawing.Point(6, 22);
            this.qxp1.Name = "qxp1";
            this.qxp1.Size = new System.Drawing.Size(0, 12);
            this.qxp1.TabIndex = 1;
            // 
            // ToolBarMain
            // 
            this.ToolBarMain.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.ToolBarMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.toolStripSeparator4,
            this.btnDel,
            this.toolStripSeparator8,
            this.btnChange,
            this.toolStripSeparator7,
            this.mtsbEdit,
            this.toolStripSeparator2,
            this.mtsbDelete});
            this.ToolBarMain.Location = new System.Drawing.Point(3, 3);
            this.ToolBarMain.Name = "ToolBarMain";
            this.ToolBarMain.Size = new System.Drawing.Size(964, 32);
            this.ToolBarMain.TabIndex = 2;
            this.ToolBarMain.Text = "ToolBarMain";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::JXC.Properties.Resources.新增;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(64, 29);
            this.btnAdd.Text = "新 增 ";
            this.btnAdd.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnAdd.Click += new System.EventHandler(this.增加流水号ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 32);
            // 
            // btnDel
            // 
            this.btnDel.Image = global::JXC.Properties.Resources.删除流水号;
            this.btnDel.ImageTransparentColor = System.Drawing.Color.White;
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(64, 29);
            this.btnDel.Text = "删除 ";
            this.btnDel.Click += new System.EventHandler(this.删除流水号ToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 32);
            // 
            // btnChange
            // 
            this.btnChange.Image = global::JXC.Properties.Resources.关系;
            this.btnChange.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(112, 29);
            this.btnChange.Text = "相应父项";
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 32);
            // 
            // mtsbEdit
            // 
            this.mtsbEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.查看ToolStripMenuItem,
            this.采购ToolStripMenuItem,
            this.临时ToolStripMenuItem,
            this.销售ToolStripMenuItem});
            this.mtsbEdit.Image = global::JXC.Properties.Resources.查看;
            this.mtsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mtsbEdit.Name = "mtsbEdit";
            this.mtsbEdit.Size = new System.Drawing.Size(181, 29);
            this.mtsbEdit.Text = "出 / 入 库 查 看   ";
            // 
            // 查看ToolStripMenuItem
            // 
            this.查看ToolStripMenuItem.Image = global::JXC.Properties.Resources.入库;
            this.查看ToolStripMenuItem.Name = "查看ToolStripMenuItem";
            this.查看ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.查看ToolStripMenuItem.Text = "入          库";
            this.查看ToolStripMenuItem.Click += new System.EventHandler(this.查看ToolStripMenuItem_Click);
            // 
            // 采购ToolStripMenuItem
            // 
            this.采购ToolStripMenuItem.Image = global::JXC.Properties.Resources.出库;
            this.采购ToolStripMenuItem.Name = "采购ToolStripMenuItem";
            this.采购ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.采购ToolStripMenuItem.Text = "采 购 入 库";
            this.采购ToolStripMenuItem.Click += new System.EventHandler(this.采购ToolStripMenuItem_Click);
            // 
            // 临时ToolStripMenuItem
            // 
            this.临时ToolStripMenuItem.Image = global::JXC.Properties.Resources.采购;
            this.临时ToolStripMenuItem.Name = "临时ToolStripMenuItem";
            this.临时ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.临时ToolStripMenuItem.Text = "临 时 入 库";
            this.临时ToolStripMenuItem.Click += new System.EventHandler(this.临时ToolStripMenuItem_Click);
            // 
            // 销售ToolStripMenuItem
            // 
            this.销售ToolStripMenuItem.Image = global::JXC.Properties.Resources.销售;
            this.销售ToolStripMenuItem.Name = "销售ToolStripMenuItem";
            this.销售ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.销售ToolStripMenuItem.Text = "销 售 出 库";
            this.销售ToolStripMenuItem.Click += new System.EventHandler(this.销售ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 32);
            // 
            // mtsbDelete
            // 
            this.mtsbDelete.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.菜单ToolStripMenuItem,
            this.菜单1ToolStripMenuItem,
            this.菜单2ToolStripMenuItem,
            this.菜单3ToolStripMenuItem});
            this.mtsbDelete.Image = global::JXC.Properties.Resources.人员;
            this.mtsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mtsbDelete.Name = "mtsbDelete";
            this.mtsbDelete.Size = new System.Drawing.Size(181, 29);
            this.mtsbDelete.Text = "用 量 统 计   ";
            // 
            // 菜单ToolStripMenuItem
            // 
            this.菜单ToolStripMenuItem.Image = global::JXC.Properties.Resources.入库;
            this.菜单ToolStripMenuItem.Name = "菜单ToolStripMenuItem";
            this.菜单ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.菜单ToolStripMenuItem.Text = "入          库";
            this.菜单ToolStripMenuItem.Click += new System.EventHandler(this.耗用ToolStripMenuItem_Click);
            // 
            // 菜单1ToolStripMenuItem
            // 
            this.菜单1ToolStripMenuItem.Image = global::JXC.Properties.Resources.出库;
            this.菜单1ToolStripMenuItem.Name = "菜单1ToolStripMenuItem";
            this.菜单1ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.菜单1ToolStripMenuItem.Text = "采 购 入 库";
            this.菜单1ToolStripMenuItem.Click += new System.EventHandler(this.采购入库ToolStripMenuItem_Click);
            // 
            // 菜单2ToolStripMenuItem
            // 
            this.菜单2ToolStripMenuItem.Image = global::JXC.Properties.Resources.采购;
            this.菜单2ToolStripMenuItem.Name = "菜单2ToolStripMenuItem";
            this.菜单2ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.菜单2ToolStripMenuItem.Text = "临 时 入 库";
            this.菜单2ToolStripMenuItem.Click += new System.EventHandler(this.菜单2ToolStripMenuItem_Click);
            // 
            // 菜单3ToolStripMenuItem
            // 
            this.菜单3ToolStripMenuItem.Image = global::JXC.Properties.Resources.销售;
            this.菜单3ToolStripMenuItem.Name = "菜单3ToolStripMenuItem";
            this.菜单3ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.菜单3ToolStripMenuItem.Text = "销 售 出 库";
            this.菜单3ToolStripMenuItem.Click += new System.EventHandler(this.菜单3ToolStripMenuItem_Click);
            // 
            // tabOtherSerialNoRuKuInfo
            // 
            this.tabOtherSerialNoRuKuInfo.Controls.Add(this.gbxOtherSerialNoRuKuInfo);
            this.tabOtherSerialNoRuKuInfo.Controls.Add(this.ToolBarThird);
            this.tabOtherSerialNoRuKuInfo.ImageIndex = 2;
            this.tabOtherSerialNoRuKuInfo.Location = new System.Drawing.Point(4, 23);
            this.tabOtherSerialNoRuKuInfo.Name = "tabOtherSerialNoRuKuInfo";
            this.tabOtherSerialNoRuKuInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabOtherSerialNoRuKuInfo.Size = new System.Drawing.Size(970, 520);
            this.tabOtherSerialNoRuKuInfo.TabIndex = 1;
            this.tabOtherSerialNoRuKuInfo.Text = "子项流水号数据";
            this.tabOtherSerialNoRuKuInfo.UseVisualStyleBackColor = true;
            // 
            // gbxOtherSerialNoRuKuInfo
            // 
            this.gbxOtherSerialNoRuKuInfo.Controls.Add(this.dgvInfo2);
            this.gbxOtherSerialNoRuKuInfo.Controls.Add(this.groupBox1);
            this.gbxOtherSerialNoRuKuInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxOtherSerialNoRuKuInfo.Location = new System.Drawing.Point(3, 35);
            this.gbxOtherSerialNoRuKuInfo.Name = "gbxOtherSerialNoRuKuInfo";
            this.gbxOtherSerialNoRuKuInfo.Size = new System.Drawing.Size(964, 482);
            this.gbxOtherSerialNoRuKuInfo.TabIndex = 4;
            this.gbxOtherSerialNoRuKuInfo.TabStop = false;
            this.gbxOtherSerialNoRuKuInfo.Text = "搜索结果";
            // 
            // dgvInfo2
            // 
            this.dgvInfo2.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvInfo2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInfo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInfo2.Location = new System.Drawing.Point(3, 65);
            this.dgvInfo2.Name = "dgvInfo2";
            this.dgvInfo2.RowTemplate.Height = 23;
            this.dgvInfo2.Size = new System.Drawing.Size(958, 414);
            this.dgvInfo2.TabIndex = 0;
            this.dgvInfo2.CurrentCellChanged += new System.EventHandler(this.dgvInfo2_CurrentCellChanged);
            this.dgvInfo2.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvInfo2_DataBindingComplete);
            this.dgvInfo2.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvInfo2_RowsAdded);
            this.dgvInfo2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvInfo2_MouseDoubleClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.qxp2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(3, 17);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(958, 48);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // 
            // qxp2
            // 
            this.qxp2.AutoSize = true;
            this.qxp2.Location = new System.Drawing.Point(6, 22);
            this.qxp2.Name = "qxp2";
            this.qxp2.Size = new System.Drawing.Size(0, 12);
            this.qxp2.TabIndex = 1;
            // 
            // ToolBarThird
            // 
            this.ToolBarThird.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.ToolBarThird.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator5,
            this.toolStripButton3,
            this.toolStripSeparator3,
            this.toolStripButton4,
            this.toolStripSeparator13,
            this.toolStripButton5,
            this.toolStripSeparator14,
            this.toolStripDropDownButton2,
            this.toolStripSeparator6,
            this.toolStripDropDownButton4});
            this.ToolBarThird.Location = new System.Drawing.Point(3, 3);
            this.ToolBarThird.Name = "ToolBarThird";
            this.ToolBarThird.Size = new System.Drawing.Size(964, 32);
            this.ToolBarThird.TabIndex = 2;
            this.ToolBarThird.Text = "ToolBarThird";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::JXC.Properties.Resources.次要刷新;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(136, 29);
            this.toolStripButton1.Text = "出/入库查看";
            this.toolStripButton1.Visible = false;
            this.toolStripButton1.Click += new System.EventHandler(this.菜单ToolStripMenuItem_Click_3);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 32);
            this.toolStripSeparator5.Visible = false;
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::JXC.Properties.Resources.现金;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(136, 29);
            this.toolStripButton3.Text = "物料建档";
            this.toolStripButton3.Visible = false;
            this.toolStripButton3.Click += new System.EventHandler(this.菜单ToolStripMenuItem_Click_4);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 32);
            this.toolStripSeparator3.Visible = false;
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = global::JXC.Properties.Resources.发票;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(112, 29);
            this.toolStripButton4.Text = "前 一 关 系";
            this.toolStripButton4.Click += new System.EventHandler(this.btnPrev2_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 32);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = global::JXC.Properties.Resources.关系;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(112, 29);
            this.toolStripButton5.Text = "相应父项";
            this.toolStripButton5.Visible = false;
            this.toolStripButton5.Click += new System.EventHandler(this.btnParent2_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 32);
            this.toolStripSeparator14.Visible = false;
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.采购入库ToolStripMenuItem,
            this.临时入库ToolStripMenuItem,
            this.入库ToolStripMenuItem,
            this.采购ToolStripMenuItem2});
            this.toolStripDropDownButton2.Image = global::JXC.Properties.Resources.查看;
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(181, 29);
            this.toolStripDropDownButton2.Text = "出 / 入 库 查 看   ";
            // 
            // 采购入库ToolStripMenuItem
            // 
            this.采购入库ToolStripMenuItem.Image = global::JXC.Properties.Resources.入库;
            this.采购入库ToolStripMenuItem.Name = "采购入库ToolStripMenuItem";
            this.采购入库ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.采购入库ToolStripMenuItem.Text = "入          库";
            this.采购入库ToolStripMenuItem.Click += new System.EventHandler(this.入库ToolStripMenuItem2_Click);
            // 
            // 临时入库ToolStripMenuItem
            // 
            this.临时入库ToolStripMenuItem.Image = global::JXC.Properties.Resources.出库;
            this.临时入库ToolStripMenuItem.Name = "临时入库ToolStripMenuItem";
            this.临时入库ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.临时入库ToolStripMenuItem.Text = "采 购 入 库";
            this.临时入库ToolStripMenuItem.Click += new System.EventHandler(this.采购ToolStripMenuItem2_Click);
            // 
            // 入库ToolStripMenuItem
            // 
            this.入库ToolStripMenuItem.Image = global::JXC.Properties.Resources.采购;
            this.入库ToolStripMenuItem.Name = "入库ToolStripMenuItem";
            this.入库ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.入库ToolStripMenuItem.Text = "临 时 入 库";
            this.入库ToolStripMenuItem.Click += new System.EventHandler(this.临时ToolStripMenuItem2_Click);
            // 
            // 采购ToolStripMenuItem2
            // 
            this.采购ToolStripMenuItem2.Image = global::JXC.Properties.Resources.销售;
            this.采购ToolStripMenuItem2.Name = "采购ToolStripMenuItem2";
            this.采购ToolStripMenuItem2.Size = new System.Drawing.Size(172, 22);
            this.采购ToolStripMenuItem2.Text = "销 售 出 库";
            this.采购ToolStripMenuItem2.Click += new System.EventHandler(this.销售ToolStripMenuItem2_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 32);
            this.toolStripSeparator6.Visible = false;
            // 
            // toolStripDropDownButton4
            // 
            this.toolStripDropDownButton4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.菜单4ToolStripMenuItem,
            this.菜单5ToolStripMenuItem,
            this.菜单6ToolStripMenuItem,
            this.菜单7ToolStripMenuItem});
            this.toolStripDropDownButton4.Image = global::JXC.Properties.Resources.人员;
            this.toolStripDropDownButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton4.Name = "toolStripDropDownButton4";
            this.toolStripDropDownButton4.Size = new System.Drawing.Size(181, 29);
            this.toolStripDropDownButton4.Text = "用 量 统 计   ";
            this.toolStripDropDownButton4.Visible = false;
            // 
            // 菜单4ToolStripMenuItem
            // 
            this.菜单4ToolStripMenuItem.Image = global::JXC.Properties.Resources.入库;
            this.菜单4ToolStripMenuItem.Name = "菜单4ToolStripMenuItem";
            this.菜单4ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.菜单4ToolStripMenuItem.Text = "入          库";
            this.菜单4ToolStripMenuItem.Click += new System.EventHandler(this.菜单4ToolStripMenuItem_Click);
            // 
            // 菜单5ToolStripMenuItem
            // 
            this.菜单5ToolStripMenuItem.Image = global::JXC.Properties.Resources.出库;
            this.菜单5ToolStripMenuItem.Name = "菜单5ToolStripMenuItem";
            this.菜单5ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.菜单5ToolStripMenuItem.Text = "采 购 入 库";
            this.菜单5ToolStripMenuItem.Click += new System.EventHandler(this.菜单5ToolStripMenuItem_Click);
            // 
            // 菜单6ToolStripMenuItem
            // 
            this.菜单6ToolStripMenuItem.Image = global::JXC.Properties.Resources.采购;
            this.菜单6ToolStripMenuItem.Name = "菜单6ToolStripMenuItem";
            this.菜单6ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.菜单6ToolStripMenuItem.Text = "临 时 入 库";
            this.菜单6ToolStripMenuItem.Click += new System.EventHandler(this.菜单6ToolStripMenuItem_Click);
            // 
            // 菜单7ToolStripMenuItem
            // 
            this.菜单7ToolStripMenuItem.Image = global::JXC.Properties.Resources.销售;
            this.菜单7ToolStripMenuItem.Name = "菜单7ToolStripMenuItem";
            this.菜单7ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.菜单7ToolStripMenuItem.Text = "销 售 出 库";
            this.菜单7ToolStripMenuItem.Click += new System.EventHandler(this.菜单7ToolStripMenuItem_Click);
            // 
            // tabOtherSerialNoUSeInfo
            // 
            this.tabOtherSerialNoUSeInfo.Controls.Add(this.gbxQuotedTo);
            this.tabOtherSerialNoUSeInfo.Controls.Add(this.ToolSecond);
            this.tabOtherSerialNoUSeInfo.ImageIndex = 1;
            this.tabOtherSerialNoUSeInfo.Location = new System.Drawing.Point(4, 23);
            this.tabOtherSerialNoUSeInfo.Name = "tabOtherSerialNoUSeInfo";
            this.tabOtherSerialNoUSeInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabOtherSerialNoUSeInfo.Size = new System.Drawing.Size(970, 520);
            this.tabOtherSerialNoUSeInfo.TabIndex = 2;
            this.tabOtherSerialNoUSeInfo.Text = "流水号使用情况";
            this.tabOtherSerialNoUSeInfo.UseVisualStyleBackColor = true;
            // 
            // gbxQuotedTo
            // 
            this.gbxQuotedTo.Controls.Add(this.dgvInfo3);
            this.gbxQuotedTo.Controls.Add(this.groupBox2);
            this.gbxQuotedTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxQuotedTo.Location = new System.Drawing.Point(3, 35);
            this.gbxQuotedTo.Name = "gbxQuotedTo";
            this.gbxQuotedTo.Size = new System.Drawing.Size(964, 482);
            this.gbxQuotedTo.TabIndex = 5;
            this.gbxQuotedTo.TabStop = false;
            this.gbxQuotedTo.Text = "流水号使用情况";
            // 
            // dgvInfo3
            // 
            this.dgvInfo3.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvInfo3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInfo3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInfo3.Location = new System.Drawing.Point(3, 65);
            this.dgvInfo3.Name = "dgvInfo3";
            this.dgvInfo3.RowTemplate.Height = 23;
            this.dgvInfo3.Size = new System.Drawing.Size(958, 414);
            this.dgvInfo3.TabIndex = 1;
            this.dgvInfo3.CurrentCellChanged += new System.EventHandler(this.dgvInfo3_CurrentCellChanged);
            this.dgvInfo3.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvInfo3_DataBindingComplete);
            this.dgvInfo3.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvInfo3_RowsAdded);
            this.dgvInfo3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvInfo3_MouseDoubleClick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.qxp3);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(3, 17);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(958, 48);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            // 
            // qxp3
            // 
            this.qxp3.AutoSize = true;
            this.qxp3.Location = new System.Drawing.Point(6, 21);
            this.qxp3.Name = "qxp3";
            this.qxp3.Size = new System.Drawing.Size(0, 12);
            this.qxp3.TabIndex = 0;
            // 
            // ToolSecond
            // 
            this.ToolSecond.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.ToolSecond.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btPrev,
            this.toolStripSeparator1,
            this.toolStripButton6,
            this.toolStripSeparator9,
            this.toolStripDropDownButton1,
            this.toolStripSeparator11,
            this.toolStripDropDownButton3,
            this.toolStripSeparator12,
            this.toolStripButton2});
            this.ToolSecond.Location = new System.Drawing.Point(3, 3);
            this.ToolSecond.Name = "ToolSecond";
            this.ToolSecond.Size = new System.Drawing.Size(964, 32);
            this.ToolSecond.TabIndex = 3;
            this.ToolSecond.Text = "ToolSecond";
            // 
            // btPrev
            // 
            this.btPrev.Image = global::JXC.Properties.Resources.发票;
            this.btPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btPrev.Name = "btPrev";
            this.btPrev.Size = new System.Drawing.Size(112, 29);
            this.btPrev.Text = "前 一 关 系";
            this.btPrev.Click += new System.EventHandler(this.btPrev_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 32);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = global::JXC.Properties.Resources.关系;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(112, 29);
            this.toolStripButton6.Text = "相应父项";
            this.toolStripButton6.Click += new System.EventHandler(this.btnParent3_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 32);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.采购入库ToolStripMenuItem3,
            this.临时入库ToolStripMenuItem3,
            this.入库ToolStripMenuItem3,
            this.销售ToolStripMenuItem3});
            this.toolStripDropDownButton1.Image = global::JXC.Properties.Resources.查看;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(181, 29);
            this.toolStripDropDownButton1.Text = "出 / 入 库 查 看   ";
            // 
            // 采购入库ToolStripMenuItem3
            // 
            this.采购入库ToolStripMenuItem3.Image = global::JXC.Properties.Resources.入库;
            this.采购入库ToolStripMenuItem3.Name = "采购入库ToolStripMenuItem3";
            this.采购入库ToolStripMenuItem3.Size = new System.Drawing.Size(172, 22);
            this.采购入库ToolStripMenuItem3.Text = "入          库";
            this.采购入库ToolStripMenuItem3.Click += new System.EventHandler(this.入库ToolStripMenuItem3_Click);
            // 
            // 临时入库ToolStripMenuItem3
            // 
            this.临时入库ToolStripMenuItem3.Image = global::JXC.Properties.Resources.出库;
            this.临时入库ToolStripMenuItem3.Name = "临时入库ToolStripMenuItem3";
            this.临时入库ToolStripMenuItem3.Size = new System.Drawing.Size(172, 22);
            this.临时入库ToolStripMenuItem3.Text = "采 购 入 库";
            this.临时入库ToolStripMenuItem3.Click += new System.EventHandler(this.采购ToolStripMenuItem3_Click);
            // 
            // 入库ToolStripMenuItem3
            // 
            this.入库ToolStripMenuItem3.Image = global::JXC.Properties.Resources.采购;
            this.入库ToolStripMenuItem3.Name = "入库ToolStripMenuItem3";
            this.入库ToolStripMenuItem3.Size = new System.Drawing.Size(172, 22);
            this.入库ToolStripMenuItem3.Text = "临 时 入 库";
            this.入库ToolStripMenuItem3.Click += new System.EventHandler(this.临时ToolStripMenuItem3_Click);
            // 
            // 销售ToolStripMenuItem3
            // 
            this.销售ToolStripMenuItem3.Image = global::JXC.Properties.Resources.销售;
            this.销售ToolStripMenuItem3.Name = "销售ToolStripMenuItem3";
            this.销售ToolStripMenuItem3.Size = new System.Drawing.Size(172, 22);
            this.销售ToolStripMenuItem3.Text = "销 售 出 库";
            this.销售ToolStripMenuItem3.Click += new System.EventHandler(this.销售ToolStripMenuItem3_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 32);
            // 
            // toolStripDropDownButton3
            // 
            this.toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.耗用ToolStripMenuItem3,
            this.耗用ToolStripMenuItem,
            this.采购ToolStripMenuItem1,
            this.销售ToolStripMenuItem4});
            this.toolStripDropDownButton3.Image = global::JXC.Properties.Resources.人员;
            this.toolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
            this.toolStripDropDownButton3.Size = new System.Drawing.Size(181, 29);
            this.toolStripDropDownButton3.Text = "用 量 统 计   ";
            // 
            // 耗用ToolStripMenuItem3
            // 
            this.耗用ToolStripMenuItem3.Image = global::JXC.Properties.Resources.入库;
            this.耗用ToolStripMenuItem3.Name = "耗用ToolStripMenuItem3";
            this.耗用ToolStripMenuItem3.Size = new System.Drawing.Size(172, 22);
            this.耗用ToolStripMenuItem3.Text = "入          库";
            this.耗用ToolStripMenuItem3.Click += new System.EventHandler(this.耗用ToolStripMenuItem3_Click);
            // 
            // 耗用ToolStripMenuItem
            // 
            this.耗用ToolStripMenuItem.Image = global::JXC.Properties.Resources.出库;
            this.耗用ToolStripMenuItem.Name = "耗用ToolStripMenuItem";
            this.耗用ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.耗用ToolStripMenuItem.Text = "采 购 入 库";
            this.耗用ToolStripMenuItem.Click += new System.EventHandler(this.采购入库ToolStripMenuItem4_Click);
            // 
            // 采购ToolStripMenuItem1
            // 
            this.采购ToolStripMenuItem1.Image = global::JXC.Properties.Resources.采购;
            this.采购ToolStripMenuItem1.Name = "采购ToolStripMenuItem1";
            this.采购ToolStripMenuItem1.Size = new System.Drawing.Size(172, 22);
            this.采购ToolStripMenuItem1.Text = "临 时 入 库";
            this.采购ToolStripMenuItem1.Click += new System.EventHandler(this.临时入库ToolStripMenuItem4_Click);
            // 
            // 销售ToolStripMenuItem4
            // 
            this.销售ToolStripMenuItem4.Image = global::JXC.Properties.Resources.销售;
            this.销售ToolStripMenuItem4.Name = "销售ToolStripMenuItem4";
            this.销售ToolStripMenuItem4.Size = new System.Drawing.Size(172, 22);
            this.销售ToolStripMenuItem4.Text = "销 售 出 库";
            this.销售ToolStripMenuItem4.Click += new System.EventHandler(this.销售ToolStripMenuItem4_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 32);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::JXC.Properties.Resources.刷新;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(136, 29);
            this.toolStripButton2.Text = "后一关系";
            this.toolStripButton2.Click += new System.EventHandler(this.tsbSetEdit_Click);
            // 
            // imglstBatchNo
            // 
            this.imglstBatchNo.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstBatchNo.ImageStream")));
            // the three pictures of the image stream are not in the resources: blank ones stand in
            this.imglstBatchNo.Images.AddRange(new System.Drawing.Image[] { new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16) });
            this.imglstBatchNo.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstBatchNo.Images.SetKeyName(0, "tabPage3.ico");
            this.imglstBatchNo.Images.SetKeyName(1, "searchOthers.ico");
            this.imglstBatchNo.Images.SetKeyName(2, "tabPage1.ico");
            // 
            // frmBatchNoSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(984, 611);
            this.Controls.Add(this.gbxData);
            this.Controls.Add(this.gbxTitle1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmBatchNoSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "流水号查询";
            this.Load += new System.EventHandler(this.frmBatchNoSearch_Load);
            this.gbxTitle1.ResumeLayout(false);
            this.gbxTitle1.PerformLayout();
            this.gbxData.ResumeLayout(false);
            this.tabBatchNo.ResumeLayout(false);
            this.tabRukuInfo.ResumeLayout(false);
            this.tabRukuInfo.PerformLayout();
            this.gbxBatchRukuInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo1)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ToolBarMain.ResumeLayout(false);
            this.ToolBarMain.PerformLayout();
            this.tabOtherSerialNoRuKuInfo.ResumeLayout(false);
            this.tabOtherSerialNoRuKuInfo.PerformLayout();
            this.gbxOtherSerialNoRuKuInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ToolBarThird.ResumeLayout(false);
            this.ToolBarThird.PerformLayout();
            this.tabOtherSerialNoUSeInfo.ResumeLayout(false);
            this.tabOtherSerialNoUSeInfo.PerformLayout();
            this.gbxQuotedTo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo3)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ToolSecond.ResumeLayout(false);
            this.ToolSecond.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
		private JXC.Controls.DLenTextBox txtCode;
		private System.Windows.Forms.Label lblCode;
		private System.Windows.Forms.Button btnSearch;
		private System.Windows.Forms.GroupBox gbxTitle1;
		private System.Windows.Forms.GroupBox gbxData;
		private System.Windows.Forms.TabControl tabBatchNo;
		private System.Windows.Forms.TabPage tabRukuInfo;
		private System.Windows.Forms.GroupBox gbxBatchRukuInfo;
		private System.Windows.Forms.DataGridView dgvInfo1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label qxp1;
		private System.Windows.Forms.Label label1;
		private ZenraTor.ComboBoxEx cbxYear;
		private System.Windows.Forms.Label lblInfo;
		private System.Windows.Forms.ToolStrip ToolBarMain;
		private System.Windows.Forms.ToolStripButton btnAdd;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripButton btnDel;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripDropDownButton mtsbDelete;
        private System.Windows.Forms.ToolStripDropDownButton mtsbEdit;
        private System.Windows.Forms.ToolStripMenuItem 查看ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 采购ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 临时ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 销售ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 菜单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 菜单1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 菜单2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 菜单3ToolStripMenuItem;
        private System.Windows.Forms.TabPage tabOtherSerialNoRuKuInfo;
        private System.Windows.Forms.GroupBox gbxOtherSerialNoRuKuInfo;
        private System.Windows.Forms.DataGridView dgvInfo2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label qxp2;
        private System.Windows.Forms.ToolStrip ToolBarThird;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem 采购入库ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 临时入库ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 入库ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 采购ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton4;
        private System.Windows.Forms.ToolStripMenuItem 菜单4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 菜单5ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 菜单6ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 菜单7ToolStripMenuItem;
        private System.Windows.Forms.TabPage tabOtherSerialNoUSeInfo;
        private System.Windows.Forms.GroupBox gbxQuotedTo;
        private System.Windows.Forms.DataGridView dgvInfo3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label qxp3;
        private System.Windows.Forms.ToolStrip ToolSecond;
        private System.Windows.Forms.ToolStripButton btPrev;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem 采购入库ToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 临时入库ToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 入库ToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 销售ToolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton3;
        private System.Windows.Forms.ToolStripMenuItem 耗用ToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 耗用ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 采购ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 销售ToolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ImageList imglstBatchNo;
        private System.Windows.Forms.CheckBox chkInfo;
        private System.Windows.Forms.ToolStripButton btnChange;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
	}
}
