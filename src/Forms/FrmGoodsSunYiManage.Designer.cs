namespace JXC.Forms
{
    partial class frmGoodsSunYiManage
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsSunYiManage));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripCmbBox = new System.Windows.Forms.ToolStripComboBox();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAddNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.btnQueryDate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnShenHe = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAttachView = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilterMain = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItemAutoResize = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFillGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.SplitContainerM = new System.Windows.Forms.SplitContainer();
            this.gdvMain = new System.Windows.Forms.DataGridView();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnPgFirst = new System.Windows.Forms.ToolStripButton();
            this.btnPgPre = new System.Windows.Forms.ToolStripButton();
            this.btnPgNext = new System.Windows.Forms.ToolStripButton();
            this.btnPgLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel11 = new System.Windows.Forms.ToolStripLabel();
            this.lbPageIndex = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel12 = new System.Windows.Forms.ToolStripLabel();
            this.lbPageAllSize = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel13 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBoxGoto = new System.Windows.Forms.ToolStripTextBox();
            this.btnPgGoto = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.lblRecordTotal = new System.Windows.Forms.ToolStripLabel();
            this.btnPageSet = new System.Windows.Forms.ToolStripButton();
            this.gdvDetail = new System.Windows.Forms.DataGridView();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainerM)).BeginInit();
            this.SplitContainerM.Panel1.SuspendLayout();
            this.SplitContainerM.Panel2.SuspendLayout();
            this.SplitContainerM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvMain)).BeginInit();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripCmbBox,
            this.btnRefresh,
            this.toolStripSeparator13,
            this.btnAddNew,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.toolStripLabel3,
            this.toolStripLabel4,
            this.btnQueryDate,
            this.toolStripSeparator3,
            this.toolStripButton3,
            this.toolStripSeparator4,
            this.btnShenHe,
            this.toolStripSeparator9,
            this.btnDelete,
            this.toolStripSeparator8,
            this.toolStripButton5,
            this.toolStripSeparator5,
            this.btnAttachView,
            this.toolStripSeparator12,
            this.btnFilterMain,
            this.toolStripSeparator7,
            this.btnFilter});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1060, 49);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(68, 46);
            this.toolStripLabel1.Text = "仓库：";
            // 
            // toolStripCmbBox
            // 
            this.toolStripCmbBox.Name = "toolStripCmbBox";
            this.toolStripCmbBox.Size = new System.Drawing.Size(121, 49);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::JXC.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(60, 46);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefresh.ToolTipText = "刷新";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 49);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Image = global::JXC.Properties.Resources.add;
            this.btnAddNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(60, 46);
            this.btnAddNew.Text = "新增";
            this.btnAddNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::JXC.Properties.Resources.view;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(60, 46);
            this.toolStripButton2.Text = "查看";
            this.toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(80, 46);
            this.toolStripLabel3.Text = "开始：";
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(20, 46);
            this.toolStripLabel4.Text = "到";
            // 
            // btnQueryDate
            // 
            this.btnQueryDate.Image = global::JXC.Properties.Resources.search;
            this.btnQueryDate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnQueryDate.Name = "btnQueryDate";
            this.btnQueryDate.Size = new System.Drawing.Size(60, 46);
            this.btnQueryDate.Text = "查询";
            this.btnQueryDate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnQueryDate.Click += new System.EventHandler(this.btnQueryDate_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::JXC.Properties.Resources.kucun;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(60, 46);
            this.toolStripButton3.Text = "查看";
            this.toolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton3.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 49);
            // 
            // btnShenHe
            // 
            this.btnShenHe.Image = global::JXC.Properties.Resources.shenhe;
            this.btnShenHe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShenHe.Name = "btnShenHe";
            this.btnShenHe.Size = new System.Drawing.Size(60, 46);
            this.btnShenHe.Text = "查看";
            this.btnShenHe.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnShenHe.Click += new System.EventHandler(this.btnShenHe_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 49);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::JXC.Properties.Resources.delete;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(60, 46);
            this.btnDelete.Text = "编辑";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = global::JXC.Properties.Resources.print;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(60, 46);
            this.toolStripButton5.Text = "报表";
            this.toolStripButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton5.Click += new System.EventHandler(this.btnReportPrint_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 49);
            // 
            // btnAttachView
            // 
            this.btnAttachView.Image = global::JXC.Properties.Resources.attach;
            this.btnAttachView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAttachView.Name = "btnAttachView";
            this.btnAttachView.Size = new System.Drawing.Size(60, 46);
            this.btnAttachView.Text = "附件";
            this.btnAttachView.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAttachView.Click += new System.EventHandler(this.btnAttachView_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 49);
            // 
            // btnFilterMain
            // 
            this.btnFilterMain.Image = global::JXC.Properties.Resources.fold;
            this.btnFilterMain.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterMain.Name = "btnFilterMain";
            this.btnFilterMain.Size = new System.Drawing.Size(60, 46);
            this.btnFilterMain.Text = "折叠或展开";
            this.btnFilterMain.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFilterMain.Click += new System.EventHandler(this.btnFilterMain_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 49);
            // 
            // btnFilter
            // 
            this.btnFilter.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemAutoResize,
            this.toolStripMenuItemFillGrid});
            this.btnFilter.Image = global::JXC.Properties.Resources.columnwidth;
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(69, 46);
            this.btnFilter.Text = "调整列宽";
            this.btnFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripMenuItemAutoResize
            // 
            this.toolStripMenuItemAutoResize.Image = global::JXC.Properties.Resources.autofill;
            this.toolStripMenuItemAutoResize.Name = "toolStripMenuItemAutoResize";
            this.toolStripMenuItemAutoResize.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItemAutoResize.Text = "自适应宽";
            this.toolStripMenuItemAutoResize.Click += new System.EventHandler(this.toolStripMenuItemAutoResize_Click);
            // 
            // toolStripMenuItemFillGrid
            // 
            this.toolStripMenuItemFillGrid.Image = global::JXC.Properties.Resources.displaycells;
            this.toolStripMenuItemFillGrid.Name = "toolStripMenuItemFillGrid";
            this.toolStripMenuItemFillGrid.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItemFillGrid.Text = "按内容宽";
            this.toolStripMenuItemFillGrid.Click += new System.EventHandler(this.toolStripMenuItemFillGrid_Click);
            // 
            // SplitContainerM
            // 
            this.SplitContainerM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainerM.Location = new System.Drawing.Point(0, 49);
            this.SplitContainerM.Name = "SplitContainerM";
            this.SplitContainerM.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SplitContainerM.Panel1
            // 
            this.SplitContainerM.Panel1.Controls.Add(this.gdvMain);
            this.SplitContainerM.Panel1.Controls.Add(this.toolStrip2);
            // 
            // SplitContainerM.Panel2
            // 
            this.SplitContainerM.Panel2.Controls.Add(this.gdvDetail);
            this.SplitContainerM.Size = new System.Drawing.Size(1060, 478);
            this.SplitContainerM.SplitterDistance = 259;
            this.SplitContainerM.TabIndex = 4;
            // 
            // gdvMain
            // 
            this.gdvMain.BackgroundColor = System.Drawing.SystemColors.Control;
            this.gdvMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdvMain.Location = new System.Drawing.Point(0, 0);
            this.gdvMain.Name = "gdvMain";
            this.gdvMain.RowTemplate.Height = 23;
            this.gdvMain.Size = new System.Drawing.Size(1060, 234);
            this.gdvMain.TabIndex = 0;
            this.gdvMain.CurrentCellChanged += new System.EventHandler(this.gdvMain_CurrentCellChanged);
            this.gdvMain.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DataBindingComplete);
            this.gdvMain.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.RowStateChanged_HeaderCell);
            this.gdvMain.DoubleClick += new System.EventHandler(this.gdvMain_DoubleClick);
            this.gdvMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gdvMain_KeyDown);
            this.gdvMain.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gdvMain_MouseClick);
            this.gdvMain.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gdvMain_MouseDoubleClick);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPgFirst,
            this.btnPgPre,
            this.btnPgNext,
            this.btnPgLast,
            this.toolStripSeparator11,
            this.toolStripLabel11,
            this.lbPageIndex,
            this.toolStripLabel12,
            this.lbPageAllSize,
            this.toolStripLabel13,
            this.toolStripTextBoxGoto,
            this.btnPgGoto,
            this.toolStripSeparator15,
            this.lblRecordTotal,
            this.btnPageSet});
            this.toolStrip2.Location = new System.Drawing.Point(0, 234);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1060, 25);
            this.toolStrip2.TabIndex = 7;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // btnPgFirst
            // 
            this.btnPgFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPgFirst.Image = ((System.Drawing.Image)(resources.GetObject("btnPgFirst.Image")));
            this.btnPgFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPgFirst.Name = "btnPgFirst";
            this.btnPgFirst.Size = new System.Drawing.Size(48, 22);
            this.btnPgFirst.Text = "首页";
            this.btnPgFirst.Click += new System.EventHandler(this.btnPgFirst_Click);
            // 
            // btnPgPre
            // 
            this.btnPgPre.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPgPre.Image = ((System.Drawing.Image)(resources.GetObject("btnPgPre.Image")));
            this.btnPgPre.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPgPre.Name = "btnPgPre";
            this.btnPgPre.Size = new System.Drawing.Size(48, 22);
            this.btnPgPre.Text = "上一页";
            this.btnPgPre.Click += new System.EventHandler(this.btnPgPre_Click);
            // 
            // btnPgNext
            // 
            this.btnPgNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPgNext.Image = ((System.Drawing.Image)(resources.GetObject("btnPgNext.Image")));
            this.btnPgNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPgNext.Name = "btnPgNext";
            this.btnPgNext.Size = new System.Drawing.Size(48, 22);
            this.btnPgNext.Text = "下一页";
            this.btnPgNext.Click += new System.EventHandler(this.btnPgNext_Click);
            // 
            // btnPgLast
            // 
            this.btnPgLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPgLast.Image = ((System.Drawing.Image)(resources.GetObject("btnPgLast.Image")));
            this.btnPgLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPgLast.Name = "btnPgLast";
            this.btnPgLast.Size = new System.Drawing.Size(60, 22);
            this.btnPgLast.Text = "尾页";
            this.btnPgLast.Click += new System.EventHandler(this.btnPgLast_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel11
            // 
            this.toolStripLabel11.Name = "toolStripLabel11";
            this.toolStripLabel11.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel11.Text = "当前：";
            // 
            // lbPageIndex
            // 
            this.lbPageIndex.BackColor = System.Drawing.Color.White;
            this.lbPageIndex.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbPageIndex.Name = "lbPageIndex";
            this.lbPageIndex.ReadOnly = true;
            this.lbPageIndex.Size = new System.Drawing.Size(50, 25);
            // 
            // toolStripLabel12
            // 
            this.toolStripLabel12.Name = "toolStripLabel12";
            this.toolStripLabel12.Size = new System.Drawing.Size(13, 22);
            this.toolStripLabel12.Text = "/";
            // 
            // lbPageAllSize
            // 
            this.lbPageAllSize.BackColor = System.Drawing.Color.White;
            this.lbPageAllSize.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbPageAllSize.Name = "lbPageAllSize";
            this.lbPageAllSize.ReadOnly = true;
            this.lbPageAllSize.Size = new System.Drawing.Size(50, 25);
            // 
            // toolStripLabel13
            // 
            this.toolStripLabel13.Name = "toolStripLabel13";
            this.toolStripLabel13.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabel13.Text = "页";
            // 
            // toolStripTextBoxGoto
            // 
            this.toolStripTextBoxGoto.Font = new System.Drawing.Font("Tahoma", 9F);
            this.toolStripTextBoxGoto.Name = "toolStripTextBoxGoto";
            this.toolStripTextBoxGoto.Size = new System.Drawing.Size(100, 25);
            // 
            // btnPgGoto
            // 
            this.btnPgGoto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPgGoto.Image = ((System.Drawing.Image)(resources.GetObject("btnPgGoto.Image")));
            this.btnPgGoto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPgGoto.Name = "btnPgGoto";
            this.btnPgGoto.Size = new System.Drawing.Size(36, 22);
            this.btnPgGoto.Text = "Goto";
            this.btnPgGoto.Click += new System.EventHandler(this.btnPgGoto_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 25);
            // 
            // lblRecordTotal
            // 
            this.lblRecordTotal.Name = "lblRecordTotal";
            this.lblRecordTotal.Size = new System.Drawing.Size(0, 22);
            // 
            // btnPageSet
            // 
            this.btnPageSet.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnPageSet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPageSet.Image = global::JXC.Properties.Resources.fold;
            this.btnPageSet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPageSet.Name = "btnPageSet";
            this.btnPageSet.Size = new System.Drawing.Size(23, 22);
            this.btnPageSet.Text = "折叠或展开";
            this.btnPageSet.Click += new System.EventHandler(this.btnFilterMain_Click);
            // 
            // gdvDetail
            // 
            this.gdvDetail.BackgroundColor = System.Drawing.SystemColors.Control;
            this.gdvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdvDetail.Location = new System.Drawing.Point(0, 0);
            this.gdvDetail.Name = "gdvDetail";
            this.gdvDetail.RowTemplate.Height = 23;
            this.gdvDetail.Size = new System.Drawing.Size(1060, 215);
            this.gdvDetail.TabIndex = 0;
            this.gdvDetail.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gdvDetail_DataBindingComplete);
            this.gdvDetail.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.RowStateChanged_HeaderCell1);
            this.gdvDetail.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gdvDetail_MouseDoubleClick);
            // 
            // frmGoodsSunYiManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1060, 527);
            this.Controls.Add(this.SplitContainerM);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmGoodsSunYiManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "商品管理";
            this.Load += new System.EventHandler(this.frmGoods_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.SplitContainerM.Panel1.ResumeLayout(false);
            this.SplitContainerM.Panel1.PerformLayout();
            this.SplitContainerM.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainerM)).EndInit();
            this.SplitContainerM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdvMain)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.SplitContainer SplitContainerM;
        private System.Windows.Forms.DataGridView gdvMain;
        private System.Windows.Forms.DataGridView gdvDetail;
        private System.Windows.Forms.ToolStripComboBox toolStripCmbBox;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btnPgFirst;
        private System.Windows.Forms.ToolStripButton btnPgLast;
        private System.Windows.Forms.ToolStripButton btnPgNext;
        private System.Windows.Forms.ToolStripButton btnPgPre;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripLabel toolStripLabel11;
        private System.Windows.Forms.ToolStripTextBox lbPageIndex;
        private System.Windows.Forms.ToolStripLabel toolStripLabel12;
        private System.Windows.Forms.ToolStripTextBox lbPageAllSize;
        private System.Windows.Forms.ToolStripLabel toolStripLabel13;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxGoto;
        private System.Windows.Forms.ToolStripButton btnPgGoto;
        private System.Windows.Forms.ToolStripLabel lblRecordTotal;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripButton btnPageSet;
        private System.Windows.Forms.ToolStripButton btnFilterMain;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripButton btnAddNew;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripButton btnQueryDate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton btnShenHe;
        private System.Windows.Forms.ToolStripButton btnAttachView;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripDropDownButton btnFilter;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAutoResize;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFillGrid;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
    }
}
