namespace JXC.Forms
{
    partial class frmKuanFu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKuanFu));
            this.tsFunction = new System.Windows.Forms.ToolStrip();
            this.tbiAdd = new System.Windows.Forms.ToolStripButton();
            this.tsSeperator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbiModify = new System.Windows.Forms.ToolStripButton();
            this.tsSeperator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnDel = new System.Windows.Forms.ToolStripButton();
            this.tsSeperator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsSeperator4 = new System.Windows.Forms.ToolStripSeparator();
            this.ts_OutDataReport = new System.Windows.Forms.ToolStripButton();
            this.tsSeperator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tslSearch = new System.Windows.Forms.ToolStripLabel();
            this.tstxtSerach = new System.Windows.Forms.ToolStripTextBox();
            this.tsbSearch = new System.Windows.Forms.ToolStripButton();
            this.tsSeperator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tslDateFrom = new System.Windows.Forms.ToolStripLabel();
            this.tslDateTo = new System.Windows.Forms.ToolStripLabel();
            this.tsbDateSearch = new System.Windows.Forms.ToolStripButton();
            this.tsSeperator8 = new System.Windows.Forms.ToolStripSeparator();
            this.ts_ExportToExcel = new System.Windows.Forms.ToolStripButton();
            this.tsSeperator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsddbColumnWidth = new System.Windows.Forms.ToolStripDropDownButton();
            this.自动宽度ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.平均宽度ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSeperator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbClose = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.yGridView = new System.Windows.Forms.DataGridView();
            this.tsPaging = new System.Windows.Forms.ToolStrip();
            this.ts_fristPage = new System.Windows.Forms.ToolStripButton();
            this.tsPrePage = new System.Windows.Forms.ToolStripButton();
            this.tsNextPage = new System.Windows.Forms.ToolStripButton();
            this.tsLastPage = new System.Windows.Forms.ToolStripButton();
            this.tsPagingSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tslCurrentPage = new System.Windows.Forms.ToolStripLabel();
            this.tsPageTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.tslSlash = new System.Windows.Forms.ToolStripLabel();
            this.tsPage = new System.Windows.Forms.ToolStripTextBox();
            this.tslGoto = new System.Windows.Forms.ToolStripLabel();
            this.tsGotoPageTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.tsGotoPage = new System.Windows.Forms.ToolStripButton();
            this.tsPagingSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsPageCount = new System.Windows.Forms.ToolStripLabel();
            this.tsFunction.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.yGridView)).BeginInit();
            this.tsPaging.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsFunction
            // 
            this.tsFunction.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.tsFunction.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbiAdd,
            this.tsSeperator1,
            this.tbiModify,
            this.tsSeperator2,
            this.tsbtnDel,
            this.tsSeperator3,
            this.tsRefresh,
            this.tsSeperator4,
            this.ts_OutDataReport,
            this.tsSeperator5,
            this.tslSearch,
            this.tstxtSerach,
            this.tsbSearch,
            this.tsSeperator7,
            this.tslDateFrom,
            this.tslDateTo,
            this.tsbDateSearch,
            this.tsSeperator8,
            this.ts_ExportToExcel,
            this.tsSeperator9,
            this.tsddbColumnWidth,
            this.tsSeperator6,
            this.tsbClose});
            this.tsFunction.Location = new System.Drawing.Point(0, 0);
            this.tsFunction.Name = "tsFunction";
            this.tsFunction.Size = new System.Drawing.Size(902, 49);
            this.tsFunction.TabIndex = 2;
            this.tsFunction.Text = "tsFunction";
            // 
            // tbiAdd
            // 
            this.tbiAdd.Image = global::JXC.Properties.Resources.add;
            this.tbiAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbiAdd.Name = "tbiAdd";
            this.tbiAdd.Size = new System.Drawing.Size(36, 46);
            this.tbiAdd.Text = "新增";
            this.tbiAdd.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.tbiAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbiAdd.Click += new System.EventHandler(this.tbiAdd_Click);
            // 
            // tsSeperator1
            // 
            this.tsSeperator1.Name = "tsSeperator1";
            this.tsSeperator1.Size = new System.Drawing.Size(6, 49);
            // 
            // tbiModify
            // 
            this.tbiModify.Image = global::JXC.Properties.Resources.edit;
            this.tbiModify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbiModify.Name = "tbiModify";
            this.tbiModify.Size = new System.Drawing.Size(36, 46);
            this.tbiModify.Text = "修改";
            this.tbiModify.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbiModify.Click += new System.EventHandler(this.tbiModify_Click);
            // 
            // tsSeperator2
            // 
            this.tsSeperator2.Name = "tsSeperator2";
            this.tsSeperator2.Size = new System.Drawing.Size(6, 49);
            // 
            // tsbtnDel
            // 
            this.tsbtnDel.Image = global::JXC.Properties.Resources.delete;
            this.tsbtnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnDel.Name = "tsbtnDel";
            this.tsbtnDel.Size = new System.Drawing.Size(36, 46);
            this.tsbtnDel.Text = "删除";
            this.tsbtnDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnDel.Click += new System.EventHandler(this.tsbtnDel_Click);
            // 
            // tsSeperator3
            // 
            this.tsSeperator3.Name = "tsSeperator3";
            this.tsSeperator3.Size = new System.Drawing.Size(6, 49);
            // 
            // tsRefresh
            // 
            this.tsRefresh.Image = global::JXC.Properties.Resources.refresh;
            this.tsRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsRefresh.Name = "tsRefresh";
            this.tsRefresh.Size = new System.Drawing.Size(36, 46);
            this.tsRefresh.Text = "刷新";
            this.tsRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsRefresh.ToolTipText = "刷新";
            this.tsRefresh.Click += new System.EventHandler(this.tsRefresh_Click);
            // 
            // tsSeperator4
            // 
            this.tsSeperator4.Name = "tsSeperator4";
            this.tsSeperator4.Size = new System.Drawing.Size(6, 49);
            // 
            // ts_OutDataReport
            // 
            this.ts_OutDataReport.Image = global::JXC.Properties.Resources.print;
            this.ts_OutDataReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ts_OutDataReport.Name = "ts_OutDataReport";
            this.ts_OutDataReport.Size = new System.Drawing.Size(60, 46);
            this.ts_OutDataReport.Text = "打印单据";
            this.ts_OutDataReport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ts_OutDataReport.Click += new System.EventHandler(this.ts_OutDataReport_Click);
            // 
            // tsSeperator5
            // 
            this.tsSeperator5.Name = "tsSeperator5";
            this.tsSeperator5.Size = new System.Drawing.Size(6, 49);
            // 
            // tslSearch
            // 
            this.tslSearch.Name = "tslSearch";
            this.tslSearch.Size = new System.Drawing.Size(68, 46);
            this.tslSearch.Text = "名称搜索:";
            // 
            // tstxtSerach
            // 
            this.tstxtSerach.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.tstxtSerach.MaxLength = 32;
            this.tstxtSerach.Name = "tstxtSerach";
            this.tstxtSerach.Size = new System.Drawing.Size(100, 49);
            // 
            // tsbSearch
            // 
            this.tsbSearch.Image = global::JXC.Properties.Resources.search;
            this.tsbSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSearch.Name = "tsbSearch";
            this.tsbSearch.Size = new System.Drawing.Size(36, 46);
            this.tsbSearch.Text = "查询";
            this.tsbSearch.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbSearch.Click += new System.EventHandler(this.tstxtSerach_ButtonClick);
            // 
            // tsSeperator7
            // 
            this.tsSeperator7.Name = "tsSeperator7";
            this.tsSeperator7.Size = new System.Drawing.Size(6, 49);
            // 
            // tslDateFrom
            // 
            this.tslDateFrom.Name = "tslDateFrom";
            this.tslDateFrom.Size = new System.Drawing.Size(80, 46);
            this.tslDateFrom.Text = "日期从:";
            // 
            // tslDateTo
            // 
            this.tslDateTo.Name = "tslDateTo";
            this.tslDateTo.Size = new System.Drawing.Size(20, 46);
            this.tslDateTo.Text = "至";
            // 
            // tsbDateSearch
            // 
            this.tsbDateSearch.Image = global::JXC.Properties.Resources.search;
            this.tsbDateSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDateSearch.Name = "tsbDateSearch";
            this.tsbDateSearch.Size = new System.Drawing.Size(36, 46);
            this.tsbDateSearch.Text = "查询";
            this.tsbDateSearch.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbDateSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbDateSearch.Click += new System.EventHandler(this.tstFrom_DateTimeChanged);
            // 
            // tsSeperator8
            // 
            this.tsSeperator8.Name = "tsSeperator8";
            this.tsSeperator8.Size = new System.Drawing.Size(6, 49);
            // 
            // ts_ExportToExcel
            // 
            this.ts_ExportToExcel.Image = global::JXC.Properties.Resources.export;
            this.ts_ExportToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ts_ExportToExcel.Name = "ts_ExportToExcel";
            this.ts_ExportToExcel.Size = new System.Drawing.Size(36, 46);
            this.ts_ExportToExcel.Text = "导出";
            this.ts_ExportToExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ts_ExportToExcel.Click += new System.EventHandler(this.ts_ExportToExcel_Click);
            // 
            // tsSeperator9
            // 
            this.tsSeperator9.Name = "tsSeperator9";
            this.tsSeperator9.Size = new System.Drawing.Size(6, 49);
            // 
            // tsddbColumnWidth
            // 
            this.tsddbColumnWidth.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.自动宽度ToolStripMenuItem,
            this.平均宽度ToolStripMenuItem});
            this.tsddbColumnWidth.Image = global::JXC.Properties.Resources.column_width;
            this.tsddbColumnWidth.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbColumnWidth.Name = "tsddbColumnWidth";
            this.tsddbColumnWidth.Size = new System.Drawing.Size(69, 46);
            this.tsddbColumnWidth.Text = "列宽";
            this.tsddbColumnWidth.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // 自动宽度ToolStripMenuItem
            // 
            this.自动宽度ToolStripMenuItem.Image = global::JXC.Properties.Resources.auto_width;
            this.自动宽度ToolStripMenuItem.Name = "自动宽度ToolStripMenuItem";
            this.自动宽度ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.自动宽度ToolStripMenuItem.Text = "自动宽度";
            this.自动宽度ToolStripMenuItem.Click += new System.EventHandler(this.自动宽度ToolStripMenuItem_Click);
            // 
            // 平均宽度ToolStripMenuItem
            // 
            this.平均宽度ToolStripMenuItem.Image = global::JXC.Properties.Resources.average_width;
            this.平均宽度ToolStripMenuItem.Name = "平均宽度ToolStripMenuItem";
            this.平均宽度ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.平均宽度ToolStripMenuItem.Text = "平均宽度";
            this.平均宽度ToolStripMenuItem.Click += new System.EventHandler(this.平均宽度ToolStripMenuItem_Click);
            // 
            // tsSeperator6
            // 
            this.tsSeperator6.Name = "tsSeperator6";
            this.tsSeperator6.Size = new System.Drawing.Size(6, 49);
            // 
            // tsbClose
            // 
            this.tsbClose.Image = global::JXC.Properties.Resources.close;
            this.tsbClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.Size = new System.Drawing.Size(36, 46);
            this.tsbClose.Text = "关闭";
            this.tsbClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbClose.Click += new System.EventHandler(this.tsbClose_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.yGridView);
            this.groupBox1.Controls.Add(this.tsPaging);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(902, 471);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "付款列表";
            // 
            // yGridView
            // 
            this.yGridView.BackgroundColor = System.Drawing.SystemColors.Control;
            this.yGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.yGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.yGridView.Location = new System.Drawing.Point(3, 17);
            this.yGridView.Name = "yGridView";
            this.yGridView.RowTemplate.Height = 23;
            this.yGridView.Size = new System.Drawing.Size(896, 426);
            this.yGridView.TabIndex = 0;
            this.yGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.yGridView_DataBindingComplete);
            this.yGridView.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.yGridView_RowStateChanged);
            this.yGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.yGridView_KeyDown);
            this.yGridView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.yGridView_MouseDoubleClick);
            // 
            // tsPaging
            // 
            this.tsPaging.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tsPaging.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_fristPage,
            this.tsPrePage,
            this.tsNextPage,
            this.tsLastPage,
            this.tsPagingSeparator1,
            this.tslCurrentPage,
            this.tsPageTextBox,
            this.tslSlash,
            this.tsPage,
            this.tslGoto,
            this.tsGotoPageTextBox,
            this.tsGotoPage,
            this.tsPagingSeparator2,
            this.tsPageCount});
            this.tsPaging.Location = new System.Drawing.Point(3, 443);
            this.tsPaging.Name = "tsPaging";
            this.tsPaging.Size = new System.Drawing.Size(896, 25);
            this.tsPaging.TabIndex = 7;
            this.tsPaging.Text = "tsPaging";
            // 
            // ts_fristPage
            // 
            this.ts_fristPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ts_fristPage.Image = ((System.Drawing.Image)(resources.GetObject("ts_fristPage.Image")));
            this.ts_fristPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ts_fristPage.Name = "ts_fristPage";
            this.ts_fristPage.Size = new System.Drawing.Size(48, 22);
            this.ts_fristPage.Text = "首页";
            this.ts_fristPage.Click += new System.EventHandler(this.ts_fristPage_Click);
            // 
            // tsPrePage
            // 
            this.tsPrePage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsPrePage.Image = ((System.Drawing.Image)(resources.GetObject("tsPrePage.Image")));
            this.tsPrePage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsPrePage.Name = "tsPrePage";
            this.tsPrePage.Size = new System.Drawing.Size(48, 22);
            this.tsPrePage.Text = "上一页";
            this.tsPrePage.Click += new System.EventHandler(this.tsPrePage_Click);
            // 
            // tsNextPage
            // 
            this.tsNextPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsNextPage.Image = ((System.Drawing.Image)(resources.GetObject("tsNextPage.Image")));
            this.tsNextPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsNextPage.Name = "tsNextPage";
            this.tsNextPage.Size = new System.Drawing.Size(48, 22);
            this.tsNextPage.Text = "下一页";
            this.tsNextPage.Click += new System.EventHandler(this.tsNextPage_Click);
            // 
            // tsLastPage
            // 
            this.tsLastPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsLastPage.Image = ((System.Drawing.Image)(resources.GetObject("tsLastPage.Image")));
            this.tsLastPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsLastPage.Name = "tsLastPage";
            this.tsLastPage.Size = new System.Drawing.Size(60, 22);
            this.tsLastPage.Text = "最后一页";
            this.tsLastPage.Click += new System.EventHandler(this.tsLastPage_Click);
            // 
            // tsPagingSeparator1
            // 
            this.tsPagingSeparator1.Name = "tsPagingSeparator1";
            this.tsPagingSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tslCurrentPage
            // 
            this.tslCurrentPage.Name = "tslCurrentPage";
            this.tslCurrentPage.Size = new System.Drawing.Size(44, 22);
            this.tslCurrentPage.Text = "当前页";
            // 
            // tsPageTextBox
            // 
            this.tsPageTextBox.BackColor = System.Drawing.Color.White;
            this.tsPageTextBox.Font = new System.Drawing.Font("宋体", 9F);
            this.tsPageTextBox.Name = "tsPageTextBox";
            this.tsPageTextBox.ReadOnly = true;
            this.tsPageTextBox.Size = new System.Drawing.Size(50, 25);
            // 
            // tslSlash
            // 
            this.tslSlash.Name = "tslSlash";
            this.tslSlash.Size = new System.Drawing.Size(13, 22);
            this.tslSlash.Text = "/";
            // 
            // tsPage
            // 
            this.tsPage.BackColor = System.Drawing.Color.White;
            this.tsPage.Font = new System.Drawing.Font("宋体", 9F);
            this.tsPage.Name = "tsPage";
            this.tsPage.ReadOnly = true;
            this.tsPage.Size = new System.Drawing.Size(50, 25);
            // 
            // tslGoto
            // 
            this.tslGoto.Name = "tslGoto";
            this.tslGoto.Size = new System.Drawing.Size(20, 22);
            this.tslGoto.Text = "到";
            // 
            // tsGotoPageTextBox
            // 
            this.tsGotoPageTextBox.Font = new System.Drawing.Font("宋体", 9F);
            this.tsGotoPageTextBox.Name = "tsGotoPageTextBox";
            this.tsGotoPageTextBox.Size = new System.Drawing.Size(100, 25);
            // 
            // tsGotoPage
            // 
            this.tsGotoPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsGotoPage.Image = ((System.Drawing.Image)(resources.GetObject("tsGotoPage.Image")));
            this.tsGotoPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsGotoPage.Name = "tsGotoPage";
            this.tsGotoPage.Size = new System.Drawing.Size(36, 22);
            this.tsGotoPage.Text = "跳转";
            this.tsGotoPage.Click += new System.EventHandler(this.tsGotoPage_BtnClick);
            // 
            // tsPagingSeparator2
            // 
            this.tsPagingSeparator2.Name = "tsPagingSeparator2";
            this.tsPagingSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsPageCount
            // 
            this.tsPageCount.Name = "tsPageCount";
            this.tsPageCount.Size = new System.Drawing.Size(0, 22);
            // 
            // frmKuanFu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(902, 520);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tsFunction);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmKuanFu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "付款管理";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.tsFunction.ResumeLayout(false);
            this.tsFunction.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.yGridView)).EndInit();
            this.tsPaging.ResumeLayout(false);
            this.tsPaging.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip tsFunction;
        private System.Windows.Forms.ToolStripButton tbiAdd;
        private System.Windows.Forms.ToolStripSeparator tsSeperator1;
        private System.Windows.Forms.ToolStripButton tbiModify;
        private System.Windows.Forms.ToolStripSeparator tsSeperator2;
        private System.Windows.Forms.ToolStripButton tsbtnDel;
        private System.Windows.Forms.ToolStripSeparator tsSeperator3;
        private System.Windows.Forms.ToolStripButton tsRefresh;
        private System.Windows.Forms.ToolStripSeparator tsSeperator4;
        private System.Windows.Forms.ToolStripButton tsbClose;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView yGridView;
        private System.Windows.Forms.ToolStripTextBox tstxtSerach;
        private System.Windows.Forms.ToolStripButton tsbSearch;
        private System.Windows.Forms.ToolStripSeparator tsSeperator6;
        private System.Windows.Forms.ToolStrip tsPaging;
        private System.Windows.Forms.ToolStripButton ts_fristPage;
        private System.Windows.Forms.ToolStripButton tsPrePage;
        private System.Windows.Forms.ToolStripButton tsNextPage;
        private System.Windows.Forms.ToolStripButton tsLastPage;
        private System.Windows.Forms.ToolStripSeparator tsPagingSeparator1;
        private System.Windows.Forms.ToolStripLabel tslCurrentPage;
        private System.Windows.Forms.ToolStripTextBox tsPageTextBox;
        private System.Windows.Forms.ToolStripLabel tslSlash;
        private System.Windows.Forms.ToolStripTextBox tsPage;
        private System.Windows.Forms.ToolStripLabel tslGoto;
        private System.Windows.Forms.ToolStripSeparator tsPagingSeparator2;
        private System.Windows.Forms.ToolStripLabel tsPageCount;
        private System.Windows.Forms.ToolStripSeparator tsSeperator7;
        private System.Windows.Forms.ToolStripTextBox tsGotoPageTextBox;
        private System.Windows.Forms.ToolStripButton tsGotoPage;
        private System.Windows.Forms.ToolStripLabel tslDateFrom;
        private System.Windows.Forms.ToolStripLabel tslDateTo;
        private System.Windows.Forms.ToolStripButton tsbDateSearch;
        private System.Windows.Forms.ToolStripSeparator tsSeperator8;
        private System.Windows.Forms.ToolStripButton ts_ExportToExcel;
        private System.Windows.Forms.ToolStripLabel tslSearch;
        private System.Windows.Forms.ToolStripButton ts_OutDataReport;
        private System.Windows.Forms.ToolStripSeparator tsSeperator5;
        private System.Windows.Forms.ToolStripSeparator tsSeperator9;
        private System.Windows.Forms.ToolStripDropDownButton tsddbColumnWidth;
        private System.Windows.Forms.ToolStripMenuItem 自动宽度ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 平均宽度ToolStripMenuItem;
    }
}
