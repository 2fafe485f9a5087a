using System.Drawing;
using System.Windows.Forms;
using JXC.Controls;
using JXC.Properties;

namespace JXC.Forms
{
    partial class frmMemberAdd
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private DLenTextBox txtNo;
        private Label lbl_txtNo;
        private DLenTextBox txtName;
        private Label lbl_txtName;
        private ComboBox cmbBumen;
        private Label lbl_cmbBumen;
        private DLenTextBox txtPhone;
        private Label lbl_txtPhone;
        private DLenTextBox txtAddress;
        private Label lbl_txtAddress;
        private DLenTextBox txtMemo;
        private Label lbl_txtMemo;
        private GroupBox groupBox2;
        private Button btnSave;
        private Button btnCancel;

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
            this.groupBox1 = new GroupBox();
            this.txtNo = new DLenTextBox();
            this.lbl_txtNo = new Label();
            this.txtName = new DLenTextBox();
            this.lbl_txtName = new Label();
            this.cmbBumen = new ComboBox();
            this.lbl_cmbBumen = new Label();
            this.txtPhone = new DLenTextBox();
            this.lbl_txtPhone = new Label();
            this.txtAddress = new DLenTextBox();
            this.lbl_txtAddress = new Label();
            this.txtMemo = new DLenTextBox();
            this.lbl_txtMemo = new Label();
            this.groupBox2 = new GroupBox();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtNo);
            this.groupBox1.Controls.Add(this.lbl_txtNo);
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Controls.Add(this.lbl_txtName);
            this.groupBox1.Controls.Add(this.cmbBumen);
            this.groupBox1.Controls.Add(this.lbl_cmbBumen);
            this.groupBox1.Controls.Add(this.txtPhone);
            this.groupBox1.Controls.Add(this.lbl_txtPhone);
            this.groupBox1.Controls.Add(this.txtAddress);
            this.groupBox1.Controls.Add(this.lbl_txtAddress);
            this.groupBox1.Controls.Add(this.txtMemo);
            this.groupBox1.Controls.Add(this.lbl_txtMemo);
            this.groupBox1.Location = new Point(10, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(325, 241);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lbl_txtNo
            // 
            this.lbl_txtNo.AutoSize = true;
            this.lbl_txtNo.Location = new Point(8, 26);
            this.lbl_txtNo.Name = "lbl_txtNo";
            this.lbl_txtNo.Size = new Size(65, 12);
            this.lbl_txtNo.Text = "人员编号：";
            // 
            // txtNo
            // 
            this.txtNo.Location = new Point(90, 22);
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new Size(220, 21);
            this.txtNo.TabIndex = 0;
            this.txtNo.ReadOnly = true;
            this.txtNo.TabStop = false;
            this.txtNo.BackColor = Color.White;
            // 
            // lbl_txtName
            // 
            this.lbl_txtName.AutoSize = true;
            this.lbl_txtName.Location = new Point(8, 57);
            this.lbl_txtName.Name = "lbl_txtName";
            this.lbl_txtName.Size = new Size(65, 12);
            this.lbl_txtName.Text = "姓名：";
            // 
            // txtName
            // 
            this.txtName.Location = new Point(90, 53);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(220, 21);
            this.txtName.TabIndex = 1;
            this.txtName.MaxLength = 50;
            // 
            // lbl_cmbBumen
            // 
            this.lbl_cmbBumen.AutoSize = true;
            this.lbl_cmbBumen.Location = new Point(8, 88);
            this.lbl_cmbBumen.Name = "lbl_cmbBumen";
            this.lbl_cmbBumen.Size = new Size(65, 12);
            this.lbl_cmbBumen.Text = "部门单位：";
            // 
            // cmbBumen
            // 
            this.cmbBumen.Location = new Point(90, 84);
            this.cmbBumen.Name = "cmbBumen";
            this.cmbBumen.Size = new Size(220, 21);
            this.cmbBumen.TabIndex = 2;
            this.cmbBumen.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // lbl_txtPhone
            // 
            this.lbl_txtPhone.AutoSize = true;
            this.lbl_txtPhone.Location = new Point(8, 119);
            this.lbl_txtPhone.Name = "lbl_txtPhone";
            this.lbl_txtPhone.Size = new Size(65, 12);
            this.lbl_txtPhone.Text = "联系电话：";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new Point(90, 115);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new Size(220, 21);
            this.txtPhone.TabIndex = 3;
            this.txtPhone.MaxLength = 50;
            // 
            // lbl_txtAddress
            // 
            this.lbl_txtAddress.AutoSize = true;
            this.lbl_txtAddress.Location = new Point(8, 150);
            this.lbl_txtAddress.Name = "lbl_txtAddress";
            this.lbl_txtAddress.Size = new Size(65, 12);
            this.lbl_txtAddress.Text = "地址：";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new Point(90, 146);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new Size(220, 21);
            this.txtAddress.TabIndex = 4;
            this.txtAddress.MaxLength = 100;
            // 
            // lbl_txtMemo
            // 
            this.lbl_txtMemo.AutoSize = true;
            this.lbl_txtMemo.Location = new Point(8, 181);
            this.lbl_txtMemo.Name = "lbl_txtMemo";
            this.lbl_txtMemo.Size = new Size(65, 12);
            this.lbl_txtMemo.Text = "备注：";
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new Point(90, 177);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new Size(220, 50);
            this.txtMemo.TabIndex = 5;
            this.txtMemo.Multiline = true;
            this.txtMemo.ScrollBars = ScrollBars.Vertical;
            this.txtMemo.MaxLength = 200;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnCancel);
            this.groupBox2.Controls.Add(this.btnSave);
            this.groupBox2.Location = new Point(10, 253);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(325, 46);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // btnSave
            // 
            this.btnSave.Image = Resources.SaveIcon;
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(150, 17);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "保存";
            this.btnSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = Resources.CancelIcon;
            this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new Point(235, 17);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextAlign = ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmMemberAdd
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(345, 309);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMemberAdd";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "工作人员";
            this.Load += new System.EventHandler(this.frmMemberAdd_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
