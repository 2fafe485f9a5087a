namespace JXC.Forms
{
    partial class frmSRuku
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblCodeTitle = new System.Windows.Forms.Label();
            this.lblCode = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lblCangKu = new System.Windows.Forms.Label();
            this.cmbCangKu = new System.Windows.Forms.ComboBox();
            this.lblBumen = new System.Windows.Forms.Label();
            this.cmbBumen = new System.Windows.Forms.ComboBox();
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
            this.btnAddGoods = new System.Windows.Forms.Button();
            this.btnDelGoods = new System.Windows.Forms.Button();
            this.btnAttach = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numZongJia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).BeginInit();
            this.panelTop.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(900, 126);
            this.panelTop.TabIndex = 0;
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // lblTitle
            // 
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Location = new System.Drawing.Point(10, 8);
            this.lblTitle.AutoSize = true;
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Font = new System.Drawing.Font("SimSun", 14F, System.Drawing.FontStyle.Bold);
            this.panelTop.Controls.Add(this.lblTitle);
            // 
            // lblCodeTitle
            // 
            this.lblCodeTitle.Name = "lblCodeTitle";
            this.lblCodeTitle.Location = new System.Drawing.Point(10, 40);
            this.lblCodeTitle.AutoSize = true;
            this.lblCodeTitle.Text = "单号：";
            this.lblCodeTitle.TabIndex = 2;
            this.panelTop.Controls.Add(this.lblCodeTitle);
            // 
            // lblCode
            // 
            this.lblCode.Name = "lblCode";
            this.lblCode.Location = new System.Drawing.Point(60, 40);
            this.lblCode.AutoSize = true;
            this.lblCode.TabIndex = 3;
            this.panelTop.Controls.Add(this.lblCode);
            // 
            // lblDate
            // 
            this.lblDate.Name = "lblDate";
            this.lblDate.Location = new System.Drawing.Point(260, 40);
            this.lblDate.AutoSize = true;
            this.lblDate.Text = "日期：";
            this.lblDate.TabIndex = 4;
            this.panelTop.Controls.Add(this.lblDate);
            // 
            // dtpDate
            // 
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Location = new System.Drawing.Point(310, 36);
            this.dtpDate.Size = new System.Drawing.Size(120, 21);
            this.dtpDate.TabIndex = 5;
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.panelTop.Controls.Add(this.dtpDate);
            // 
            // lblCangKu
            // 
            this.lblCangKu.Name = "lblCangKu";
            this.lblCangKu.Location = new System.Drawing.Point(450, 40);
            this.lblCangKu.AutoSize = true;
            this.lblCangKu.Text = "仓库：";
            this.lblCangKu.TabIndex = 6;
            this.panelTop.Controls.Add(this.lblCangKu);
            // 
            // cmbCangKu
            // 
            this.cmbCangKu.Name = "cmbCangKu";
            this.cmbCangKu.Location = new System.Drawing.Point(500, 36);
            this.cmbCangKu.Size = new System.Drawing.Size(150, 20);
            this.cmbCangKu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCangKu.TabIndex = 7;
            this.panelTop.Controls.Add(this.cmbCangKu);
            // 
            // lblBumen
            // 
            this.lblBumen.Name = "lblBumen";
            this.lblBumen.Location = new System.Drawing.Point(10, 70);
            this.lblBumen.AutoSize = true;
            this.lblBumen.Text = "生产部门：";
            this.lblBumen.TabIndex = 8;
            this.panelTop.Controls.Add(this.lblBumen);
            // 
            // cmbBumen
            // 
            this.cmbBumen.Name = "cmbBumen";
            this.cmbBumen.Location = new System.Drawing.Point(80, 66);
            this.cmbBumen.Size = new System.Drawing.Size(160, 20);
            this.cmbBumen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBumen.TabIndex = 9;
            this.panelTop.Controls.Add(this.cmbBumen);
            // 
            // lblJingBanRen
            // 
            this.lblJingBanRen.Name = "lblJingBanRen";
            this.lblJingBanRen.Location = new System.Drawing.Point(260, 70);
            this.lblJingBanRen.AutoSize = true;
            this.lblJingBanRen.Text = "经办人：";
            this.lblJingBanRen.TabIndex = 10;
            this.panelTop.Controls.Add(this.lblJingBanRen);
            // 
            // cmbJingBanRen
            // 
            this.cmbJingBanRen.Name = "cmbJingBanRen";
            this.cmbJingBanRen.Location = new System.Drawing.Point(320, 66);
            this.cmbJingBanRen.Size = new System.Drawing.Size(110, 20);
            this.cmbJingBanRen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJingBanRen.TabIndex = 11;
            this.panelTop.Controls.Add(this.cmbJingBanRen);
            // 
            // lblDanhao
            // 
            this.lblDanhao.Name = "lblDanhao";
            this.lblDanhao.Location = new System.Drawing.Point(450, 70);
            this.lblDanhao.AutoSize = true;
            this.lblDanhao.Text = "单据号：";
            this.lblDanhao.TabIndex = 12;
            this.panelTop.Controls.Add(this.lblDanhao);
            // 
            // txtDanhao
            // 
            this.txtDanhao.Name = "txtDanhao";
            this.txtDanhao.Location = new System.Drawing.Point(510, 66);
            this.txtDanhao.Size = new System.Drawing.Size(140, 21);
            this.txtDanhao.TabIndex = 13;
            this.panelTop.Controls.Add(this.txtDanhao);
            // 
            // lblMemo
            // 
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Location = new System.Drawing.Point(10, 100);
            this.lblMemo.AutoSize = true;
            this.lblMemo.Text = "备注：";
            this.lblMemo.TabIndex = 14;
            this.panelTop.Controls.Add(this.lblMemo);
            // 
            // txtMemo
            // 
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Location = new System.Drawing.Point(80, 96);
            this.txtMemo.Size = new System.Drawing.Size(350, 21);
            this.txtMemo.TabIndex = 15;
            this.panelTop.Controls.Add(this.txtMemo);
            // 
            // lblZongJia
            // 
            this.lblZongJia.Name = "lblZongJia";
            this.lblZongJia.Location = new System.Drawing.Point(450, 100);
            this.lblZongJia.AutoSize = true;
            this.lblZongJia.Text = "总金额：";
            this.lblZongJia.TabIndex = 16;
            this.panelTop.Controls.Add(this.lblZongJia);
            // 
            // numZongJia
            // 
            this.numZongJia.Name = "numZongJia";
            this.numZongJia.Location = new System.Drawing.Point(510, 96);
            this.numZongJia.Size = new System.Drawing.Size(140, 21);
            this.numZongJia.TabIndex = 17;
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
            this.dgvGoods.TabIndex = 18;
            this.dgvGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // panelBottom
            // 
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(900, 40);
            this.panelBottom.TabIndex = 19;
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // btnAddGoods
            // 
            this.btnAddGoods.Name = "btnAddGoods";
            this.btnAddGoods.Location = new System.Drawing.Point(10, 8);
            this.btnAddGoods.Size = new System.Drawing.Size(80, 23);
            this.btnAddGoods.Text = "添加商品";
            this.btnAddGoods.TabIndex = 20;
            this.btnAddGoods.Click += new System.EventHandler(this.btnAddGoods_Click);
            this.panelBottom.Controls.Add(this.btnAddGoods);
            // 
            // btnDelGoods
            // 
            this.btnDelGoods.Name = "btnDelGoods";
            this.btnDelGoods.Location = new System.Drawing.Point(100, 8);
            this.btnDelGoods.Size = new System.Drawing.Size(80, 23);
            this.btnDelGoods.Text = "删除商品";
            this.btnDelGoods.TabIndex = 21;
            this.btnDelGoods.Click += new System.EventHandler(this.btnDelGoods_Click);
            this.panelBottom.Controls.Add(this.btnDelGoods);
            // 
            // btnAttach
            // 
            this.btnAttach.Name = "btnAttach";
            this.btnAttach.Location = new System.Drawing.Point(190, 8);
            this.btnAttach.Size = new System.Drawing.Size(80, 23);
            this.btnAttach.Text = "附件";
            this.btnAttach.TabIndex = 22;
            this.btnAttach.Click += new System.EventHandler(this.btnAttach_Click);
            this.panelBottom.Controls.Add(this.btnAttach);
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Location = new System.Drawing.Point(790, 8);
            this.btnSave.Size = new System.Drawing.Size(80, 23);
            this.btnSave.Text = "保存";
            this.btnSave.TabIndex = 23;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.panelBottom.Controls.Add(this.btnSave);
            // 
            // frmSRuku
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.dgvGoods);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBottom);
            this.Name = "frmSRuku";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "产品入库单";
            this.Load += new System.EventHandler(this.frmSRuku_Load);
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
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblCodeTitle;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label lblCangKu;
        protected System.Windows.Forms.ComboBox cmbCangKu;
        protected System.Windows.Forms.Label lblBumen;
        private System.Windows.Forms.ComboBox cmbBumen;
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
        private System.Windows.Forms.Button btnAddGoods;
        private System.Windows.Forms.Button btnDelGoods;
        private System.Windows.Forms.Button btnAttach;
        private System.Windows.Forms.Button btnSave;
    }
}
