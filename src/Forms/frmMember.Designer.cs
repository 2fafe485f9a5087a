using System.Drawing;
using System.Windows.Forms;
using JXC.Properties;

namespace JXC.Forms
{
    partial class frmMember
    {
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbAdd;
        private ToolStripButton tsbEdit;
        private ToolStripButton tsbDelete;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel tslName;
        private ToolStripTextBox tstbName;
        private ToolStripButton tsbSearch;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tsbRefresh;
        private ToolStripButton tsbExit;
        private DataGridView dgvMember;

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
            this.tslName = new ToolStripLabel();
            this.tstbName = new ToolStripTextBox();
            this.tsbSearch = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.tsbRefresh = new ToolStripButton();
            this.tsbExit = new ToolStripButton();
            this.dgvMember = new DataGridView();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMember)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.tsbAdd,
            this.tsbEdit,
            this.tsbDelete,
            this.toolStripSeparator1,
            this.tslName,
            this.tstbName,
            this.tsbSearch,
            this.toolStripSeparator2,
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
            // tslName
            // 
            this.tslName.Name = "tslName";
            this.tslName.Text = "姓名：";
            // 
            // tstbName
            // 
            this.tstbName.Name = "tstbName";
            this.tstbName.Size = new Size(120, 25);
            this.tstbName.KeyDown += new KeyEventHandler(this.tstbName_KeyDown);
            // 
            // tsbSearch
            // 
            this.tsbSearch.Image = Resources.SearchIcon;
            this.tsbSearch.Name = "tsbSearch";
            this.tsbSearch.Text = "查询";
            this.tsbSearch.Click += new System.EventHandler(this.tsbSearch_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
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
            // dgvMember
            // 
            this.dgvMember.AllowUserToAddRows = false;
            this.dgvMember.AllowUserToDeleteRows = false;
            this.dgvMember.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMember.Dock = DockStyle.Fill;
            this.dgvMember.Location = new Point(0, 25);
            this.dgvMember.MultiSelect = false;
            this.dgvMember.Name = "dgvMember";
            this.dgvMember.ReadOnly = true;
            this.dgvMember.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvMember.Size = new Size(784, 436);
            this.dgvMember.TabIndex = 1;
            this.dgvMember.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvMember_CellDoubleClick);
            this.dgvMember.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.dgvMember_RowStateChanged);
            // 
            // frmMember
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 461);
            this.Controls.Add(this.dgvMember);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmMember";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "工作人员管理";
            this.Load += new System.EventHandler(this.frmMember_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMember)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
