namespace JXC.Forms
{
    partial class frmKuanYingshou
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKuanYingshou));
            this.Toolstrip1 = new System.Windows.Forms.ToolStrip();
            this.tslSetup = new System.Windows.Forms.ToolStripButton();
            this.tss1 = new System.Windows.Forms.ToolStripSeparator();
            this.tslDetail = new System.Windows.Forms.ToolStripButton();
            this.tss2 = new System.Windows.Forms.ToolStripSeparator();
            this.tslDelete = new System.Windows.Forms.ToolStripButton();
            this.tss3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiRefresh = new System.Windows.Forms.ToolStripButton();
            this.tss4 = new System.Windows.Forms.ToolStripSeparator();
            this.tslSearchName = new System.Windows.Forms.ToolStripLabel();
            this.tstSearchName = new System.Windows.Forms.ToolStripTextBox();
            this.tssButton1 = new System.Windows.Forms.ToolStripButton();
            this.tss6 = new System.Windows.Forms.ToolStripSeparator();
            this.tslDate1 = new System.Windows.Forms.ToolStripLabel();
            this.tslDate2 = new System.Windows.Forms.ToolStripLabel();
            this.tsbtnSearchDate = new System.Windows.Forms.ToolStripButton();
            this.tss7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnCSV = new System.Windows.Forms.ToolStripButton();
            this.tss8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsddbColumn = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbtnColumnFill = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbtnColumnAdapter = new System.Windows.Forms.ToolStripMenuItem();
            this.tss5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.tss9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnPrint = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ToolStrip3 = new System.Windows.Forms.ToolStrip();
            this.tsbtnFirstPage = new System.Windows.Forms.ToolStripButton();
            this.tsbtnPrePage = new System.Windows.Forms.ToolStripButton();
            this.tsbtnNextPage = new System.Windows.Forms.ToolStripButton();
            this.tsbtnLastPage = new System.Windows.Forms.ToolStripButton();
            this.tss10 = new System.Windows.Forms.ToolStripSeparator();
            this.tssLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tstPageCurrent = new System.Windows.Forms.ToolStripTextBox();
            this.tssLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tstPageCount = new System.Windows.Forms.ToolStripTextBox();
            this.tssLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.tstPageGoto = new System.Windows.Forms.ToolStripTextBox();
            this.tsbtnGoPage = new System.Windows.Forms.ToolStripButton();
            this.tss11 = new System.Windows.Forms.ToolStripSeparator();
            this.tssLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.Toolstrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.ToolStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // Toolstrip1
            // 
            this.Toolstrip1.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.Toolstrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslSetup,
            this.tss1,
            this.tslDetail,
            this.tss2,
            this.tslDelete,
            this.tss3,
            this.tsmiRefresh,
            this.tss4,
            this.tslSearchName,
            this.tstSearchName,
            this.tssButton1,
            this.tss6,
            this.tslDate1,
            this.tslDate2,
            this.tsbtnSearchDate,
            this.tss7,
            this.tsbtnCSV,
            this.tss8,
            this.tsddbColumn,
            this.tss5,
            this.btnExit,
            this.tss9,
            this.tsbtnPrint});
            this.Toolstrip1.Location = new System.Drawing.Point(0, 0);
            this.Toolstrip1.Name = "Toolstrip1";
            this.Toolstrip1.Size = new System.Drawing.Size(818, 49);
            this.Toolstrip1.TabIndex = 2;
            this.Toolstrip1.Text = "Toolstrip1";
            // 
            // tslSetup
            // 
            this.tslSetup.Image = global::JXC.Properties.Resources.Add;
            this.tslSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tslSetup.Name = "tslSetup";
            this.tslSetup.Size = new System.Drawing.Size(36, 46);
            this.tslSetup.Text = "新增";
            this.tslSetup.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.tslSetup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tslSetup.Click += new System.EventHandler(this.tslSetup_Click);
            // 
            // tss1
            // 
            this.tss1.Name = "tss1";
            this.tss1.Size = new System.Drawing.Size(6, 49);
            // 
            // tslDetail
            // 
            this.tslDetail.Image = global::JXC.Properties.Resources.Detail;
            this.tslDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tslDetail.Name = "tslDetail";
            this.tslDetail.Size = new System.Drawing.Size(36, 46);
            this.tslDetail.Text = "详细";
            this.tslDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tslDetail.Click += new System.EventHandler(this.tslDetail_Click);
            // 
            // tss2
            // 
            this.tss2.Name = "tss2";
            this.tss2.Size = new System.Drawing.Size(6, 49);
            // 
            // tslDelete
            // 
            this.tslDelete.Image = global::JXC.Properties.Resources.Delete;
            this.tslDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tslDelete.Name = "tslDelete";
            this.tslDelete.Size = new System.Drawing.Size(36, 46);
            this.tslDelete.Text = "删除";
            this.tslDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tslDelete.Click += new System.EventHandler(this.tslDelete_Click);
            // 
            // tss3
            // 
            this.tss3.Name = "tss3";
            this.tss3.Size = new System.Drawing.Size(6, 49);
            // 
            // tsmiRefresh
            // 
            this.tsmiRefresh.Image = global::JXC.Properties.Resources.Refresh;
            this.tsmiRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmiRefresh.Name = "tsmiRefresh";
            this.tsmiRefresh.Size = new System.Drawing.Size(36, 46);
            this.tsmiRefresh.Text = "刷新";
            this.tsmiRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsmiRefresh.ToolTipText = "刷新";
            this.tsmiRefresh.Click += new System.EventHandler(this.tsmiRefresh_Click);
            // 
            // tss4
            // 
            this.tss4.Name = "tss4";
            this.tss4.Size = new System.Drawing.Size(6, 49);
            // 
            // tslSearchName
            // 
            this.tslSearchName.Name = "tslSearchName";
            this.tslSearchName.Size = new System.Drawing.Size(68, 46);
            this.tslSearchName.Text = "名称：";
            // 
            // tstSearchName
            // 
            this.tstSearchName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tstSearchName.MaxLength = 32;
            this.tstSearchName.Name = "tstSearchName";
            this.tstSearchName.Size = new System.Drawing.Size(100, 49);
            // 
            // tssButton1
            // 
            this.tssButton1.Image = global::JXC.Properties.Resources.Search;
            this.tssButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tssButton1.Name = "tssButton1";
            this.tssButton1.Size = new System.Drawing.Size(36, 46);
            this.tssButton1.Text = "查询";
            this.tssButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tssButton1.Click += new System.EventHandler(this.tssButton1_Click);
            // 
            // tss6
            // 
            this.tss6.Name = "tss6";
            this.tss6.Size = new System.Drawing.Size(6, 49);
            // 
            // tslDate1
            // 
            this.tslDate1.Name = "tslDate1";
            this.tslDate1.Size = new System.Drawing.Size(80, 46);
            this.tslDate1.Text = "日期 从";
            // 
            // tslDate2
            // 
            this.tslDate2.Name = "tslDate2";
            this.tslDate2.Size = new System.Drawing.Size(20, 46);
            this.tslDate2.Text = "到";
            // 
            // tsbtnSearchDate
            // 
            this.tsbtnSearchDate.Image = global::JXC.Properties.Resources.Search;
            this.tsbtnSearchDate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSearchDate.Name = "tsbtnSearchDate";
            this.tsbtnSearchDate.Size = new System.Drawing.Size(36, 46);
            this.tsbtnSearchDate.Text = "查询";
            this.tsbtnSearchDate.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbtnSearchDate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnSearchDate.Click += new System.EventHandler(this.tsbtnSearchDate_Click);
            // 
            // tss7
            // 
            this.tss7.Name = "tss7";
            this.tss7.Size = new System.Drawing.Size(6, 49);
            // 
            // tsbtnCSV
            // 
            this.tsbtnCSV.Image = global::JXC.Properties.Resources.Export;
            this.tsbtnCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCSV.Name = "tsbtnCSV";
            this.tsbtnCSV.Size = new System.Drawing.Size(36, 46);
            this.tsbtnCSV.Text = "输出";
            this.tsbtnCSV.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnCSV.Click += new System.EventHandler(this.tsbtnCSV_Click);
            // 
            // tss8
            // 
            this.tss8.Name = "tss8";
            this.tss8.Size = new System.Drawing.Size(6, 49);
            // 
            // tsddbColumn
            // 
            this.tsddbColumn.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnColumnFill,
            this.tsbtnColumnAdapter});
            this.tsddbColumn.Image = global::JXC.Properties.Resources.Column;
            this.tsddbColumn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbColumn.Name = "tsddbColumn";
            this.tsddbColumn.Size = new System.Drawing.Size(69, 46);
            this.tsddbColumn.Text = "列宽";
            this.tsddbColumn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tsbtnColumnFill
            // 
            this.tsbtnColumnFill.Image = global::JXC.Properties.Resources.ColumnFill;
            this.tsbtnColumnFill.Name = "tsbtnColumnFill";
            this.tsbtnColumnFill.Size = new System.Drawing.Size(148, 22);
            this.tsbtnColumnFill.Text = "列宽填充";
            this.tsbtnColumnFill.Click += new System.EventHandler(this.tsbtnColumnFill_Click);
            // 
            // tsbtnColumnAdapter
            // 
            this.tsbtnColumnAdapter.Image = global::JXC.Properties.Resources.ColumnAdapter;
            this.tsbtnColumnAdapter.Name = "tsbtnColumnAdapter";
            this.tsbtnColumnAdapter.Size = new System.Drawing.Size(148, 22);
            this.tsbtnColumnAdapter.Text = "列宽自适应";
            this.tsbtnColumnAdapter.Click += new System.EventHandler(this.tsbtnColumnAdapter_Click);
            // 
            // tss5
            // 
            this.tss5.Name = "tss5";
            this.tss5.Size = new System.Drawing.Size(6, 49);
            // 
            // btnExit
            // 
            this.btnExit.Image = global::JXC.Properties.Resources.Exit;
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(36, 46);
            this.btnExit.Text = "退出";
            this.btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnExit.Click += new System.EventHandler(this.tsmiExit_Click);
            // 
            // tss9
            // 
            this.tss9.Name = "tss9";
            this.tss9.Size = new System.Drawing.Size(6, 49);
            this.tss9.Visible = false;
            // 
            // tsbtnPrint
            // 
            this.tsbtnPrint.Image = global::JXC.Properties.Resources.Export;
            this.tsbtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPrint.Name = "tsbtnPrint";
            this.tsbtnPrint.Size = new System.Drawing.Size(36, 46);
            this.tsbtnPrint.Text = "输出";
            this.tsbtnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnPrint.Visible = false;
            this.tsbtnPrint.Click += new System.EventHandler(this.tsbtnPrint_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Controls.Add(this.ToolStrip3);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(818, 471);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "应收款";
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 17);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(812, 426);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView1_DataBindingComplete);
            this.dataGridView1.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridView1_RowStateChanged);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tslDetail_MouseDoubleClick);
            // 
            // ToolStrip3
            // 
            this.ToolStrip3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ToolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnFirstPage,
            this.tsbtnPrePage,
            this.tsbtnNextPage,
            this.tsbtnLastPage,
            this.tss10,
            this.tssLabel1,
            this.tstPageCurrent,
            this.tssLabel3,
            this.tstPageCount,
            this.tssLabel4,
            this.tstPageGoto,
            this.tsbtnGoPage,
            this.tss11,
            this.tssLabel2});
            this.ToolStrip3.Location = new System.Drawing.Point(3, 443);
            this.ToolStrip3.Name = "ToolStrip3";
            this.ToolStrip3.Size = new System.Drawing.Size(812, 25);
            this.ToolStrip3.TabIndex = 7;
            this.ToolStrip3.Text = "ToolStrip3";
            // 
            // tsbtnFirstPage
            // 
            this.tsbtnFirstPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnFirstPage.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnFirstPage.Image")));
            this.tsbtnFirstPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnFirstPage.Name = "tsbtnFirstPage";
            this.tsbtnFirstPage.Size = new System.Drawing.Size(48, 22);
            this.tsbtnFirstPage.Text = "首页";
            this.tsbtnFirstPage.Click += new System.EventHandler(this.tsbtnFirstPage_Click);
            // 
            // tsbtnPrePage
            // 
            this.tsbtnPrePage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnPrePage.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnPrePage.Image")));
            this.tsbtnPrePage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPrePage.Name = "tsbtnPrePage";
            this.tsbtnPrePage.Size = new System.Drawing.Size(48, 22);
            this.tsbtnPrePage.Text = "上一页";
            this.tsbtnPrePage.Click += new System.EventHandler(this.tsbtnPrePage_Click);
            // 
            // tsbtnNextPage
            // 
            this.tsbtnNextPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnNextPage.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnNextPage.Image")));
            this.tsbtnNextPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnNextPage.Name = "tsbtnNextPage";
            this.tsbtnNextPage.Size = new System.Drawing.Size(48, 22);
            this.tsbtnNextPage.Text = "下一页";
            this.tsbtnNextPage.Click += new System.EventHandler(this.tsbtnNextPage_Click);
            // 
            // tsbtnLastPage
            // 
            this.tsbtnLastPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnLastPage.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnLastPage.Image")));
            this.tsbtnLastPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnLastPage.Name = "tsbtnLastPage";
            this.tsbtnLastPage.Size = new System.Drawing.Size(60, 22);
            this.tsbtnLastPage.Text = "末页";
            this.tsbtnLastPage.Click += new System.EventHandler(this.tsbtnLastPage_Click);
            // 
            // tss10
            // 
            this.tss10.Name = "tss10";
            this.tss10.Size = new System.Drawing.Size(6, 25);
            // 
            // tssLabel1
            // 
            this.tssLabel1.Name = "tssLabel1";
            this.tssLabel1.Size = new System.Drawing.Size(44, 22);
            this.tssLabel1.Text = "当前页";
            // 
            // tstPageCurrent
            // 
            this.tstPageCurrent.BackColor = System.Drawing.Color.White;
            this.tstPageCurrent.Font = new System.Drawing.Font("宋体", 9F);
            this.tstPageCurrent.Name = "tstPageCurrent";
            this.tstPageCurrent.ReadOnly = true;
            this.tstPageCurrent.Size = new System.Drawing.Size(50, 25);
            // 
            // tssLabel3
            // 
            this.tssLabel3.Name = "tssLabel3";
            this.tssLabel3.Size = new System.Drawing.Size(13, 22);
            this.tssLabel3.Text = "/";
            // 
            // tstPageCount
            // 
            this.tstPageCount.BackColor = System.Drawing.Color.White;
            this.tstPageCount.Font = new System.Drawing.Font("宋体", 9F);
            this.tstPageCount.Name = "tstPageCount";
            this.tstPageCount.ReadOnly = true;
            this.tstPageCount.Size = new System.Drawing.Size(50, 25);
            // 
            // tssLabel4
            // 
            this.tssLabel4.Name = "tssLabel4";
            this.tssLabel4.Size = new System.Drawing.Size(20, 22);
            this.tssLabel4.Text = "页";
            // 
            // tstPageGoto
            // 
            this.tstPageGoto.Font = new System.Drawing.Font("宋体", 9F);
            this.tstPageGoto.Name = "tstPageGoto";
            this.tstPageGoto.Size = new System.Drawing.Size(100, 25);
            // 
            // tsbtnGoPage
            // 
            this.tsbtnGoPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnGoPage.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnGoPage.Image")));
            this.tsbtnGoPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGoPage.Name = "tsbtnGoPage";
            this.tsbtnGoPage.Size = new System.Drawing.Size(36, 22);
            this.tsbtnGoPage.Text = "转到";
            this.tsbtnGoPage.Click += new System.EventHandler(this.tsbtnGoPage_Click);
            // 
            // tss11
            // 
            this.tss11.Name = "tss11";
            this.tss11.Size = new System.Drawing.Size(6, 25);
            // 
            // tssLabel2
            // 
            this.tssLabel2.Name = "tssLabel2";
            this.tssLabel2.Size = new System.Drawing.Size(0, 22);
            // 
            // frmKuanYingshou
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(818, 520);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Toolstrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmKuanYingshou";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "应收款";
            this.Load += new System.EventHandler(this.frmKuanYingshou_Load);
            this.Toolstrip1.ResumeLayout(false);
            this.Toolstrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ToolStrip3.ResumeLayout(false);
            this.ToolStrip3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip Toolstrip1;
        private System.Windows.Forms.ToolStripButton tslSetup;
        private System.Windows.Forms.ToolStripSeparator tss1;
        private System.Windows.Forms.ToolStripButton tslDetail;
        private System.Windows.Forms.ToolStripSeparator tss2;
        private System.Windows.Forms.ToolStripButton tslDelete;
        private System.Windows.Forms.ToolStripSeparator tss3;
        private System.Windows.Forms.ToolStripButton tsmiRefresh;
        private System.Windows.Forms.ToolStripSeparator tss4;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ToolStripTextBox tstSearchName;
        private System.Windows.Forms.ToolStripButton tssButton1;
        private System.Windows.Forms.ToolStripSeparator tss5;
        private System.Windows.Forms.ToolStrip ToolStrip3;
        private System.Windows.Forms.ToolStripButton tsbtnFirstPage;
        private System.Windows.Forms.ToolStripButton tsbtnPrePage;
        private System.Windows.Forms.ToolStripButton tsbtnNextPage;
        private System.Windows.Forms.ToolStripButton tsbtnLastPage;
        private System.Windows.Forms.ToolStripSeparator tss10;
        private System.Windows.Forms.ToolStripLabel tssLabel1;
        private System.Windows.Forms.ToolStripTextBox tstPageCurrent;
        private System.Windows.Forms.ToolStripLabel tssLabel3;
        private System.Windows.Forms.ToolStripTextBox tstPageCount;
        private System.Windows.Forms.ToolStripLabel tssLabel4;
        private System.Windows.Forms.ToolStripSeparator tss11;
        private System.Windows.Forms.ToolStripLabel tssLabel2;
        private System.Windows.Forms.ToolStripSeparator tss6;
        private System.Windows.Forms.ToolStripButton tsbtnPrint;
        private System.Windows.Forms.ToolStripTextBox tstPageGoto;
        private System.Windows.Forms.ToolStripButton tsbtnGoPage;
        private System.Windows.Forms.ToolStripSeparator tss9;
        private System.Windows.Forms.ToolStripLabel tslDate1;
        private System.Windows.Forms.ToolStripLabel tslDate2;
        private System.Windows.Forms.ToolStripButton tsbtnSearchDate;
        private System.Windows.Forms.ToolStripSeparator tss7;
        private System.Windows.Forms.ToolStripButton tsbtnCSV;
        private System.Windows.Forms.ToolStripLabel tslSearchName;
        private System.Windows.Forms.ToolStripSeparator tss8;
        private System.Windows.Forms.ToolStripDropDownButton tsddbColumn;
        private System.Windows.Forms.ToolStripMenuItem tsbtnColumnFill;
        private System.Windows.Forms.ToolStripMenuItem tsbtnColumnAdapter;
    }
}
