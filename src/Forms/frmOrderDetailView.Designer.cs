namespace JXC.Forms
{
    partial class frmOrderDetailView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrderDetailView));
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbModifySupply = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.cboPlanType = new System.Windows.Forms.ToolStripComboBox();
            this.tsbCreatePlan = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsddbView = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiFillWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDisplayedCells = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tslCount = new System.Windows.Forms.ToolStripLabel();
            this.gbDetail = new System.Windows.Forms.GroupBox();
            this.dgvDetail = new System.Windows.Forms.DataGridView();
            this.dgvSupply = new System.Windows.Forms.DataGridView();
            this.tsMain.SuspendLayout();
            this.gbDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSupply)).BeginInit();
            this.SuspendLayout();
            // 
            // tsMain
            // 
            this.tsMain.BackColor = System.Drawing.Color.White;
            this.tsMain.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRefresh,
            this.toolStripSeparator1,
            this.tsbAdd,
            this.toolStripSeparator2,
            this.tsbDelete,
            this.toolStripSeparator3,
            this.tsbEdit,
            this.toolStripSeparator4,
            this.tsbModifySupply,
            this.toolStripSeparator5,
            this.cboPlanType,
            this.tsbCreatePlan,
            this.toolStripSeparator6,
            this.tsddbView,
            this.toolStripSeparator7,
            this.tsbClose,
            this.toolStripSeparator8,
            this.tslCount});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(810, 49);
            this.tsMain.TabIndex = 1;
            this.tsMain.Text = "tsMain";
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = global::JXC.Properties.Resources.Refresh;
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new System.Drawing.Size(84, 46);
            this.tsbRefresh.Text = "刷新";
            this.tsbRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbRefresh.ToolTipText = "刷新";
            this.tsbRefresh.Click += new System.EventHandler(this.TSB_Refresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 49);
            // 
            // tsbAdd
            // 
            this.tsbAdd.Image = global::JXC.Properties.Resources.Add;
            this.tsbAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Size = new System.Drawing.Size(84, 46);
            this.tsbAdd.Text = "重新关联";
            this.tsbAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbAdd.Click += new System.EventHandler(this.ts_Add_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 49);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = global::JXC.Properties.Resources.Delete;
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(84, 46);
            this.tsbDelete.Text = "清空关联";
            this.tsbDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbDelete.Click += new System.EventHandler(this.ts_Delete_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 49);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = global::JXC.Properties.Resources.Edit;
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new System.Drawing.Size(36, 46);
            this.tsbEdit.Text = "编辑";
            this.tsbEdit.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.tsbEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbEdit.Click += new System.EventHandler(this.TSB_Edit_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 49);
            // 
            // tsbModifySupply
            // 
            this.tsbModifySupply.Image = global::JXC.Properties.Resources.Supply;
            this.tsbModifySupply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbModifySupply.Name = "tsbModifySupply";
            this.tsbModifySupply.Size = new System.Drawing.Size(72, 46);
            this.tsbModifySupply.Text = "修改供应商";
            this.tsbModifySupply.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbModifySupply.Click += new System.EventHandler(this.Ts_Modify_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 49);
            // 
            // cboPlanType
            // 
            this.cboPlanType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPlanType.Items.AddRange(new object[] {
            "按产品生成计划",
            "按供应商生成计划"});
            this.cboPlanType.Name = "cboPlanType";
            this.cboPlanType.Size = new System.Drawing.Size(121, 49);
            // 
            // tsbCreatePlan
            // 
            this.tsbCreatePlan.Image = global::JXC.Properties.Resources.Plan;
            this.tsbCreatePlan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCreatePlan.Name = "tsbCreatePlan";
            this.tsbCreatePlan.Size = new System.Drawing.Size(72, 46);
            this.tsbCreatePlan.Text = "生成计划";
            this.tsbCreatePlan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbCreatePlan.Click += new System.EventHandler(this.ts_Xiadan_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 49);
            // 
            // tsddbView
            // 
            this.tsddbView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFillWindow,
            this.tsmiDisplayedCells});
            this.tsddbView.Image = global::JXC.Properties.Resources.View;
            this.tsddbView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbView.Name = "tsddbView";
            this.tsddbView.Size = new System.Drawing.Size(69, 46);
            this.tsddbView.Text = "显示";
            this.tsddbView.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tsmiFillWindow
            // 
            this.tsmiFillWindow.Image = global::JXC.Properties.Resources.FillWindow;
            this.tsmiFillWindow.Name = "tsmiFillWindow";
            this.tsmiFillWindow.Size = new System.Drawing.Size(148, 22);
            this.tsmiFillWindow.Text = "填充窗口";
            this.tsmiFillWindow.Click += new System.EventHandler(this.ts_AutoAddSupply_Click);
            // 
            // tsmiDisplayedCells
            // 
            this.tsmiDisplayedCells.Image = global::JXC.Properties.Resources.DisplayedCells;
            this.tsmiDisplayedCells.Name = "tsmiDisplayedCells";
            this.tsmiDisplayedCells.Size = new System.Drawing.Size(148, 22);
            this.tsmiDisplayedCells.Text = "适应内容";
            this.tsmiDisplayedCells.Click += new System.EventHandler(this.ts_FillWindow_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 49);
            // 
            // tsbClose
            // 
            this.tsbClose.Image = global::JXC.Properties.Resources.Close;
            this.tsbClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.Size = new System.Drawing.Size(36, 46);
            this.tsbClose.Text = "返回";
            this.tsbClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbClose.Click += new System.EventHandler(this.TSB_FanHui_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 49);
            // 
            // tslCount
            // 
            this.tslCount.Name = "tslCount";
            this.tslCount.Size = new System.Drawing.Size(0, 46);
            // 
            // gbDetail
            // 
            this.gbDetail.Controls.Add(this.dgvDetail);
            this.gbDetail.Controls.Add(this.dgvSupply);
            this.gbDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDetail.Location = new System.Drawing.Point(0, 49);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new System.Drawing.Size(810, 525);
            this.gbDetail.TabIndex = 2;
            this.gbDetail.TabStop = false;
            this.gbDetail.Text = "订单明细";
            // 
            // dgvDetail
            // 
            this.dgvDetail.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDetail.Location = new System.Drawing.Point(3, 17);
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.RowTemplate.Height = 23;
            this.dgvDetail.Size = new System.Drawing.Size(804, 505);
            this.dgvDetail.TabIndex = 1;
            this.dgvDetail.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvDetail_RowStateChanged);
            this.dgvDetail.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvDetail_MouseDoubleClick);
            // 
            // dgvSupply
            // 
            this.dgvSupply.AllowUserToAddRows = false;
            this.dgvSupply.AllowUserToDeleteRows = false;
            this.dgvSupply.AllowUserToOrderColumns = true;
            this.dgvSupply.AllowUserToResizeColumns = false;
            this.dgvSupply.AllowUserToResizeRows = false;
            this.dgvSupply.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvSupply.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSupply.Location = new System.Drawing.Point(3, 250);
            this.dgvSupply.Name = "dgvSupply";
            this.dgvSupply.ReadOnly = true;
            this.dgvSupply.RowTemplate.Height = 23;
            this.dgvSupply.Size = new System.Drawing.Size(804, 272);
            this.dgvSupply.TabIndex = 0;
            this.dgvSupply.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvSupply_DataBindingComplete);
            this.dgvSupply.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvSupply_DataError);
            this.dgvSupply.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvSupply_MouseDoubleClick);
            // 
            // frmOrderDetailView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(810, 574);
            this.Controls.Add(this.gbDetail);
            this.Controls.Add(this.tsMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmOrderDetailView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "订单详情";
            this.Activated += new System.EventHandler(this.frmOrderDetailView_Activated);
            this.Deactivate += new System.EventHandler(this.frmOrderDetailView_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmOrderDetailView_FormClosing);
            this.Load += new System.EventHandler(this.frmOrderDetailView_Load);
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.gbDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSupply)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbClose;
        private System.Windows.Forms.GroupBox gbDetail;
        private System.Windows.Forms.DataGridView dgvSupply;
        private System.Windows.Forms.ToolStripButton tsbCreatePlan;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.DataGridView dgvDetail;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripLabel tslCount;
        private System.Windows.Forms.ToolStripComboBox cboPlanType;
        private System.Windows.Forms.ToolStripButton tsbModifySupply;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripDropDownButton tsddbView;
        private System.Windows.Forms.ToolStripMenuItem tsmiFillWindow;
        private System.Windows.Forms.ToolStripMenuItem tsmiDisplayedCells;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
    }
}
