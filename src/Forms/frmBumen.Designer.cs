using System.Drawing;
using System.Windows.Forms;
using JXC.Properties;

namespace JXC.Forms
{
    partial class frmBumen
    {
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbAdd;
        private ToolStripButton tsbEdit;
        private ToolStripButton tsbDelete;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbRefresh;
        private ToolStripButton tsbExit;
        private DataGridView dgvBumen;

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
            this.tsbAdd = new ToolStripButton();
            this.tsbEdit = new ToolStripButton();
            this.tsbDelete = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tsbRefresh = new ToolStripButton();
            this.tsbExit = new ToolStripButton();
            this.dgvBumen = new DataGridView();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBumen)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.tsbAdd,
            this.tsbEdit,
            this.tsbDelete,
            this.toolStripSeparator1,
            this.tsbRefresh,
            this.tsbExit});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(784, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // tsbAdd
            // 
            this.tsbAdd.Image = Resources.AddIcon;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Text = "新增";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = Resources.EditIcon;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Text = "修改";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = Resources.DeleteIcon;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Text = "删除";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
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
            // tsbExit
            // 
            this.tsbExit.Image = Resources.ExitIcon;
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Text = "退出";
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // dgvBumen
            // 
            this.dgvBumen.AllowUserToAddRows = false;
            this.dgvBumen.AllowUserToDeleteRows = false;
            this.dgvBumen.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBumen.Dock = DockStyle.Fill;
            this.dgvBumen.Location = new Point(0, 25);
            this.dgvBumen.MultiSelect = false;
            this.dgvBumen.Name = "dgvBumen";
            this.dgvBumen.ReadOnly = true;
            this.dgvBumen.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvBumen.Size = new Size(784, 436);
            this.dgvBumen.TabIndex = 1;
            this.dgvBumen.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvBumen_CellDoubleClick);
            this.dgvBumen.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.dgvBumen_RowStateChanged);
            // 
            // frmBumen
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 461);
            this.Controls.Add(this.dgvBumen);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmBumen";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "部门单位管理";
            this.Load += new System.EventHandler(this.frmBumen_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBumen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
