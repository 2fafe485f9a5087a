namespace JXC.Forms
{
	partial class frmBatchNoSearchNext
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

		/// <summary>
		/// 设计器支持所需的方法 - 不要修改
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBatchNoSearchNext));
			this.label1 = new System.Windows.Forms.Label();
			this.btn_Search = new System.Windows.Forms.Button();
			this.gb_Condition = new System.Windows.Forms.GroupBox();
			this.chkIsContainChild = new System.Windows.Forms.CheckBox();
			this.lblMainProductContent = new System.Windows.Forms.Label();
			this.cmb_Year = new ZenraTor.ComboBoxEx();
			this.label7 = new System.Windows.Forms.Label();
			this.txtSerialNo = new JXC.Controls.DLenTextBox();
			this.gb_SearchResult = new System.Windows.Forms.GroupBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabProduct = new System.Windows.Forms.TabPage();
			this.gb_Product = new System.Windows.Forms.GroupBox();
			this.dgvDM_Main = new System.Windows.Forms.DataGridView();
			this.gb_ReplaceInfo_Product = new System.Windows.Forms.GroupBox();
			this.lblLowerProductContent = new System.Windows.Forms.Label();
			this.toolStrip6 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton28 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton29 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem45 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
			this.tabBatch = new System.Windows.Forms.TabPage();
			this.gb_Batch = new System.Windows.Forms.GroupBox();
			this.dgvDM_Batch = new System.Windows.Forms.DataGridView();
			this.gb_ReplaceInfo_Batch = new System.Windows.Forms.GroupBox();
			this.lblLowerBatchContent = new System.Windows.Forms.Label();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripDropDownButton9 = new System.Windows.Forms.ToolStripDropDownButton();
			this.toolStripMenuItem54 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem55 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem56 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem57 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripDropDownButton10 = new System.Windows.Forms.ToolStripDropDownButton();
			this.tsmAddIn_Ruku_041 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmAddIn_Ruku_042 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmAddIn_Ruku_043 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmAddIn_Ruku_044 = new System.Windows.Forms.ToolStripMenuItem();
			this.tabAttach = new System.Windows.Forms.TabPage();
			this.gb_Attach = new System.Windows.Forms.GroupBox();
			this.dgvDM_Attach = new System.Windows.Forms.DataGridView();
			this.gb_ReplaceInfo_Attach = new System.Windows.Forms.GroupBox();
			this.lblAttachContent = new System.Windows.Forms.Label();
			this.toolStrip5 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripDropDownButton7 = new System.Windows.Forms.ToolStripDropDownButton();
			this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripDropDownButton8 = new System.Windows.Forms.ToolStripDropDownButton();
			this.tsmAddIn_Ruku_021 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmAddIn_Ruku_022 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmAddIn_Ruku_023 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmAddIn_Ruku_024 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
			this.imgList = new System.Windows.Forms.ImageList(this.components);
			this.gb_Condition.SuspendLayout();
			this.gb_SearchResult.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabProduct.SuspendLayout();
			this.gb_Product.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvDM_Main)).BeginInit();
			this.gb_ReplaceInfo_Product.SuspendLayout();
			this.toolStrip6.SuspendLayout();
			this.tabBatch.SuspendLayout();
			this.gb_Batch.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvDM_Batch)).BeginInit();
			this.gb_ReplaceInfo_Batch.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.tabAttach.SuspendLayout();
			this.gb_Attach.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvDM_Attach)).BeginInit();
			this.gb_ReplaceInfo_Attach.SuspendLayout();
			this.toolStrip5.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label1.Location = new System.Drawing.Point(9, 21);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 17);
			this.label1.TabIndex = 3;
			this.label1.Text = "查询流水号:";
			// 
			// btn_Search
			// 
			this.btn_Search.Font = new System.Drawing.Font("宋体", 9F);
			this.btn_Search.Image = global::JXC.Properties.Resources.retrieve_new;
			this.btn_Search.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Search.Location = new System.Drawing.Point(338, 14);
			this.btn_Search.Name = "btn_Search";
			this.btn_Search.Size = new System.Drawing.Size(85, 19);
			this.btn_Search.TabIndex = 2;
			this.btn_Search.Text = " 开始查询";
			this.btn_Search.UseVisualStyleBackColor = true;
			this.btn_Search.Visible = false;
			// 
			// gb_Condition
			// 
			this.gb_Condition.Controls.Add(this.chkIsContainChild);
			this.gb_Condition.Controls.Add(this.lblMainProductContent);
			this.gb_Condition.Controls.Add(this.cmb_Year);
			this.gb_Condition.Controls.Add(this.label7);
			this.gb_Condition.Controls.Add(this.txtSerialNo);
			this.gb_Condition.Controls.Add(this.label1);
			this.gb_Condition.Controls.Add(this.btn_Search);
			this.gb_Condition.Dock = System.Windows.Forms.DockStyle.Top;
			this.gb_Condition.Location = new System.Drawing.Point(0, 0);
			this.gb_Condition.Name = "gb_Condition";
			this.gb_Condition.Size = new System.Drawing.Size(984, 44);
			this.gb_Condition.TabIndex = 6;
			this.gb_Condition.TabStop = false;
			// 
			// chkIsContainChild
			// 
			this.chkIsContainChild.AutoSize = true;
			this.chkIsContainChild.Checked = true;
			this.chkIsContainChild.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIsContainChild.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.chkIsContainChild.Location = new System.Drawing.Point(438, 17);
			this.chkIsContainChild.Name = "chkIsContainChild";
			this.chkIsContainChild.Size = new System.Drawing.Size(171, 21);
			this.chkIsContainChild.TabIndex = 9;
			this.chkIsContainChild.Text = "查询时包含选项以下层级";
			this.chkIsContainChild.UseVisualStyleBackColor = true;
			// 
			// lblMainProductContent
			// 
			this.lblMainProductContent.AutoSize = true;
			this.lblMainProductContent.Location = new System.Drawing.Point(611, 20);
			this.lblMainProductContent.Name = "lblMainProductContent";
			this.lblMainProductContent.Size = new System.Drawing.Size(0, 12);
			this.lblMainProductContent.TabIndex = 8;
			// 
			// cmb_Year
			// 
			this.cmb_Year.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb_Year.Enabled = false;
			this.cmb_Year.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cmb_Year.FormattingEnabled = true;
			this.cmb_Year.Location = new System.Drawing.Point(338, 15);
			this.cmb_Year.Name = "cmb_Year";
			this.cmb_Year.Size = new System.Drawing.Size(85, 25);
			this.cmb_Year.TabIndex = 2;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label7.Location = new System.Drawing.Point(291, 20);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(44, 17);
			this.label7.TabIndex = 6;
			this.label7.Text = "年份:";
			// 
			// txtSerialNo
			// 
			this.txtSerialNo.BackColor = System.Drawing.Color.White;
			this.txtSerialNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtSerialNo.Location = new System.Drawing.Point(81, 15);
			this.txtSerialNo.Name = "txtSerialNo";
			this.txtSerialNo.ReadOnly = true;
			this.txtSerialNo.Size = new System.Drawing.Size(204, 23);
			this.txtSerialNo.TabIndex = 1;
			// 
			// gb_SearchResult
			// 
			this.gb_SearchResult.Controls.Add(this.tabControl1);
			this.gb_SearchResult.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gb_SearchResult.Location = new System.Drawing.Point(0, 44);
			this.gb_SearchResult.Name = "gb_SearchResult";
			this.gb_SearchResult.Size = new System.Drawing.Size(984, 567);
			this.gb_SearchResult.TabIndex = 8;
			this.gb_SearchResult.TabStop = false;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabProduct);
			this.tabControl1.Controls.Add(this.tabBatch);
			this.tabControl1.Controls.Add(this.tabAttach);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.ImageList = this.imgList;
			this.tabControl1.Location = new System.Drawing.Point(3, 17);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(978, 547);
			this.tabControl1.TabIndex = 3;
			// 
			// tabProduct
			// 
			this.tabProduct.Controls.Add(this.gb_Product);
			this.tabProduct.Controls.Add(this.toolStrip6);
			this.tabProduct.ImageIndex = 0;
			this.tabProduct.Location = new System.Drawing.Point(4, 23);
			this.tabProduct.Name = "tabProduct";
			this.tabProduct.Padding = new System.Windows.Forms.Padding(3);
			this.tabProduct.Size = new System.Drawing.Size(970, 520);
			this.tabProduct.TabIndex = 0;
			this.tabProduct.Text = "产品";
			this.tabProduct.UseVisualStyleBackColor = true;
			// 
			// gb_Product
			// 
			this.gb_Product.Controls.Add(this.dgvDM_Main);
			this.gb_Product.Controls.Add(this.gb_ReplaceInfo_Product);
			this.gb_Product.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gb_Product.Location = new System.Drawing.Point(3, 35);
			this.gb_Product.Name = "gb_Product";
			this.gb_Product.Size = new System.Drawing.Size(964, 482);
			this.gb_Product.TabIndex = 3;
			this.gb_Product.TabStop = false;
			this.gb_Product.Text = "查询结果";
			// 
			// dgvDM_Main
			// 
			this.dgvDM_Main.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dgvDM_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvDM_Main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvDM_Main.Location = new System.Drawing.Point(3, 65);
			this.dgvDM_Main.Name = "dgvDM_Main";
			this.dgvDM_Main.RowTemplate.Height = 23;
			this.dgvDM_Main.Size = new System.Drawing.Size(958, 414);
			this.dgvDM_Main.TabIndex = 0;
			this.dgvDM_Main.CurrentCellChanged += new System.EventHandler(this.dgvDM_Main_CurrentCellChanged);
			this.dgvDM_Main.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvDM_MouseClick);
			this.dgvDM_Main.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvDM_Main_RowStateChanged);
			this.dgvDM_Main.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvDM_Main_MouseDoubleClick);
			// 
			// gb_ReplaceInfo_Product
			// 
			this.gb_ReplaceInfo_Product.Controls.Add(this.lblLowerProductContent);
			this.gb_ReplaceInfo_Product.Dock = System.Windows.Forms.DockStyle.Top;
			this.gb_ReplaceInfo_Product.Location = new System.Drawing.Point(3, 17);
			this.gb_ReplaceInfo_Product.Name = "gb_ReplaceInfo_Product";
			this.gb_ReplaceInfo_Product.Size = new System.Drawing.Size(958, 48);
			this.gb_ReplaceInfo_Product.TabIndex = 7;
			this.gb_ReplaceInfo_Product.TabStop = false;
			// 
			// lblLowerProductContent
			// 
			this.lblLowerProductContent.AutoSize = true;
			this.lblLowerProductContent.Location = new System.Drawing.Point(6, 21);
			this.lblLowerProductContent.Name = "lblLowerProductContent";
			this.lblLowerProductContent.Size = new System.Drawing.Size(0, 12);
			this.lblLowerProductContent.TabIndex = 2;
			// 
			// toolStrip6
			// 
			this.toolStrip6.ImageScalingSize = new System.Drawing.Size(28, 25);
			this.toolStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripButton4,
            this.toolStripSeparator2,
            this.toolStripButton1,
            this.toolStripSeparator8,
            this.toolStripButton28,
            this.toolStripSeparator3,
            this.toolStripButton29,
            this.toolStripSeparator4,
            this.toolStripDropDownButton1,
            this.toolStripSeparator5,
            this.toolStripDropDownButton3});
			this.toolStrip6.Location = new System.Drawing.Point(3, 3);
			this.toolStrip6.Name = "toolStrip6";
			this.toolStrip6.Size = new System.Drawing.Size(964, 32);
			this.toolStrip6.TabIndex = 2;
			this.toolStrip6.Text = "toolStrip6";
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.Image = global::JXC.Properties.Resources.AddImage;
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(64, 29);
			this.toolStripButton2.Text = "添加";
			this.toolStripButton2.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
			this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 32);
			// 
			// toolStripButton4
			// 
			this.toolStripButton4.Image = global::JXC.Properties.Resources.DeleteIcon;
			this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.White;
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Size = new System.Drawing.Size(64, 29);
			this.toolStripButton4.Text = "";
			this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 32);
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.Image = global::JXC.Properties.Resources.mBlTrjEPbg;
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(136, 29);
			this.toolStripButton1.Text = "所含分批次号";
			this.toolStripButton1.Visible = false;
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton27_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(6, 32);
			this.toolStripSeparator8.Visible = false;
			// 
			// toolStripButton28
			// 
			this.toolStripButton28.Image = global::JXC.Properties.Resources.FT1ToDAM66;
			this.toolStripButton28.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton28.Name = "toolStripButton28";
			this.toolStripButton28.Size = new System.Drawing.Size(136, 29);
			this.toolStripButton28.Text = "所含分批次号";
			this.toolStripButton28.Visible = false;
			this.toolStripButton28.Click += new System.EventHandler(this.获取选中行的附件型号ToolStripMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 32);
			this.toolStripSeparator3.Visible = false;
			// 
			// toolStripButton29
			// 
			this.toolStripButton29.Image = global::JXC.Properties.Resources.DetailTraceIcon;
			this.toolStripButton29.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton29.Name = "toolStripButton29";
			this.toolStripButton29.Size = new System.Drawing.Size(112, 29);
			this.toolStripButton29.Text = "细表溯源";
			this.toolStripButton29.Click += new System.EventHandler(this.toolStripButton3_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 32);
			// 
			// toolStripDropDownButton1
			// 
			this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem45});
			this.toolStripDropDownButton1.Image = global::JXC.Properties.Resources.BatchRecordsIcon;
			this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
			this.toolStripDropDownButton1.Size = new System.Drawing.Size(181, 29);
			this.toolStripDropDownButton1.Text = "批次号出入库记录";
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Image = global::JXC.Properties.Resources.StockInIcon;
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(172, 22);
			this.toolStripMenuItem1.Text = "入库";
			this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Image = global::JXC.Properties.Resources.FbyxQc91jG;
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(172, 22);
			this.toolStripMenuItem2.Text = "顺利入库";
			this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripButton10_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Image = global::JXC.Properties.Resources.RequisitionIcon;
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(172, 22);
			this.toolStripMenuItem3.Text = "领用";
			this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripButton13_Click);
			// 
			// toolStripMenuItem45
			// 
			this.toolStripMenuItem45.Image = global::JXC.Properties.Resources.StockOutIcon;
			this.toolStripMenuItem45.Name = "toolStripMenuItem45";
			this.toolStripMenuItem45.Size = new System.Drawing.Size(172, 22);
			this.toolStripMenuItem45.Text = "出库";
			this.toolStripMenuItem45.Click += new System.EventHandler(this.toolStripButton14_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 32);
			// 
			// toolStripDropDownButton3
			// 
			this.toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7});
			this.toolStripDropDownButton3.Image = global::JXC.Properties.Resources.SerialRecordsIcon;
			this.toolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
			this.toolStripDropDownButton3.Size = new System.Drawing.Size(181, 29);
			this.toolStripDropDownButton3.Text = "序列号出入库记录";
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Image = global::JXC.Properties.Resources.StockInIcon;
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(172, 22);
			this.toolStripMenuItem4.Text = "入库";
			this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripButton16_Click);
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Image = global::JXC.Properties.Resources.FbyxQc91jG;
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(172, 22);
			this.toolStripMenuItem5.Text = "顺利入库";
			this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripButton18_Click);
			// 
			// toolStripMenuItem6
			// 
			this.toolStripMenuItem6.Image = global::JXC.Properties.Resources.RequisitionIcon;
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Size = new System.Drawing.Size(172, 22);
			this.toolStripMenuItem6.Text = "领用";
			this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripButton17_Click);
			// 
			// toolStripMenuItem7
			// 
			this.toolStripMenuItem7.Image = global::JXC.Properties.Resources.StockOutIcon;
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Size = new System.Drawing.Size(172, 22);
			this.toolStripMenuItem7.Text = "出库";
			this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripButton15_Click);
			// 
			// tabBatch
			// 
			this.tabBatch.Controls.Add(this.gb_Batch);
			this.tabBatch.Controls.Add(this.toolStrip1);
			this.tabBatch.ImageIndex = 2;
			this.tabBatch.Location = new System.Drawing.Point(4, 23);
			this.tabBatch.Name = "tabBatch";
			this.tabBatch.Padding = new System.Windows.Forms.Padding(3);
			this.tabBatch.Size = new System.Drawing.Size(970, 520);
			this.tabBatch.TabIndex = 1;
			this.tabBatch.Text = "批次";
			this.tabBatch.UseVisualStyleBackColor = true;
			// 
			// gb_Batch
			// 
			this.gb_Batch.Controls.Add(this.dgvDM_Batch);
			this.gb_Batch.Controls.Add(this.gb_ReplaceInfo_Batch);
			this.gb_Batch.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gb_Batch.Location = new System.Drawing.Point(3, 35);
			this.gb_Batch.Name = "gb_Batch";
			this.gb_Batch.Size = new System.Drawing.Size(964, 482);
			this.gb_Batch.TabIndex = 4;
			this.gb_Batch.TabStop = false;
			this.gb_Batch.Text = "查询结果";
			// 
			// dgvDM_Batch
			// 
			this.dgvDM_Batch.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dgvDM_Batch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvDM_Batch.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvDM_Batch.Location = new System.Drawing.Point(3, 65);
			this.dgvDM_Batch.Name = "dgvDM_Batch";
			this.dgvDM_Batch.RowTemplate.Height = 23;
			this.dgvDM_Batch.Size = new System.Drawing.Size(958, 414);
			this.dgvDM_Batch.TabIndex = 0;
			this.dgvDM_Batch.CurrentCellChanged += new System.EventHandler(this.dgvDM_Batch_CurrentCellChanged);
			this.dgvDM_Batch.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvDM_Batch_MouseClick);
			this.dgvDM_Batch.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvDM_Batch_RowStateChanged);
			this.dgvDM_Batch.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvDM_Batch_MouseDoubleClick);
			// 
			// gb_ReplaceInfo_Batch
			// 
			this.gb_ReplaceInfo_Batch.Controls.Add(this.lblLowerBatchContent);
			this.gb_ReplaceInfo_Batch.Dock = System.Windows.Forms.DockStyle.Top;
			this.gb_ReplaceInfo_Batch.Location = new System.Drawing.Point(3, 17);
			this.gb_ReplaceInfo_Batch.Name = "gb_ReplaceInfo_Batch";
			this.gb_ReplaceInfo_Batch.Size = new System.Drawing.Size(958, 48);
			this.gb_ReplaceInfo_Batch.TabIndex = 7;
			this.gb_ReplaceInfo_Batch.TabStop = false;
			// 
			// lblLowerBatchContent
			// 
			this.lblLowerBatchContent.AutoSize = true;
			this.lblLowerBatchContent.Location = new System.Drawing.Point(6, 23);
			this.lblLowerBatchContent.Name = "lblLowerBatchContent";
			this.lblLowerBatchContent.Size = new System.Drawing.Size(0, 12);
			this.lblLowerBatchContent.TabIndex = 2;
			// 
			// toolStrip1
			// 
			this.toolStrip1.ImageScalingSize = new System.Drawing.Size(28, 25);
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton6,
            this.toolStripSeparator18,
            this.toolStripButton7,
            this.toolStripSeparator10,
            this.toolStripButton3,
            this.toolStripSeparator7,
            this.toolStripButton8,
            this.toolStripSeparator11,
            this.toolStripDropDownButton9,
            this.toolStripSeparator13,
            this.toolStripDropDownButton10});
			this.toolStrip1.Location = new System.Drawing.Point(3, 3);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(964, 32);
			this.toolStrip1.TabIndex = 2;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripButton6
			// 
			this.toolStripButton6.Image = global::JXC.Properties.Resources.mBlTrjEPbg;
			this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton6.Name = "toolStripButton6";
			this.toolStripButton6.Size = new System.Drawing.Size(136, 29);
			this.toolStripButton6.Text = "所含分批次号";
			this.toolStripButton6.Visible = false;
			this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton29_Click_1);
			// 
			// toolStripSeparator18
			// 
			this.toolStripSeparator18.Name = "toolStripSeparator18";
			this.toolStripSeparator18.Size = new System.Drawing.Size(6, 32);
			this.toolStripSeparator18.Visible = false;
			// 
			// toolStripButton7
			// 
			this.toolStripButton7.Image = global::JXC.Properties.Resources.FT1ToDAM66;
			this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton7.Name = "toolStripButton7";
			this.toolStripButton7.Size = new System.Drawing.Size(136, 29);
			this.toolStripButton7.Text = "所含分批次号";
			this.toolStripButton7.Visible = false;
			this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton25_Click);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new System.Drawing.Size(6, 32);
			this.toolStripSeparator10.Visible = false;
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.Image = global::JXC.Properties.Resources.DetailTablesIcon;
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(112, 29);
			this.toolStripButton3.Text = "所含细表";
			this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton6_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(6, 32);
			// 
			// toolStripButton8
			// 
			this.toolStripButton8.Image = global::JXC.Properties.Resources.DetailTraceIcon;
			this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton8.Name = "toolStripButton8";
			this.toolStripButton8.Size = new System.Drawing.Size(112, 29);
			this.toolStripButton8.Text = "细表溯源";
			this.toolStripButton8.Visible = false;
			this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton7_Click);
			// 
			// toolStripSeparator11
			// 
			this.toolStripSeparator11.Name = "toolStripSeparator11";
			this.toolStripSeparator11.Size = new System.Drawing.Size(6, 32);
			this.toolStripSeparator11.Visible = false;
			// 
			// toolStripDropDownButton9
			// 
			this.toolStripDropDownButton9.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem54,
            this.toolStripMenuItem55,
            this.toolStripMenuItem56,
            this.toolStripMenuItem57});
			this.toolStripDropDownButton9.Image = global::JXC.Properties.Resources.BatchRecordsIcon;
			this.toolStripDropDownButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton9.Name = "toolStripDropDownButton9";
			this.toolStripDropDownButton9.Size = new System.Drawing.Size(181, 29);
			this.toolStripDropDownButton9.Text = "批次号出入库记录";
			// 
			// toolStripMenuItem54
			// 
			this.toolStripMenuItem54.Image = global::JXC.Properties.Resources.StockInIcon;
			this.toolStripMenuItem54.Name = "toolStripMenuItem54";
			this.toolStripMenuItem54.Size = new System.Drawing.Size(172, 22);
			this.toolStripMenuItem54.Text = "入库";
			this.toolStripMenuItem54.Click += new System.EventHandler(this.toolStripButton19_Click);
			// 
			// toolStripMenuItem55
			// 
			this.toolStripMenuItem55.Image = global::JXC.Properties.Resources.FbyxQc91jG;
			this.toolStripMenuItem55.Name = "toolStripMenuItem55";
			this.toolStripMenuItem55.Size = new System.Drawing.Size(172, 22);
			this.toolStripMenuItem55.Text = "顺利入库";
			this.toolStripMenuItem55.Click += new System.EventHandler(this.toolStripButton20_Click);
			// 
			// toolStripMenuItem56
			// 
			this.toolStripMenuItem56.Image = global::JXC.Properties.Resources.RequisitionIcon;
			this.toolStripMenuItem56.Name = "toolStripMenuItem56";
			this.toolStripMenuItem56.Size = new System.Drawing.Size(172, 22);
			this.toolStripMenuItem56.Text = "领用";
			this.toolStripMenuItem56.Click += new System.EventHandler(this.toolStripButton33_Click);
			// 
			// toolStripMenuItem57
			// 
			this.toolStripMenuItem57.Image = global::JXC.Properties.Resources.StockOutIcon;
			this.toolStripMenuItem57.Name = "toolStripMenuItem57";
			this.toolStripMenuItem57.Size = new System.Drawing.Size(172, 22);
			this.toolStripMenuItem57.Text = "出库";
			this.toolStripMenuItem57.Click += new System.EventHandler(this.toolStripButton35_Click);
			// 
			// toolStripSeparator13
			// 
			this.toolStripSeparator13.Name = "toolStripSeparator13";
			this.toolStripSeparator13.Size = new System.Drawing.Size(6, 32);
			this.toolStripSeparator13.Visible = false;
			// 
			// toolStripDropDownButton10
			// 
			this.toolStripDropDownButton10.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAddIn_Ruku_041,
            this.tsmAddIn_Ruku_042,
            this.tsmAddIn_Ruku_043,
            this.tsmAddIn_Ruku_044});
			this.toolStripDropDownButton10.Image = global::JXC.Properties.Resources.SerialRecordsIcon;
			this.toolStripDropDownButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton10.Name = "toolStripDropDownButton10";
			this.toolStripDropDownButton10.Size = new System.Drawing.Size(181, 29);
			this.toolStripDropDownButton10.Text = "序列号出入库记录";
			this.toolStripDropDownButton10.Visible = false;
			// 
			// tsmAddIn_Ruku_041
			// 
			this.tsmAddIn_Ruku_041.Image = global::JXC.Properties.Resources.StockInIcon;
			this.tsmAddIn_Ruku_041.Name = "tsmAddIn_Ruku_041";
			this.tsmAddIn_Ruku_041.Size = new System.Drawing.Size(172, 22);
			this.tsmAddIn_Ruku_041.Text = "入库";
			this.tsmAddIn_Ruku_041.Click += new System.EventHandler(this.toolStripButton23_Click);
			// 
			// tsmAddIn_Ruku_042
			// 
			this.tsmAddIn_Ruku_042.Image = global::JXC.Properties.Resources.FbyxQc91jG;
			this.tsmAddIn_Ruku_042.Name = "tsmAddIn_Ruku_042";
			this.tsmAddIn_Ruku_042.Size = new System.Drawing.Size(172, 22);
			this.tsmAddIn_Ruku_042.Text = "顺利入库";
			this.tsmAddIn_Ruku_042.Click += new System.EventHandler(this.toolStripButton24_Click);
			// 
			// tsmAddIn_Ruku_043
			// 
			this.tsmAddIn_Ruku_043.Image = global::JXC.Properties.Resources.RequisitionIcon;
			this.tsmAddIn_Ruku_043.Name = "tsmAddIn_Ruku_043";
			this.tsmAddIn_Ruku_043.Size = new System.Drawing.Size(172, 22);
			this.tsmAddIn_Ruku_043.Text = "领用";
			this.tsmAddIn_Ruku_043.Click += new System.EventHandler(this.toolStripButton34_Click);
			// 
			// tsmAddIn_Ruku_044
			// 
			this.tsmAddIn_Ruku_044.Image = global::JXC.Properties.Resources.StockOutIcon;
			this.tsmAddIn_Ruku_044.Name = "tsmAddIn_Ruku_044";
			this.tsmAddIn_Ruku_044.Size = new System.Drawing.Size(172, 22);
			this.tsmAddIn_Ruku_044.Text = "出库";
			this.tsmAddIn_Ruku_044.Click += new System.EventHandler(this.toolStripButton36_Click);
			// 
			// tabAttach
			// 
			this.tabAttach.Controls.Add(this.gb_Attach);
			this.tabAttach.Controls.Add(this.toolStrip5);
			this.tabAttach.ImageIndex = 1;
			this.tabAttach.Location = new System.Drawing.Point(4, 23);
			this.tabAttach.Name = "tabAttach";
			this.tabAttach.Padding = new System.Windows.Forms.Padding(3);
			this.tabAttach.Size = new System.Drawing.Size(970, 520);
			this.tabAttach.TabIndex = 2;
			this.tabAttach.Text = "附件";
			this.tabAttach.UseVisualStyleBackColor = true;
			// 
			// gb_Attach
			// 
			this.gb_Attach.Controls.Add(this.dgvDM_Attach);
			this.gb_Attach.Controls.Add(this.gb_ReplaceInfo_Attach);
			this.gb_Attach.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gb_Attach.Location = new System.Drawing.Point(3, 35);
			this.gb_Attach.Name = "gb_Attach";
			this.gb_Attach.Size = new System.Drawing.Size(964, 482);
			this.gb_Attach.TabIndex = 5;
			this.gb_Attach.TabStop = false;
			this.gb_Attach.Text = "附件";
			// 
			// dgvDM_Attach
			// 
			this.dgvDM_Attach.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dgvDM_Attach.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvDM_Attach.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvDM_Attach.Location = new System.Drawing.Point(3, 65);
			this.dgvDM_Attach.Name = "dgvDM_Attach";
			this.dgvDM_Attach.RowTemplate.Height = 23;
			this.dgvDM_Attach.Size = new System.Drawing.Size(958, 414);
			this.dgvDM_Attach.TabIndex = 1;
			this.dgvDM_Attach.CurrentCellChanged += new System.EventHandler(this.dgvDM_Attach_CurrentCellChanged);
			this.dgvDM_Attach.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvDM_Attach_MouseClick);
			this.dgvDM_Attach.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvDM_Attach_RowStateChanged);
			this.dgvDM_Attach.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvDM_Attach_MouseDoubleClick);
			// 
			// gb_ReplaceInfo_Attach
			// 
			this.gb_ReplaceInfo_Attach.Controls.Add(this.lblAttachContent);
			this.gb_ReplaceInfo_Attach.Dock = System.Windows.Forms.DockStyle.Top;
			this.gb_ReplaceInfo_Attach.Location = new System.Drawing.Point(3, 17);
			this.gb_ReplaceInfo_Attach.Name = "gb_ReplaceInfo_Attach";
			this.gb_ReplaceInfo_Attach.Size = new System.Drawing.Size(958, 48);
			this.gb_ReplaceInfo_Attach.TabIndex = 7;
			this.gb_ReplaceInfo_Attach.TabStop = false;
			// 
			// lblAttachContent
			// 
			this.lblAttachContent.AutoSize = true;
			this.lblAttachContent.Location = new System.Drawing.Point(6, 22);
			this.lblAttachContent.Name = "lblAttachContent";
			this.lblAttachContent.Size = new System.Drawing.Size(0, 12);
			this.lblAttachContent.TabIndex = 2;
			// 
			// toolStrip5
			// 
			this.toolStrip5.ImageScalingSize = new System.Drawing.Size(28, 25);
			this.toolStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton5,
            this.toolStripSeparator16,
            this.toolStripButton9,
            this.toolStripSeparator17,
            this.toolStripDropDownButton7,
            this.toolStripSeparator19,
            this.toolStripDropDownButton8,
            this.toolStripSeparator23,
            this.toolStripButton12});
			this.toolStrip5.Location = new System.Drawing.Point(3, 3);
			this.toolStrip5.Name = "toolStrip5";
			this.toolStrip5.Size = new System.Drawing.Size(964, 32);
			this.toolStrip5.TabIndex = 3;
			this.toolStrip5.Text = "toolStrip5";
			// 
			// toolStripButton5
			// 
			this.toolStripButton5.Image = global::JXC.Properties.Resources.DetailTablesIcon;
			this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton5.Name = "toolStripButton5";
			this.toolStripButton5.Size = new System.Drawing.Size(112, 29);
			this.toolStripButton5.Text = "所含细表";
			this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton40_Click);
			// 
			// toolStripSeparator16
			// 
			this.toolStripSeparator16.Name = "toolStripSeparator16";
			this.toolStripSeparator16.Size = new System.Drawing.Size(6, 32);
			// 
			// toolStripButton9
			// 
			this.toolStripButton9.Image = global::JXC.Properties.Resources.DetailTraceIcon;
			this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton9.Name = "toolStripButton9";
			this.toolStripButton9.Size = new System.Drawing.Size(112, 29);
			this.toolStripButton9.Text = "细表溯源";
			this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
			// 
			// toolStripSeparator17
			// 
			this.toolStripSeparator17.Name = "toolStripSeparator17";
			this.toolStripSeparator17.Size = new System.Drawing.Size(6, 32);
			// 
			// toolStripDropDownButton7
			// 
			this.toolStripDropDownButton7.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem12,
            this.toolStripMenuItem13,
            this.toolStripMenuItem14,
            this.toolStripMenuItem15});
			this.toolStripDropDownButton7.Image = global::JXC.Properties.Resources.BatchRecordsIcon;
			this.toolStripDropDownButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton7.Name = "toolStripDropDownButton7";
			this.toolStripDropDownButton7.Size = new System.Drawing.Size(181, 29);
			this.toolStripDropDownButton7.Text = "批次号出入库记录";
			// 
			// toolStripMenuItem12
			// 
			this.toolStripMenuItem12.Image = global::JXC.Properties.Resources.StockInIcon;
			this.toolStripMenuItem12.Name = "toolStripMenuItem12";
			this.toolStripMenuItem12.Size = new System.Drawing.Size(172, 22);
			this.toolStripMenuItem12.Text = "入库";
			this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripButton22_Click);
			// 
			// toolStripMenuItem13
			// 
			this.toolStripMenuItem13.Image = global::JXC.Properties.Resources.FbyxQc91jG;
			this.toolStripMenuItem13.Name = "toolStripMenuItem13";
			this.toolStripMenuItem13.Size = new System.Drawing.Size(172, 22);
			this.toolStripMenuItem13.Text = "顺利入库";
			this.toolStripMenuItem13.Click += new System.EventHandler(this.toolStripButton44_Click);
			// 
			// toolStripMenuItem14
			// 
			this.toolStripMenuItem14.Image = global::JXC.Properties.Resources.RequisitionIcon;
			this.toolStripMenuItem14.Name = "toolStripMenuItem14";
			this.toolStripMenuItem14.Size = new System.Drawing.Size(172, 22);
			this.toolStripMenuItem14.Text = "领用";
			this.toolStripMenuItem14.Click += new System.EventHandler(this.toolStripButton11_Click);
			// 
			// toolStripMenuItem15
			// 
			this.toolStripMenuItem15.Image = global::JXC.Properties.Resources.StockOutIcon;
			this.toolStripMenuItem15.Name = "toolStripMenuItem15";
			this.toolStripMenuItem15.Size = new System.Drawing.Size(172, 22);
			this.toolStripMenuItem15.Text = "出库";
			this.toolStripMenuItem15.Click += new System.EventHandler(this.toolStripButton42_Click);
			// 
			// toolStripSeparator19
			// 
			this.toolStripSeparator19.Name = "toolStripSeparator19";
			this.toolStripSeparator19.Size = new System.Drawing.Size(6, 32);
			// 
			// toolStripDropDownButton8
			// 
			this.toolStripDropDownButton8.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAddIn_Ruku_021,
            this.tsmAddIn_Ruku_022,
            this.tsmAddIn_Ruku_023,
            this.tsmAddIn_Ruku_024});
			this.toolStripDropDownButton8.Image = global::JXC.Properties.Resources.SerialRecordsIcon;
			this.toolStripDropDownButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton8.Name = "toolStripDropDownButton8";
			this.toolStripDropDownButton8.Size = new System.Drawing.Size(181, 29);
			this.toolStripDropDownButton8.Text = "序列号出入库记录";
			// 
			// tsmAddIn_Ruku_021
			// 
			this.tsmAddIn_Ruku_021.Image = global::JXC.Properties.Resources.StockInIcon;
			this.tsmAddIn_Ruku_021.Name = "tsmAddIn_Ruku_021";
			this.tsmAddIn_Ruku_021.Size = new System.Drawing.Size(172, 22);
			this.tsmAddIn_Ruku_021.Text = "入库";
			this.tsmAddIn_Ruku_021.Click += new System.EventHandler(this.toolStripButton43_Click);
			// 
			// tsmAddIn_Ruku_022
			// 
			this.tsmAddIn_Ruku_022.Image = global::JXC.Properties.Resources.FbyxQc91jG;
			this.tsmAddIn_Ruku_022.Name = "tsmAddIn_Ruku_022";
			this.tsmAddIn_Ruku_022.Size = new System.Drawing.Size(172, 22);
			this.tsmAddIn_Ruku_022.Text = "顺利入库";
			this.tsmAddIn_Ruku_022.Click += new System.EventHandler(this.toolStripButton50_Click);
			// 
			// tsmAddIn_Ruku_023
			// 
			this.tsmAddIn_Ruku_023.Image = global::JXC.Properties.Resources.RequisitionIcon;
			this.tsmAddIn_Ruku_023.Name = "tsmAddIn_Ruku_023";
			this.tsmAddIn_Ruku_023.Size = new System.Drawing.Size(172, 22);
			this.tsmAddIn_Ruku_023.Text = "领用";
			this.tsmAddIn_Ruku_023.Click += new System.EventHandler(this.toolStripButton41_Click);
			// 
			// tsmAddIn_Ruku_024
			// 
			this.tsmAddIn_Ruku_024.Image = global::JXC.Properties.Resources.StockOutIcon;
			this.tsmAddIn_Ruku_024.Name = "tsmAddIn_Ruku_024";
			this.tsmAddIn_Ruku_024.Size = new System.Drawing.Size(172, 22);
			this.tsmAddIn_Ruku_024.Text = "出库";
			this.tsmAddIn_Ruku_024.Click += new System.EventHandler(this.dgvDM_Attach_MouseDoubleClick_1);
			// 
			// toolStripSeparator23
			// 
			this.toolStripSeparator23.Name = "toolStripSeparator23";
			this.toolStripSeparator23.Size = new System.Drawing.Size(6, 32);
			// 
			// toolStripButton12
			// 
			this.toolStripButton12.Image = global::JXC.Properties.Resources.n6GT3bmlgg;
			this.toolStripButton12.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton12.Name = "toolStripButton12";
			this.toolStripButton12.Size = new System.Drawing.Size(136, 29);
			this.toolStripButton12.Text = "溯源使用范围";
			this.toolStripButton12.Click += new System.EventHandler(this.toolStripButton12_Click_1);
			// 
			// imgList
			// 
			this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
			// the three pictures of the image stream are not in the resources: blank ones stand in
			this.imgList.Images.AddRange(new System.Drawing.Image[] { new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16) });
			this.imgList.TransparentColor = System.Drawing.Color.Transparent;
			this.imgList.Images.SetKeyName(0, "cpgl_24.png");
			this.imgList.Images.SetKeyName(1, "fj_180.png");
			this.imgList.Images.SetKeyName(2, "classes_32.png");
			// 
			// frmBatchNoSearchNext
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(984, 611);
			this.Controls.Add(this.gb_SearchResult);
			this.Controls.Add(this.gb_Condition);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmBatchNoSearchNext";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "批次查询";
			this.Activated += new System.EventHandler(this.txtAppCode_Leave);
			this.Load += new System.EventHandler(this.frmBatchNoSearchNext_Load);
			this.gb_Condition.ResumeLayout(false);
			this.gb_Condition.PerformLayout();
			this.gb_SearchResult.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabProduct.ResumeLayout(false);
			this.tabProduct.PerformLayout();
			this.gb_Product.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvDM_Main)).EndInit();
			this.gb_ReplaceInfo_Product.ResumeLayout(false);
			this.gb_ReplaceInfo_Product.PerformLayout();
			this.toolStrip6.ResumeLayout(false);
			this.toolStrip6.PerformLayout();
			this.tabBatch.ResumeLayout(false);
			this.tabBatch.PerformLayout();
			this.gb_Batch.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvDM_Batch)).EndInit();
			this.gb_ReplaceInfo_Batch.ResumeLayout(false);
			this.gb_ReplaceInfo_Batch.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.tabAttach.ResumeLayout(false);
			this.tabAttach.PerformLayout();
			this.gb_Attach.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvDM_Attach)).EndInit();
			this.gb_ReplaceInfo_Attach.ResumeLayout(false);
			this.gb_ReplaceInfo_Attach.PerformLayout();
			this.toolStrip5.ResumeLayout(false);
			this.toolStrip5.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private Controls.DLenTextBox txtSerialNo;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btn_Search;
		private System.Windows.Forms.GroupBox gb_Condition;
		private System.Windows.Forms.GroupBox gb_SearchResult;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabProduct;
		private System.Windows.Forms.TabPage tabBatch;
		private System.Windows.Forms.GroupBox gb_Product;
		private System.Windows.Forms.GroupBox gb_Batch;
		private System.Windows.Forms.TabPage tabAttach;
		private System.Windows.Forms.GroupBox gb_Attach;
		private System.Windows.Forms.Label label7;
		private ZenraTor.ComboBoxEx cmb_Year;
		private System.Windows.Forms.DataGridView dgvDM_Main;
		private System.Windows.Forms.DataGridView dgvDM_Batch;
		private System.Windows.Forms.DataGridView dgvDM_Attach;
		private System.Windows.Forms.Label lblMainProductContent;
		private System.Windows.Forms.ToolStrip toolStrip6;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton toolStripButton4;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton toolStripButton29;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem45;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton3;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
		private System.Windows.Forms.ToolStrip toolStrip5;
		private System.Windows.Forms.ToolStripButton toolStripButton5;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
		private System.Windows.Forms.ToolStripButton toolStripButton9;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripButton toolStripButton8;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton9;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem54;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem55;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem56;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem57;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton10;
		private System.Windows.Forms.ToolStripMenuItem tsmAddIn_Ruku_041;
		private System.Windows.Forms.ToolStripMenuItem tsmAddIn_Ruku_042;
		private System.Windows.Forms.ToolStripMenuItem tsmAddIn_Ruku_043;
		private System.Windows.Forms.ToolStripMenuItem tsmAddIn_Ruku_044;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton8;
		private System.Windows.Forms.ToolStripMenuItem tsmAddIn_Ruku_021;
		private System.Windows.Forms.ToolStripMenuItem tsmAddIn_Ruku_022;
		private System.Windows.Forms.ToolStripMenuItem tsmAddIn_Ruku_023;
		private System.Windows.Forms.ToolStripMenuItem tsmAddIn_Ruku_024;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton7;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripButton toolStripButton28;
		private System.Windows.Forms.ToolStripButton toolStripButton6;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
		private System.Windows.Forms.ToolStripButton toolStripButton7;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
		private System.Windows.Forms.GroupBox gb_ReplaceInfo_Product;
		private System.Windows.Forms.GroupBox gb_ReplaceInfo_Batch;
		private System.Windows.Forms.GroupBox gb_ReplaceInfo_Attach;
		private System.Windows.Forms.Label lblLowerProductContent;
		private System.Windows.Forms.Label lblLowerBatchContent;
		private System.Windows.Forms.Label lblAttachContent;
		private System.Windows.Forms.CheckBox chkIsContainChild;
		private System.Windows.Forms.ImageList imgList;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
		private System.Windows.Forms.ToolStripButton toolStripButton12;
	}
}
