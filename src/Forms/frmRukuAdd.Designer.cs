namespace JXC.Forms
{
    partial class frmRukuAdd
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
            this.lblCode = new System.Windows.Forms.Label();
            this.tbCode = new System.Windows.Forms.TextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.tbDate = new System.Windows.Forms.TextBox();
            this.lblSupply = new System.Windows.Forms.Label();
            this.tbSupplyName = new System.Windows.Forms.TextBox();
            this.lblBase = new System.Windows.Forms.Label();
            this.tbBaseName = new System.Windows.Forms.TextBox();
            this.lblGoodName = new System.Windows.Forms.Label();
            this.txtGoodName = new System.Windows.Forms.TextBox();
            this.splitMain = new System.Windows.Forms.SplitContainer();
            this.dgvGoods = new System.Windows.Forms.DataGridView();
            this.dgvSelected = new System.Windows.Forms.DataGridView();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelected)).BeginInit();
            this.panelTop.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(900, 64);
            this.panelTop.TabIndex = 0;
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // lblCode
            // 
            this.lblCode.Name = "lblCode";
            this.lblCode.Location = new System.Drawing.Point(10, 10);
            this.lblCode.AutoSize = true;
            this.lblCode.Text = "单号：";
            this.lblCode.TabIndex = 1;
            this.panelTop.Controls.Add(this.lblCode);
            // 
            // tbCode
            // 
            this.tbCode.Name = "tbCode";
            this.tbCode.Location = new System.Drawing.Point(60, 6);
            this.tbCode.Size = new System.Drawing.Size(150, 21);
            this.tbCode.TabIndex = 2;
            this.tbCode.ReadOnly = true;
            this.panelTop.Controls.Add(this.tbCode);
            // 
            // lblDate
            // 
            this.lblDate.Name = "lblDate";
            this.lblDate.Location = new System.Drawing.Point(220, 10);
            this.lblDate.AutoSize = true;
            this.lblDate.Text = "日期：";
            this.lblDate.TabIndex = 3;
            this.panelTop.Controls.Add(this.lblDate);
            // 
            // tbDate
            // 
            this.tbDate.Name = "tbDate";
            this.tbDate.Location = new System.Drawing.Point(270, 6);
            this.tbDate.Size = new System.Drawing.Size(100, 21);
            this.tbDate.TabIndex = 4;
            this.tbDate.ReadOnly = true;
            this.panelTop.Controls.Add(this.tbDate);
            // 
            // lblSupply
            // 
            this.lblSupply.Name = "lblSupply";
            this.lblSupply.Location = new System.Drawing.Point(380, 10);
            this.lblSupply.AutoSize = true;
            this.lblSupply.Text = "供应商：";
            this.lblSupply.TabIndex = 5;
            this.panelTop.Controls.Add(this.lblSupply);
            // 
            // tbSupplyName
            // 
            this.tbSupplyName.Name = "tbSupplyName";
            this.tbSupplyName.Location = new System.Drawing.Point(440, 6);
            this.tbSupplyName.Size = new System.Drawing.Size(200, 21);
            this.tbSupplyName.TabIndex = 6;
            this.tbSupplyName.ReadOnly = true;
            this.panelTop.Controls.Add(this.tbSupplyName);
            // 
            // lblBase
            // 
            this.lblBase.Name = "lblBase";
            this.lblBase.Location = new System.Drawing.Point(650, 10);
            this.lblBase.AutoSize = true;
            this.lblBase.Text = "仓库：";
            this.lblBase.TabIndex = 7;
            this.panelTop.Controls.Add(this.lblBase);
            // 
            // tbBaseName
            // 
            this.tbBaseName.Name = "tbBaseName";
            this.tbBaseName.Location = new System.Drawing.Point(700, 6);
            this.tbBaseName.Size = new System.Drawing.Size(150, 21);
            this.tbBaseName.TabIndex = 8;
            this.tbBaseName.ReadOnly = true;
            this.panelTop.Controls.Add(this.tbBaseName);
            // 
            // lblGoodName
            // 
            this.lblGoodName.Name = "lblGoodName";
            this.lblGoodName.Location = new System.Drawing.Point(10, 38);
            this.lblGoodName.AutoSize = true;
            this.lblGoodName.Text = "商品名称：";
            this.lblGoodName.TabIndex = 9;
            this.panelTop.Controls.Add(this.lblGoodName);
            // 
            // txtGoodName
            // 
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.Location = new System.Drawing.Point(80, 34);
            this.txtGoodName.Size = new System.Drawing.Size(200, 21);
            this.txtGoodName.TabIndex = 10;
            this.txtGoodName.TextChanged += new System.EventHandler(this.txtGoodName_TextChanged);
            this.panelTop.Controls.Add(this.txtGoodName);
            // 
            // splitMain
            // 
            this.splitMain.Name = "splitMain";
            this.splitMain.TabIndex = 11;
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitMain.SplitterDistance = 250;
            // 
            // dgvGoods
            // 
            this.dgvGoods.Name = "dgvGoods";
            this.dgvGoods.AllowUserToAddRows = false;
            this.dgvGoods.AllowUserToDeleteRows = false;
            this.dgvGoods.BackgroundColor = System.Drawing.Color.White;
            this.dgvGoods.ReadOnly = true;
            this.dgvGoods.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGoods.TabIndex = 12;
            this.dgvGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGoods.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvGoods_MouseDoubleClick);
            this.splitMain.Panel1.Controls.Add(this.dgvGoods);
            // 
            // dgvSelected
            // 
            this.dgvSelected.Name = "dgvSelected";
            this.dgvSelected.AllowUserToAddRows = false;
            this.dgvSelected.AllowUserToDeleteRows = false;
            this.dgvSelected.BackgroundColor = System.Drawing.Color.White;
            this.dgvSelected.ReadOnly = true;
            this.dgvSelected.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSelected.TabIndex = 13;
            this.dgvSelected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.Panel2.Controls.Add(this.dgvSelected);
            // 
            // panelBottom
            // 
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(900, 40);
            this.panelBottom.TabIndex = 14;
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // btnDelete
            // 
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Location = new System.Drawing.Point(560, 8);
            this.btnDelete.Size = new System.Drawing.Size(100, 23);
            this.btnDelete.Text = "删除选中商品";
            this.btnDelete.TabIndex = 15;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.panelBottom.Controls.Add(this.btnDelete);
            // 
            // btnOK
            // 
            this.btnOK.Name = "btnOK";
            this.btnOK.Location = new System.Drawing.Point(680, 8);
            this.btnOK.Size = new System.Drawing.Size(90, 23);
            this.btnOK.Text = "确定";
            this.btnOK.TabIndex = 16;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.panelBottom.Controls.Add(this.btnOK);
            // 
            // btnBack
            // 
            this.btnBack.Name = "btnBack";
            this.btnBack.Location = new System.Drawing.Point(790, 8);
            this.btnBack.Size = new System.Drawing.Size(90, 23);
            this.btnBack.Text = "返回";
            this.btnBack.TabIndex = 17;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            this.panelBottom.Controls.Add(this.btnBack);
            // 
            // frmRukuAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.splitMain);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBottom);
            this.Name = "frmRukuAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "入库商品";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRukuAdd_FormClosing);
            this.Load += new System.EventHandler(this.frmRukuAdd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelected)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label lblCode;
        protected System.Windows.Forms.TextBox tbCode;
        private System.Windows.Forms.Label lblDate;
        protected System.Windows.Forms.TextBox tbDate;
        private System.Windows.Forms.Label lblSupply;
        protected System.Windows.Forms.TextBox tbSupplyName;
        protected System.Windows.Forms.Label lblBase;
        protected System.Windows.Forms.TextBox tbBaseName;
        private System.Windows.Forms.Label lblGoodName;
        private System.Windows.Forms.TextBox txtGoodName;
        private System.Windows.Forms.SplitContainer splitMain;
        private System.Windows.Forms.DataGridView dgvGoods;
        private System.Windows.Forms.DataGridView dgvSelected;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnBack;
    }
}
