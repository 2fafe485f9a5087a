namespace JXC.Forms
{
    partial class frmKuanYingfu
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKuanYingfu));
            this.TSGiveGoods = new System.Windows.Forms.ToolStrip();
            this.tbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnDel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBtnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.lblSearch = new System.Windows.Forms.ToolStripLabel();
            this.txtsearch = new System.Windows.Forms.ToolStripTextBox();
            this.tbtnSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.lblDateFrom = new System.Windows.Forms.ToolStripLabel();
            this.lblDateTo = new System.Windows.Forms.ToolStripLabel();
            this.toolBtnSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnSaveToFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsddbColumns = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnAutoWidth = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAutoArrange = new System.Windows.Forms.ToolStripMenuItem();
            this.TSSeparatorExit = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip_add = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnExport = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataGrid = new System.Windows.Forms.DataGridView();
            this.TSNavigator = new System.Windows.Forms.ToolStrip();
            this.toolBtnNavFirst = new System.Windows.Forms.ToolStripButton();
            this.toolBtnPreview = new System.Windows.Forms.ToolStripButton();
            this.toolBtnNext = new System.Windows.Forms.ToolStripButton();
            this.toolBtnNavLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.lblCurrentPage = new System.Windows.Forms.ToolStripLabel();
            this.txttopage = new System.Windows.Forms.ToolStripTextBox();
            this.lblSlash = new System.Windows.Forms.ToolStripLabel();
            this.txtpadding = new System.Windows.Forms.ToolStripTextBox();
            this.lblPageUnit = new System.Windows.Forms.ToolStripLabel();
            this.txtGotoPage = new System.Windows.Forms.ToolStripTextBox();
            this.toolBtnGoto = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.lbltotalrecord = new System.Windows.Forms.ToolStripLabel();
            this.TSGiveGoods.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.TSNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // TSGiveGoods
            // 
            this.TSGiveGoods.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.TSGiveGoods.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnAdd,
            this.toolStripSeparator1,
            this.tbtnEdit,
            this.toolStripSeparator2,
            this.tbtnDel,
            this.toolStripSeparator3,
            this.toolBtnRefresh,
            this.toolStripSeparator4,
            this.lblSearch,
            this.txtsearch,
            this.tbtnSearch,
            this.toolStripSeparator5,
            this.lblDateFrom,
            this.lblDateTo,
            this.toolBtnSearch,
            this.toolStripSeparator6,
            this.tbtnSaveToFile,
            this.toolStripSeparator7,
            this.tsddbColumns,
            this.TSSeparatorExit,
            this.toolStrip_add,
            this.toolStripSeparator8,
            this.tbtnExport});
            this.TSGiveGoods.Location = new System.Drawing.Point(0, 0);
            this.TSGiveGoods.Name = "TSGiveGoods";
            this.TSGiveGoods.Size = new System.Drawing.Size(818, 49);
            this.TSGiveGoods.TabIndex = 2;
            this.TSGiveGoods.Text = "TSGiveGoods";
            // 
            // tbtnAdd
            // 
            this.tbtnAdd.Image = global::JXC.Properties.Resources.add;
            this.tbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnAdd.Name = "tbtnAdd";
            this.tbtnAdd.Size = new System.Drawing.Size(36, 46);
            this.tbtnAdd.Text = "新增";
            this.tbtnAdd.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.tbtnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtnAdd.Click += new System.EventHandler(this.tbtnAdd_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 49);
            // 
            // tbtnEdit
            // 
            this.tbtnEdit.Image = global::JXC.Properties.Resources.edit;
            this.tbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnEdit.Name = "tbtnEdit";
            this.tbtnEdit.Size = new System.Drawing.Size(36, 46);
            this.tbtnEdit.Text = "修改";
            this.tbtnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtnEdit.Click += new System.EventHandler(this.tbtnEdit_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 49);
            // 
            // tbtnDel
            // 
            this.tbtnDel.Image = global::JXC.Properties.Resources.delete;
            this.tbtnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnDel.Name = "tbtnDel";
            this.tbtnDel.Size = new System.Drawing.Size(36, 46);
            this.tbtnDel.Text = "删除";
            this.tbtnDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtnDel.Click += new System.EventHandler(this.tbtnDel_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 49);
            // 
            // toolBtnRefresh
            // 
            this.toolBtnRefresh.Image = global::JXC.Properties.Resources.refresh;
            this.toolBtnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnRefresh.Name = "toolBtnRefresh";
            this.toolBtnRefresh.Size = new System.Drawing.Size(36, 46);
            this.toolBtnRefresh.Text = "刷新";
            this.toolBtnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBtnRefresh.ToolTipText = "刷新";
            this.toolBtnRefresh.Click += new System.EventHandler(this.toolBtnRefresh_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 49);
            // 
            // lblSearch
            // 
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(68, 46);
            this.lblSearch.Text = "编号/姓名:";
            // 
            // txtsearch
            // 
            this.txtsearch.Font = new System.Drawing.Font("宋体", 9F);
            this.txtsearch.MaxLength = 32;
            this.txtsearch.Name = "txtsearch";
            this.txtsearch.Size = new System.Drawing.Size(100, 49);
            // 
            // tbtnSearch
            // 
            this.tbtnSearch.Image = global::JXC.Properties.Resources.search;
            this.tbtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnSearch.Name = "tbtnSearch";
            this.tbtnSearch.Size = new System.Drawing.Size(36, 46);
            this.tbtnSearch.Text = "查询";
            this.tbtnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtnSearch.Click += new System.EventHandler(this.tbtnSearch_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 49);
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(80, 46);
            this.lblDateFrom.Text = "付款日期 从";
            // 
            // lblDateTo
            // 
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(20, 46);
            this.lblDateTo.Text = "至";
            // 
            // toolBtnSearch
            // 
            this.toolBtnSearch.Image = global::JXC.Properties.Resources.search;
            this.toolBtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnSearch.Name = "toolBtnSearch";
            this.toolBtnSearch.Size = new System.Drawing.Size(36, 46);
            this.toolBtnSearch.Text = "查询";
            this.toolBtnSearch.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolBtnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBtnSearch.Click += new System.EventHandler(this.toolBtnSearch_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 49);
            // 
            // tbtnSaveToFile
            // 
            this.tbtnSaveToFile.Image = global::JXC.Properties.Resources.save;
            this.tbtnSaveToFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnSaveToFile.Name = "tbtnSaveToFile";
            this.tbtnSaveToFile.Size = new System.Drawing.Size(36, 46);
            this.tbtnSaveToFile.Text = "导出";
            this.tbtnSaveToFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtnSaveToFile.Click += new System.EventHandler(this.tbtnSaveToFile_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 49);
            // 
            // tsddbColumns
            // 
            this.tsddbColumns.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAutoWidth,
            this.btnAutoArrange});
            this.tsddbColumns.Image = global::JXC.Properties.Resources.columns;
            this.tsddbColumns.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbColumns.Name = "tsddbColumns";
            this.tsddbColumns.Size = new System.Drawing.Size(69, 46);
            this.tsddbColumns.Text = "列宽";
            this.tsddbColumns.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnAutoWidth
            // 
            this.btnAutoWidth.Image = global::JXC.Properties.Resources.autowidth;
            this.btnAutoWidth.Name = "btnAutoWidth";
            this.btnAutoWidth.Size = new System.Drawing.Size(148, 22);
            this.btnAutoWidth.Text = "自动列宽";
            this.btnAutoWidth.Click += new System.EventHandler(this.btnAutoWidth_Click);
            // 
            // btnAutoArrange
            // 
            this.btnAutoArrange.Image = global::JXC.Properties.Resources.autoarrange;
            this.btnAutoArrange.Name = "btnAutoArrange";
            this.btnAutoArrange.Size = new System.Drawing.Size(148, 22);
            this.btnAutoArrange.Text = "自动排列";
            this.btnAutoArrange.Click += new System.EventHandler(this.btnAutoArrange_Click);
            // 
            // TSSeparatorExit
            // 
            this.TSSeparatorExit.Name = "TSSeparatorExit";
            this.TSSeparatorExit.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStrip_add
            // 
            this.toolStrip_add.Image = global::JXC.Properties.Resources.exit;
            this.toolStrip_add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_add.Name = "toolStrip_add";
            this.toolStrip_add.Size = new System.Drawing.Size(36, 46);
            this.toolStrip_add.Text = "退出";
            this.toolStrip_add.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStrip_add.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 49);
            this.toolStripSeparator8.Visible = false;
            // 
            // tbtnExport
            // 
            this.tbtnExport.Image = global::JXC.Properties.Resources.save;
            this.tbtnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnExport.Name = "tbtnExport";
            this.tbtnExport.Size = new System.Drawing.Size(36, 46);
            this.tbtnExport.Text = "导出";
            this.tbtnExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtnExport.Visible = false;
            this.tbtnExport.Click += new System.EventHandler(this.tbtnExport_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGrid);
            this.groupBox1.Controls.Add(this.TSNavigator);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(818, 471);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "付款列表";
            // 
            // dataGrid
            // 
            this.dataGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid.Location = new System.Drawing.Point(3, 17);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.RowTemplate.Height = 23;
            this.dataGrid.Size = new System.Drawing.Size(812, 426);
            this.dataGrid.TabIndex = 0;
            this.dataGrid.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGrid_BindingComplete);
            this.dataGrid.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGrid_RowStateChanged);
            this.dataGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGrid_KeyDown);
            this.dataGrid.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGrid_MouseDoubleClick);
            // 
            // TSNavigator
            // 
            this.TSNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TSNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBtnNavFirst,
            this.toolBtnPreview,
            this.toolBtnNext,
            this.toolBtnNavLast,
            this.toolStripSeparator9,
            this.lblCurrentPage,
            this.txttopage,
            this.lblSlash,
            this.txtpadding,
            this.lblPageUnit,
            this.txtGotoPage,
            this.toolBtnGoto,
            this.toolStripSeparator10,
            this.lbltotalrecord});
            this.TSNavigator.Location = new System.Drawing.Point(3, 443);
            this.TSNavigator.Name = "TSNavigator";
            this.TSNavigator.Size = new System.Drawing.Size(812, 25);
            this.TSNavigator.TabIndex = 7;
            this.TSNavigator.Text = "TSNavigator";
            // 
            // toolBtnNavFirst
            // 
            this.toolBtnNavFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnNavFirst.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnNavFirst.Image")));
            this.toolBtnNavFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnNavFirst.Name = "toolBtnNavFirst";
            this.toolBtnNavFirst.Size = new System.Drawing.Size(48, 22);
            this.toolBtnNavFirst.Text = "第一页";
            this.toolBtnNavFirst.Click += new System.EventHandler(this.toolBtnNavFirst_Click);
            // 
            // toolBtnPreview
            // 
            this.toolBtnPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnPreview.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnPreview.Image")));
            this.toolBtnPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnPreview.Name = "toolBtnPreview";
            this.toolBtnPreview.Size = new System.Drawing.Size(48, 22);
            this.toolBtnPreview.Text = "上一页";
            this.toolBtnPreview.Click += new System.EventHandler(this.toolBtnPreview_Click);
            // 
            // toolBtnNext
            // 
            this.toolBtnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnNext.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnNext.Image")));
            this.toolBtnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnNext.Name = "toolBtnNext";
            this.toolBtnNext.Size = new System.Drawing.Size(48, 22);
            this.toolBtnNext.Text = "下一页";
            this.toolBtnNext.Click += new System.EventHandler(this.toolBtnNext_Click);
            // 
            // toolBtnNavLast
            // 
            this.toolBtnNavLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnNavLast.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnNavLast.Image")));
            this.toolBtnNavLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnNavLast.Name = "toolBtnNavLast";
            this.toolBtnNavLast.Size = new System.Drawing.Size(60, 22);
            this.toolBtnNavLast.Text = "最后一页";
            this.toolBtnNavLast.Click += new System.EventHandler(this.toolBtnNavLast_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // lblCurrentPage
            // 
            this.lblCurrentPage.Name = "lblCurrentPage";
            this.lblCurrentPage.Size = new System.Drawing.Size(44, 22);
            this.lblCurrentPage.Text = "当前页";
            // 
            // txttopage
            // 
            this.txttopage.BackColor = System.Drawing.Color.White;
            this.txttopage.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txttopage.Name = "txttopage";
            this.txttopage.ReadOnly = true;
            this.txttopage.Size = new System.Drawing.Size(50, 25);
            // 
            // lblSlash
            // 
            this.lblSlash.Name = "lblSlash";
            this.lblSlash.Size = new System.Drawing.Size(13, 22);
            this.lblSlash.Text = "/";
            // 
            // txtpadding
            // 
            this.txtpadding.BackColor = System.Drawing.Color.White;
            this.txtpadding.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtpadding.Name = "txtpadding";
            this.txtpadding.ReadOnly = true;
            this.txtpadding.Size = new System.Drawing.Size(50, 25);
            // 
            // lblPageUnit
            // 
            this.lblPageUnit.Name = "lblPageUnit";
            this.lblPageUnit.Size = new System.Drawing.Size(20, 22);
            this.lblPageUnit.Text = "页";
            // 
            // txtGotoPage
            // 
            this.txtGotoPage.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtGotoPage.Name = "txtGotoPage";
            this.txtGotoPage.Size = new System.Drawing.Size(100, 25);
            // 
            // toolBtnGoto
            // 
            this.toolBtnGoto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnGoto.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnGoto.Image")));
            this.toolBtnGoto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnGoto.Name = "toolBtnGoto";
            this.toolBtnGoto.Size = new System.Drawing.Size(36, 22);
            this.toolBtnGoto.Text = "转到";
            this.toolBtnGoto.Click += new System.EventHandler(this.toolTxtTopage_Leave);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // lbltotalrecord
            // 
            this.lbltotalrecord.Name = "lbltotalrecord";
            this.lbltotalrecord.Size = new System.Drawing.Size(0, 22);
            // 
            // frmKuanYingfu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(818, 520);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.TSGiveGoods);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmKuanYingfu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "付款管理";
            this.Load += new System.EventHandler(this.frmWindowSize_Load);
            this.TSGiveGoods.ResumeLayout(false);
            this.TSGiveGoods.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.TSNavigator.ResumeLayout(false);
            this.TSNavigator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip TSGiveGoods;
        private System.Windows.Forms.ToolStripButton tbtnAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tbtnEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tbtnDel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolBtnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStrip_add;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStripTextBox txtsearch;
        private System.Windows.Forms.ToolStripButton tbtnSearch;
        private System.Windows.Forms.ToolStripSeparator TSSeparatorExit;
        private System.Windows.Forms.DataGridView dataGrid;
        private System.Windows.Forms.ToolStrip TSNavigator;
        private System.Windows.Forms.ToolStripButton toolBtnNavFirst;
        private System.Windows.Forms.ToolStripButton toolBtnPreview;
        private System.Windows.Forms.ToolStripButton toolBtnNext;
        private System.Windows.Forms.ToolStripButton toolBtnNavLast;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripLabel lblCurrentPage;
        private System.Windows.Forms.ToolStripTextBox txttopage;
        private System.Windows.Forms.ToolStripLabel lblSlash;
        private System.Windows.Forms.ToolStripTextBox txtpadding;
        private System.Windows.Forms.ToolStripLabel lblPageUnit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripLabel lbltotalrecord;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton tbtnExport;
        private System.Windows.Forms.ToolStripTextBox txtGotoPage;
        private System.Windows.Forms.ToolStripButton toolBtnGoto;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripLabel lblDateFrom;
        private System.Windows.Forms.ToolStripLabel lblDateTo;
        private System.Windows.Forms.ToolStripButton toolBtnSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton tbtnSaveToFile;
        private System.Windows.Forms.ToolStripLabel lblSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripDropDownButton tsddbColumns;
        private System.Windows.Forms.ToolStripMenuItem btnAutoWidth;
        private System.Windows.Forms.ToolStripMenuItem btnAutoArrange;
    }
}
