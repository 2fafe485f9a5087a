using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JXC.Forms
{
    partial class frmReportManage
    {
        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbImport;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbExport;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tsbDelete;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton tsbRefresh;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton tsbExit;
        private GroupBox groupBox1;
        private DataGridView dgvReport;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private ToolStripButton MakeButton(string name, string text, Image image, System.EventHandler click)
        {
            ToolStripButton button = new ToolStripButton();
            button.Image = image;
            button.ImageTransparentColor = Color.Magenta;
            button.Name = name;
            button.Size = new Size(36, 46);
            button.Text = text;
            button.TextImageRelation = TextImageRelation.ImageAboveText;
            button.Click += click;
            return button;
        }

        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.tsbImport = MakeButton("tsbImport", "导入", JXC.Properties.Resources.add, new System.EventHandler(this.tsbImport_Click));
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tsbExport = MakeButton("tsbExport", "导出", JXC.Properties.Resources.edit, new System.EventHandler(this.tsbExport_Click));
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.tsbDelete = MakeButton("tsbDelete", "删除", JXC.Properties.Resources.delete, new System.EventHandler(this.tsbDelete_Click));
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.tsbRefresh = MakeButton("tsbRefresh", "刷新", JXC.Properties.Resources.refresh, new System.EventHandler(this.tsbRefresh_Click));
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.tsbExit = MakeButton("tsbExit", "退出", JXC.Properties.Resources.exit, new System.EventHandler(this.tsbExit_Click));
            this.groupBox1 = new GroupBox();
            this.dgvReport = new DataGridView();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)this.dgvReport).BeginInit();
            this.SuspendLayout();
            //
            // toolStrip1
            //
            this.toolStrip1.ImageScalingSize = new Size(28, 25);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.tsbImport,
                this.toolStripSeparator1,
                this.tsbExport,
                this.toolStripSeparator2,
                this.tsbDelete,
                this.toolStripSeparator3,
                this.tsbRefresh,
                this.toolStripSeparator4,
                this.tsbExit});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(640, 49);
            this.toolStrip1.TabIndex = 0;
            this.toolStripSeparator1.Size = new Size(6, 49);
            this.toolStripSeparator2.Size = new Size(6, 49);
            this.toolStripSeparator3.Size = new Size(6, 49);
            this.toolStripSeparator4.Size = new Size(6, 49);
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.dgvReport);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(640, 351);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "报表列表";
            //
            // dgvReport
            //
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.AllowUserToDeleteRows = false;
            this.dgvReport.ReadOnly = true;
            this.dgvReport.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvReport.MultiSelect = false;
            this.dgvReport.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvReport.BackgroundColor = SystemColors.Control;
            this.dgvReport.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport.Dock = DockStyle.Fill;
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.RowTemplate.Height = 23;
            this.dgvReport.TabIndex = 0;
            this.dgvReport.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.dgvReport_RowStateChanged);
            //
            // frmReportManage
            //
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(640, 400);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmReportManage";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "报表格式管理";
            this.Load += new System.EventHandler(this.frmReportManage_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)this.dgvReport).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
