namespace JXC.Forms
{
    partial class frmGoodsDiaoBoDetail
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsDiaoBoDetail));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnDiaoBoMain = new System.Windows.Forms.Button();
            this.btnKuan = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtGoodsPropValue = new JXC.Controls.DLenTextBox();
            this.cboGoodsPropType = new ZenraTor.ComboBoxEx();
            this.btnReady = new System.Windows.Forms.Button();
            this.tsbtnSetAutoSizeColumn = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbtnFirst = new System.Windows.Forms.ToolStripButton();
            this.tsbtnPrior = new System.Windows.Forms.ToolStripButton();
            this.tsbtnNext = new System.Windows.Forms.ToolStripButton();
            this.tsbtnLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.txtNowPageIndex = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.txtPageCount = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.txtGoPageIndex = new System.Windows.Forms.ToolStripTextBox();
            this.tsbtnGo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.lblSummary = new System.Windows.Forms.ToolStripLabel();
            this.ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExport = new System.Windows.Forms.ToolStripMenuItem();
            this.dtpkStart = new ZenraTor.DateTimePickerColor();
            this.dtpkEnd = new ZenraTor.DateTimePickerColor();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.ContextMenu.SuspendLayout();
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
            this.splitContainer1.Size = new System.Drawing.Size(978, 473);
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.flowLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(978, 50);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.dtpkStart);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.dtpkEnd);
            this.flowLayoutPanel1.Controls.Add(this.btnDiaoBoMain);
            this.flowLayoutPanel1.Controls.Add(this.btnKuan);
            this.flowLayoutPanel1.Controls.Add(this.label3);
            this.flowLayoutPanel1.Controls.Add(this.txtGoodsPropValue);
            this.flowLayoutPanel1.Controls.Add(this.cboGoodsPropType);
            this.flowLayoutPanel1.Controls.Add(this.btnReady);
            this.flowLayoutPanel1.Controls.Add(this.tsbtnSetAutoSizeColumn);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(972, 30);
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
            this.label1.Text = "开始日期：";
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
            // btnDiaoBoMain
            // 
            this.btnDiaoBoMain.BackColor = System.Drawing.SystemColors.Control;
            this.btnDiaoBoMain.FlatAppearance.BorderSize = 0;
            this.btnDiaoBoMain.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDiaoBoMain.Image = global::JXC.Properties.Resources.Query;
            this.btnDiaoBoMain.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDiaoBoMain.Location = new System.Drawing.Point(352, 3);
            this.btnDiaoBoMain.Name = "btnDiaoBoMain";
            this.btnDiaoBoMain.Size = new System.Drawing.Size(80, 23);
            this.btnDiaoBoMain.TabIndex = 26;
            this.btnDiaoBoMain.Text = "主数据";
            this.btnDiaoBoMain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDiaoBoMain.UseVisualStyleBackColor = false;
            this.btnDiaoBoMain.Click += new System.EventHandler(this.btnDiaoBoMain_Click);
            // 
            // btnKuan
            // 
            this.btnKuan.BackColor = System.Drawing.SystemColors.Control;
            this.btnKuan.FlatAppearance.BorderSize = 0;
            this.btnKuan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKuan.Location = new System.Drawing.Point(438, 3);
            this.btnKuan.Name = "btnKuan";
            this.btnKuan.Size = new System.Drawing.Size(85, 23);
            this.btnKuan.TabIndex = 27;
            this.btnKuan.Text = "款数据";
            this.btnKuan.UseVisualStyleBackColor = false;
            this.btnKuan.Visible = false;
            this.btnKuan.Click += new System.EventHandler(this.BtnKuan_Click);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(529, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 24;
            this.label3.Text = "查询条件";
            // 
            // txtGoodsPropValue
            // 
            this.txtGoodsPropValue.Location = new System.Drawing.Point(588, 3);
            this.txtGoodsPropValue.MaxLength = 32;
            this.txtGoodsPropValue.Name = "txtGoodsPropValue";
            this.txtGoodsPropValue.Size = new System.Drawing.Size(110, 21);
            this.txtGoodsPropValue.TabIndex = 25;
            // 
            // cboGoodsPropType
            // 
            this.cboGoodsPropType.BackColor = System.Drawing.Color.White;
            this.cboGoodsPropType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGoodsPropType.FormattingEnabled = true;
            this.cboGoodsPropType.Items.AddRange(new object[] {
            "商品编码",
            "商品批号"});
            this.cboGoodsPropType.Location = new System.Drawing.Point(704, 3);
            this.cboGoodsPropType.Name = "cboGoodsPropType";
            this.cboGoodsPropType.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cboGoodsPropType.Size = new System.Drawing.Size(102, 20);
            this.cboGoodsPropType.TabIndex = 28;
            // 
            // btnReady
            // 
            this.btnReady.BackColor = System.Drawing.SystemColors.Control;
            this.btnReady.FlatAppearance.BorderSize = 0;
            this.btnReady.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReady.Image = global::JXC.Properties.Resources.Ready;
            this.btnReady.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReady.Location = new System.Drawing.Point(812, 3);
            this.btnReady.Name = "btnReady";
            this.btnReady.Size = new System.Drawing.Size(80, 23);
            this.btnReady.TabIndex = 6;
            this.btnReady.Text = "操作";
            this.btnReady.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReady.UseVisualStyleBackColor = false;
            this.btnReady.Click += new System.EventHandler(this.BtnReady_Click);
            // 
            // tsbtnSetAutoSizeColumn
            // 
            this.tsbtnSetAutoSizeColumn.BackColor = System.Drawing.SystemColors.Control;
            this.tsbtnSetAutoSizeColumn.FlatAppearance.BorderSize = 0;
            this.tsbtnSetAutoSizeColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tsbtnSetAutoSizeColumn.Image = global::JXC.Properties.Resources.ColumnWidth;
            this.tsbtnSetAutoSizeColumn.Location = new System.Drawing.Point(898, 3);
            this.tsbtnSetAutoSizeColumn.Name = "tsbtnSetAutoSizeColumn";
            this.tsbtnSetAutoSizeColumn.Size = new System.Drawing.Size(28, 23);
            this.tsbtnSetAutoSizeColumn.TabIndex = 33;
            this.tsbtnSetAutoSizeColumn.Tag = "1";
            this.tsbtnSetAutoSizeColumn.UseVisualStyleBackColor = false;
            this.tsbtnSetAutoSizeColumn.Click += new System.EventHandler(this.tsbtnSetAutoSizeColumn_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgv);
            this.groupBox2.Controls.Add(this.toolStrip1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(978, 419);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "调拨数据";
            // 
            // dgv
            // 
            this.dgv.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(3, 17);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new System.Drawing.Size(972, 374);
            this.dgv.TabIndex = 0;
            this.dgv.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_DataBindingComplete);
            this.dgv.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgv_RowStateChanged);
            this.dgv.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseDoubleClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnFirst,
            this.tsbtnPrior,
            this.tsbtnNext,
            this.tsbtnLast,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.txtNowPageIndex,
            this.toolStripLabel2,
            this.txtPageCount,
            this.toolStripLabel3,
            this.txtGoPageIndex,
            this.tsbtnGo,
            this.toolStripSeparator2,
            this.lblSummary});
            this.toolStrip1.Location = new System.Drawing.Point(3, 391);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(972, 25);
            this.toolStrip1.TabIndex = 9;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbtnFirst
            // 
            this.tsbtnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnFirst.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnFirst.Image")));
            this.tsbtnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnFirst.Name = "tsbtnFirst";
            this.tsbtnFirst.Size = new System.Drawing.Size(48, 22);
            this.tsbtnFirst.Text = "第一页";
            this.tsbtnFirst.Click += new System.EventHandler(this.tsbtnFirst_Click);
            // 
            // tsbtnPrior
            // 
            this.tsbtnPrior.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnPrior.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnPrior.Image")));
            this.tsbtnPrior.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPrior.Name = "tsbtnPrior";
            this.tsbtnPrior.Size = new System.Drawing.Size(48, 22);
            this.tsbtnPrior.Text = "上一页";
            this.tsbtnPrior.Click += new System.EventHandler(this.tsbtnPrior_Click);
            // 
            // tsbtnNext
            // 
            this.tsbtnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnNext.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnNext.Image")));
            this.tsbtnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnNext.Name = "tsbtnNext";
            this.tsbtnNext.Size = new System.Drawing.Size(48, 22);
            this.tsbtnNext.Text = "下一页";
            this.tsbtnNext.Click += new System.EventHandler(this.tsbtnNext_Click);
            // 
            // tsbtnLast
            // 
            this.tsbtnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnLast.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnLast.Image")));
            this.tsbtnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnLast.Name = "tsbtnLast";
            this.tsbtnLast.Size = new System.Drawing.Size(60, 22);
            this.tsbtnLast.Text = "最后一页";
            this.tsbtnLast.Click += new System.EventHandler(this.tsbtnLast_Click);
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
            // txtNowPageIndex
            // 
            this.txtNowPageIndex.BackColor = System.Drawing.Color.White;
            this.txtNowPageIndex.Name = "txtNowPageIndex";
            this.txtNowPageIndex.ReadOnly = true;
            this.txtNowPageIndex.Size = new System.Drawing.Size(50, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(13, 22);
            this.toolStripLabel2.Text = "/";
            // 
            // txtPageCount
            // 
            this.txtPageCount.BackColor = System.Drawing.Color.White;
            this.txtPageCount.Name = "txtPageCount";
            this.txtPageCount.ReadOnly = true;
            this.txtPageCount.Size = new System.Drawing.Size(50, 25);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabel3.Text = "第";
            // 
            // txtGoPageIndex
            // 
            this.txtGoPageIndex.Name = "txtGoPageIndex";
            this.txtGoPageIndex.Size = new System.Drawing.Size(100, 25);
            // 
            // tsbtnGo
            // 
            this.tsbtnGo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnGo.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnGo.Image")));
            this.tsbtnGo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGo.Name = "tsbtnGo";
            this.tsbtnGo.Size = new System.Drawing.Size(36, 22);
            this.tsbtnGo.Text = "转到";
            this.tsbtnGo.Click += new System.EventHandler(this.tsbtnGo_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // lblSummary
            // 
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.Size = new System.Drawing.Size(0, 22);
            // 
            // ContextMenu
            // 
            this.ContextMenu.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSearch,
            this.btnExport});
            this.ContextMenu.Name = "ContextMenu";
            this.ContextMenu.Size = new System.Drawing.Size(259, 68);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::JXC.Properties.Resources.Search;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(258, 32);
            this.btnSearch.Text = "查询调拨数据";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnExport
            // 
            this.btnExport.Image = global::JXC.Properties.Resources.Export;
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(258, 32);
            this.btnExport.Text = "导出调拨数据";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // dtpkStart
            // 
            this.dtpkStart.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpkStart.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpkStart.BorderColor = System.Drawing.Color.Gray;
            this.dtpkStart.FColor = System.Drawing.Color.White;
            this.dtpkStart.Location = new System.Drawing.Point(74, 3);
            this.dtpkStart.Name = "dtpkStart";
            this.dtpkStart.Padding = new System.Windows.Forms.Padding(1);
            this.dtpkStart.Size = new System.Drawing.Size(125, 24);
            this.dtpkStart.TabIndex = 50;
            this.dtpkStart.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // dtpkEnd
            // 
            this.dtpkEnd.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpkEnd.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpkEnd.BorderColor = System.Drawing.Color.Gray;
            this.dtpkEnd.FColor = System.Drawing.Color.White;
            this.dtpkEnd.Location = new System.Drawing.Point(228, 3);
            this.dtpkEnd.Name = "dtpkEnd";
            this.dtpkEnd.Padding = new System.Windows.Forms.Padding(1);
            this.dtpkEnd.Size = new System.Drawing.Size(118, 24);
            this.dtpkEnd.TabIndex = 51;
            this.dtpkEnd.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // frmGoodsDiaoBoDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(978, 473);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmGoodsDiaoBoDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "调拨数据检查";
            this.Load += new System.EventHandler(this.frmGoodsDiaoBo_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnReady;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbtnFirst;
        private System.Windows.Forms.ToolStripButton tsbtnPrior;
        private System.Windows.Forms.ToolStripButton tsbtnNext;
        private System.Windows.Forms.ToolStripButton tsbtnLast;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox txtNowPageIndex;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox txtPageCount;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel lblSummary;
        private System.Windows.Forms.Label label3;
        private JXC.Controls.DLenTextBox txtGoodsPropValue;
        private System.Windows.Forms.Button btnDiaoBoMain;
        private System.Windows.Forms.Button btnKuan;
        private new System.Windows.Forms.ContextMenuStrip ContextMenu;
        private System.Windows.Forms.ToolStripMenuItem btnSearch;
        private System.Windows.Forms.ToolStripMenuItem btnExport;
        private ZenraTor.ComboBoxEx cboGoodsPropType;
        private System.Windows.Forms.ToolStripTextBox txtGoPageIndex;
        private System.Windows.Forms.ToolStripButton tsbtnGo;
        private System.Windows.Forms.Button tsbtnSetAutoSizeColumn;
        private ZenraTor.DateTimePickerColor dtpkStart;
        private ZenraTor.DateTimePickerColor dtpkEnd;
    }
}
