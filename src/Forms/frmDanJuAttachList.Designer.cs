namespace JXC.Forms
{
    partial class frmDanJuAttachList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDanJuAttachList));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbtnOpenFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsddbRebuild = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbtnRebuildMark = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbtnRebuildAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.lblDeleteFrom = new System.Windows.Forms.ToolStripLabel();
            this.lblDeleteTo = new System.Windows.Forms.ToolStripLabel();
            this.btnDeleteExtra = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsMainFirstPage = new System.Windows.Forms.ToolStripButton();
            this.tsMainPreviousPage = new System.Windows.Forms.ToolStripButton();
            this.tsMainNextPage = new System.Windows.Forms.ToolStripButton();
            this.tsMainLastPage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.lblCurrentPage = new System.Windows.Forms.ToolStripLabel();
            this.tsCurrentPage = new System.Windows.Forms.ToolStripTextBox();
            this.lblSlash = new System.Windows.Forms.ToolStripLabel();
            this.tsTotalPage = new System.Windows.Forms.ToolStripTextBox();
            this.lblTurnTo = new System.Windows.Forms.ToolStripLabel();
            this.tsTurnToTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.tsMainTurnToPage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.lblTotalRecordCount = new System.Windows.Forms.ToolStripLabel();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.lblSearchName = new System.Windows.Forms.ToolStripLabel();
            this.tsTextBoxSearch = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.lblDateRange = new System.Windows.Forms.ToolStripLabel();
            this.lblDateTo = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.lblDanhao = new System.Windows.Forms.ToolStripLabel();
            this.tsTextBoxDanhao = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.cmbActions = new System.Windows.Forms.ToolStripComboBox();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.tsMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnOpenFile,
            this.toolStripSeparator1,
            this.btnEdit,
            this.toolStripSeparator2,
            this.btnDelete,
            this.toolStripSeparator3,
            this.btnRefresh,
            this.toolStripSeparator4,
            this.tsddbRebuild,
            this.toolStripSeparator5,
            this.lblDeleteFrom,
            this.lblDeleteTo,
            this.btnDeleteExtra});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(881, 49);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbtnOpenFile
            // 
            this.tsbtnOpenFile.Image = global::JXC.Properties.Resources.OpenFile;
            this.tsbtnOpenFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnOpenFile.Name = "tsbtnOpenFile";
            this.tsbtnOpenFile.Size = new System.Drawing.Size(60, 46);
            this.tsbtnOpenFile.Text = "打开";
            this.tsbtnOpenFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnOpenFile.Click += new System.EventHandler(this.OpenSelFile);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 49);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::JXC.Properties.Resources.Edit;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(60, 46);
            this.btnEdit.Text = "修改";
            this.btnEdit.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 49);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::JXC.Properties.Resources.Delete;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(60, 46);
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 49);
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
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 49);
            // 
            // tsddbRebuild
            // 
            this.tsddbRebuild.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnRebuildMark,
            this.tsbtnRebuildAll});
            this.tsddbRebuild.Image = global::JXC.Properties.Resources.Rebuild;
            this.tsddbRebuild.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbRebuild.Name = "tsddbRebuild";
            this.tsddbRebuild.Size = new System.Drawing.Size(69, 46);
            this.tsddbRebuild.Text = "重建";
            this.tsddbRebuild.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsddbRebuild.Click += new System.EventHandler(this.tsPageSize_SelectedIndexChanged);
            // 
            // tsbtnRebuildMark
            // 
            this.tsbtnRebuildMark.Image = global::JXC.Properties.Resources.Delete;
            this.tsbtnRebuildMark.Name = "tsbtnRebuildMark";
            this.tsbtnRebuildMark.Size = new System.Drawing.Size(196, 22);
            this.tsbtnRebuildMark.Text = "清除本帐套附件";
            this.tsbtnRebuildMark.Click += new System.EventHandler(this.tsbtnRebuildMark_Click);
            // 
            // tsbtnRebuildAll
            // 
            this.tsbtnRebuildAll.Image = global::JXC.Properties.Resources.Rebuild;
            this.tsbtnRebuildAll.Name = "tsbtnRebuildAll";
            this.tsbtnRebuildAll.Size = new System.Drawing.Size(196, 22);
            this.tsbtnRebuildAll.Text = "清除全部附件并重建";
            this.tsbtnRebuildAll.Click += new System.EventHandler(this.tsbtnRebuildAll_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 49);
            // 
            // lblDeleteFrom
            // 
            this.lblDeleteFrom.Name = "lblDeleteFrom";
            this.lblDeleteFrom.Size = new System.Drawing.Size(72, 46);
            this.lblDeleteFrom.Text = "清理日期从:";
            // 
            // lblDeleteTo
            // 
            this.lblDeleteTo.Name = "lblDeleteTo";
            this.lblDeleteTo.Size = new System.Drawing.Size(20, 46);
            this.lblDeleteTo.Text = "至";
            // 
            // btnDeleteExtra
            // 
            this.btnDeleteExtra.Image = global::JXC.Properties.Resources.Delete;
            this.btnDeleteExtra.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteExtra.Name = "btnDeleteExtra";
            this.btnDeleteExtra.Size = new System.Drawing.Size(60, 46);
            this.btnDeleteExtra.Text = "删除";
            this.btnDeleteExtra.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDeleteExtra.Click += new System.EventHandler(this.btnDeleteExtra_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 81);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(881, 490);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "附件列表";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 17);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(875, 470);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dg_DataBindingComplete);
            this.dataGridView1.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridView1_RowStateChanged);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDoubleClick);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMainFirstPage,
            this.tsMainPreviousPage,
            this.tsMainNextPage,
            this.tsMainLastPage,
            this.toolStripSeparator6,
            this.lblCurrentPage,
            this.tsCurrentPage,
            this.lblSlash,
            this.tsTotalPage,
            this.lblTurnTo,
            this.tsTurnToTextBox,
            this.tsMainTurnToPage,
            this.toolStripSeparator7,
            this.lblTotalRecordCount});
            this.toolStrip2.Location = new System.Drawing.Point(0, 571);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(881, 25);
            this.toolStrip2.TabIndex = 9;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tsMainFirstPage
            // 
            this.tsMainFirstPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsMainFirstPage.Image = ((System.Drawing.Image)(resources.GetObject("tsMainFirstPage.Image")));
            this.tsMainFirstPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMainFirstPage.Name = "tsMainFirstPage";
            this.tsMainFirstPage.Size = new System.Drawing.Size(48, 22);
            this.tsMainFirstPage.Text = "首页";
            this.tsMainFirstPage.Click += new System.EventHandler(this.tsMainFirstPage_Click);
            // 
            // tsMainPreviousPage
            // 
            this.tsMainPreviousPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsMainPreviousPage.Image = ((System.Drawing.Image)(resources.GetObject("tsMainPreviousPage.Image")));
            this.tsMainPreviousPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMainPreviousPage.Name = "tsMainPreviousPage";
            this.tsMainPreviousPage.Size = new System.Drawing.Size(48, 22);
            this.tsMainPreviousPage.Text = "上一页";
            this.tsMainPreviousPage.Click += new System.EventHandler(this.tsMainPreviousPage_Click);
            // 
            // tsMainNextPage
            // 
            this.tsMainNextPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsMainNextPage.Image = ((System.Drawing.Image)(resources.GetObject("tsMainNextPage.Image")));
            this.tsMainNextPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMainNextPage.Name = "tsMainNextPage";
            this.tsMainNextPage.Size = new System.Drawing.Size(48, 22);
            this.tsMainNextPage.Text = "下一页";
            this.tsMainNextPage.Click += new System.EventHandler(this.tsMainNextPage_Click);
            // 
            // tsMainLastPage
            // 
            this.tsMainLastPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsMainLastPage.Image = ((System.Drawing.Image)(resources.GetObject("tsMainLastPage.Image")));
            this.tsMainLastPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMainLastPage.Name = "tsMainLastPage";
            this.tsMainLastPage.Size = new System.Drawing.Size(60, 22);
            this.tsMainLastPage.Text = "末页";
            this.tsMainLastPage.Click += new System.EventHandler(this.tsMainLastPage_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // lblCurrentPage
            // 
            this.lblCurrentPage.Name = "lblCurrentPage";
            this.lblCurrentPage.Size = new System.Drawing.Size(44, 22);
            this.lblCurrentPage.Text = "当前页";
            // 
            // tsCurrentPage
            // 
            this.tsCurrentPage.BackColor = System.Drawing.Color.White;
            this.tsCurrentPage.Font = new System.Drawing.Font("宋体", 9F);
            this.tsCurrentPage.Name = "tsCurrentPage";
            this.tsCurrentPage.ReadOnly = true;
            this.tsCurrentPage.Size = new System.Drawing.Size(50, 25);
            // 
            // lblSlash
            // 
            this.lblSlash.Name = "lblSlash";
            this.lblSlash.Size = new System.Drawing.Size(13, 22);
            this.lblSlash.Text = "/";
            // 
            // tsTotalPage
            // 
            this.tsTotalPage.BackColor = System.Drawing.Color.White;
            this.tsTotalPage.Font = new System.Drawing.Font("宋体", 9F);
            this.tsTotalPage.Name = "tsTotalPage";
            this.tsTotalPage.ReadOnly = true;
            this.tsTotalPage.Size = new System.Drawing.Size(50, 25);
            // 
            // lblTurnTo
            // 
            this.lblTurnTo.Name = "lblTurnTo";
            this.lblTurnTo.Size = new System.Drawing.Size(20, 22);
            this.lblTurnTo.Text = "转";
            // 
            // tsTurnToTextBox
            // 
            this.tsTurnToTextBox.Font = new System.Drawing.Font("宋体", 9F);
            this.tsTurnToTextBox.Name = "tsTurnToTextBox";
            this.tsTurnToTextBox.Size = new System.Drawing.Size(100, 25);
            // 
            // tsMainTurnToPage
            // 
            this.tsMainTurnToPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsMainTurnToPage.Image = ((System.Drawing.Image)(resources.GetObject("tsMainTurnToPage.Image")));
            this.tsMainTurnToPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMainTurnToPage.Name = "tsMainTurnToPage";
            this.tsMainTurnToPage.Size = new System.Drawing.Size(36, 22);
            this.tsMainTurnToPage.Text = "跳转";
            this.tsMainTurnToPage.Click += new System.EventHandler(this.tsMainTurnToPage_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // lblTotalRecordCount
            // 
            this.lblTotalRecordCount.Name = "lblTotalRecordCount";
            this.lblTotalRecordCount.Size = new System.Drawing.Size(0, 22);
            // 
            // tsMain
            // 
            this.tsMain.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblSearchName,
            this.tsTextBoxSearch,
            this.toolStripSeparator8,
            this.lblDateRange,
            this.lblDateTo,
            this.toolStripSeparator9,
            this.lblDanhao,
            this.tsTextBoxDanhao,
            this.toolStripSeparator10,
            this.cmbActions,
            this.btnSearch});
            this.tsMain.Location = new System.Drawing.Point(0, 49);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(881, 32);
            this.tsMain.TabIndex = 10;
            this.tsMain.Text = "tsMain";
            // 
            // lblSearchName
            // 
            this.lblSearchName.Name = "lblSearchName";
            this.lblSearchName.Size = new System.Drawing.Size(68, 29);
            this.lblSearchName.Text = "附件名称:";
            // 
            // tsTextBoxSearch
            // 
            this.tsTextBoxSearch.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tsTextBoxSearch.MaxLength = 32;
            this.tsTextBoxSearch.Name = "tsTextBoxSearch";
            this.tsTextBoxSearch.Size = new System.Drawing.Size(100, 32);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 32);
            // 
            // lblDateRange
            // 
            this.lblDateRange.Name = "lblDateRange";
            this.lblDateRange.Size = new System.Drawing.Size(80, 29);
            this.lblDateRange.Text = "日期范围:";
            // 
            // lblDateTo
            // 
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(20, 29);
            this.lblDateTo.Text = "至";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 32);
            // 
            // lblDanhao
            // 
            this.lblDanhao.Name = "lblDanhao";
            this.lblDanhao.Size = new System.Drawing.Size(68, 29);
            this.lblDanhao.Text = "发货单号:";
            // 
            // tsTextBoxDanhao
            // 
            this.tsTextBoxDanhao.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tsTextBoxDanhao.MaxLength = 20;
            this.tsTextBoxDanhao.Name = "tsTextBoxDanhao";
            this.tsTextBoxDanhao.Size = new System.Drawing.Size(100, 32);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 32);
            // 
            // cmbActions
            // 
            this.cmbActions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbActions.Items.AddRange(new object[] {
            "名称搜索",
            "日期搜索",
            "单号搜索"});
            this.cmbActions.MaxLength = 32;
            this.cmbActions.Name = "cmbActions";
            this.cmbActions.Size = new System.Drawing.Size(121, 32);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::JXC.Properties.Resources.Search;
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(85, 29);
            this.btnSearch.Text = "搜索";
            this.btnSearch.ToolTipText = "搜索附件";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // frmDanJuAttachList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(881, 596);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tsMain);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmDanJuAttachList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "附件管理";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDanJuQuery_FormClosing);
            this.Load += new System.EventHandler(this.frmGoodManage_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ToolStripButton tsbtnOpenFile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton tsMainFirstPage;
        private System.Windows.Forms.ToolStripButton tsMainPreviousPage;
        private System.Windows.Forms.ToolStripButton tsMainNextPage;
        private System.Windows.Forms.ToolStripButton tsMainLastPage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripLabel lblCurrentPage;
        private System.Windows.Forms.ToolStripTextBox tsCurrentPage;
        private System.Windows.Forms.ToolStripLabel lblSlash;
        private System.Windows.Forms.ToolStripTextBox tsTotalPage;
        private System.Windows.Forms.ToolStripLabel lblTurnTo;
        private System.Windows.Forms.ToolStripTextBox tsTurnToTextBox;
        private System.Windows.Forms.ToolStripButton tsMainTurnToPage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripLabel lblTotalRecordCount;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripDropDownButton tsddbRebuild;
        private System.Windows.Forms.ToolStripMenuItem tsbtnRebuildMark;
        private System.Windows.Forms.ToolStripMenuItem tsbtnRebuildAll;
        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripLabel lblSearchName;
        private System.Windows.Forms.ToolStripLabel lblDateRange;
        private System.Windows.Forms.ToolStripLabel lblDateTo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripLabel lblDanhao;
        private System.Windows.Forms.ToolStripTextBox tsTextBoxDanhao;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripComboBox cmbActions;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripTextBox tsTextBoxSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripLabel lblDeleteFrom;
        private System.Windows.Forms.ToolStripLabel lblDeleteTo;
        private System.Windows.Forms.ToolStripButton btnDeleteExtra;
    }
}
