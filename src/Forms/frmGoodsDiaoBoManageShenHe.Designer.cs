namespace JXC.Forms
{
    partial class frmGoodsDiaoBoManageShenHe
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbShenHe = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbDetail = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelRecord = new System.Windows.Forms.ToolStripLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvUnShenHeDanJu = new System.Windows.Forms.DataGridView();
            this.dgvUnShenHeDanJuDetail = new System.Windows.Forms.DataGridView();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnShenHeDanJu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnShenHeDanJuDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripComboBox1,
            this.tsbRefresh,
            this.toolStripSeparator1,
            this.tsbShenHe,
            this.toolStripSeparator2,
            this.tsbDelete,
            this.toolStripSeparator3,
            this.tsbDetail,
            this.toolStripSeparator4,
            this.toolStripLabelRecord});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(900, 49);
            this.toolStrip1.TabIndex = 0;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(44, 46);
            this.toolStripLabel1.Text = "仓库：";
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size(121, 49);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = global::JXC.Properties.Resources.Filter;
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new System.Drawing.Size(36, 46);
            this.tsbRefresh.Text = "刷新";
            this.tsbRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 49);
            // 
            // tsbShenHe
            // 
            this.tsbShenHe.Image = global::JXC.Properties.Resources.ok;
            this.tsbShenHe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbShenHe.Name = "tsbShenHe";
            this.tsbShenHe.Size = new System.Drawing.Size(36, 46);
            this.tsbShenHe.Text = "审核";
            this.tsbShenHe.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbShenHe.Click += new System.EventHandler(this.tsbShenHe_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 49);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = global::JXC.Properties.Resources.exit;
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(36, 46);
            this.tsbDelete.Text = "删除";
            this.tsbDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 49);
            // 
            // tsbDetail
            // 
            this.tsbDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDetail.Name = "tsbDetail";
            this.tsbDetail.Size = new System.Drawing.Size(36, 46);
            this.tsbDetail.Text = "明细";
            this.tsbDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbDetail.Click += new System.EventHandler(this.tsbDetail_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripLabelRecord
            // 
            this.toolStripLabelRecord.Name = "toolStripLabelRecord";
            this.toolStripLabelRecord.Size = new System.Drawing.Size(0, 46);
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
            this.splitContainer1.Panel1.Controls.Add(this.dgvUnShenHeDanJu);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvUnShenHeDanJuDetail);
            this.splitContainer1.Size = new System.Drawing.Size(900, 451);
            this.splitContainer1.SplitterDistance = 250;
            this.splitContainer1.TabIndex = 1;
            // 
            // dgvUnShenHeDanJu
            // 
            this.dgvUnShenHeDanJu.AllowUserToAddRows = false;
            this.dgvUnShenHeDanJu.AllowUserToDeleteRows = false;
            this.dgvUnShenHeDanJu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUnShenHeDanJu.MultiSelect = false;
            this.dgvUnShenHeDanJu.Name = "dgvUnShenHeDanJu";
            this.dgvUnShenHeDanJu.ReadOnly = true;
            this.dgvUnShenHeDanJu.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUnShenHeDanJu.TabIndex = 0;
            this.dgvUnShenHeDanJu.CurrentCellChanged += new System.EventHandler(this.dgvUnShenHeDanJu_CurrentCellChanged);
            this.dgvUnShenHeDanJu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvUnShenHeDanJu_KeyDown);
            // 
            // dgvUnShenHeDanJuDetail
            // 
            this.dgvUnShenHeDanJuDetail.AllowUserToAddRows = false;
            this.dgvUnShenHeDanJuDetail.AllowUserToDeleteRows = false;
            this.dgvUnShenHeDanJuDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUnShenHeDanJuDetail.Name = "dgvUnShenHeDanJuDetail";
            this.dgvUnShenHeDanJuDetail.ReadOnly = true;
            this.dgvUnShenHeDanJuDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUnShenHeDanJuDetail.TabIndex = 0;
            // 
            // frmGoodsDiaoBoManageShenHe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmGoodsDiaoBoManageShenHe";
            this.Text = "调拨单审核";
            this.Load += new System.EventHandler(this.frmGoodsDiaoBoManageShenHe_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnShenHeDanJu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnShenHeDanJuDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbShenHe;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbDetail;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripLabel toolStripLabelRecord;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dgvUnShenHeDanJu;
        private System.Windows.Forms.DataGridView dgvUnShenHeDanJuDetail;
    }
}
