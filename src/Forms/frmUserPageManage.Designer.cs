using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JXC.Forms
{
    partial class frmUserPageManage
    {
        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbAdd;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbSave;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tsbDelete;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton tsbRefresh;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton tsbExit;
        private Panel panelEdit;
        private Label lblPageID;
        private TextBox txtPageID;
        private Label lblPageName;
        private TextBox txtPageName;
        private Label lblParentID;
        private TextBox txtParentID;
        private GroupBox groupBox1;
        private DataGridView dgvPage;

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
            this.tsbAdd = MakeButton("tsbAdd", "添加", JXC.Properties.Resources.add, new System.EventHandler(this.tsbAdd_Click));
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tsbSave = MakeButton("tsbSave", "修改", JXC.Properties.Resources.edit, new System.EventHandler(this.tsbSave_Click));
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.tsbDelete = MakeButton("tsbDelete", "删除", JXC.Properties.Resources.delete, new System.EventHandler(this.tsbDelete_Click));
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.tsbRefresh = MakeButton("tsbRefresh", "刷新", JXC.Properties.Resources.refresh, new System.EventHandler(this.tsbRefresh_Click));
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.tsbExit = MakeButton("tsbExit", "退出", JXC.Properties.Resources.exit, new System.EventHandler(this.tsbExit_Click));
            this.panelEdit = new Panel();
            this.lblPageID = new Label();
            this.txtPageID = new TextBox();
            this.lblPageName = new Label();
            this.txtPageName = new TextBox();
            this.lblParentID = new Label();
            this.txtParentID = new TextBox();
            this.groupBox1 = new GroupBox();
            this.dgvPage = new DataGridView();
            this.toolStrip1.SuspendLayout();
            this.panelEdit.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)this.dgvPage).BeginInit();
            this.SuspendLayout();
            //
            // toolStrip1
            //
            this.toolStrip1.ImageScalingSize = new Size(28, 25);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.tsbAdd,
                this.toolStripSeparator1,
                this.tsbSave,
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
            // panelEdit
            //
            this.panelEdit.Controls.Add(this.lblPageID);
            this.panelEdit.Controls.Add(this.txtPageID);
            this.panelEdit.Controls.Add(this.lblPageName);
            this.panelEdit.Controls.Add(this.txtPageName);
            this.panelEdit.Controls.Add(this.lblParentID);
            this.panelEdit.Controls.Add(this.txtParentID);
            this.panelEdit.Dock = DockStyle.Top;
            this.panelEdit.Location = new Point(0, 49);
            this.panelEdit.Name = "panelEdit";
            this.panelEdit.Size = new Size(640, 40);
            this.panelEdit.TabIndex = 1;
            this.lblPageID.AutoSize = true;
            this.lblPageID.Location = new Point(8, 14);
            this.lblPageID.Name = "lblPageID";
            this.lblPageID.Text = "页面编码";
            this.txtPageID.Location = new Point(64, 10);
            this.txtPageID.MaxLength = 50;
            this.txtPageID.Name = "txtPageID";
            this.txtPageID.Size = new Size(130, 21);
            this.txtPageID.TabIndex = 1;
            this.lblPageName.AutoSize = true;
            this.lblPageName.Location = new Point(206, 14);
            this.lblPageName.Name = "lblPageName";
            this.lblPageName.Text = "页面名称";
            this.txtPageName.Location = new Point(262, 10);
            this.txtPageName.MaxLength = 50;
            this.txtPageName.Name = "txtPageName";
            this.txtPageName.Size = new Size(150, 21);
            this.txtPageName.TabIndex = 2;
            this.lblParentID.AutoSize = true;
            this.lblParentID.Location = new Point(424, 14);
            this.lblParentID.Name = "lblParentID";
            this.lblParentID.Text = "上级编码";
            this.txtParentID.Location = new Point(480, 10);
            this.txtParentID.MaxLength = 50;
            this.txtParentID.Name = "txtParentID";
            this.txtParentID.Size = new Size(130, 21);
            this.txtParentID.TabIndex = 3;
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.dgvPage);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 89);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(640, 311);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "菜单列表";
            //
            // dgvPage
            //
            this.dgvPage.AllowUserToAddRows = false;
            this.dgvPage.AllowUserToDeleteRows = false;
            this.dgvPage.ReadOnly = true;
            this.dgvPage.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvPage.MultiSelect = false;
            this.dgvPage.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPage.BackgroundColor = SystemColors.Control;
            this.dgvPage.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPage.Dock = DockStyle.Fill;
            this.dgvPage.Name = "dgvPage";
            this.dgvPage.RowTemplate.Height = 23;
            this.dgvPage.TabIndex = 0;
            this.dgvPage.SelectionChanged += new System.EventHandler(this.dgvPage_SelectionChanged);
            this.dgvPage.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.dgvPage_RowStateChanged);
            //
            // frmUserPageManage
            //
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(640, 400);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panelEdit);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmUserPageManage";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "菜单管理";
            this.Load += new System.EventHandler(this.frmUserPageManage_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelEdit.ResumeLayout(false);
            this.panelEdit.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)this.dgvPage).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
