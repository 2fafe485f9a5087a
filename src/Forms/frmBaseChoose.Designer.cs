using System;

namespace JXC.Forms
{
    partial class frmBase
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBase));
            this.tsBaseProject = new System.Windows.Forms.ToolStrip();
            this.tsAdd = new System.Windows.Forms.ToolStripButton();
            this.tsAdd_Splitter = new System.Windows.Forms.ToolStripSeparator();
            this.tsEdit = new System.Windows.Forms.ToolStripButton();
            this.tsEdit_Splitter = new System.Windows.Forms.ToolStripSeparator();
            this.tsDelete = new System.Windows.Forms.ToolStripButton();
            this.tsDelete_Splitter = new System.Windows.Forms.ToolStripSeparator();
            this.tsBaseProjectReFresh = new System.Windows.Forms.ToolStripButton();
            this.tsFindSplit = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBoxFindBaeEnterName = new System.Windows.Forms.ToolStripTextBox();
            this.tsFind = new System.Windows.Forms.ToolStripButton();
            this.tsBaseProjectExit_Splitter = new System.Windows.Forms.ToolStripSeparator();
            this.tsBaseProjectExit = new System.Windows.Forms.ToolStripButton();
            this.gbBaseProject = new System.Windows.Forms.GroupBox();
            this.dgvDataTable = new System.Windows.Forms.DataGridView();
            this.tsBaseProject.SuspendLayout();
            this.gbBaseProject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataTable)).BeginInit();
            this.SuspendLayout();
            // 
            // tsBaseProject
            // 
            this.tsBaseProject.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.tsBaseProject.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsAdd,
            this.tsAdd_Splitter,
            this.tsEdit,
            this.tsEdit_Splitter,
            this.tsDelete,
            this.tsDelete_Splitter,
            this.tsBaseProjectReFresh,
            this.tsFindSplit,
            this.toolStripTextBoxFindBaeEnterName,
            this.tsFind,
            this.tsBaseProjectExit_Splitter,
            this.tsBaseProjectExit});
            this.tsBaseProject.Location = new System.Drawing.Point(0, 0);
            this.tsBaseProject.Name = "tsBaseProject";
            this.tsBaseProject.Size = new System.Drawing.Size(501, 49);
            this.tsBaseProject.TabIndex = 2;
            this.tsBaseProject.Text = "tsBaseProject";
            // 
            // tsAdd
            // 
            this.tsAdd.Image = global::JXC.Properties.Resources.user_list_edit;
            this.tsAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAdd.Name = "tsAdd";
            this.tsAdd.Size = new System.Drawing.Size(36, 46);
            this.tsAdd.Text = "新建";
            this.tsAdd.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.tsAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsAdd.Click += new System.EventHandler(this.tsAdd_Click);
            // 
            // tsAdd_Splitter
            // 
            this.tsAdd_Splitter.Name = "tsAdd_Splitter";
            this.tsAdd_Splitter.Size = new System.Drawing.Size(6, 49);
            // 
            // tsEdit
            // 
            this.tsEdit.Image = global::JXC.Properties.Resources.user_edit;
            this.tsEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsEdit.Name = "tsEdit";
            this.tsEdit.Size = new System.Drawing.Size(36, 46);
            this.tsEdit.Text = "修改";
            this.tsEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsEdit.Click += new System.EventHandler(this.tsEdit_Click);
            // 
            // tsEdit_Splitter
            // 
            this.tsEdit_Splitter.Name = "tsEdit_Splitter";
            this.tsEdit_Splitter.Size = new System.Drawing.Size(6, 49);
            // 
            // tsDelete
            // 
            this.tsDelete.Image = global::JXC.Properties.Resources.user_delete1;
            this.tsDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDelete.Name = "tsDelete";
            this.tsDelete.Size = new System.Drawing.Size(36, 46);
            this.tsDelete.Text = "删除";
            this.tsDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsDelete.Click += new System.EventHandler(this.tsDelete_Click);
            // 
            // tsDelete_Splitter
            // 
            this.tsDelete_Splitter.Name = "tsDelete_Splitter";
            this.tsDelete_Splitter.Size = new System.Drawing.Size(6, 49);
            // 
            // tsBaseProjectReFresh
            // 
            this.tsBaseProjectReFresh.Image = global::JXC.Properties.Resources.refresh;
            this.tsBaseProjectReFresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBaseProjectReFresh.Name = "tsBaseProjectReFresh";
            this.tsBaseProjectReFresh.Size = new System.Drawing.Size(36, 46);
            this.tsBaseProjectReFresh.Text = "刷新";
            this.tsBaseProjectReFresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBaseProjectReFresh.ToolTipText = "刷新";
            this.tsBaseProjectReFresh.Click += new System.EventHandler(this.tsBaseProjectReFresh_Click);
            // 
            // tsFindSplit
            // 
            this.tsFindSplit.Name = "tsFindSplit";
            this.tsFindSplit.Size = new System.Drawing.Size(6, 49);
            this.tsFindSplit.Visible = false;
            // 
            // toolStripTextBoxFindBaeEnterName
            // 
            this.toolStripTextBoxFindBaeEnterName.Font = new System.Drawing.Font("宋体", 9F);
            this.toolStripTextBoxFindBaeEnterName.MaxLength = 32;
            this.toolStripTextBoxFindBaeEnterName.Name = "toolStripTextBoxFindBaeEnterName";
            this.toolStripTextBoxFindBaeEnterName.Size = new System.Drawing.Size(100, 49);
            this.toolStripTextBoxFindBaeEnterName.Visible = false;
            // 
            // tsFind
            // 
            this.tsFind.Image = global::JXC.Properties.Resources.search;
            this.tsFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsFind.Name = "tsFind";
            this.tsFind.Size = new System.Drawing.Size(36, 46);
            this.tsFind.Text = "查询";
            this.tsFind.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsFind.Visible = false;
            this.tsFind.Click += new System.EventHandler(this.tsFind_Click);
            // 
            // tsBaseProjectExit_Splitter
            // 
            this.tsBaseProjectExit_Splitter.Name = "tsBaseProjectExit_Splitter";
            this.tsBaseProjectExit_Splitter.Size = new System.Drawing.Size(6, 49);
            // 
            // tsBaseProjectExit
            // 
            this.tsBaseProjectExit.Image = global::JXC.Properties.Resources.quit;
            this.tsBaseProjectExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBaseProjectExit.Name = "tsBaseProjectExit";
            this.tsBaseProjectExit.Size = new System.Drawing.Size(36, 46);
            this.tsBaseProjectExit.Text = "退出";
            this.tsBaseProjectExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBaseProjectExit.Click += new System.EventHandler(this.tsExit_Click);
            // 
            // gbBaseProject
            // 
            this.gbBaseProject.Controls.Add(this.dgvDataTable);
            this.gbBaseProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBaseProject.Location = new System.Drawing.Point(0, 49);
            this.gbBaseProject.Name = "gbBaseProject";
            this.gbBaseProject.Size = new System.Drawing.Size(501, 287);
            this.gbBaseProject.TabIndex = 3;
            this.gbBaseProject.TabStop = false;
            this.gbBaseProject.Text = "往来单位信息列表";
            // 
            // dgvDataTable
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PaleGreen;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            this.dgvDataTable.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDataTable.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvDataTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDataTable.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDataTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDataTable.Location = new System.Drawing.Point(3, 17);
            this.dgvDataTable.Name = "dgvDataTable";
            this.dgvDataTable.RowTemplate.Height = 23;
            this.dgvDataTable.Size = new System.Drawing.Size(495, 267);
            this.dgvDataTable.TabIndex = 0;
            this.dgvDataTable.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvBaseChecked_DataBindingComplete);
            this.dgvDataTable.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvBaseChecked_RowStateChanged);
            this.dgvDataTable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvBaseChecked_KeyDown);
            this.dgvDataTable.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvBaseChecked_MouseDoubleClick);
            // 
            // frmBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(501, 336);
            this.Controls.Add(this.gbBaseProject);
            this.Controls.Add(this.tsBaseProject);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmBase";
            this.Load += new System.EventHandler(this.GYS_Load);
            this.tsBaseProject.ResumeLayout(false);
            this.tsBaseProject.PerformLayout();
            this.gbBaseProject.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataTable)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip tsBaseProject;
        private System.Windows.Forms.ToolStripButton tsAdd;
        private System.Windows.Forms.ToolStripSeparator tsAdd_Splitter;
        private System.Windows.Forms.ToolStripButton tsEdit;
        private System.Windows.Forms.ToolStripSeparator tsEdit_Splitter;
        private System.Windows.Forms.ToolStripButton tsDelete;
        private System.Windows.Forms.ToolStripSeparator tsDelete_Splitter;
        private System.Windows.Forms.ToolStripButton tsBaseProjectReFresh;
        private System.Windows.Forms.ToolStripSeparator tsBaseProjectExit_Splitter;
        private System.Windows.Forms.ToolStripButton tsBaseProjectExit;
        private System.Windows.Forms.GroupBox gbBaseProject;
        private System.Windows.Forms.DataGridView dgvDataTable;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxFindBaeEnterName;
        private System.Windows.Forms.ToolStripButton tsFind;
        private System.Windows.Forms.ToolStripSeparator tsFindSplit;
    }
}
