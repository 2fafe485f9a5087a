namespace JXC.Forms
{
    partial class frmDanwei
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDanwei));
            this.tsMenu = new System.Windows.Forms.ToolStrip();
            this.tsXin = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMenuShanc = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMenuSX = new System.Windows.Forms.ToolStripButton();
            this.tsJian = new System.Windows.Forms.ToolStripSeparator();
            this.tsJuld = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgrDanwei = new System.Windows.Forms.DataGridView();
            this.tsMenu.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrDanwei)).BeginInit();
            this.SuspendLayout();
            // 
            // tsMenu
            // 
            this.tsMenu.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsXin,
            this.toolStripSeparator1,
            this.tsMenuShanc,
            this.toolStripSeparator2,
            this.tsMenuSX,
            this.tsJian,
            this.tsJuld});
            this.tsMenu.Location = new System.Drawing.Point(0, 0);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.Size = new System.Drawing.Size(365, 49);
            this.tsMenu.TabIndex = 1;
            this.tsMenu.Text = "tsMenu";
            // 
            // tsXin
            // 
            this.tsXin.Image = global::JXC.Properties.Resources.btnAdd;
            this.tsXin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsXin.Name = "tsXin";
            this.tsXin.Size = new System.Drawing.Size(36, 46);
            this.tsXin.Text = "新增";
            this.tsXin.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.tsXin.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsXin.Click += new System.EventHandler(this.tsXin_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 49);
            // 
            // tsMenuShanc
            // 
            this.tsMenuShanc.Image = global::JXC.Properties.Resources.btnDelete;
            this.tsMenuShanc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMenuShanc.Name = "tsMenuShanc";
            this.tsMenuShanc.Size = new System.Drawing.Size(36, 46);
            this.tsMenuShanc.Text = "删除";
            this.tsMenuShanc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsMenuShanc.Click += new System.EventHandler(this.tsMenuShanc_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 49);
            // 
            // tsMenuSX
            // 
            this.tsMenuSX.Image = global::JXC.Properties.Resources.btnRefresh;
            this.tsMenuSX.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMenuSX.Name = "tsMenuSX";
            this.tsMenuSX.Size = new System.Drawing.Size(36, 46);
            this.tsMenuSX.Text = "刷新";
            this.tsMenuSX.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsMenuSX.ToolTipText = "刷新";
            this.tsMenuSX.Click += new System.EventHandler(this.tsMenuSX_Click);
            // 
            // tsJian
            // 
            this.tsJian.Name = "tsJian";
            this.tsJian.Size = new System.Drawing.Size(6, 49);
            // 
            // tsJuld
            // 
            this.tsJuld.Image = global::JXC.Properties.Resources.btnClose;
            this.tsJuld.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsJuld.Name = "tsJuld";
            this.tsJuld.Size = new System.Drawing.Size(36, 46);
            this.tsJuld.Text = "关闭";
            this.tsJuld.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsJuld.Click += new System.EventHandler(this.tsJuld_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgrDanwei);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(365, 398);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "单位信息";
            // 
            // dgrDanwei
            // 
            this.dgrDanwei.AllowUserToAddRows = false;
            this.dgrDanwei.AllowUserToDeleteRows = false;
            this.dgrDanwei.AllowUserToOrderColumns = true;
            this.dgrDanwei.AllowUserToResizeColumns = false;
            this.dgrDanwei.AllowUserToResizeRows = false;
            this.dgrDanwei.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgrDanwei.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgrDanwei.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrDanwei.Location = new System.Drawing.Point(3, 17);
            this.dgrDanwei.Name = "dgrDanwei";
            this.dgrDanwei.ReadOnly = true;
            this.dgrDanwei.RowTemplate.Height = 23;
            this.dgrDanwei.Size = new System.Drawing.Size(359, 378);
            this.dgrDanwei.TabIndex = 0;
            this.dgrDanwei.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgrDanwei_DataBindingComplete);
            this.dgrDanwei.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgrDanwei_RowStateChanged);
            this.dgrDanwei.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDanwei_KeyDown);
            this.dgrDanwei.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgrDanwei_MouseDoubleClick);
            // 
            // frmDanwei
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(365, 447);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tsMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDanwei";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmDanwei";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDanwei_FormClosing);
            this.Load += new System.EventHandler(this.frmDanwei_Load);
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgrDanwei)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip tsMenu;
        private System.Windows.Forms.ToolStripButton tsXin;
        private System.Windows.Forms.ToolStripButton tsMenuShanc;
        private System.Windows.Forms.ToolStripButton tsMenuSX;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator tsJian;
        private System.Windows.Forms.ToolStripButton tsJuld;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgrDanwei;
    }
}
