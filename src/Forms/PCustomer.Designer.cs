namespace JXC.Forms
{
    partial class PCustomer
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

        private void InitializeComponent()
        {
            this.gbButtons = new System.Windows.Forms.GroupBox();
            this.btnAddSupply = new System.Windows.Forms.Button();
            this.btnOpenAccount = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.gbSelect = new System.Windows.Forms.GroupBox();
            this.cbMinName = new ZenraTor.ComboBoxEx();
            this.lblMinName = new System.Windows.Forms.Label();
            this.gbInfo = new System.Windows.Forms.GroupBox();
            this.txtInnerNo = new JXC.Controls.DLenTextBox();
            this.lblInnerNo = new System.Windows.Forms.Label();
            this.btnArea = new System.Windows.Forms.Button();
            this.btnFenLei = new System.Windows.Forms.Button();
            this.cbArea = new ZenraTor.ComboBoxEx();
            this.lblArea = new System.Windows.Forms.Label();
            this.cbFenLei = new ZenraTor.ComboBoxEx();
            this.lblFenLei = new System.Windows.Forms.Label();
            this.numFpShangQi = new System.Windows.Forms.NumericUpDown();
            this.lblFpShangQi = new System.Windows.Forms.Label();
            this.lblRequired = new System.Windows.Forms.Label();
            this.numShangQiJieYu = new System.Windows.Forms.NumericUpDown();
            this.lblShangQiJieYu = new System.Windows.Forms.Label();
            this.txtMemo = new JXC.Controls.DLenTextBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.txtNO = new JXC.Controls.DLenTextBox();
            this.lblNO = new System.Windows.Forms.Label();
            this.txtAddress = new JXC.Controls.DLenTextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtTelPhone = new JXC.Controls.DLenTextBox();
            this.lblTelPhone = new System.Windows.Forms.Label();
            this.txtName = new JXC.Controls.DLenTextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtMemo1 = new JXC.Controls.DLenTextBox();
            this.lblShortName = new System.Windows.Forms.Label();
            this.txtPeoPle = new JXC.Controls.DLenTextBox();
            this.lblPeople = new System.Windows.Forms.Label();
            this.gbButtons.SuspendLayout();
            this.gbSelect.SuspendLayout();
            this.gbInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFpShangQi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShangQiJieYu)).BeginInit();
            this.SuspendLayout();
            // 
            // gbButtons
            // 
            this.gbButtons.Controls.Add(this.btnAddSupply);
            this.gbButtons.Controls.Add(this.btnOpenAccount);
            this.gbButtons.Controls.Add(this.btnSave);
            this.gbButtons.Location = new System.Drawing.Point(8, 296);
            this.gbButtons.Name = "gbButtons";
            this.gbButtons.Size = new System.Drawing.Size(487, 46);
            this.gbButtons.TabIndex = 2;
            this.gbButtons.TabStop = false;
            // 
            // btnAddSupply
            // 
            this.btnAddSupply.BackColor = System.Drawing.SystemColors.Control;
            this.btnAddSupply.FlatAppearance.BorderSize = 0;
            this.btnAddSupply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddSupply.Location = new System.Drawing.Point(240, 14);
            this.btnAddSupply.Name = "btnAddSupply";
            this.btnAddSupply.Size = new System.Drawing.Size(75, 23);
            this.btnAddSupply.TabIndex = 11;
            this.btnAddSupply.Text = "";
            this.btnAddSupply.UseVisualStyleBackColor = false;
            this.btnAddSupply.Click += new System.EventHandler(this.btnAddSupply_Click);
            // 
            // btnOpenAccount
            // 
            this.btnOpenAccount.BackColor = System.Drawing.SystemColors.Control;
            this.btnOpenAccount.FlatAppearance.BorderSize = 0;
            this.btnOpenAccount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenAccount.Location = new System.Drawing.Point(406, 14);
            this.btnOpenAccount.Name = "btnOpenAccount";
            this.btnOpenAccount.Size = new System.Drawing.Size(75, 23);
            this.btnOpenAccount.TabIndex = 13;
            this.btnOpenAccount.Text = "";
            this.btnOpenAccount.UseVisualStyleBackColor = false;
            this.btnOpenAccount.Click += new System.EventHandler(this.btnOpenAccount_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Image = global::JXC.Properties.Resources.save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(321, 14);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(79, 23);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gbSelect
            // 
            this.gbSelect.Controls.Add(this.cbMinName);
            this.gbSelect.Controls.Add(this.lblMinName);
            this.gbSelect.Location = new System.Drawing.Point(8, 7);
            this.gbSelect.Name = "gbSelect";
            this.gbSelect.Size = new System.Drawing.Size(487, 46);
            this.gbSelect.TabIndex = 6;
            this.gbSelect.TabStop = false;
            this.gbSelect.Text = "";
            // 
            // cbMinName
            // 
            this.cbMinName.BackColor = System.Drawing.Color.White;
            this.cbMinName.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cbMinName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMinName.FormattingEnabled = true;
            this.cbMinName.Location = new System.Drawing.Point(79, 19);
            this.cbMinName.Name = "cbMinName";
            this.cbMinName.Size = new System.Drawing.Size(169, 20);
            this.cbMinName.TabIndex = 0;
            // 
            // lblMinName
            // 
            this.lblMinName.AutoSize = true;
            this.lblMinName.Location = new System.Drawing.Point(14, 23);
            this.lblMinName.Name = "lblMinName";
            this.lblMinName.Size = new System.Drawing.Size(65, 12);
            this.lblMinName.TabIndex = 60;
            this.lblMinName.Text = "";
            // 
            // gbInfo
            // 
            this.gbInfo.Controls.Add(this.txtInnerNo);
            this.gbInfo.Controls.Add(this.lblInnerNo);
            this.gbInfo.Controls.Add(this.btnArea);
            this.gbInfo.Controls.Add(this.btnFenLei);
            this.gbInfo.Controls.Add(this.cbArea);
            this.gbInfo.Controls.Add(this.lblArea);
            this.gbInfo.Controls.Add(this.cbFenLei);
            this.gbInfo.Controls.Add(this.lblFenLei);
            this.gbInfo.Controls.Add(this.numFpShangQi);
            this.gbInfo.Controls.Add(this.lblFpShangQi);
            this.gbInfo.Controls.Add(this.lblRequired);
            this.gbInfo.Controls.Add(this.numShangQiJieYu);
            this.gbInfo.Controls.Add(this.lblShangQiJieYu);
            this.gbInfo.Controls.Add(this.txtMemo);
            this.gbInfo.Controls.Add(this.lblMemo);
            this.gbInfo.Controls.Add(this.txtNO);
            this.gbInfo.Controls.Add(this.lblNO);
            this.gbInfo.Controls.Add(this.txtAddress);
            this.gbInfo.Controls.Add(this.lblAddress);
            this.gbInfo.Controls.Add(this.txtTelPhone);
            this.gbInfo.Controls.Add(this.lblTelPhone);
            this.gbInfo.Controls.Add(this.txtName);
            this.gbInfo.Controls.Add(this.lblName);
            this.gbInfo.Controls.Add(this.txtMemo1);
            this.gbInfo.Controls.Add(this.lblShortName);
            this.gbInfo.Controls.Add(this.txtPeoPle);
            this.gbInfo.Controls.Add(this.lblPeople);
            this.gbInfo.Location = new System.Drawing.Point(8, 60);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new System.Drawing.Size(487, 230);
            this.gbInfo.TabIndex = 7;
            this.gbInfo.TabStop = false;
            this.gbInfo.Text = "";
            // 
            // txtInnerNo
            // 
            this.txtInnerNo.Location = new System.Drawing.Point(318, 167);
            this.txtInnerNo.MaxLength = 26;
            this.txtInnerNo.Name = "txtInnerNo";
            this.txtInnerNo.Size = new System.Drawing.Size(160, 21);
            this.txtInnerNo.TabIndex = 9;
            // 
            // lblInnerNo
            // 
            this.lblInnerNo.AutoSize = true;
            this.lblInnerNo.Location = new System.Drawing.Point(257, 173);
            this.lblInnerNo.Name = "lblInnerNo";
            this.lblInnerNo.Size = new System.Drawing.Size(65, 12);
            this.lblInnerNo.TabIndex = 70;
            this.lblInnerNo.Text = "";
            // 
            // btnArea
            // 
            this.btnArea.BackColor = System.Drawing.SystemColors.Control;
            this.btnArea.FlatAppearance.BorderSize = 0;
            this.btnArea.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnArea.Location = new System.Drawing.Point(445, 76);
            this.btnArea.Name = "btnArea";
            this.btnArea.Size = new System.Drawing.Size(32, 23);
            this.btnArea.TabIndex = 4;
            this.btnArea.Text = "";
            this.btnArea.UseVisualStyleBackColor = false;
            this.btnArea.Click += new System.EventHandler(this.btnArea_Click);
            // 
            // btnFenLei
            // 
            this.btnFenLei.BackColor = System.Drawing.SystemColors.Control;
            this.btnFenLei.FlatAppearance.BorderSize = 0;
            this.btnFenLei.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFenLei.Location = new System.Drawing.Point(445, 19);
            this.btnFenLei.Name = "btnFenLei";
            this.btnFenLei.Size = new System.Drawing.Size(32, 23);
            this.btnFenLei.TabIndex = 1;
            this.btnFenLei.Text = "";
            this.btnFenLei.UseVisualStyleBackColor = false;
            this.btnFenLei.Click += new System.EventHandler(this.btnFenLei_Click);
            // 
            // cbArea
            // 
            this.cbArea.BackColor = System.Drawing.Color.White;
            this.cbArea.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cbArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbArea.FormattingEnabled = true;
            this.cbArea.Location = new System.Drawing.Point(318, 78);
            this.cbArea.Name = "cbArea";
            this.cbArea.Size = new System.Drawing.Size(120, 20);
            this.cbArea.TabIndex = 4;
            // 
            // lblArea
            // 
            this.lblArea.AutoSize = true;
            this.lblArea.Location = new System.Drawing.Point(257, 83);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(65, 12);
            this.lblArea.TabIndex = 56;
            this.lblArea.Text = "";
            // 
            // cbFenLei
            // 
            this.cbFenLei.BackColor = System.Drawing.Color.White;
            this.cbFenLei.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cbFenLei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFenLei.FormattingEnabled = true;
            this.cbFenLei.Location = new System.Drawing.Point(318, 21);
            this.cbFenLei.Name = "cbFenLei";
            this.cbFenLei.Size = new System.Drawing.Size(120, 20);
            this.cbFenLei.TabIndex = 1;
            // 
            // lblFenLei
            // 
            this.lblFenLei.AutoSize = true;
            this.lblFenLei.Location = new System.Drawing.Point(257, 26);
            this.lblFenLei.Name = "lblFenLei";
            this.lblFenLei.Size = new System.Drawing.Size(65, 12);
            this.lblFenLei.TabIndex = 54;
            this.lblFenLei.Text = "";
            // 
            // numFpShangQi
            // 
            this.numFpShangQi.DecimalPlaces = 2;
            this.numFpShangQi.Location = new System.Drawing.Point(318, 138);
            this.numFpShangQi.Maximum = new decimal(new int[] {
            500000000,
            0,
            0,
            131072});
            this.numFpShangQi.Minimum = new decimal(new int[] {
            500000000,
            0,
            0,
            -2147352576});
            this.numFpShangQi.Name = "numFpShangQi";
            this.numFpShangQi.Size = new System.Drawing.Size(159, 21);
            this.numFpShangQi.TabIndex = 8;
            // 
            // lblFpShangQi
            // 
            this.lblFpShangQi.AutoSize = true;
            this.lblFpShangQi.Location = new System.Drawing.Point(259, 144);
            this.lblFpShangQi.Name = "lblFpShangQi";
            this.lblFpShangQi.Size = new System.Drawing.Size(65, 12);
            this.lblFpShangQi.TabIndex = 53;
            this.lblFpShangQi.Text = "";
            // 
            // lblRequired
            // 
            this.lblRequired.AutoSize = true;
            this.lblRequired.ForeColor = System.Drawing.Color.Red;
            this.lblRequired.Location = new System.Drawing.Point(467, 54);
            this.lblRequired.Name = "lblRequired";
            this.lblRequired.Size = new System.Drawing.Size(11, 12);
            this.lblRequired.TabIndex = 10;
            this.lblRequired.Text = "";
            // 
            // numShangQiJieYu
            // 
            this.numShangQiJieYu.DecimalPlaces = 2;
            this.numShangQiJieYu.Location = new System.Drawing.Point(79, 138);
            this.numShangQiJieYu.Maximum = new decimal(new int[] {
            500000000,
            0,
            0,
            131072});
            this.numShangQiJieYu.Minimum = new decimal(new int[] {
            500000000,
            0,
            0,
            -2147352576});
            this.numShangQiJieYu.Name = "numShangQiJieYu";
            this.numShangQiJieYu.Size = new System.Drawing.Size(169, 21);
            this.numShangQiJieYu.TabIndex = 7;
            // 
            // lblShangQiJieYu
            // 
            this.lblShangQiJieYu.AutoSize = true;
            this.lblShangQiJieYu.Location = new System.Drawing.Point(15, 144);
            this.lblShangQiJieYu.Name = "lblShangQiJieYu";
            this.lblShangQiJieYu.Size = new System.Drawing.Size(65, 12);
            this.lblShangQiJieYu.TabIndex = 51;
            this.lblShangQiJieYu.Text = "";
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(79, 198);
            this.txtMemo.MaxLength = 100;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(398, 21);
            this.txtMemo.TabIndex = 10;
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(26, 204);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(53, 12);
            this.lblMemo.TabIndex = 49;
            this.lblMemo.Text = "";
            // 
            // txtNO
            // 
            this.txtNO.BackColor = System.Drawing.Color.White;
            this.txtNO.Location = new System.Drawing.Point(79, 20);
            this.txtNO.Name = "txtNO";
            this.txtNO.ReadOnly = true;
            this.txtNO.Size = new System.Drawing.Size(169, 21);
            this.txtNO.TabIndex = 0;
            this.txtNO.TabStop = false;
            // 
            // lblNO
            // 
            this.lblNO.AutoSize = true;
            this.lblNO.Location = new System.Drawing.Point(15, 26);
            this.lblNO.Name = "lblNO";
            this.lblNO.Size = new System.Drawing.Size(65, 12);
            this.lblNO.TabIndex = 47;
            this.lblNO.Text = "";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(79, 167);
            this.txtAddress.MaxLength = 150;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(169, 21);
            this.txtAddress.TabIndex = 9;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(15, 173);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(65, 12);
            this.lblAddress.TabIndex = 43;
            this.lblAddress.Text = "";
            // 
            // txtTelPhone
            // 
            this.txtTelPhone.Location = new System.Drawing.Point(318, 108);
            this.txtTelPhone.MaxLength = 20;
            this.txtTelPhone.Name = "txtTelPhone";
            this.txtTelPhone.Size = new System.Drawing.Size(159, 21);
            this.txtTelPhone.TabIndex = 6;
            // 
            // lblTelPhone
            // 
            this.lblTelPhone.AutoSize = true;
            this.lblTelPhone.Location = new System.Drawing.Point(258, 114);
            this.lblTelPhone.Name = "lblTelPhone";
            this.lblTelPhone.Size = new System.Drawing.Size(65, 12);
            this.lblTelPhone.TabIndex = 41;
            this.lblTelPhone.Text = "";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(79, 49);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(385, 21);
            this.txtName.TabIndex = 2;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(15, 55);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(65, 12);
            this.lblName.TabIndex = 39;
            this.lblName.Text = "";
            // 
            // txtMemo1
            // 
            this.txtMemo1.Location = new System.Drawing.Point(79, 78);
            this.txtMemo1.MaxLength = 26;
            this.txtMemo1.Name = "txtMemo1";
            this.txtMemo1.Size = new System.Drawing.Size(169, 21);
            this.txtMemo1.TabIndex = 3;
            // 
            // lblShortName
            // 
            this.lblShortName.AutoSize = true;
            this.lblShortName.Location = new System.Drawing.Point(30, 84);
            this.lblShortName.Name = "lblShortName";
            this.lblShortName.Size = new System.Drawing.Size(53, 12);
            this.lblShortName.TabIndex = 37;
            this.lblShortName.Text = "";
            // 
            // txtPeoPle
            // 
            this.txtPeoPle.Location = new System.Drawing.Point(79, 108);
            this.txtPeoPle.MaxLength = 20;
            this.txtPeoPle.Name = "txtPeoPle";
            this.txtPeoPle.Size = new System.Drawing.Size(169, 21);
            this.txtPeoPle.TabIndex = 5;
            // 
            // lblPeople
            // 
            this.lblPeople.AutoSize = true;
            this.lblPeople.Location = new System.Drawing.Point(15, 114);
            this.lblPeople.Name = "lblPeople";
            this.lblPeople.Size = new System.Drawing.Size(65, 12);
            this.lblPeople.TabIndex = 35;
            this.lblPeople.Text = "";
            // 
            // PCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.gbInfo);
            this.Controls.Add(this.gbSelect);
            this.Controls.Add(this.gbButtons);
            this.Name = "PCustomer";
            this.Load += new System.EventHandler(this.PCustomer_Load);
            this.gbButtons.ResumeLayout(false);
            this.gbSelect.ResumeLayout(false);
            this.gbSelect.PerformLayout();
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFpShangQi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShangQiJieYu)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gbButtons;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnOpenAccount;
        private System.Windows.Forms.GroupBox gbSelect;
        private ZenraTor.ComboBoxEx cbMinName;
        private System.Windows.Forms.Label lblMinName;
        private System.Windows.Forms.Button btnAddSupply;
        private System.Windows.Forms.GroupBox gbInfo;
        private ZenraTor.ComboBoxEx cbFenLei;
        private System.Windows.Forms.Label lblFenLei;
        private System.Windows.Forms.NumericUpDown numFpShangQi;
        private System.Windows.Forms.Label lblFpShangQi;
        private System.Windows.Forms.Label lblRequired;
        private System.Windows.Forms.NumericUpDown numShangQiJieYu;
        private System.Windows.Forms.Label lblShangQiJieYu;
        private JXC.Controls.DLenTextBox txtMemo;
        private System.Windows.Forms.Label lblMemo;
        private JXC.Controls.DLenTextBox txtNO;
        private System.Windows.Forms.Label lblNO;
        private JXC.Controls.DLenTextBox txtAddress;
        private System.Windows.Forms.Label lblAddress;
        private JXC.Controls.DLenTextBox txtTelPhone;
        private System.Windows.Forms.Label lblTelPhone;
        private JXC.Controls.DLenTextBox txtName;
        private System.Windows.Forms.Label lblName;
        private JXC.Controls.DLenTextBox txtMemo1;
        private System.Windows.Forms.Label lblShortName;
        private JXC.Controls.DLenTextBox txtPeoPle;
        private System.Windows.Forms.Label lblPeople;
        private ZenraTor.ComboBoxEx cbArea;
        private System.Windows.Forms.Label lblArea;
        private System.Windows.Forms.Button btnArea;
        private System.Windows.Forms.Button btnFenLei;
        private JXC.Controls.DLenTextBox txtInnerNo;
        private System.Windows.Forms.Label lblInnerNo;
    }
}
