namespace JXC.Forms
{
    partial class frmKuanAdd
    {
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKuanAdd));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBoxPeople = new ZenraTor.ComboBoxEx();
            this.lblDate = new System.Windows.Forms.Label();
            this.btnChooce = new System.Windows.Forms.Button();
            this.numZong = new System.Windows.Forms.NumericUpDown();
            this.lblZong = new System.Windows.Forms.Label();
            this.txtMemo = new JXC.Controls.DLenTextBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.txtCode = new JXC.Controls.DLenTextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtName = new JXC.Controls.DLenTextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblPeople = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txteditName = new JXC.Controls.DLenTextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.dtpDate = new ZenraTor.DateTimePickerColor();
            this.cboAccount = new System.Windows.Forms.ComboBox();
            this.lblAccount = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numZong)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dtpDate);
            this.groupBox1.Controls.Add(this.cboAccount);
            this.groupBox1.Controls.Add(this.lblAccount);
            this.groupBox1.Controls.Add(this.comboBoxPeople);
            this.groupBox1.Controls.Add(this.lblDate);
            this.groupBox1.Controls.Add(this.btnChooce);
            this.groupBox1.Controls.Add(this.numZong);
            this.groupBox1.Controls.Add(this.lblZong);
            this.groupBox1.Controls.Add(this.txtMemo);
            this.groupBox1.Controls.Add(this.lblMemo);
            this.groupBox1.Controls.Add(this.txtCode);
            this.groupBox1.Controls.Add(this.lblCode);
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Controls.Add(this.lblPeople);
            this.groupBox1.Location = new System.Drawing.Point(12, 70);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(512, 179);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // comboBoxPeople
            // 
            this.comboBoxPeople.BackColor = System.Drawing.Color.White;
            this.comboBoxPeople.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPeople.FormattingEnabled = true;
            this.comboBoxPeople.Location = new System.Drawing.Point(330, 82);
            this.comboBoxPeople.Name = "comboBoxPeople";
            this.comboBoxPeople.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.comboBoxPeople.Size = new System.Drawing.Size(171, 20);
            this.comboBoxPeople.TabIndex = 4;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(264, 26);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(65, 12);
            this.lblDate.TabIndex = 53;
            this.lblDate.Text = "付款日期：";
            // 
            // btnChooce
            // 
            this.btnChooce.BackColor = System.Drawing.SystemColors.Control;
            this.btnChooce.FlatAppearance.BorderSize = 0;
            this.btnChooce.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChooce.Image = Properties.Resources.btn_select;
            this.btnChooce.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChooce.Location = new System.Drawing.Point(446, 50);
            this.btnChooce.Name = "btnChooce";
            this.btnChooce.Size = new System.Drawing.Size(55, 23);
            this.btnChooce.TabIndex = 2;
            this.btnChooce.Text = "选择";
            this.btnChooce.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnChooce.UseVisualStyleBackColor = false;
            this.btnChooce.Click += new System.EventHandler(this.btnChooce_Click);
            // 
            // numZong
            // 
            this.numZong.DecimalPlaces = 2;
            this.numZong.Location = new System.Drawing.Point(85, 81);
            this.numZong.Maximum = new decimal(new int[] {
            500000000,
            0,
            0,
            131072});
            this.numZong.Name = "numZong";
            this.numZong.Size = new System.Drawing.Size(171, 21);
            this.numZong.TabIndex = 3;
            this.numZong.Enter += new System.EventHandler(this.numZong_Enter);
            // 
            // lblZong
            // 
            this.lblZong.AutoSize = true;
            this.lblZong.Location = new System.Drawing.Point(18, 87);
            this.lblZong.Name = "lblZong";
            this.lblZong.Size = new System.Drawing.Size(65, 12);
            this.lblZong.TabIndex = 51;
            this.lblZong.Text = "付款金额：";
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(85, 145);
            this.txtMemo.MaxLength = 128;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(416, 21);
            this.txtMemo.TabIndex = 6;
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(30, 151);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(53, 12);
            this.lblMemo.TabIndex = 49;
            this.lblMemo.Text = "备  注：";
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
            this.lblCode.TabIndex = 47;
            this.lblCode.Text = "付款单号：";
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.Location = new System.Drawing.Point(86, 51);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(354, 21);
            this.txtName.TabIndex = 1;
            this.txtName.TabStop = false;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(6, 57);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(77, 12);
            this.lblName.TabIndex = 39;
            this.lblName.Text = "供应商名称：";
            // 
            // lblPeople
            // 
            this.lblPeople.AutoSize = true;
            this.lblPeople.Location = new System.Drawing.Point(262, 87);
            this.lblPeople.Name = "lblPeople";
            this.lblPeople.Size = new System.Drawing.Size(65, 12);
            this.lblPeople.TabIndex = 35;
            this.lblPeople.Text = "经 办 人：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txteditName);
            this.groupBox2.Controls.Add(this.btnCancel);
            this.groupBox2.Controls.Add(this.btnOK);
            this.groupBox2.Location = new System.Drawing.Point(12, 251);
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
            this.btnCancel.TabIndex = 7;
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
            this.btnOK.TabIndex = 6;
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
            this.dtpDate.TabIndex = 67;
            this.dtpDate.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // frmKuanAdd
            // 
            // 
            // cboAccount
            // 
            this.cboAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAccount.FormattingEnabled = true;
            this.cboAccount.Location = new System.Drawing.Point(85, 113);
            this.cboAccount.Name = "cboAccount";
            this.cboAccount.Size = new System.Drawing.Size(171, 20);
            this.cboAccount.TabIndex = 5;
            // 
            // lblAccount
            // 
            this.lblAccount.AutoSize = true;
            this.lblAccount.Location = new System.Drawing.Point(18, 117);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(65, 12);
            this.lblAccount.TabIndex = 68;
            this.lblAccount.Text = "账    户：";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(535, 303);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKuanAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "付款单";
            this.Load += new System.EventHandler(this.frmKuanAdd_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numZong)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.GroupBox groupBox1;
        protected System.Windows.Forms.GroupBox groupBox2;
        protected System.Windows.Forms.Button btnCancel;
        protected System.Windows.Forms.Button btnOK;
        protected JXC.Controls.DLenTextBox txtMemo;
        protected System.Windows.Forms.Label lblMemo;
        protected JXC.Controls.DLenTextBox txtCode;
        protected System.Windows.Forms.Label lblCode;
        protected JXC.Controls.DLenTextBox txtName;
        protected System.Windows.Forms.Label lblName;
        protected System.Windows.Forms.Label lblPeople;
        protected System.Windows.Forms.NumericUpDown numZong;
        protected System.Windows.Forms.Label lblZong;
        protected System.Windows.Forms.Button btnChooce;
        protected JXC.Controls.DLenTextBox txteditName;
        protected System.Windows.Forms.Label lblDate;
        protected ZenraTor.ComboBoxEx comboBoxPeople;
        protected System.Windows.Forms.PictureBox pictureBox1;
        protected ZenraTor.DateTimePickerColor dtpDate;
        protected System.Windows.Forms.ComboBox cboAccount;
        protected System.Windows.Forms.Label lblAccount;
    }
}
