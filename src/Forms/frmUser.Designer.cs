using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JXC.Forms
{
    partial class frmUser
    {
        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbAdd;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbEdit;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tsbDelete;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton tsbRefresh;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton tsbExit;
        private GroupBox groupBox1;
        private DataGridView dgvUser;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.tsbAdd = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tsbEdit = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.tsbDelete = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.tsbRefresh = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.tsbExit = new ToolStripButton();
            this.groupBox1 = new GroupBox();
            this.dgvUser = new DataGridView();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)this.dgvUser).BeginInit();
            this.SuspendLayout();
            //
            // toolStrip1
            //
            this.toolStrip1.ImageScalingSize = new Size(28, 25);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.tsbAdd,
                this.toolStripSeparator1,
                this.tsbEdit,
                this.toolStripSeparator2,
                this.tsbDelete,
                this.toolStripSeparator3,
                this.tsbRefresh,
                this.toolStripSeparator4,
                this.tsbExit});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(640, 49);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            //
            // tsbAdd
            //
            this.tsbAdd.Image = JXC.Properties.Resources.add;
            this.tsbAdd.ImageTransparentColor = Color.Magenta;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Size = new Size(36, 46);
            this.tsbAdd.Text = "添加";
            this.tsbAdd.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 49);
            //
            // tsbEdit
            //
            this.tsbEdit.Image = JXC.Properties.Resources.edit;
            this.tsbEdit.ImageTransparentColor = Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new Size(36, 46);
            this.tsbEdit.Text = "修改";
            this.tsbEdit.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 49);
            //
            // tsbDelete
            //
            this.tsbDelete.Image = JXC.Properties.Resources.delete;
            this.tsbDelete.ImageTransparentColor = Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new Size(36, 46);
            this.tsbDelete.Text = "删除";
            this.tsbDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 49);
            //
            // tsbRefresh
            //
            this.tsbRefresh.Image = JXC.Properties.Resources.refresh;
            this.tsbRefresh.ImageTransparentColor = Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new Size(36, 46);
            this.tsbRefresh.Text = "刷新";
            this.tsbRefresh.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 49);
            //
            // tsbExit
            //
            this.tsbExit.Image = JXC.Properties.Resources.exit;
            this.tsbExit.ImageTransparentColor = Color.Magenta;
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Size = new Size(36, 46);
            this.tsbExit.Text = "退出";
            this.tsbExit.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.dgvUser);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(640, 351);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "用户列表";
            //
            // dgvUser
            //
            this.dgvUser.AllowUserToAddRows = false;
            this.dgvUser.AllowUserToDeleteRows = false;
            this.dgvUser.ReadOnly = true;
            this.dgvUser.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvUser.MultiSelect = false;
            this.dgvUser.BackgroundColor = SystemColors.Control;
            this.dgvUser.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUser.Dock = DockStyle.Fill;
            this.dgvUser.Location = new Point(3, 17);
            this.dgvUser.Name = "dgvUser";
            this.dgvUser.RowTemplate.Height = 23;
            this.dgvUser.Size = new Size(634, 331);
            this.dgvUser.TabIndex = 0;
            this.dgvUser.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvUser_DataBindingComplete);
            this.dgvUser.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.dgvUser_RowStateChanged);
            this.dgvUser.MouseDoubleClick += new MouseEventHandler(this.dgvUser_MouseDoubleClick);
            //
            // frmUser
            //
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(640, 400);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmUser";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "登录用户管理";
            this.Load += new System.EventHandler(this.frmUser_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)this.dgvUser).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
