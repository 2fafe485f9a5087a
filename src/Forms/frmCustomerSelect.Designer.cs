using System.Drawing;
using System.Windows.Forms;
using JXC.Properties;

namespace JXC.Forms
{
    partial class frmCustomerSelect
    {
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripLabel tslName;
        private ToolStripTextBox tstbName;
        private ToolStripLabel tslShortName;
        private ToolStripTextBox tstbShortName;
        private ToolStripButton tsbSearch;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbRefresh;
        private ToolStripButton tsbAdd;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tsbExit;
        private DataGridView dgvInfo;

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
            this.toolStrip1 = new ToolStrip();
            this.tslName = new ToolStripLabel();
            this.tstbName = new ToolStripTextBox();
            this.tslShortName = new ToolStripLabel();
            this.tstbShortName = new ToolStripTextBox();
            this.tsbSearch = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tsbRefresh = new ToolStripButton();
            this.tsbAdd = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.tsbExit = new ToolStripButton();
            this.dgvInfo = new DataGridView();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.tslName,
            this.tstbName,
            this.tslShortName,
            this.tstbShortName,
            this.tsbSearch,
            this.toolStripSeparator1,
            this.tsbRefresh,
            this.tsbAdd,
            this.toolStripSeparator2,
            this.tsbExit});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(784, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // tslName
            // 
            this.tslName.Name = "tslName";
            this.tslName.Text = "名称：";
            // 
            // tstbName
            // 
            this.tstbName.Name = "tstbName";
            this.tstbName.Size = new Size(120, 25);
            this.tstbName.KeyDown += new KeyEventHandler(this.tstbName_KeyDown);
            // 
            // tslShortName
            // 
            this.tslShortName.Name = "tslShortName";
            this.tslShortName.Text = "简称：";
            // 
            // tstbShortName
            // 
            this.tstbShortName.Name = "tstbShortName";
            this.tstbShortName.Size = new Size(120, 25);
            this.tstbShortName.KeyDown += new KeyEventHandler(this.tstbName_KeyDown);
            // 
            // tsbSearch
            // 
            this.tsbSearch.Image = Resources.SearchIcon;
            this.tsbSearch.Name = "tsbSearch";
            this.tsbSearch.Text = "查询";
            this.tsbSearch.Click += new System.EventHandler(this.tsbSearch_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = Resources.Refresh;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Text = "刷新";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // tsbAdd
            // 
            this.tsbAdd.Image = Resources.AddIcon;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Text = "新增";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // tsbExit
            // 
            this.tsbExit.Image = Resources.ExitIcon;
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Text = "关闭";
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // dgvInfo
            // 
            this.dgvInfo.AllowUserToAddRows = false;
            this.dgvInfo.AllowUserToDeleteRows = false;
            this.dgvInfo.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvInfo.Dock = DockStyle.Fill;
            this.dgvInfo.Location = new Point(0, 25);
            this.dgvInfo.MultiSelect = false;
            this.dgvInfo.Name = "dgvInfo";
            this.dgvInfo.ReadOnly = true;
            this.dgvInfo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvInfo.Size = new Size(784, 436);
            this.dgvInfo.TabIndex = 1;
            this.dgvInfo.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvInfo_CellDoubleClick);
            this.dgvInfo.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.dgvInfo_RowStateChanged);
            // 
            // frmCustomerSelect
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 461);
            this.Controls.Add(this.dgvInfo);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmCustomerSelect";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "客户选择";
            this.Load += new System.EventHandler(this.frmCustomerSelect_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
