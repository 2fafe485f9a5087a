namespace JXC.Forms
{
    partial class frmPlanManageLingYongCreate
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPlanManageLingYongCreate));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblJingBanRen = new System.Windows.Forms.Label();
            this.cbxjingbanren = new ZenraTor.ComboBoxEx();
            this.chkIsDuoji = new System.Windows.Forms.CheckBox();
            this.cbxCustom = new ZenraTor.ComboBoxEx();
            this.lblCustom = new System.Windows.Forms.Label();
            this.cbxCangKu = new ZenraTor.ComboBoxEx();
            this.lblCangKu = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.txtCode = new JXC.Controls.DLenTextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnMatchFoDetatil = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dpszzr = new ZenraTor.DateTimePickerColor();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dpszzr);
            this.groupBox1.Controls.Add(this.lblJingBanRen);
            this.groupBox1.Controls.Add(this.cbxjingbanren);
            this.groupBox1.Controls.Add(this.chkIsDuoji);
            this.groupBox1.Controls.Add(this.cbxCustom);
            this.groupBox1.Controls.Add(this.lblCustom);
            this.groupBox1.Controls.Add(this.cbxCangKu);
            this.groupBox1.Controls.Add(this.lblCangKu);
            this.groupBox1.Controls.Add(this.lblDate);
            this.groupBox1.Controls.Add(this.txtCode);
            this.groupBox1.Controls.Add(this.lblCode);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(296, 201);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "单据信息";
            // 
            // lblJingBanRen
            // 
            this.lblJingBanRen.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblJingBanRen.AutoSize = true;
            this.lblJingBanRen.Location = new System.Drawing.Point(13, 150);
            this.lblJingBanRen.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblJingBanRen.Name = "lblJingBanRen";
            this.lblJingBanRen.Size = new System.Drawing.Size(53, 12);
            this.lblJingBanRen.TabIndex = 20;
            this.lblJingBanRen.Text = "经办人：";
            // 
            // cbxjingbanren
            // 
            this.cbxjingbanren.BackColor = System.Drawing.Color.White;
            this.cbxjingbanren.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxjingbanren.FormattingEnabled = true;
            this.cbxjingbanren.Location = new System.Drawing.Point(71, 145);
            this.cbxjingbanren.Name = "cbxjingbanren";
            this.cbxjingbanren.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cbxjingbanren.Size = new System.Drawing.Size(211, 20);
            this.cbxjingbanren.TabIndex = 19;
            // 
            // chkIsDuoji
            // 
            this.chkIsDuoji.AutoSize = true;
            this.chkIsDuoji.Location = new System.Drawing.Point(8, 172);
            this.chkIsDuoji.Name = "chkIsDuoji";
            this.chkIsDuoji.Size = new System.Drawing.Size(288, 16);
            this.chkIsDuoji.TabIndex = 8;
            this.chkIsDuoji.Text = "多级BOM展开";
            this.chkIsDuoji.UseVisualStyleBackColor = true;
            // 
            // cbxCustom
            // 
            this.cbxCustom.BackColor = System.Drawing.Color.White;
            this.cbxCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCustom.FormattingEnabled = true;
            this.cbxCustom.Location = new System.Drawing.Point(71, 114);
            this.cbxCustom.Name = "cbxCustom";
            this.cbxCustom.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cbxCustom.Size = new System.Drawing.Size(212, 20);
            this.cbxCustom.TabIndex = 7;
            // 
            // lblCustom
            // 
            this.lblCustom.AutoSize = true;
            this.lblCustom.Location = new System.Drawing.Point(5, 119);
            this.lblCustom.Name = "lblCustom";
            this.lblCustom.Size = new System.Drawing.Size(65, 12);
            this.lblCustom.TabIndex = 6;
            this.lblCustom.Text = "领用部门：";
            // 
            // cbxCangKu
            // 
            this.cbxCangKu.BackColor = System.Drawing.Color.White;
            this.cbxCangKu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCangKu.FormattingEnabled = true;
            this.cbxCangKu.Location = new System.Drawing.Point(71, 84);
            this.cbxCangKu.Name = "cbxCangKu";
            this.cbxCangKu.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cbxCangKu.Size = new System.Drawing.Size(212, 20);
            this.cbxCangKu.TabIndex = 5;
            // 
            // lblCangKu
            // 
            this.lblCangKu.AutoSize = true;
            this.lblCangKu.Location = new System.Drawing.Point(5, 89);
            this.lblCangKu.Name = "lblCangKu";
            this.lblCangKu.Size = new System.Drawing.Size(65, 12);
            this.lblCangKu.TabIndex = 4;
            this.lblCangKu.Text = "出库仓库：";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(5, 59);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(65, 12);
            this.lblDate.TabIndex = 2;
            this.lblDate.Text = "领用日期：";
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.White;
            this.txtCode.Location = new System.Drawing.Point(71, 22);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(212, 21);
            this.txtCode.TabIndex = 1;
            this.txtCode.TabStop = false;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(5, 28);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(65, 12);
            this.lblCode.TabIndex = 0;
            this.lblCode.Text = "计划单号：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnMatchFoDetatil);
            this.groupBox2.Controls.Add(this.btnOk);
            this.groupBox2.Controls.Add(this.btnCancel);
            this.groupBox2.Location = new System.Drawing.Point(11, 215);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(297, 54);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // btnMatchFoDetatil
            // 
            this.btnMatchFoDetatil.BackColor = System.Drawing.SystemColors.Control;
            this.btnMatchFoDetatil.FlatAppearance.BorderSize = 0;
            this.btnMatchFoDetatil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMatchFoDetatil.Location = new System.Drawing.Point(56, 20);
            this.btnMatchFoDetatil.Name = "btnMatchFoDetatil";
            this.btnMatchFoDetatil.Size = new System.Drawing.Size(75, 23);
            this.btnMatchFoDetatil.TabIndex = 5;
            this.btnMatchFoDetatil.Text = "明细";
            this.btnMatchFoDetatil.UseVisualStyleBackColor = false;
            this.btnMatchFoDetatil.Click += new System.EventHandler(this.btnMatchFoDetatil_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Image = global::JXC.Properties.Resources.ok;
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.Location = new System.Drawing.Point(137, 20);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(70, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "确定";
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Image = global::JXC.Properties.Resources.cancel;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(213, 20);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dpszzr
            // 
            this.dpszzr.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dpszzr.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dpszzr.BorderColor = System.Drawing.Color.Gray;
            this.dpszzr.FColor = System.Drawing.Color.White;
            this.dpszzr.Location = new System.Drawing.Point(71, 51);
            this.dpszzr.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.dpszzr.Name = "dpszzr";
            this.dpszzr.Padding = new System.Windows.Forms.Padding(1);
            this.dpszzr.Size = new System.Drawing.Size(212, 24);
            this.dpszzr.TabIndex = 37;
            this.dpszzr.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // frmPlanManageLingYongCreate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(321, 278);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPlanManageLingYongCreate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "生成物料需求单";
            this.Load += new System.EventHandler(this.frmProductIn_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private JXC.Controls.DLenTextBox txtCode;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblCangKu;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private ZenraTor.ComboBoxEx cbxCangKu;
        private ZenraTor.ComboBoxEx cbxCustom;
        private System.Windows.Forms.Label lblCustom;
        private System.Windows.Forms.CheckBox chkIsDuoji;
        private System.Windows.Forms.Label lblJingBanRen;
        private ZenraTor.ComboBoxEx cbxjingbanren;
        private System.Windows.Forms.Button btnMatchFoDetatil;
        private ZenraTor.DateTimePickerColor dpszzr;
    }
}
