namespace JXC.Forms
{
    partial class frmWWChuRukuSum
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWWChuRukuSum));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.fsl = new JXC.Controls.DLenTextBox();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btQuery = new System.Windows.Forms.Button();
            this.btnMM = new System.Windows.Forms.Button();
            this.fslId = new JXC.Controls.DLenTextBox();
            this.tabControlColor1 = new ZenraTor.TabControlColor();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgv1 = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgv3 = new System.Windows.Forms.DataGridView();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dgv2 = new System.Windows.Forms.DataGridView();
            this.tsm = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmSum = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tmStar = new ZenraTor.DateTimePickerColor();
            this.tmEnd = new ZenraTor.DateTimePickerColor();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.tabControlColor1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv3)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).BeginInit();
            this.tsm.SuspendLayout();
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
            this.splitContainer1.Panel2.Controls.Add(this.tabControlColor1);
            this.splitContainer1.Size = new System.Drawing.Size(1127, 473);
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.flowLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1127, 50);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.tmStar);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.tmEnd);
            this.flowLayoutPanel1.Controls.Add(this.label3);
            this.flowLayoutPanel1.Controls.Add(this.fsl);
            this.flowLayoutPanel1.Controls.Add(this.btnSelect);
            this.flowLayoutPanel1.Controls.Add(this.btQuery);
            this.flowLayoutPanel1.Controls.Add(this.btnMM);
            this.flowLayoutPanel1.Controls.Add(this.fslId);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1121, 30);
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
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(352, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 25;
            this.label3.Text = "往来单位：";
            // 
            // fsl
            // 
            this.fsl.BackColor = System.Drawing.Color.White;
            this.fsl.Location = new System.Drawing.Point(435, 3);
            this.fsl.Name = "fsl";
            this.fsl.ReadOnly = true;
            this.fsl.Size = new System.Drawing.Size(157, 21);
            this.fsl.TabIndex = 26;
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.SystemColors.Control;
            this.btnSelect.FlatAppearance.BorderSize = 0;
            this.btnSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelect.Image = global::JXC.Properties.Resources.select;
            this.btnSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelect.Location = new System.Drawing.Point(598, 3);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(55, 23);
            this.btnSelect.TabIndex = 27;
            this.btnSelect.Text = "选择";
            this.btnSelect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Click += new System.EventHandler(this.SelectCode_Event);
            // 
            // btQuery
            // 
            this.btQuery.BackColor = System.Drawing.SystemColors.Control;
            this.btQuery.FlatAppearance.BorderSize = 0;
            this.btQuery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btQuery.Image = global::JXC.Properties.Resources.query;
            this.btQuery.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btQuery.Location = new System.Drawing.Point(659, 3);
            this.btQuery.Name = "btQuery";
            this.btQuery.Size = new System.Drawing.Size(62, 23);
            this.btQuery.TabIndex = 28;
            this.btQuery.Text = "查询";
            this.btQuery.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btQuery.UseVisualStyleBackColor = false;
            this.btQuery.Click += new System.EventHandler(this.Load_Data);
            // 
            // btnMM
            // 
            this.btnMM.BackColor = System.Drawing.SystemColors.Control;
            this.btnMM.FlatAppearance.BorderSize = 0;
            this.btnMM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMM.Image = global::JXC.Properties.Resources.maxmin;
            this.btnMM.Location = new System.Drawing.Point(727, 3);
            this.btnMM.Name = "btnMM";
            this.btnMM.Size = new System.Drawing.Size(28, 23);
            this.btnMM.TabIndex = 29;
            this.btnMM.Tag = "max";
            this.btnMM.UseVisualStyleBackColor = false;
            this.btnMM.Click += new System.EventHandler(this.rzdzdh_Click);
            // 
            // fslId
            // 
            this.fslId.Location = new System.Drawing.Point(761, 3);
            this.fslId.Name = "fslId";
            this.fslId.Size = new System.Drawing.Size(24, 21);
            this.fslId.TabIndex = 12;
            this.fslId.Visible = false;
            // 
            // tabControlColor1
            // 
            this.tabControlColor1.Controls.Add(this.tabPage1);
            this.tabControlColor1.Controls.Add(this.tabPage2);
            this.tabControlColor1.Controls.Add(this.tabPage3);
            this.tabControlColor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlColor1.DrawMode = System.Windows.Forms.TabDrawMode.Normal;
            this.tabControlColor1.Location = new System.Drawing.Point(0, 0);
            this.tabControlColor1.Name = "tabControlColor1";
            this.tabControlColor1.Padding = new System.Drawing.Point(6, 0);
            this.tabControlColor1.SelectedIndex = 0;
            this.tabControlColor1.Size = new System.Drawing.Size(1127, 419);
            this.tabControlColor1.TabBackNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.tabControlColor1.TabBackSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(227)))), ((int)(((byte)(230)))));
            this.tabControlColor1.TabIndex = 2;
            this.tabControlColor1.TabPageBorderColor = System.Drawing.Color.White;
            this.tabControlColor1.TabTextNormalColor = System.Drawing.Color.Black;
            this.tabControlColor1.TabTextSelectedColor = System.Drawing.Color.Black;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgv1);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1119, 391);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "委外出库";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgv1
            // 
            this.dgv1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv1.Location = new System.Drawing.Point(0, 0);
            this.dgv1.Name = "dgv1";
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.Size = new System.Drawing.Size(1119, 391);
            this.dgv1.TabIndex = 0;
            this.dgv1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvMater_DataBindingComplete);
            this.dgv1.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvMater_RowStateChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgv3);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1119, 391);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "委外入库来源";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dgv3
            // 
            this.dgv3.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv3.Location = new System.Drawing.Point(0, 0);
            this.dgv3.Name = "dgv3";
            this.dgv3.RowTemplate.Height = 23;
            this.dgv3.Size = new System.Drawing.Size(1119, 391);
            this.dgv3.TabIndex = 0;
            this.dgv3.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvChild_DataBindingComplete);
            this.dgv3.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvChild_RowStateChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dgv2);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1119, 391);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "委外入库";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dgv2
            // 
            this.dgv2.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv2.Location = new System.Drawing.Point(0, 0);
            this.dgv2.Name = "dgv2";
            this.dgv2.RowTemplate.Height = 23;
            this.dgv2.Size = new System.Drawing.Size(1119, 391);
            this.dgv2.TabIndex = 1;
            this.dgv2.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvIn_DataBindingComplete);
            this.dgv2.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvIn_RowStateChanged);
            // 
            // tsm
            // 
            this.tsm.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.tsm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmSum,
            this.tsmAdd});
            this.tsm.Name = "tsm";
            this.tsm.Size = new System.Drawing.Size(194, 68);
            this.tsm.Opening += new System.ComponentModel.CancelEventHandler(this.tsm_Opening);
            // 
            // tsmSum
            // 
            this.tsmSum.Name = "tsmSum";
            this.tsmSum.Size = new System.Drawing.Size(193, 32);
            this.tsmSum.Text = "支持小计";
            this.tsmSum.Click += new System.EventHandler(this.Sum_Data);
            // 
            // tsmAdd
            // 
            this.tsmAdd.Image = global::JXC.Properties.Resources.refresh;
            this.tsmAdd.Name = "tsmAdd";
            this.tsmAdd.Size = new System.Drawing.Size(193, 32);
            this.tsmAdd.Text = "刷新";
            this.tsmAdd.Click += new System.EventHandler(this.tsmAdd_Click);
            // 
            // tmStar
            // 
            this.tmStar.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.tmStar.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.tmStar.BorderColor = System.Drawing.Color.Gray;
            this.tmStar.FColor = System.Drawing.Color.White;
            this.tmStar.Location = new System.Drawing.Point(74, 3);
            this.tmStar.Name = "tmStar";
            this.tmStar.Padding = new System.Windows.Forms.Padding(1);
            this.tmStar.Size = new System.Drawing.Size(125, 24);
            this.tmStar.TabIndex = 44;
            this.tmStar.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // tmEnd
            // 
            this.tmEnd.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.tmEnd.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.tmEnd.BorderColor = System.Drawing.Color.Gray;
            this.tmEnd.FColor = System.Drawing.Color.White;
            this.tmEnd.Location = new System.Drawing.Point(228, 3);
            this.tmEnd.Name = "tmEnd";
            this.tmEnd.Padding = new System.Windows.Forms.Padding(1);
            this.tmEnd.Size = new System.Drawing.Size(118, 24);
            this.tmEnd.TabIndex = 45;
            this.tmEnd.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // frmWWChuRukuSum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1127, 473);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmWWChuRukuSum";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "往来单位收发明细表（按单位）";
            this.Load += new System.EventHandler(this.Load_Event);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tabControlColor1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv3)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).EndInit();
            this.tsm.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private JXC.Controls.DLenTextBox fsl;
        private System.Windows.Forms.Button btnSelect;
        private JXC.Controls.DLenTextBox fslId;
        private System.Windows.Forms.Button btQuery;
        private System.Windows.Forms.DataGridView dgv1;
        private System.Windows.Forms.DataGridView dgv2;
        private System.Windows.Forms.DataGridView dgv3;
        private System.Windows.Forms.ContextMenuStrip tsm;
        private System.Windows.Forms.ToolStripMenuItem tsmSum;
        private System.Windows.Forms.ToolStripMenuItem tsmAdd;
        private System.Windows.Forms.Button btnMM;
        private ZenraTor.TabControlColor tabControlColor1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private ZenraTor.DateTimePickerColor tmStar;
        private ZenraTor.DateTimePickerColor tmEnd;
    }
}
