namespace JXC.Forms
{
    partial class frmFPAdd
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFPAdd));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.txtCode = new JXC.Controls.DLenTextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new ZenraTor.DateTimePickerColor();
            this.rdoSupply = new System.Windows.Forms.RadioButton();
            this.rdoCustomer = new System.Windows.Forms.RadioButton();
            this.txtName = new JXC.Controls.DLenTextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.btnChooce = new System.Windows.Forms.Button();
            this.txtHaoMa = new JXC.Controls.DLenTextBox();
            this.lblHaoMa = new System.Windows.Forms.Label();
            this.txtType = new JXC.Controls.DLenTextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.numZong = new System.Windows.Forms.NumericUpDown();
            this.lblZong = new System.Windows.Forms.Label();
            this.comboBoxPeople = new ZenraTor.ComboBoxEx();
            this.lblPeople = new System.Windows.Forms.Label();
            this.txtMemo = new JXC.Controls.DLenTextBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.txteditName = new JXC.Controls.DLenTextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numZong)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtCode);
            this.groupBox1.Controls.Add(this.lblCode);
            this.groupBox1.Controls.Add(this.lblDate);
            this.groupBox1.Controls.Add(this.dtpDate);
            this.groupBox1.Controls.Add(this.rdoSupply);
            this.groupBox1.Controls.Add(this.rdoCustomer);
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Controls.Add(this.btnChooce);
            this.groupBox1.Controls.Add(this.txtHaoMa);
            this.groupBox1.Controls.Add(this.lblHaoMa);
            this.groupBox1.Controls.Add(this.txtType);
            this.groupBox1.Controls.Add(this.lblType);
            this.groupBox1.Controls.Add(this.numZong);
            this.groupBox1.Controls.Add(this.lblZong);
            this.groupBox1.Controls.Add(this.comboBoxPeople);
            this.groupBox1.Controls.Add(this.lblPeople);
            this.groupBox1.Controls.Add(this.txtMemo);
            this.groupBox1.Controls.Add(this.lblMemo);
            this.groupBox1.Location = new System.Drawing.Point(12, 70);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(512, 211);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.White;
            this.txtCode.Location = new System.Drawing.Point(85, 20);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(171, 21);
            this.txtCode.TabIndex = 0;
            this.txtCode.TabStop = false;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(18, 26);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(65, 12);
            this.lblCode.TabIndex = 40;
            this.lblCode.Text = "税票编号：";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(264, 26);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(65, 12);
            this.lblDate.TabIndex = 40;
            this.lblDate.Text = "开票日期：";
            // 
            // dtpDate
            // 
            this.dtpDate.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpDate.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpDate.BorderColor = System.Drawing.Color.Gray;
            this.dtpDate.FColor = System.Drawing.Color.White;
            this.dtpDate.Location = new System.Drawing.Point(330, 19);
            this.dtpDate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Padding = new System.Windows.Forms.Padding(1);
            this.dtpDate.Size = new System.Drawing.Size(171, 24);
            this.dtpDate.TabIndex = 1;
            // 
            // rdoSupply
            // 
            this.rdoSupply.AutoSize = true;
            this.rdoSupply.Checked = true;
            this.rdoSupply.Location = new System.Drawing.Point(86, 53);
            this.rdoSupply.Name = "rdoSupply";
            this.rdoSupply.Size = new System.Drawing.Size(95, 16);
            this.rdoSupply.TabIndex = 2;
            this.rdoSupply.TabStop = true;
            this.rdoSupply.Text = "供应商发票";
            this.rdoSupply.UseVisualStyleBackColor = true;
            this.rdoSupply.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            // 
            // rdoCustomer
            // 
            this.rdoCustomer.AutoSize = true;
            this.rdoCustomer.Location = new System.Drawing.Point(200, 53);
            this.rdoCustomer.Name = "rdoCustomer";
            this.rdoCustomer.Size = new System.Drawing.Size(95, 16);
            this.rdoCustomer.TabIndex = 3;
            this.rdoCustomer.Text = "客户发票";
            this.rdoCustomer.UseVisualStyleBackColor = true;
            this.rdoCustomer.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.Location = new System.Drawing.Point(86, 81);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(354, 21);
            this.txtName.TabIndex = 4;
            this.txtName.TabStop = false;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(6, 87);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(77, 12);
            this.lblName.TabIndex = 40;
            this.lblName.Text = "供应商名称：";
            // 
            // btnChooce
            // 
            this.btnChooce.BackColor = System.Drawing.SystemColors.Control;
            this.btnChooce.FlatAppearance.BorderSize = 0;
            this.btnChooce.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChooce.Image = Properties.Resources.btn_select;
            this.btnChooce.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChooce.Location = new System.Drawing.Point(446, 80);
            this.btnChooce.Name = "btnChooce";
            this.btnChooce.Size = new System.Drawing.Size(55, 23);
            this.btnChooce.TabIndex = 5;
            this.btnChooce.Text = "选择";
            this.btnChooce.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnChooce.UseVisualStyleBackColor = false;
            this.btnChooce.Click += new System.EventHandler(this.btnChooce_Click);
            // 
            // txtHaoMa
            // 
            this.txtHaoMa.Location = new System.Drawing.Point(85, 113);
            this.txtHaoMa.MaxLength = 64;
            this.txtHaoMa.Name = "txtHaoMa";
            this.txtHaoMa.Size = new System.Drawing.Size(171, 21);
            this.txtHaoMa.TabIndex = 6;
            // 
            // lblHaoMa
            // 
            this.lblHaoMa.AutoSize = true;
            this.lblHaoMa.Location = new System.Drawing.Point(18, 119);
            this.lblHaoMa.Name = "lblHaoMa";
            this.lblHaoMa.Size = new System.Drawing.Size(65, 12);
            this.lblHaoMa.TabIndex = 40;
            this.lblHaoMa.Text = "发票号码：";
            // 
            // txtType
            // 
            this.txtType.Location = new System.Drawing.Point(330, 113);
            this.txtType.MaxLength = 32;
            this.txtType.Name = "txtType";
            this.txtType.Size = new System.Drawing.Size(171, 21);
            this.txtType.TabIndex = 7;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(262, 119);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(65, 12);
            this.lblType.TabIndex = 40;
            this.lblType.Text = "发票类型：";
            // 
            // numZong
            // 
            this.numZong.DecimalPlaces = 2;
            this.numZong.Location = new System.Drawing.Point(85, 145);
            this.numZong.Name = "numZong";
            this.numZong.Size = new System.Drawing.Size(171, 21);
            this.numZong.TabIndex = 8;
            this.numZong.Enter += new System.EventHandler(this.numZong_Enter);
            // 
            // lblZong
            // 
            this.lblZong.AutoSize = true;
            this.lblZong.Location = new System.Drawing.Point(18, 151);
            this.lblZong.Name = "lblZong";
            this.lblZong.Size = new System.Drawing.Size(65, 12);
            this.lblZong.TabIndex = 40;
            this.lblZong.Text = "金    额：";
            // 
            // comboBoxPeople
            // 
            this.comboBoxPeople.BackColor = System.Drawing.Color.White;
            this.comboBoxPeople.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPeople.FormattingEnabled = true;
            this.comboBoxPeople.Location = new System.Drawing.Point(330, 146);
            this.comboBoxPeople.Name = "comboBoxPeople";
            this.comboBoxPeople.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.comboBoxPeople.Size = new System.Drawing.Size(171, 20);
            this.comboBoxPeople.TabIndex = 9;
            // 
            // lblPeople
            // 
            this.lblPeople.AutoSize = true;
            this.lblPeople.Location = new System.Drawing.Point(262, 151);
            this.lblPeople.Name = "lblPeople";
            this.lblPeople.Size = new System.Drawing.Size(65, 12);
            this.lblPeople.TabIndex = 40;
            this.lblPeople.Text = "经 办 人：";
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(85, 177);
            this.txtMemo.MaxLength = 128;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(416, 21);
            this.txtMemo.TabIndex = 10;
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(30, 183);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(53, 12);
            this.lblMemo.TabIndex = 40;
            this.lblMemo.Text = "备  注：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txteditName);
            this.groupBox2.Controls.Add(this.btnCancel);
            this.groupBox2.Controls.Add(this.btnOK);
            this.groupBox2.Location = new System.Drawing.Point(12, 283);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(512, 43);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // txteditName
            // 
            this.txteditName.Location = new System.Drawing.Point(54, 14);
            this.txteditName.Name = "txteditName";
            this.txteditName.Size = new System.Drawing.Size(100, 21);
            this.txteditName.TabIndex = 53;
            this.txteditName.TabStop = false;
            this.txteditName.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Image = Properties.Resources.btn_cancel;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(431, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Image = Properties.Resources.btn_ok;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(355, 12);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(70, 23);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "提交";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Properties.Resources.title_banner;
            this.pictureBox1.Location = new System.Drawing.Point(12, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(512, 60);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // frmFPAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(535, 335);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFPAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "税票";
            this.Load += new System.EventHandler(this.frmFPAdd_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numZong)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private JXC.Controls.DLenTextBox txtCode;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblDate;
        private ZenraTor.DateTimePickerColor dtpDate;
        private System.Windows.Forms.RadioButton rdoSupply;
        private System.Windows.Forms.RadioButton rdoCustomer;
        private JXC.Controls.DLenTextBox txtName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Button btnChooce;
        private JXC.Controls.DLenTextBox txtHaoMa;
        private System.Windows.Forms.Label lblHaoMa;
        private JXC.Controls.DLenTextBox txtType;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.NumericUpDown numZong;
        private System.Windows.Forms.Label lblZong;
        private ZenraTor.ComboBoxEx comboBoxPeople;
        private System.Windows.Forms.Label lblPeople;
        private JXC.Controls.DLenTextBox txtMemo;
        private System.Windows.Forms.Label lblMemo;
        private JXC.Controls.DLenTextBox txteditName;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
