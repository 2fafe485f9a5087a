using System.Windows.Forms;
using ZenraTor;

namespace JXC.Forms
{
    partial class frmRukuDetail
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox group1;
        private System.Windows.Forms.GroupBox group2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label labStart;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnTJ;
        private System.Windows.Forms.Button btnSupplier;
        private System.Windows.Forms.Button btnDetail;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStripLabel toolStripLabel17;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel18;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.Button btnDC;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 查看单据明细ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 按物品统计ToolStripMenuItem;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox4;
        private System.Windows.Forms.ToolStripButton toolStripButton16;
        private System.Windows.Forms.Button btnAutoWidth;
        private DateTimePickerColor dtpStart;
        private DateTimePickerColor DTPEnd;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRukuDetail));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.group1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.labStart = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnTJ = new System.Windows.Forms.Button();
            this.btnDetail = new System.Windows.Forms.Button();
            this.btnDC = new System.Windows.Forms.Button();
            this.btnSupplier = new System.Windows.Forms.Button();
            this.btnAutoWidth = new System.Windows.Forms.Button();
            this.group2 = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel17 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox2 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel18 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox4 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton16 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.查看单据明细ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.按物品统计ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dtpStart = new ZenraTor.DateTimePickerColor();
            this.DTPEnd = new ZenraTor.DateTimePickerColor();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.group1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.group2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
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
            this.splitContainer1.Panel1.Controls.Add(this.group1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.group2);
            this.splitContainer1.Size = new System.Drawing.Size(951, 473);
            this.splitContainer1.TabIndex = 0;
            // 
            // group1
            // 
            this.group1.Controls.Add(this.flowLayoutPanel1);
            this.group1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group1.Location = new System.Drawing.Point(0, 0);
            this.group1.Name = "group1";
            this.group1.Size = new System.Drawing.Size(951, 50);
            this.group1.TabIndex = 0;
            this.group1.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.labStart);
            this.flowLayoutPanel1.Controls.Add(this.dtpStart);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.DTPEnd);
            this.flowLayoutPanel1.Controls.Add(this.btnTJ);
            this.flowLayoutPanel1.Controls.Add(this.btnDetail);
            this.flowLayoutPanel1.Controls.Add(this.btnDC);
            this.flowLayoutPanel1.Controls.Add(this.btnSupplier);
            this.flowLayoutPanel1.Controls.Add(this.btnAutoWidth);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(945, 30);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // labStart
            // 
            this.labStart.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labStart.AutoSize = true;
            this.labStart.Location = new System.Drawing.Point(3, 9);
            this.labStart.Name = "labStart";
            this.labStart.Size = new System.Drawing.Size(65, 12);
            this.labStart.TabIndex = 0;
            this.labStart.Text = "查询日期：";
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
            // btnTJ
            // 
            this.btnTJ.BackColor = System.Drawing.SystemColors.Control;
            this.btnTJ.FlatAppearance.BorderSize = 0;
            this.btnTJ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTJ.Image = global::JXC.Properties.Resources.menhu_01;
            this.btnTJ.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTJ.Location = new System.Drawing.Point(352, 3);
            this.btnTJ.Name = "btnTJ";
            this.btnTJ.Size = new System.Drawing.Size(80, 23);
            this.btnTJ.TabIndex = 6;
            this.btnTJ.Text = "统  计";
            this.btnTJ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTJ.UseVisualStyleBackColor = false;
            this.btnTJ.Click += new System.EventHandler(this.btnTJ_Click);
            // 
            // btnDetail
            // 
            this.btnDetail.BackColor = System.Drawing.SystemColors.Control;
            this.btnDetail.FlatAppearance.BorderSize = 0;
            this.btnDetail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDetail.Image = global::JXC.Properties.Resources.chukult_15;
            this.btnDetail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDetail.Location = new System.Drawing.Point(438, 3);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(80, 23);
            this.btnDetail.TabIndex = 11;
            this.btnDetail.Text = "物品明细";
            this.btnDetail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDetail.UseVisualStyleBackColor = false;
            this.btnDetail.Click += new System.EventHandler(this.toolStripButton18_Click);
            // 
            // btnDC
            // 
            this.btnDC.BackColor = System.Drawing.SystemColors.Control;
            this.btnDC.FlatAppearance.BorderSize = 0;
            this.btnDC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDC.Image = global::JXC.Properties.Resources.home_01;
            this.btnDC.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDC.Location = new System.Drawing.Point(524, 3);
            this.btnDC.Name = "btnDC";
            this.btnDC.Size = new System.Drawing.Size(105, 23);
            this.btnDC.TabIndex = 12;
            this.btnDC.Text = "导  出";
            this.btnDC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDC.UseVisualStyleBackColor = false;
            this.btnDC.Click += new System.EventHandler(this.toolStripButton21_Click);
            // 
            // btnSupplier
            // 
            this.btnSupplier.BackColor = System.Drawing.SystemColors.Control;
            this.btnSupplier.FlatAppearance.BorderSize = 0;
            this.btnSupplier.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSupplier.Location = new System.Drawing.Point(635, 3);
            this.btnSupplier.Name = "btnSupplier";
            this.btnSupplier.Size = new System.Drawing.Size(103, 23);
            this.btnSupplier.TabIndex = 10;
            this.btnSupplier.Text = "按供应商统计";
            this.btnSupplier.UseVisualStyleBackColor = false;
            this.btnSupplier.Click += new System.EventHandler(this.btnSupplier_Click);
            // 
            // btnAutoWidth
            // 
            this.btnAutoWidth.BackColor = System.Drawing.SystemColors.Control;
            this.btnAutoWidth.FlatAppearance.BorderSize = 0;
            this.btnAutoWidth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAutoWidth.Image = global::JXC.Properties.Resources.tottl_15;
            this.btnAutoWidth.Location = new System.Drawing.Point(744, 3);
            this.btnAutoWidth.Name = "btnAutoWidth";
            this.btnAutoWidth.Size = new System.Drawing.Size(28, 23);
            this.btnAutoWidth.TabIndex = 32;
            this.btnAutoWidth.Tag = "0";
            this.btnAutoWidth.UseVisualStyleBackColor = false;
            this.btnAutoWidth.Click += new System.EventHandler(this.btnAutoWidth_Click);
            // 
            // group2
            // 
            this.group2.Controls.Add(this.dataGridView1);
            this.group2.Controls.Add(this.toolStrip2);
            this.group2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group2.Location = new System.Drawing.Point(0, 0);
            this.group2.Name = "group2";
            this.group2.Size = new System.Drawing.Size(951, 419);
            this.group2.TabIndex = 0;
            this.group2.TabStop = false;
            this.group2.Text = "查询结果";
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 17);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(945, 374);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView1_DataBindingComplete);
            this.dataGridView1.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridView1_RowStateChanged);
            this.dataGridView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDoubleClick);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton9,
            this.toolStripButton10,
            this.toolStripButton11,
            this.toolStripButton12,
            this.toolStripSeparator2,
            this.toolStripLabel3,
            this.toolStripTextBox1,
            this.toolStripLabel17,
            this.toolStripTextBox2,
            this.toolStripLabel18,
            this.toolStripTextBox4,
            this.toolStripButton16,
            this.toolStripSeparator4,
            this.toolStripLabel4});
            this.toolStrip2.Location = new System.Drawing.Point(3, 391);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(945, 25);
            this.toolStrip2.TabIndex = 10;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton9.Image")));
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(48, 22);
            this.toolStripButton9.Text = "首页";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton17_Click);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton10.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton10.Image")));
            this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(48, 22);
            this.toolStripButton10.Text = "上一页";
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripTextBox20_Click);
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton11.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton11.Image")));
            this.toolStripButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Size = new System.Drawing.Size(48, 22);
            this.toolStripButton11.Text = "下一页";
            this.toolStripButton11.Click += new System.EventHandler(this.toolStripTextBox18_Click);
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton12.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton12.Image")));
            this.toolStripButton12.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Size = new System.Drawing.Size(60, 22);
            this.toolStripButton12.Text = "尾  页";
            this.toolStripButton12.Click += new System.EventHandler(this.toolStripLabel19_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel3.Text = "页尺寸";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.BackColor = System.Drawing.Color.White;
            this.toolStripTextBox1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.ReadOnly = true;
            this.toolStripTextBox1.Size = new System.Drawing.Size(50, 25);
            // 
            // toolStripLabel17
            // 
            this.toolStripLabel17.Name = "toolStripLabel17";
            this.toolStripLabel17.Size = new System.Drawing.Size(13, 22);
            this.toolStripLabel17.Text = "第";
            // 
            // toolStripTextBox2
            // 
            this.toolStripTextBox2.BackColor = System.Drawing.Color.White;
            this.toolStripTextBox2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.toolStripTextBox2.Name = "toolStripTextBox2";
            this.toolStripTextBox2.ReadOnly = true;
            this.toolStripTextBox2.Size = new System.Drawing.Size(50, 25);
            // 
            // toolStripLabel18
            // 
            this.toolStripLabel18.Name = "toolStripLabel18";
            this.toolStripLabel18.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabel18.Text = "页";
            // 
            // toolStripTextBox4
            // 
            this.toolStripTextBox4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.toolStripTextBox4.Name = "toolStripTextBox4";
            this.toolStripTextBox4.Size = new System.Drawing.Size(100, 25);
            // 
            // toolStripButton16
            // 
            this.toolStripButton16.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton16.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton16.Image")));
            this.toolStripButton16.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton16.Name = "toolStripButton16";
            this.toolStripButton16.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton16.Text = "Go";
            this.toolStripButton16.Click += new System.EventHandler(this.toolStripButton16_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(0, 22);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.查看单据明细ToolStripMenuItem,
            this.按物品统计ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(194, 68);
            // 
            // 查看单据明细ToolStripMenuItem
            // 
            this.查看单据明细ToolStripMenuItem.Name = "查看单据明细ToolStripMenuItem";
            this.查看单据明细ToolStripMenuItem.Size = new System.Drawing.Size(193, 32);
            this.查看单据明细ToolStripMenuItem.Text = "查看单据明细";
            this.查看单据明细ToolStripMenuItem.Click += new System.EventHandler(this.查看单据明细ToolStripMenuItem_Click);
            // 
            // 按物品统计ToolStripMenuItem
            // 
            this.按物品统计ToolStripMenuItem.Image = global::JXC.Properties.Resources.tottl_15;
            this.按物品统计ToolStripMenuItem.Name = "按物品统计ToolStripMenuItem";
            this.按物品统计ToolStripMenuItem.Size = new System.Drawing.Size(193, 32);
            this.按物品统计ToolStripMenuItem.Text = "回到按物品统计";
            this.按物品统计ToolStripMenuItem.Click += new System.EventHandler(this.按物品统计ToolStripMenuItem_Click);
            // 
            // dtpStart
            // 
            this.dtpStart.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpStart.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpStart.BorderColor = System.Drawing.Color.Gray;
            this.dtpStart.FColor = System.Drawing.Color.White;
            this.dtpStart.Location = new System.Drawing.Point(74, 3);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Padding = new System.Windows.Forms.Padding(1);
            this.dtpStart.Size = new System.Drawing.Size(125, 24);
            this.dtpStart.TabIndex = 50;
            this.dtpStart.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // DTPEnd
            // 
            this.DTPEnd.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.DTPEnd.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.DTPEnd.BorderColor = System.Drawing.Color.Gray;
            this.DTPEnd.FColor = System.Drawing.Color.White;
            this.DTPEnd.Location = new System.Drawing.Point(228, 3);
            this.DTPEnd.Name = "DTPEnd";
            this.DTPEnd.Padding = new System.Windows.Forms.Padding(1);
            this.DTPEnd.Size = new System.Drawing.Size(118, 24);
            this.DTPEnd.TabIndex = 51;
            this.DTPEnd.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // frmRukuDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(951, 473);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmRukuDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "统计查询";
            this.Load += new System.EventHandler(this.frmRukuDetail_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.group1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.group2.ResumeLayout(false);
            this.group2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
