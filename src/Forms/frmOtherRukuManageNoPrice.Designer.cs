namespace JXC.Forms
{
    partial class frmOtherRukuManageNoPrice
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.panelTop = new System.Windows.Forms.Panel();
            this.lblCangKu = new System.Windows.Forms.Label();
            this.ckCombo = new System.Windows.Forms.ComboBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnAttach = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.lblPage = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvRuku = new System.Windows.Forms.DataGridView();
            this.dgvMingxi = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRuku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMingxi)).BeginInit();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1000, 36);
            this.panelTop.TabIndex = 0;
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // lblCangKu
            // 
            this.lblCangKu.Name = "lblCangKu";
            this.lblCangKu.Location = new System.Drawing.Point(10, 11);
            this.lblCangKu.AutoSize = true;
            this.lblCangKu.Text = "仓库：";
            this.lblCangKu.TabIndex = 1;
            this.panelTop.Controls.Add(this.lblCangKu);
            // 
            // ckCombo
            // 
            this.ckCombo.Name = "ckCombo";
            this.ckCombo.Location = new System.Drawing.Point(55, 7);
            this.ckCombo.Size = new System.Drawing.Size(150, 20);
            this.ckCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ckCombo.TabIndex = 2;
            this.ckCombo.SelectedIndexChanged += new System.EventHandler(this.ckCombo_SelectedIndexChanged);
            this.panelTop.Controls.Add(this.ckCombo);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Location = new System.Drawing.Point(220, 6);
            this.btnRefresh.Size = new System.Drawing.Size(70, 23);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TabIndex = 3;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.panelTop.Controls.Add(this.btnRefresh);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Location = new System.Drawing.Point(300, 6);
            this.btnUpdate.Size = new System.Drawing.Size(70, 23);
            this.btnUpdate.Text = "修改";
            this.btnUpdate.TabIndex = 4;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            this.panelTop.Controls.Add(this.btnUpdate);
            // 
            // btnAttach
            // 
            this.btnAttach.Name = "btnAttach";
            this.btnAttach.Location = new System.Drawing.Point(380, 6);
            this.btnAttach.Size = new System.Drawing.Size(70, 23);
            this.btnAttach.Text = "附件";
            this.btnAttach.TabIndex = 5;
            this.btnAttach.Click += new System.EventHandler(this.btnAttach_Click);
            this.panelTop.Controls.Add(this.btnAttach);
            // 
            // btnPrev
            // 
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Location = new System.Drawing.Point(480, 6);
            this.btnPrev.Size = new System.Drawing.Size(70, 23);
            this.btnPrev.Text = "上一页";
            this.btnPrev.TabIndex = 6;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            this.panelTop.Controls.Add(this.btnPrev);
            // 
            // btnNext
            // 
            this.btnNext.Name = "btnNext";
            this.btnNext.Location = new System.Drawing.Point(560, 6);
            this.btnNext.Size = new System.Drawing.Size(70, 23);
            this.btnNext.Text = "下一页";
            this.btnNext.TabIndex = 7;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            this.panelTop.Controls.Add(this.btnNext);
            // 
            // lblPage
            // 
            this.lblPage.Name = "lblPage";
            this.lblPage.Location = new System.Drawing.Point(650, 11);
            this.lblPage.AutoSize = true;
            this.lblPage.TabIndex = 8;
            this.panelTop.Controls.Add(this.lblPage);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.TabIndex = 9;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.SplitterDistance = 300;
            // 
            // dgvRuku
            // 
            this.dgvRuku.Name = "dgvRuku";
            this.dgvRuku.AllowUserToAddRows = false;
            this.dgvRuku.AllowUserToDeleteRows = false;
            this.dgvRuku.BackgroundColor = System.Drawing.Color.White;
            this.dgvRuku.ReadOnly = true;
            this.dgvRuku.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRuku.TabIndex = 10;
            this.dgvRuku.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRuku.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRuku_CellClick);
            this.splitContainer1.Panel1.Controls.Add(this.dgvRuku);
            // 
            // dgvMingxi
            // 
            this.dgvMingxi.Name = "dgvMingxi";
            this.dgvMingxi.AllowUserToAddRows = false;
            this.dgvMingxi.AllowUserToDeleteRows = false;
            this.dgvMingxi.BackgroundColor = System.Drawing.Color.White;
            this.dgvMingxi.ReadOnly = true;
            this.dgvMingxi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMingxi.TabIndex = 11;
            this.dgvMingxi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Panel2.Controls.Add(this.dgvMingxi);
            // 
            // frmOtherRukuManageNoPrice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panelTop);
            this.Name = "frmOtherRukuManageNoPrice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "其他入库单管理";
            this.Load += new System.EventHandler(this.frmOtherRukuManageNoPrice_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRuku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMingxi)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label lblCangKu;
        private System.Windows.Forms.ComboBox ckCombo;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnAttach;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Label lblPage;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dgvRuku;
        private System.Windows.Forms.DataGridView dgvMingxi;
    }
}
