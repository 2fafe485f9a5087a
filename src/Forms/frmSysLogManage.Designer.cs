namespace JXC.Forms
{
    partial class frmSysLogManage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSysLogManage));
            this.tlsHeader = new System.Windows.Forms.ToolStrip();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.grbMain = new System.Windows.Forms.GroupBox();
            this.dgvMainData = new System.Windows.Forms.DataGridView();
            this.tlsFooter = new System.Windows.Forms.ToolStrip();
            this.btnFirstPage = new System.Windows.Forms.ToolStripButton();
            this.btnPrePage = new System.Windows.Forms.ToolStripButton();
            this.btnNextPage = new System.Windows.Forms.ToolStripButton();
            this.btnLastPage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.lblCurrentPage = new System.Windows.Forms.ToolStripLabel();
            this.txbCurrentPage = new System.Windows.Forms.ToolStripTextBox();
            this.lblSplit = new System.Windows.Forms.ToolStripLabel();
            this.lblTotalPage = new System.Windows.Forms.ToolStripTextBox();
            this.lblGoto = new System.Windows.Forms.ToolStripLabel();
            this.txbGotoPageIndex = new System.Windows.Forms.ToolStripTextBox();
            this.btnJump = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.lblCount = new System.Windows.Forms.ToolStripLabel();
            this.tlsHeader.SuspendLayout();
            this.grbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMainData)).BeginInit();
            this.tlsFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlsHeader
            // 
            this.tlsHeader.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.tlsHeader.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDelete,
            this.toolStripSeparator1,
            this.btnRefresh});
            this.tlsHeader.Location = new System.Drawing.Point(0, 0);
            this.tlsHeader.Name = "tlsHeader";
            this.tlsHeader.Size = new System.Drawing.Size(994, 49);
            this.tlsHeader.TabIndex = 2;
            this.tlsHeader.Text = "tlsHeader";
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::JXC.Properties.Resources.Delete;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(60, 46);
            this.btnDelete.Text = "清空日志";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 49);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::JXC.Properties.Resources.Refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(36, 46);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefresh.ToolTipText = "刷新";
            this.btnRefresh.Click += new System.EventHandler(this.frmMainBaseDataManger_Click);
            // 
            // grbMain
            // 
            this.grbMain.Controls.Add(this.dgvMainData);
            this.grbMain.Controls.Add(this.tlsFooter);
            this.grbMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbMain.Location = new System.Drawing.Point(0, 49);
            this.grbMain.Name = "grbMain";
            this.grbMain.Size = new System.Drawing.Size(994, 548);
            this.grbMain.TabIndex = 3;
            this.grbMain.TabStop = false;
            this.grbMain.Text = "日志列表";
            // 
            // dgvMainData
            // 
            this.dgvMainData.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvMainData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMainData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMainData.Location = new System.Drawing.Point(3, 17);
            this.dgvMainData.Name = "dgvMainData";
            this.dgvMainData.RowTemplate.Height = 23;
            this.dgvMainData.Size = new System.Drawing.Size(988, 503);
            this.dgvMainData.TabIndex = 0;
            this.dgvMainData.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvMainData_DataBindingComplete);
            this.dgvMainData.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvMainDate_RowStateChanged);
            this.dgvMainData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvMainData_KeyDown);
            this.dgvMainData.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvMainData_MouseDoubleClick);
            // 
            // tlsFooter
            // 
            this.tlsFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlsFooter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFirstPage,
            this.btnPrePage,
            this.btnNextPage,
            this.btnLastPage,
            this.toolStripSeparator2,
            this.lblCurrentPage,
            this.txbCurrentPage,
            this.lblSplit,
            this.lblTotalPage,
            this.lblGoto,
            this.txbGotoPageIndex,
            this.btnJump,
            this.toolStripSeparator3,
            this.lblCount});
            this.tlsFooter.Location = new System.Drawing.Point(3, 520);
            this.tlsFooter.Name = "tlsFooter";
            this.tlsFooter.Size = new System.Drawing.Size(988, 25);
            this.tlsFooter.TabIndex = 7;
            this.tlsFooter.Text = "tlsFooter";
            // 
            // btnFirstPage
            // 
            this.btnFirstPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnFirstPage.Image = ((System.Drawing.Image)(resources.GetObject("btnFirstPage.Image")));
            this.btnFirstPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFirstPage.Name = "btnFirstPage";
            this.btnFirstPage.Size = new System.Drawing.Size(48, 22);
            this.btnFirstPage.Text = "首页";
            this.btnFirstPage.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnPrePage
            // 
            this.btnPrePage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPrePage.Image = ((System.Drawing.Image)(resources.GetObject("btnPrePage.Image")));
            this.btnPrePage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrePage.Name = "btnPrePage";
            this.btnPrePage.Size = new System.Drawing.Size(48, 22);
            this.btnPrePage.Text = "上一页";
            this.btnPrePage.Click += new System.EventHandler(this.btnMoveNext_Click);
            // 
            // btnNextPage
            // 
            this.btnNextPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnNextPage.Image = ((System.Drawing.Image)(resources.GetObject("btnNextPage.Image")));
            this.btnNextPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Size = new System.Drawing.Size(48, 22);
            this.btnNextPage.Text = "下一页";
            this.btnNextPage.Click += new System.EventHandler(this.btnMovePre_Click);
            // 
            // btnLastPage
            // 
            this.btnLastPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnLastPage.Image = ((System.Drawing.Image)(resources.GetObject("btnLastPage.Image")));
            this.btnLastPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLastPage.Name = "btnLastPage";
            this.btnLastPage.Size = new System.Drawing.Size(60, 22);
            this.btnLastPage.Text = "末页";
            this.btnLastPage.Click += new System.EventHandler(this.txbGotoPageIndex_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // lblCurrentPage
            // 
            this.lblCurrentPage.Name = "lblCurrentPage";
            this.lblCurrentPage.Size = new System.Drawing.Size(44, 22);
            this.lblCurrentPage.Text = "当前页";
            // 
            // txbCurrentPage
            // 
            this.txbCurrentPage.BackColor = System.Drawing.Color.White;
            this.txbCurrentPage.Font = new System.Drawing.Font("宋体", 9F);
            this.txbCurrentPage.Name = "txbCurrentPage";
            this.txbCurrentPage.ReadOnly = true;
            this.txbCurrentPage.Size = new System.Drawing.Size(50, 25);
            // 
            // lblSplit
            // 
            this.lblSplit.Name = "lblSplit";
            this.lblSplit.Size = new System.Drawing.Size(13, 22);
            this.lblSplit.Text = "/";
            // 
            // lblTotalPage
            // 
            this.lblTotalPage.BackColor = System.Drawing.Color.White;
            this.lblTotalPage.Font = new System.Drawing.Font("宋体", 9F);
            this.lblTotalPage.Name = "lblTotalPage";
            this.lblTotalPage.ReadOnly = true;
            this.lblTotalPage.Size = new System.Drawing.Size(50, 25);
            // 
            // lblGoto
            // 
            this.lblGoto.Name = "lblGoto";
            this.lblGoto.Size = new System.Drawing.Size(20, 22);
            this.lblGoto.Text = "第";
            // 
            // txbGotoPageIndex
            // 
            this.txbGotoPageIndex.Font = new System.Drawing.Font("宋体", 9F);
            this.txbGotoPageIndex.Name = "txbGotoPageIndex";
            this.txbGotoPageIndex.Size = new System.Drawing.Size(100, 25);
            this.txbGotoPageIndex.Click += new System.EventHandler(this.pnlPagelength_Paint);
            // 
            // btnJump
            // 
            this.btnJump.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnJump.Image = ((System.Drawing.Image)(resources.GetObject("btnJump.Image")));
            this.btnJump.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnJump.Name = "btnJump";
            this.btnJump.Size = new System.Drawing.Size(36, 22);
            this.btnJump.Text = "跳转";
            this.btnJump.Click += new System.EventHandler(this.btnJump_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // lblCount
            // 
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(0, 22);
            // 
            // frmSysLogManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(994, 597);
            this.Controls.Add(this.grbMain);
            this.Controls.Add(this.tlsHeader);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmSysLogManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "日志信息管理";
            this.Load += new System.EventHandler(this.frmMainBaseDataManger_Load);
            this.tlsHeader.ResumeLayout(false);
            this.tlsHeader.PerformLayout();
            this.grbMain.ResumeLayout(false);
            this.grbMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMainData)).EndInit();
            this.tlsFooter.ResumeLayout(false);
            this.tlsFooter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip tlsHeader;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.GroupBox grbMain;
        private System.Windows.Forms.DataGridView dgvMainData;
        private System.Windows.Forms.ToolStrip tlsFooter;
        private System.Windows.Forms.ToolStripButton btnFirstPage;
        private System.Windows.Forms.ToolStripButton btnPrePage;
        private System.Windows.Forms.ToolStripButton btnNextPage;
        private System.Windows.Forms.ToolStripButton btnLastPage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel lblCurrentPage;
        private System.Windows.Forms.ToolStripTextBox txbCurrentPage;
        private System.Windows.Forms.ToolStripLabel lblSplit;
        private System.Windows.Forms.ToolStripTextBox lblTotalPage;
        private System.Windows.Forms.ToolStripLabel lblGoto;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel lblCount;
        private System.Windows.Forms.ToolStripTextBox txbGotoPageIndex;
        private System.Windows.Forms.ToolStripButton btnJump;
    }
}
