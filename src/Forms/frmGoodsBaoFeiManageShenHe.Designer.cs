namespace JXC.Forms
{
    partial class frmGoodsBaoFeiManageShenHe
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsBaoFeiManageShenHe));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cbCangKu = new System.Windows.Forms.ToolStripComboBox();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tabstripAddGoodBaoFei = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnModifyGood = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFanLi = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnShenHe = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAttach = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnHideInfo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btnColumnWidth = new System.Windows.Forms.ToolStripDropDownButton();
            this.menuColumnFill = new System.Windows.Forms.ToolStripMenuItem();
            this.menuColumnDisplayedCells = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.lbDanJuNumTip = new System.Windows.Forms.ToolStripLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.tabControlColor1 = new ZenraTor.TabControlColor();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvBFHZ = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgvHSHZ = new System.Windows.Forms.DataGridView();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tabControlColor1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBFHZ)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHSHZ)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.cbCangKu,
            this.btnRefresh,
            this.toolStripSeparator1,
            this.tabstripAddGoodBaoFei,
            this.toolStripSeparator2,
            this.btnModifyGood,
            this.toolStripSeparator3,
            this.btnDelete,
            this.toolStripSeparator4,
            this.btnFanLi,
            this.toolStripSeparator5,
            this.btnShenHe,
            this.toolStripSeparator6,
            this.btnAttach,
            this.toolStripSeparator7,
            this.btnHideInfo,
            this.toolStripSeparator8,
            this.btnColumnWidth,
            this.toolStripSeparator9,
            this.lbDanJuNumTip});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(912, 49);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(68, 46);
            this.toolStripLabel1.Text = "仓库名称：";
            // 
            // cbCangKu
            // 
            this.cbCangKu.Name = "cbCangKu";
            this.cbCangKu.Size = new System.Drawing.Size(121, 49);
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 49);
            // 
            // tabstripAddGoodBaoFei
            // 
            this.tabstripAddGoodBaoFei.Image = global::JXC.Properties.Resources.add;
            this.tabstripAddGoodBaoFei.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tabstripAddGoodBaoFei.Name = "tabstripAddGoodBaoFei";
            this.tabstripAddGoodBaoFei.Size = new System.Drawing.Size(60, 46);
            this.tabstripAddGoodBaoFei.Text = "开单";
            this.tabstripAddGoodBaoFei.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tabstripAddGoodBaoFei.Click += new System.EventHandler(this.tabstripAddGoodBaoFei_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 49);
            // 
            // btnModifyGood
            // 
            this.btnModifyGood.Image = global::JXC.Properties.Resources.modify;
            this.btnModifyGood.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnModifyGood.Name = "btnModifyGood";
            this.btnModifyGood.Size = new System.Drawing.Size(60, 46);
            this.btnModifyGood.Text = "修改";
            this.btnModifyGood.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnModifyGood.Click += new System.EventHandler(this.btnModifyGood_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 49);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::JXC.Properties.Resources.delete;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(60, 46);
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 49);
            // 
            // btnFanLi
            // 
            this.btnFanLi.Image = global::JXC.Properties.Resources.kucun;
            this.btnFanLi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFanLi.Name = "btnFanLi";
            this.btnFanLi.Size = new System.Drawing.Size(60, 46);
            this.btnFanLi.Text = "库存";
            this.btnFanLi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFanLi.Click += new System.EventHandler(this.btnFanLi_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 49);
            // 
            // btnShenHe
            // 
            this.btnShenHe.Image = global::JXC.Properties.Resources.shenhe;
            this.btnShenHe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShenHe.Name = "btnShenHe";
            this.btnShenHe.Size = new System.Drawing.Size(60, 46);
            this.btnShenHe.Text = "审核";
            this.btnShenHe.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnShenHe.Click += new System.EventHandler(this.btnShenHe_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 49);
            // 
            // btnAttach
            // 
            this.btnAttach.Image = global::JXC.Properties.Resources.attach;
            this.btnAttach.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAttach.Name = "btnAttach";
            this.btnAttach.Size = new System.Drawing.Size(60, 46);
            this.btnAttach.Text = "附件";
            this.btnAttach.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAttach.Click += new System.EventHandler(this.btnAttach_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 49);
            // 
            // btnHideInfo
            // 
            this.btnHideInfo.Image = global::JXC.Properties.Resources.hide;
            this.btnHideInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnHideInfo.Name = "btnHideInfo";
            this.btnHideInfo.Size = new System.Drawing.Size(60, 46);
            this.btnHideInfo.Text = "隐藏";
            this.btnHideInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnHideInfo.Click += new System.EventHandler(this.btnHideInfo_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 49);
            // 
            // btnColumnWidth
            // 
            this.btnColumnWidth.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuColumnFill,
            this.menuColumnDisplayedCells});
            this.btnColumnWidth.Image = global::JXC.Properties.Resources.columns;
            this.btnColumnWidth.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnColumnWidth.Name = "btnColumnWidth";
            this.btnColumnWidth.Size = new System.Drawing.Size(69, 46);
            this.btnColumnWidth.Text = "列宽";
            this.btnColumnWidth.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // menuColumnFill
            // 
            this.menuColumnFill.Image = global::JXC.Properties.Resources.columnfill;
            this.menuColumnFill.Name = "menuColumnFill";
            this.menuColumnFill.Size = new System.Drawing.Size(148, 22);
            this.menuColumnFill.Text = "自动填充";
            this.menuColumnFill.Click += new System.EventHandler(this.dataGridView1_MouseDoubleClick2);
            // 
            // menuColumnDisplayedCells
            // 
            this.menuColumnDisplayedCells.Image = global::JXC.Properties.Resources.columndisplayed;
            this.menuColumnDisplayedCells.Name = "menuColumnDisplayedCells";
            this.menuColumnDisplayedCells.Size = new System.Drawing.Size(148, 22);
            this.menuColumnDisplayedCells.Text = "按内容显示";
            this.menuColumnDisplayedCells.Click += new System.EventHandler(this.dataGridView1_MouseDoubleClick3);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 49);
            // 
            // lbDanJuNumTip
            // 
            this.lbDanJuNumTip.Name = "lbDanJuNumTip";
            this.lbDanJuNumTip.Size = new System.Drawing.Size(0, 46);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 49);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControlColor1);
            this.splitContainer1.Size = new System.Drawing.Size(912, 478);
            this.splitContainer1.SplitterDistance = 259;
            this.splitContainer1.TabIndex = 4;
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(912, 259);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CurrentCellChanged += new System.EventHandler(this.dataGridView1_CurrentCellChanged);
            this.dataGridView1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView1_DataBindingComplete);
            this.dataGridView1.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridView1_RowStateChanged);
            this.dataGridView1.DoubleClick += new System.EventHandler(this.dataGridView1_DoubleClick);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseClick);
            this.dataGridView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDoubleClick);
            // 
            // tabControlColor1
            // 
            this.tabControlColor1.Controls.Add(this.tabPage1);
            this.tabControlColor1.Controls.Add(this.tabPage2);
            this.tabControlColor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlColor1.DrawMode = System.Windows.Forms.TabDrawMode.Normal;
            this.tabControlColor1.Location = new System.Drawing.Point(0, 0);
            this.tabControlColor1.Name = "tabControlColor1";
            this.tabControlColor1.SelectedIndex = 0;
            this.tabControlColor1.Size = new System.Drawing.Size(912, 215);
            this.tabControlColor1.TabBackNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.tabControlColor1.TabBackSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(227)))), ((int)(((byte)(230)))));
            this.tabControlColor1.TabIndex = 1;
            this.tabControlColor1.TabPageBorderColor = System.Drawing.Color.White;
            this.tabControlColor1.TabTextNormalColor = System.Drawing.Color.Black;
            this.tabControlColor1.TabTextSelectedColor = System.Drawing.Color.Black;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvBFHZ);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(904, 185);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "报废商品";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgvBFHZ
            // 
            this.dgvBFHZ.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvBFHZ.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBFHZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBFHZ.Location = new System.Drawing.Point(3, 3);
            this.dgvBFHZ.Name = "dgvBFHZ";
            this.dgvBFHZ.RowTemplate.Height = 23;
            this.dgvBFHZ.Size = new System.Drawing.Size(898, 179);
            this.dgvBFHZ.TabIndex = 0;
            this.dgvBFHZ.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView2_DataBindingComplete);
            this.dgvBFHZ.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridView2_RowStateChanged);
            this.dgvBFHZ.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvBFHZ_MouseDoubleClick);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgvHSHZ);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(904, 185);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "回收商品";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dgvHSHZ
            // 
            this.dgvHSHZ.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvHSHZ.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHSHZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHSHZ.Location = new System.Drawing.Point(3, 3);
            this.dgvHSHZ.Name = "dgvHSHZ";
            this.dgvHSHZ.RowTemplate.Height = 23;
            this.dgvHSHZ.Size = new System.Drawing.Size(898, 179);
            this.dgvHSHZ.TabIndex = 1;
            this.dgvHSHZ.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView3_DataBindingComplete);
            this.dgvHSHZ.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridView3_RowStateChanged);
            // 
            // frmGoodsBaoFeiManageShenHe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(912, 527);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmGoodsBaoFeiManageShenHe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "报废回收审核";
            this.Load += new System.EventHandler(this.frmGoodsBaoFeiManageShenHe_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tabControlColor1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBFHZ)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHSHZ)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridView dgvBFHZ;
        private System.Windows.Forms.ToolStripComboBox cbCangKu;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnHideInfo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btnModifyGood;
        private System.Windows.Forms.ToolStripButton btnShenHe;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripLabel lbDanJuNumTip;
        private System.Windows.Forms.ToolStripButton btnFanLi;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripDropDownButton btnColumnWidth;
        private System.Windows.Forms.ToolStripMenuItem menuColumnFill;
        private System.Windows.Forms.ToolStripMenuItem menuColumnDisplayedCells;
        private System.Windows.Forms.ToolStripButton btnAttach;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tabstripAddGoodBaoFei;
        private ZenraTor.TabControlColor tabControlColor1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView dgvHSHZ;
    }
}
