namespace JXC.Forms
{
    partial class frmDailyAdd
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDailyAdd));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboKuanProject = new System.Windows.Forms.ComboBox();
            this.lblShouZhi = new System.Windows.Forms.Label();
            this.cboKuanType = new System.Windows.Forms.ComboBox();
            this.lblKuanType = new System.Windows.Forms.Label();
            this.rdoOut = new System.Windows.Forms.RadioButton();
            this.lblKuanProject = new System.Windows.Forms.Label();
            this.rdoIn = new System.Windows.Forms.RadioButton();
            this.cboAccount = new ZenraTor.ComboBoxEx();
            this.cbojingban = new ZenraTor.ComboBoxEx();
            this.lblJingBan = new System.Windows.Forms.Label();
            this.lblAccount = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.numJine = new System.Windows.Forms.NumericUpDown();
            this.lblJine = new System.Windows.Forms.Label();
            this.txtMemo = new JXC.Controls.DLenTextBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.txtCode = new JXC.Controls.DLenTextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtName = new JXC.Controls.DLenTextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.dtpDate = new ZenraTor.DateTimePickerColor();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numJine)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dtpDate);
            this.groupBox1.Controls.Add(this.cboKuanProject);
            this.groupBox1.Controls.Add(this.lblShouZhi);
            this.groupBox1.Controls.Add(this.cboKuanType);
            this.groupBox1.Controls.Add(this.lblKuanType);
            this.groupBox1.Controls.Add(this.rdoOut);
            this.groupBox1.Controls.Add(this.lblKuanProject);
            this.groupBox1.Controls.Add(this.rdoIn);
            this.groupBox1.Controls.Add(this.cboAccount);
            this.groupBox1.Controls.Add(this.cbojingban);
            this.groupBox1.Controls.Add(this.lblJingBan);
            this.groupBox1.Controls.Add(this.lblAccount);
            this.groupBox1.Controls.Add(this.lblDate);
            this.groupBox1.Controls.Add(this.numJine);
            this.groupBox1.Controls.Add(this.lblJine);
            this.groupBox1.Controls.Add(this.txtMemo);
            this.groupBox1.Controls.Add(this.lblMemo);
            this.groupBox1.Controls.Add(this.txtCode);
            this.groupBox1.Controls.Add(this.lblCode);
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Location = new System.Drawing.Point(10, 72);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(510, 176);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "收支信息";
            // 
            // cboKuanProject
            // 
            this.cboKuanProject.FormattingEnabled = true;
            this.cboKuanProject.Location = new System.Drawing.Point(86, 143);
            this.cboKuanProject.MaxLength = 32;
            this.cboKuanProject.Name = "cboKuanProject";
            this.cboKuanProject.Size = new System.Drawing.Size(166, 20);
            this.cboKuanProject.TabIndex = 65;
            // 
            // lblShouZhi
            // 
            this.lblShouZhi.AutoSize = true;
            this.lblShouZhi.Location = new System.Drawing.Point(263, 25);
            this.lblShouZhi.Name = "lblShouZhi";
            this.lblShouZhi.Size = new System.Drawing.Size(65, 12);
            this.lblShouZhi.TabIndex = 62;
            this.lblShouZhi.Text = "收支类型：";
            // 
            // cboKuanType
            // 
            this.cboKuanType.FormattingEnabled = true;
            this.cboKuanType.Location = new System.Drawing.Point(86, 113);
            this.cboKuanType.MaxLength = 32;
            this.cboKuanType.Name = "cboKuanType";
            this.cboKuanType.Size = new System.Drawing.Size(164, 20);
            this.cboKuanType.TabIndex = 9;
            // 
            // lblKuanType
            // 
            this.lblKuanType.AutoSize = true;
            this.lblKuanType.Location = new System.Drawing.Point(17, 118);
            this.lblKuanType.Name = "lblKuanType";
            this.lblKuanType.Size = new System.Drawing.Size(65, 12);
            this.lblKuanType.TabIndex = 55;
            this.lblKuanType.Text = "费用类别：";
            // 
            // rdoOut
            // 
            this.rdoOut.AutoSize = true;
            this.rdoOut.Location = new System.Drawing.Point(394, 24);
            this.rdoOut.Name = "rdoOut";
            this.rdoOut.Size = new System.Drawing.Size(47, 16);
            this.rdoOut.TabIndex = 2;
            this.rdoOut.TabStop = true;
            this.rdoOut.Text = "支出";
            this.rdoOut.UseVisualStyleBackColor = true;
            // 
            // lblKuanProject
            // 
            this.lblKuanProject.AutoSize = true;
            this.lblKuanProject.Location = new System.Drawing.Point(18, 148);
            this.lblKuanProject.Name = "lblKuanProject";
            this.lblKuanProject.Size = new System.Drawing.Size(65, 12);
            this.lblKuanProject.TabIndex = 64;
            this.lblKuanProject.Text = "款项项目：";
            // 
            // rdoIn
            // 
            this.rdoIn.AutoSize = true;
            this.rdoIn.Location = new System.Drawing.Point(331, 24);
            this.rdoIn.Name = "rdoIn";
            this.rdoIn.Size = new System.Drawing.Size(47, 16);
            this.rdoIn.TabIndex = 1;
            this.rdoIn.TabStop = true;
            this.rdoIn.Text = "收入";
            this.rdoIn.UseVisualStyleBackColor = true;
            // 
            // cboAccount
            // 
            this.cboAccount.BackColor = System.Drawing.Color.White;
            this.cboAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAccount.FormattingEnabled = true;
            this.cboAccount.Location = new System.Drawing.Point(331, 82);
            this.cboAccount.MaxLength = 32;
            this.cboAccount.Name = "cboAccount";
            this.cboAccount.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cboAccount.Size = new System.Drawing.Size(165, 20);
            this.cboAccount.TabIndex = 6;
            // 
            // cbojingban
            // 
            this.cbojingban.BackColor = System.Drawing.Color.White;
            this.cbojingban.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbojingban.FormattingEnabled = true;
            this.cbojingban.Location = new System.Drawing.Point(331, 113);
            this.cbojingban.Name = "cbojingban";
            this.cbojingban.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cbojingban.Size = new System.Drawing.Size(165, 20);
            this.cbojingban.TabIndex = 8;
            // 
            // lblJingBan
            // 
            this.lblJingBan.AutoSize = true;
            this.lblJingBan.Location = new System.Drawing.Point(263, 118);
            this.lblJingBan.Name = "lblJingBan";
            this.lblJingBan.Size = new System.Drawing.Size(65, 12);
            this.lblJingBan.TabIndex = 35;
            this.lblJingBan.Text = "经 办 人：";
            // 
            // lblAccount
            // 
            this.lblAccount.AutoSize = true;
            this.lblAccount.Location = new System.Drawing.Point(263, 87);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(65, 12);
            this.lblAccount.TabIndex = 59;
            this.lblAccount.Text = "结算账户：";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(17, 56);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(65, 12);
            this.lblDate.TabIndex = 53;
            this.lblDate.Text = "记录时间：";
            // 
            // numJine
            // 
            this.numJine.DecimalPlaces = 2;
            this.numJine.Location = new System.Drawing.Point(86, 81);
            this.numJine.Maximum = new decimal(new int[] {
            500000000,
            0,
            0,
            131072});
            this.numJine.Name = "numJine";
            this.numJine.Size = new System.Drawing.Size(165, 21);
            this.numJine.TabIndex = 5;
            this.numJine.Enter += new System.EventHandler(this.numberBox1_Enter);
            // 
            // lblJine
            // 
            this.lblJine.AutoSize = true;
            this.lblJine.Location = new System.Drawing.Point(18, 87);
            this.lblJine.Name = "lblJine";
            this.lblJine.Size = new System.Drawing.Size(65, 12);
            this.lblJine.TabIndex = 51;
            this.lblJine.Text = "金    额：";
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(331, 143);
            this.txtMemo.MaxLength = 128;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(165, 21);
            this.txtMemo.TabIndex = 10;
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(274, 149);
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
            this.txtCode.Size = new System.Drawing.Size(165, 21);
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
            this.lblCode.Text = "编    号：";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(331, 50);
            this.txtName.MaxLength = 64;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(165, 21);
            this.txtName.TabIndex = 4;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(263, 55);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(65, 12);
            this.lblName.TabIndex = 39;
            this.lblName.Text = "名    称：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnCancel);
            this.groupBox2.Controls.Add(this.btnAdd);
            this.groupBox2.Location = new System.Drawing.Point(10, 254);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(510, 43);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Image = global::JXC.Properties.Resources.btnClose;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(426, 14);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "关闭";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.SystemColors.Control;
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Image = global::JXC.Properties.Resources.btnSave;
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(346, 14);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(70, 23);
            this.btnAdd.TabIndex = 11;
            this.btnAdd.Text = "保存";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::JXC.Properties.Resources.dailyHead;
            this.pictureBox1.Location = new System.Drawing.Point(10, 7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(510, 60);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // dtpDate
            // 
            this.dtpDate.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpDate.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpDate.BorderColor = System.Drawing.Color.Gray;
            this.dtpDate.FColor = System.Drawing.Color.White;
            this.dtpDate.Location = new System.Drawing.Point(85, 49);
            this.dtpDate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Padding = new System.Windows.Forms.Padding(1);
            this.dtpDate.Size = new System.Drawing.Size(166, 24);
            this.dtpDate.TabIndex = 66;
            this.dtpDate.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // frmDailyAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(532, 305);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDailyAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "日常管理";
            this.Load += new System.EventHandler(this.frmDailyAdd_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numJine)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnAdd;
        private JXC.Controls.DLenTextBox txtMemo;
        private System.Windows.Forms.Label lblMemo;
        private JXC.Controls.DLenTextBox txtCode;
        private System.Windows.Forms.Label lblCode;
        private JXC.Controls.DLenTextBox txtName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblJingBan;
        private System.Windows.Forms.NumericUpDown numJine;
        private System.Windows.Forms.Label lblJine;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblKuanType;
        private ZenraTor.ComboBoxEx cbojingban;
        private System.Windows.Forms.ComboBox cboKuanType;
        private ZenraTor.ComboBoxEx cboAccount;
        private System.Windows.Forms.Label lblAccount;
        private System.Windows.Forms.Label lblShouZhi;
        private System.Windows.Forms.RadioButton rdoOut;
        private System.Windows.Forms.RadioButton rdoIn;
        private System.Windows.Forms.Label lblKuanProject;
        private System.Windows.Forms.ComboBox cboKuanProject;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ZenraTor.DateTimePickerColor dtpDate;
    }
}
