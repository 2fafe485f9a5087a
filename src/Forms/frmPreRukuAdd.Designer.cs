namespace JXC.Forms
{
    partial class frmPreRukuAdd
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
            this.txtCode = new System.Windows.Forms.TextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.txtDate = new System.Windows.Forms.TextBox();
            this.lblSupply = new System.Windows.Forms.Label();
            this.txtSupplyName = new System.Windows.Forms.TextBox();
            this.lblGoodName = new System.Windows.Forms.Label();
            this.txtGoodName = new System.Windows.Forms.TextBox();
            this.splitMain = new System.Windows.Forms.SplitContainer();
            this.dgvGoodsInfo = new System.Windows.Forms.DataGridView();
            this.dgvSelectedGoodsInfo = new System.Windows.Forms.DataGridView();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectedGoodsInfo)).BeginInit();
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
            // txtCode
            // 
            this.txtCode.Name = "txtCode";
            this.txtCode.Location = new System.Drawing.Point(60, 6);
            this.txtCode.Size = new System.Drawing.Size(150, 21);
            this.txtCode.TabIndex = 2;
            this.txtCode.ReadOnly = true;
            this.panelTop.Controls.Add(this.txtCode);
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
            // txtDate
            // 
            this.txtDate.Name = "txtDate";
            this.txtDate.Location = new System.Drawing.Point(270, 6);
            this.txtDate.Size = new System.Drawing.Size(100, 21);
            this.txtDate.TabIndex = 4;
            this.txtDate.ReadOnly = true;
            this.panelTop.Controls.Add(this.txtDate);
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
            // txtSupplyName
            // 
            this.txtSupplyName.Name = "txtSupplyName";
            this.txtSupplyName.Location = new System.Drawing.Point(440, 6);
            this.txtSupplyName.Size = new System.Drawing.Size(200, 21);
            this.txtSupplyName.TabIndex = 6;
            this.txtSupplyName.ReadOnly = true;
            this.panelTop.Controls.Add(this.txtSupplyName);
            // 
            // lblGoodName
            // 
            this.lblGoodName.Name = "lblGoodName";
            this.lblGoodName.Location = new System.Drawing.Point(10, 38);
            this.lblGoodName.AutoSize = true;
            this.lblGoodName.Text = "商品名称：";
            this.lblGoodName.TabIndex = 7;
            this.panelTop.Controls.Add(this.lblGoodName);
            // 
            // txtGoodName
            // 
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.Location = new System.Drawing.Point(80, 34);
            this.txtGoodName.Size = new System.Drawing.Size(200, 21);
            this.txtGoodName.TabIndex = 8;
            this.txtGoodName.TextChanged += new System.EventHandler(this.txtGoodName_TextChanged);
            this.panelTop.Controls.Add(this.txtGoodName);
            // 
            // splitMain
            // 
            this.splitMain.Name = "splitMain";
            this.splitMain.TabIndex = 9;
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitMain.SplitterDistance = 250;
            // 
            // dgvGoodsInfo
            // 
            this.dgvGoodsInfo.Name = "dgvGoodsInfo";
            this.dgvGoodsInfo.AllowUserToAddRows = false;
            this.dgvGoodsInfo.AllowUserToDeleteRows = false;
            this.dgvGoodsInfo.BackgroundColor = System.Drawing.Color.White;
            this.dgvGoodsInfo.ReadOnly = true;
            this.dgvGoodsInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGoodsInfo.TabIndex = 10;
            this.dgvGoodsInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGoodsInfo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvGoodsInfo_MouseDoubleClick);
            this.splitMain.Panel1.Controls.Add(this.dgvGoodsInfo);
            // 
            // dgvSelectedGoodsInfo
            // 
            this.dgvSelectedGoodsInfo.Name = "dgvSelectedGoodsInfo";
            this.dgvSelectedGoodsInfo.AllowUserToAddRows = false;
            this.dgvSelectedGoodsInfo.AllowUserToDeleteRows = false;
            this.dgvSelectedGoodsInfo.BackgroundColor = System.Drawing.Color.White;
            this.dgvSelectedGoodsInfo.ReadOnly = true;
            this.dgvSelectedGoodsInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSelectedGoodsInfo.TabIndex = 11;
            this.dgvSelectedGoodsInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.Panel2.Controls.Add(this.dgvSelectedGoodsInfo);
            // 
            // panelBottom
            // 
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(900, 40);
            this.panelBottom.TabIndex = 12;
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // btnDel
            // 
            this.btnDel.Name = "btnDel";
            this.btnDel.Location = new System.Drawing.Point(560, 8);
            this.btnDel.Size = new System.Drawing.Size(100, 23);
            this.btnDel.Text = "删除选中商品";
            this.btnDel.TabIndex = 13;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            this.panelBottom.Controls.Add(this.btnDel);
            // 
            // btnOK
            // 
            this.btnOK.Name = "btnOK";
            this.btnOK.Location = new System.Drawing.Point(680, 8);
            this.btnOK.Size = new System.Drawing.Size(90, 23);
            this.btnOK.Text = "确定";
            this.btnOK.TabIndex = 14;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.panelBottom.Controls.Add(this.btnOK);
            // 
            // btnBack
            // 
            this.btnBack.Name = "btnBack";
            this.btnBack.Location = new System.Drawing.Point(790, 8);
            this.btnBack.Size = new System.Drawing.Size(90, 23);
            this.btnBack.Text = "返回";
            this.btnBack.TabIndex = 15;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            this.panelBottom.Controls.Add(this.btnBack);
            // 
            // frmPreRukuAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.splitMain);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBottom);
            this.Name = "frmPreRukuAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "预入库商品";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPreRukuAdd_FormClosing);
            this.Load += new System.EventHandler(this.frmPreRukuAdd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectedGoodsInfo)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.TextBox txtDate;
        private System.Windows.Forms.Label lblSupply;
        private System.Windows.Forms.TextBox txtSupplyName;
        private System.Windows.Forms.Label lblGoodName;
        private System.Windows.Forms.TextBox txtGoodName;
        private System.Windows.Forms.SplitContainer splitMain;
        private System.Windows.Forms.DataGridView dgvGoodsInfo;
        private System.Windows.Forms.DataGridView dgvSelectedGoodsInfo;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnBack;
    }
}
