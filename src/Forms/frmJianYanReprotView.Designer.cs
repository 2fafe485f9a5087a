namespace JXC.Forms
{
    partial class frmJianYanReprotView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmJianYanReprotView));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnView = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.BtnRukuDanjuView = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.BtnGoodView = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tbrefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.DgvJianYanReportList = new System.Windows.Forms.DataGridView();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvJianYanReportList)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnView,
            this.toolStripSeparator1,
            this.btnAdd,
            this.toolStripSeparator2,
            this.btnDel,
            this.toolStripSeparator3,
            this.BtnRukuDanjuView,
            this.toolStripSeparator4,
            this.BtnGoodView,
            this.toolStripSeparator5,
            this.tbrefresh,
            this.toolStripSeparator6,
            this.btnClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(816, 49);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnView
            // 
            this.btnView.Image = global::JXC.Properties.Resources.view;
            this.btnView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(60, 46);
            this.btnView.Text = "";
            this.btnView.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnView.Click += new System.EventHandler(this.dgvlist_DoubleClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 49);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::JXC.Properties.Resources.add;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(60, 46);
            this.btnAdd.Text = "";
            this.btnAdd.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 49);
            // 
            // btnDel
            // 
            this.btnDel.Image = global::JXC.Properties.Resources.delete;
            this.btnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(60, 46);
            this.btnDel.Text = "";
            this.btnDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 49);
            // 
            // BtnRukuDanjuView
            // 
            this.BtnRukuDanjuView.Image = global::JXC.Properties.Resources.danju;
            this.BtnRukuDanjuView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnRukuDanjuView.Name = "BtnRukuDanjuView";
            this.BtnRukuDanjuView.Size = new System.Drawing.Size(60, 46);
            this.BtnRukuDanjuView.Text = "";
            this.BtnRukuDanjuView.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.BtnRukuDanjuView.Click += new System.EventHandler(this.BtnRukuDanjuView_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 49);
            // 
            // BtnGoodView
            // 
            this.BtnGoodView.Image = global::JXC.Properties.Resources.good;
            this.BtnGoodView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnGoodView.Name = "BtnGoodView";
            this.BtnGoodView.Size = new System.Drawing.Size(60, 46);
            this.BtnGoodView.Text = "";
            this.BtnGoodView.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.BtnGoodView.Click += new System.EventHandler(this.BtnGoodView_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 49);
            // 
            // tbrefresh
            // 
            this.tbrefresh.Image = global::JXC.Properties.Resources.refresh;
            this.tbrefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrefresh.Name = "tbrefresh";
            this.tbrefresh.Size = new System.Drawing.Size(36, 46);
            this.tbrefresh.Text = "";
            this.tbrefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbrefresh.ToolTipText = "";
            this.tbrefresh.Click += new System.EventHandler(this.tbrefresh_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 49);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::JXC.Properties.Resources.close;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(36, 46);
            this.btnClose.Text = "";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.DgvJianYanReportList);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(816, 424);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // DgvJianYanReportList
            // 
            this.DgvJianYanReportList.AllowUserToAddRows = false;
            this.DgvJianYanReportList.AllowUserToDeleteRows = false;
            this.DgvJianYanReportList.AllowUserToOrderColumns = true;
            this.DgvJianYanReportList.AllowUserToResizeColumns = false;
            this.DgvJianYanReportList.AllowUserToResizeRows = false;
            this.DgvJianYanReportList.BackgroundColor = System.Drawing.SystemColors.Control;
            this.DgvJianYanReportList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvJianYanReportList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvJianYanReportList.Location = new System.Drawing.Point(3, 17);
            this.DgvJianYanReportList.Name = "DgvJianYanReportList";
            this.DgvJianYanReportList.ReadOnly = true;
            this.DgvJianYanReportList.RowTemplate.Height = 23;
            this.DgvJianYanReportList.Size = new System.Drawing.Size(810, 404);
            this.DgvJianYanReportList.TabIndex = 0;
            this.DgvJianYanReportList.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DgvPd_BindingComplete);
            this.DgvJianYanReportList.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.ds_RowStateChanged);
            this.DgvJianYanReportList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvPd_KeyDown);
            this.DgvJianYanReportList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DgvJianYanReportList_MouseDoubleClick);
            // 
            // frmJianYanReprotView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(816, 473);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmJianYanReprotView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SearchPDTask_FormClosing);
            this.Load += new System.EventHandler(this.Def_Jingban_load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvJianYanReportList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnDel;
        private System.Windows.Forms.ToolStripButton tbrefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView DgvJianYanReportList;
        private System.Windows.Forms.ToolStripButton btnView;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton BtnRukuDanjuView;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton BtnGoodView;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
    }
}
