namespace JXC.Forms
{
    partial class frmFPCaiGouSum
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFPCaiGouSum));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblSupply = new System.Windows.Forms.Label();
            this.tbSpreadCode = new JXC.Controls.DLenTextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnProductSearch = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.tsbtnFirstPg = new System.Windows.Forms.ToolStripButton();
            this.tsbtnPagePre = new System.Windows.Forms.ToolStripButton();
            this.tsbtnPageNext = new System.Windows.Forms.ToolStripButton();
            this.tsbtnLastPg = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tstbPagePos = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tsScount = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsPcount = new System.Windows.Forms.ToolStripLabel();
            this.tbsupplynamenum = new JXC.Controls.DLenTextBox();
            this.dtpFrom = new ZenraTor.DateTimePickerColor();
            this.dtpEnd = new ZenraTor.DateTimePickerColor();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.toolStrip3.SuspendLayout();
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
            this.splitContainer1.Size = new System.Drawing.Size(983, 473);
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.flowLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(983, 50);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lblDate);
            this.flowLayoutPanel1.Controls.Add(this.dtpFrom);
            this.flowLayoutPanel1.Controls.Add(this.lblTo);
            this.flowLayoutPanel1.Controls.Add(this.dtpEnd);
            this.flowLayoutPanel1.Controls.Add(this.lblSupply);
            this.flowLayoutPanel1.Controls.Add(this.tbSpreadCode);
            this.flowLayoutPanel1.Controls.Add(this.btnBrowse);
            this.flowLayoutPanel1.Controls.Add(this.btnSearch);
            this.flowLayoutPanel1.Controls.Add(this.btnExport);
            this.flowLayoutPanel1.Controls.Add(this.btnProductSearch);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(977, 30);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // lblDate
            // 
            this.lblDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(3, 9);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(65, 12);
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "开 单 日 期";
            // 
            // lblTo
            // 
            this.lblTo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(205, 9);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(17, 12);
            this.lblTo.TabIndex = 2;
            this.lblTo.Text = " -";
            // 
            // lblSupply
            // 
            this.lblSupply.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSupply.AutoSize = true;
            this.lblSupply.Location = new System.Drawing.Point(352, 9);
            this.lblSupply.Name = "lblSupply";
            this.lblSupply.Size = new System.Drawing.Size(65, 12);
            this.lblSupply.TabIndex = 4;
            this.lblSupply.Text = "供 应 商：";
            // 
            // tbSpreadCode
            // 
            this.tbSpreadCode.BackColor = System.Drawing.Color.White;
            this.tbSpreadCode.Location = new System.Drawing.Point(423, 3);
            this.tbSpreadCode.Name = "tbSpreadCode";
            this.tbSpreadCode.ReadOnly = true;
            this.tbSpreadCode.Size = new System.Drawing.Size(170, 21);
            this.tbSpreadCode.TabIndex = 5;
            // 
            // btnBrowse
            // 
            this.btnBrowse.BackColor = System.Drawing.SystemColors.Control;
            this.btnBrowse.FlatAppearance.BorderSize = 0;
            this.btnBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBrowse.Image = global::JXC.Properties.Resources.SelectIcon;
            this.btnBrowse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrowse.Location = new System.Drawing.Point(599, 3);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(55, 23);
            this.btnBrowse.TabIndex = 8;
            this.btnBrowse.Text = "浏览";
            this.btnBrowse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrowse.UseVisualStyleBackColor = false;
            this.btnBrowse.Click += new System.EventHandler(this.tsbSearch_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.SystemColors.Control;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Image = global::JXC.Properties.Resources.cqmBMhdd5p;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(660, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 11;
            this.btnSearch.Text = "Excel导出";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.tsbfyprint_Click);
            // 
            // btnExport
            // 
            this.btnExport.BackColor = System.Drawing.SystemColors.Control;
            this.btnExport.FlatAppearance.BorderSize = 0;
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExport.Image = global::JXC.Properties.Resources.ExportCsvIcon;
            this.btnExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExport.Location = new System.Drawing.Point(741, 3);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 12;
            this.btnExport.Text = "导出CSV";
            this.btnExport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new System.EventHandler(this.tsbtnExport_Click);
            // 
            // btnProductSearch
            // 
            this.btnProductSearch.BackColor = System.Drawing.SystemColors.Control;
            this.btnProductSearch.FlatAppearance.BorderSize = 0;
            this.btnProductSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProductSearch.Location = new System.Drawing.Point(822, 3);
            this.btnProductSearch.Name = "btnProductSearch";
            this.btnProductSearch.Size = new System.Drawing.Size(61, 23);
            this.btnProductSearch.TabIndex = 10;
            this.btnProductSearch.Text = "产品查询";
            this.btnProductSearch.UseVisualStyleBackColor = false;
            this.btnProductSearch.Visible = false;
            this.btnProductSearch.Click += new System.EventHandler(this.pdctSch);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgMain);
            this.groupBox2.Controls.Add(this.toolStrip3);
            this.groupBox2.Controls.Add(this.tbsupplynamenum);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(983, 419);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "消 耗 表 单";
            // 
            // dgMain
            // 
            this.dgMain.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(3, 17);
            this.dgMain.Name = "dgMain";
            this.dgMain.RowTemplate.Height = 23;
            this.dgMain.Size = new System.Drawing.Size(977, 374);
            this.dgMain.TabIndex = 0;
            this.dgMain.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgMain_DataBindingComplete);
            this.dgMain.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dGD1_RowStateChanged);
            // 
            // toolStrip3
            // 
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnFirstPg,
            this.tsbtnPagePre,
            this.tsbtnPageNext,
            this.tsbtnLastPg,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.tstbPagePos,
            this.toolStripLabel2,
            this.tsScount,
            this.toolStripLabel3,
            this.toolStripSeparator2,
            this.tsPcount});
            this.toolStrip3.Location = new System.Drawing.Point(3, 391);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(977, 25);
            this.toolStrip3.TabIndex = 11;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // tsbtnFirstPg
            // 
            this.tsbtnFirstPg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnFirstPg.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnFirstPg.Image")));
            this.tsbtnFirstPg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnFirstPg.Name = "tsbtnFirstPg";
            this.tsbtnFirstPg.Size = new System.Drawing.Size(48, 22);
            this.tsbtnFirstPg.Text = "<首页";
            this.tsbtnFirstPg.Click += new System.EventHandler(this.tsbtnFirstPg_Click);
            // 
            // tsbtnPagePre
            // 
            this.tsbtnPagePre.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnPagePre.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnPagePre.Image")));
            this.tsbtnPagePre.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPagePre.Name = "tsbtnPagePre";
            this.tsbtnPagePre.Size = new System.Drawing.Size(48, 22);
            this.tsbtnPagePre.Text = "<前页";
            this.tsbtnPagePre.Click += new System.EventHandler(this.tsbtnPagePre_Click);
            // 
            // tsbtnPageNext
            // 
            this.tsbtnPageNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnPageNext.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnPageNext.Image")));
            this.tsbtnPageNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPageNext.Name = "tsbtnPageNext";
            this.tsbtnPageNext.Size = new System.Drawing.Size(48, 22);
            this.tsbtnPageNext.Text = "后页>";
            this.tsbtnPageNext.Click += new System.EventHandler(this.tsbtnPageNext_Click);
            // 
            // tsbtnLastPg
            // 
            this.tsbtnLastPg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnLastPg.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnLastPg.Image")));
            this.tsbtnLastPg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnLastPg.Name = "tsbtnLastPg";
            this.tsbtnLastPg.Size = new System.Drawing.Size(60, 22);
            this.tsbtnLastPg.Text = "尾页>>";
            this.tsbtnLastPg.Click += new System.EventHandler(this.tsbtnLastPg_Click);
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
            this.toolStripLabel1.Text = "到第 ";
            // 
            // tstbPagePos
            // 
            this.tstbPagePos.BackColor = System.Drawing.Color.White;
            this.tstbPagePos.Name = "tstbPagePos";
            this.tstbPagePos.ReadOnly = true;
            this.tstbPagePos.Size = new System.Drawing.Size(50, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(13, 22);
            this.toolStripLabel2.Text = "页";
            // 
            // tsScount
            // 
            this.tsScount.BackColor = System.Drawing.Color.White;
            this.tsScount.Name = "tsScount";
            this.tsScount.ReadOnly = true;
            this.tsScount.Size = new System.Drawing.Size(50, 25);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabel3.Text = "页 ";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsPcount
            // 
            this.tsPcount.Name = "tsPcount";
            this.tsPcount.Size = new System.Drawing.Size(0, 22);
            // 
            // tbsupplynamenum
            // 
            this.tbsupplynamenum.Location = new System.Drawing.Point(557, 166);
            this.tbsupplynamenum.Name = "tbsupplynamenum";
            this.tbsupplynamenum.Size = new System.Drawing.Size(111, 21);
            this.tbsupplynamenum.TabIndex = 1;
            // 
            // dtpFrom
            // 
            this.dtpFrom.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpFrom.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpFrom.BorderColor = System.Drawing.Color.Gray;
            this.dtpFrom.FColor = System.Drawing.Color.White;
            this.dtpFrom.Location = new System.Drawing.Point(74, 3);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Padding = new System.Windows.Forms.Padding(1);
            this.dtpFrom.Size = new System.Drawing.Size(125, 24);
            this.dtpFrom.TabIndex = 48;
            this.dtpFrom.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // dtpEnd
            // 
            this.dtpEnd.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpEnd.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpEnd.BorderColor = System.Drawing.Color.Gray;
            this.dtpEnd.FColor = System.Drawing.Color.White;
            this.dtpEnd.Location = new System.Drawing.Point(228, 3);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Padding = new System.Windows.Forms.Padding(1);
            this.dtpEnd.Size = new System.Drawing.Size(118, 24);
            this.dtpEnd.TabIndex = 49;
            this.dtpEnd.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // frmFPCaiGouSum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(983, 473);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmFPCaiGouSum";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "采购发票汇总表";
            this.Load += new System.EventHandler(this.frmStorageSearchDetai_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblTo;
        protected System.Windows.Forms.Label lblSupply;
        private Controls.DLenTextBox tbSpreadCode;
        private System.Windows.Forms.Button btnBrowse;
        private Controls.DLenTextBox tbsupplynamenum;
        private System.Windows.Forms.Button btnProductSearch;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton tsbtnFirstPg;
        private System.Windows.Forms.ToolStripButton tsbtnPagePre;
        private System.Windows.Forms.ToolStripButton tsbtnPageNext;
        private System.Windows.Forms.ToolStripButton tsbtnLastPg;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox tstbPagePos;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox tsScount;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel tsPcount;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnExport;
        private ZenraTor.DateTimePickerColor dtpFrom;
        private ZenraTor.DateTimePickerColor dtpEnd;
    }
}
