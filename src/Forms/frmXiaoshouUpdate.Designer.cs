namespace JXC.Forms
{
    partial class frmXiaoshouUpdate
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
            this.lblCodeTitle = new System.Windows.Forms.Label();
            this.lblCode = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lblCangKu = new System.Windows.Forms.Label();
            this.cmbCangKu = new System.Windows.Forms.ComboBox();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.txtCustomer = new System.Windows.Forms.TextBox();
            this.lblJingBanRen = new System.Windows.Forms.Label();
            this.cmbJingBanRen = new System.Windows.Forms.ComboBox();
            this.lblDanhao = new System.Windows.Forms.Label();
            this.txtDanhao = new System.Windows.Forms.TextBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.txtMemo = new System.Windows.Forms.TextBox();
            this.lblZongJia = new System.Windows.Forms.Label();
            this.numZongJia = new System.Windows.Forms.NumericUpDown();
            this.dgvGoods = new System.Windows.Forms.DataGridView();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnMod = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnNoSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numZongJia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).BeginInit();
            this.panelTop.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(900, 96);
            this.panelTop.TabIndex = 0;
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // lblCodeTitle
            // 
            this.lblCodeTitle.Name = "lblCodeTitle";
            this.lblCodeTitle.Location = new System.Drawing.Point(10, 10);
            this.lblCodeTitle.AutoSize = true;
            this.lblCodeTitle.Text = "单号：";
            this.lblCodeTitle.TabIndex = 1;
            this.panelTop.Controls.Add(this.lblCodeTitle);
            // 
            // lblCode
            // 
            this.lblCode.Name = "lblCode";
            this.lblCode.Location = new System.Drawing.Point(60, 10);
            this.lblCode.AutoSize = true;
            this.lblCode.TabIndex = 2;
            this.lblCode.ForeColor = System.Drawing.Color.Red;
            this.panelTop.Controls.Add(this.lblCode);
            // 
            // lblDate
            // 
            this.lblDate.Name = "lblDate";
            this.lblDate.Location = new System.Drawing.Point(260, 10);
            this.lblDate.AutoSize = true;
            this.lblDate.Text = "日期：";
            this.lblDate.TabIndex = 3;
            this.panelTop.Controls.Add(this.lblDate);
            // 
            // dtpDate
            // 
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Location = new System.Drawing.Point(310, 6);
            this.dtpDate.Size = new System.Drawing.Size(120, 21);
            this.dtpDate.TabIndex = 4;
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.panelTop.Controls.Add(this.dtpDate);
            // 
            // lblCangKu
            // 
            this.lblCangKu.Name = "lblCangKu";
            this.lblCangKu.Location = new System.Drawing.Point(450, 10);
            this.lblCangKu.AutoSize = true;
            this.lblCangKu.Text = "仓库：";
            this.lblCangKu.TabIndex = 5;
            this.panelTop.Controls.Add(this.lblCangKu);
            // 
            // cmbCangKu
            // 
            this.cmbCangKu.Name = "cmbCangKu";
            this.cmbCangKu.Location = new System.Drawing.Point(500, 6);
            this.cmbCangKu.Size = new System.Drawing.Size(150, 20);
            this.cmbCangKu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCangKu.TabIndex = 6;
            this.panelTop.Controls.Add(this.cmbCangKu);
            // 
            // lblCustomer
            // 
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Location = new System.Drawing.Point(10, 40);
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Text = "客户：";
            this.lblCustomer.TabIndex = 7;
            this.panelTop.Controls.Add(this.lblCustomer);
            // 
            // txtCustomer
            // 
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Location = new System.Drawing.Point(60, 36);
            this.txtCustomer.Size = new System.Drawing.Size(180, 21);
            this.txtCustomer.TabIndex = 8;
            this.txtCustomer.ReadOnly = true;
            this.panelTop.Controls.Add(this.txtCustomer);
            // 
            // lblJingBanRen
            // 
            this.lblJingBanRen.Name = "lblJingBanRen";
            this.lblJingBanRen.Location = new System.Drawing.Point(260, 40);
            this.lblJingBanRen.AutoSize = true;
            this.lblJingBanRen.Text = "经办人：";
            this.lblJingBanRen.TabIndex = 9;
            this.panelTop.Controls.Add(this.lblJingBanRen);
            // 
            // cmbJingBanRen
            // 
            this.cmbJingBanRen.Name = "cmbJingBanRen";
            this.cmbJingBanRen.Location = new System.Drawing.Point(320, 36);
            this.cmbJingBanRen.Size = new System.Drawing.Size(110, 20);
            this.cmbJingBanRen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJingBanRen.TabIndex = 10;
            this.panelTop.Controls.Add(this.cmbJingBanRen);
            // 
            // lblDanhao
            // 
            this.lblDanhao.Name = "lblDanhao";
            this.lblDanhao.Location = new System.Drawing.Point(450, 40);
            this.lblDanhao.AutoSize = true;
            this.lblDanhao.Text = "单据号：";
            this.lblDanhao.TabIndex = 11;
            this.panelTop.Controls.Add(this.lblDanhao);
            // 
            // txtDanhao
            // 
            this.txtDanhao.Name = "txtDanhao";
            this.txtDanhao.Location = new System.Drawing.Point(510, 36);
            this.txtDanhao.Size = new System.Drawing.Size(140, 21);
            this.txtDanhao.TabIndex = 12;
            this.panelTop.Controls.Add(this.txtDanhao);
            // 
            // lblMemo
            // 
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Location = new System.Drawing.Point(10, 70);
            this.lblMemo.AutoSize = true;
            this.lblMemo.Text = "备注：";
            this.lblMemo.TabIndex = 13;
            this.panelTop.Controls.Add(this.lblMemo);
            // 
            // txtMemo
            // 
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Location = new System.Drawing.Point(60, 66);
            this.txtMemo.Size = new System.Drawing.Size(370, 21);
            this.txtMemo.TabIndex = 14;
            this.panelTop.Controls.Add(this.txtMemo);
            // 
            // lblZongJia
            // 
            this.lblZongJia.Name = "lblZongJia";
            this.lblZongJia.Location = new System.Drawing.Point(450, 70);
            this.lblZongJia.AutoSize = true;
            this.lblZongJia.Text = "总金额：";
            this.lblZongJia.TabIndex = 15;
            this.panelTop.Controls.Add(this.lblZongJia);
            // 
            // numZongJia
            // 
            this.numZongJia.Name = "numZongJia";
            this.numZongJia.Location = new System.Drawing.Point(510, 66);
            this.numZongJia.Size = new System.Drawing.Size(140, 21);
            this.numZongJia.TabIndex = 16;
            this.numZongJia.DecimalPlaces = 2;
            this.numZongJia.ReadOnly = true;
            this.panelTop.Controls.Add(this.numZongJia);
            // 
            // dgvGoods
            // 
            this.dgvGoods.Name = "dgvGoods";
            this.dgvGoods.AllowUserToAddRows = false;
            this.dgvGoods.AllowUserToDeleteRows = false;
            this.dgvGoods.BackgroundColor = System.Drawing.Color.White;
            this.dgvGoods.ReadOnly = true;
            this.dgvGoods.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGoods.TabIndex = 17;
            this.dgvGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGoods.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler((s, e) => this.btnMod_Click(s, e));
            // 
            // panelBottom
            // 
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(900, 40);
            this.panelBottom.TabIndex = 18;
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // btnAdd
            // 
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Location = new System.Drawing.Point(10, 8);
            this.btnAdd.Size = new System.Drawing.Size(80, 23);
            this.btnAdd.Text = "添加商品";
            this.btnAdd.TabIndex = 19;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.panelBottom.Controls.Add(this.btnAdd);
            // 
            // btnMod
            // 
            this.btnMod.Name = "btnMod";
            this.btnMod.Location = new System.Drawing.Point(100, 8);
            this.btnMod.Size = new System.Drawing.Size(80, 23);
            this.btnMod.Text = "修改商品";
            this.btnMod.TabIndex = 20;
            this.btnMod.Click += new System.EventHandler(this.btnMod_Click);
            this.panelBottom.Controls.Add(this.btnMod);
            // 
            // btnDel
            // 
            this.btnDel.Name = "btnDel";
            this.btnDel.Location = new System.Drawing.Point(190, 8);
            this.btnDel.Size = new System.Drawing.Size(80, 23);
            this.btnDel.Text = "删除商品";
            this.btnDel.TabIndex = 21;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            this.panelBottom.Controls.Add(this.btnDel);
            // 
            // btnOK
            // 
            this.btnOK.Name = "btnOK";
            this.btnOK.Location = new System.Drawing.Point(700, 8);
            this.btnOK.Size = new System.Drawing.Size(80, 23);
            this.btnOK.Text = "保存";
            this.btnOK.TabIndex = 22;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.panelBottom.Controls.Add(this.btnOK);
            // 
            // btnNoSave
            // 
            this.btnNoSave.Name = "btnNoSave";
            this.btnNoSave.Location = new System.Drawing.Point(790, 8);
            this.btnNoSave.Size = new System.Drawing.Size(80, 23);
            this.btnNoSave.Text = "取消";
            this.btnNoSave.TabIndex = 23;
            this.btnNoSave.Click += new System.EventHandler(this.btnNoSave_Click);
            this.panelBottom.Controls.Add(this.btnNoSave);
            // 
            // frmXiaoshouUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.dgvGoods);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBottom);
            this.Name = "frmXiaoshouUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "销售单修改";
            this.Load += new System.EventHandler(this.frmXiaoshouUpdate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numZongJia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label lblCodeTitle;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label lblCangKu;
        private System.Windows.Forms.ComboBox cmbCangKu;
        private System.Windows.Forms.Label lblCustomer;
        private System.Windows.Forms.TextBox txtCustomer;
        private System.Windows.Forms.Label lblJingBanRen;
        private System.Windows.Forms.ComboBox cmbJingBanRen;
        private System.Windows.Forms.Label lblDanhao;
        private System.Windows.Forms.TextBox txtDanhao;
        private System.Windows.Forms.Label lblMemo;
        private System.Windows.Forms.TextBox txtMemo;
        private System.Windows.Forms.Label lblZongJia;
        private System.Windows.Forms.NumericUpDown numZongJia;
        private System.Windows.Forms.DataGridView dgvGoods;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnMod;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnNoSave;
    }
}
