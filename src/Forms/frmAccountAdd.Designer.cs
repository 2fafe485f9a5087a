using System.Drawing;
using System.Windows.Forms;
using JXC.Controls;
using JXC.Properties;

namespace JXC.Forms
{
    partial class frmAccountAdd
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private DLenTextBox txt_NO;
        private Label lbl_txt_NO;
        private DLenTextBox txt_AccountName;
        private Label lbl_txt_AccountName;
        private NumericUpDown nmrbtn_Account;
        private Label lbl_nmrbtn_Account;
        private DLenTextBox txt_AccountNumber;
        private Label lbl_txt_AccountNumber;
        private DLenTextBox txt_AccountMemo;
        private Label lbl_txt_AccountMemo;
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
            this.txt_NO = new DLenTextBox();
            this.lbl_txt_NO = new Label();
            this.txt_AccountName = new DLenTextBox();
            this.lbl_txt_AccountName = new Label();
            this.nmrbtn_Account = new NumericUpDown();
            this.lbl_nmrbtn_Account = new Label();
            this.txt_AccountNumber = new DLenTextBox();
            this.lbl_txt_AccountNumber = new Label();
            this.txt_AccountMemo = new DLenTextBox();
            this.lbl_txt_AccountMemo = new Label();
            this.groupBox2 = new GroupBox();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txt_NO);
            this.groupBox1.Controls.Add(this.lbl_txt_NO);
            this.groupBox1.Controls.Add(this.txt_AccountName);
            this.groupBox1.Controls.Add(this.lbl_txt_AccountName);
            this.groupBox1.Controls.Add(this.nmrbtn_Account);
            this.groupBox1.Controls.Add(this.lbl_nmrbtn_Account);
            this.groupBox1.Controls.Add(this.txt_AccountNumber);
            this.groupBox1.Controls.Add(this.lbl_txt_AccountNumber);
            this.groupBox1.Controls.Add(this.txt_AccountMemo);
            this.groupBox1.Controls.Add(this.lbl_txt_AccountMemo);
            this.groupBox1.Location = new Point(10, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(325, 210);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lbl_txt_NO
            // 
            this.lbl_txt_NO.AutoSize = true;
            this.lbl_txt_NO.Location = new Point(8, 26);
            this.lbl_txt_NO.Name = "lbl_txt_NO";
            this.lbl_txt_NO.Size = new Size(65, 12);
            this.lbl_txt_NO.Text = "账户编号：";
            // 
            // txt_NO
            // 
            this.txt_NO.Location = new Point(90, 22);
            this.txt_NO.Name = "txt_NO";
            this.txt_NO.Size = new Size(220, 21);
            this.txt_NO.TabIndex = 0;
            this.txt_NO.ReadOnly = true;
            this.txt_NO.TabStop = false;
            this.txt_NO.BackColor = Color.White;
            // 
            // lbl_txt_AccountName
            // 
            this.lbl_txt_AccountName.AutoSize = true;
            this.lbl_txt_AccountName.Location = new Point(8, 57);
            this.lbl_txt_AccountName.Name = "lbl_txt_AccountName";
            this.lbl_txt_AccountName.Size = new Size(65, 12);
            this.lbl_txt_AccountName.Text = "账户名称：";
            // 
            // txt_AccountName
            // 
            this.txt_AccountName.Location = new Point(90, 53);
            this.txt_AccountName.Name = "txt_AccountName";
            this.txt_AccountName.Size = new Size(220, 21);
            this.txt_AccountName.TabIndex = 1;
            this.txt_AccountName.MaxLength = 50;
            // 
            // lbl_nmrbtn_Account
            // 
            this.lbl_nmrbtn_Account.AutoSize = true;
            this.lbl_nmrbtn_Account.Location = new Point(8, 88);
            this.lbl_nmrbtn_Account.Name = "lbl_nmrbtn_Account";
            this.lbl_nmrbtn_Account.Size = new Size(65, 12);
            this.lbl_nmrbtn_Account.Text = "期初金额：";
            // 
            // nmrbtn_Account
            // 
            this.nmrbtn_Account.Location = new Point(90, 84);
            this.nmrbtn_Account.Name = "nmrbtn_Account";
            this.nmrbtn_Account.Size = new Size(220, 21);
            this.nmrbtn_Account.TabIndex = 2;
            this.nmrbtn_Account.DecimalPlaces = 2;
            this.nmrbtn_Account.Maximum = new decimal(new int[] { 1410065407, 2, 0, 0 });
            this.nmrbtn_Account.Minimum = new decimal(new int[] { 1410065407, 2, 0, -2147483648 });
            // 
            // lbl_txt_AccountNumber
            // 
            this.lbl_txt_AccountNumber.AutoSize = true;
            this.lbl_txt_AccountNumber.Location = new Point(8, 119);
            this.lbl_txt_AccountNumber.Name = "lbl_txt_AccountNumber";
            this.lbl_txt_AccountNumber.Size = new Size(65, 12);
            this.lbl_txt_AccountNumber.Text = "账号：";
            // 
            // txt_AccountNumber
            // 
            this.txt_AccountNumber.Location = new Point(90, 115);
            this.txt_AccountNumber.Name = "txt_AccountNumber";
            this.txt_AccountNumber.Size = new Size(220, 21);
            this.txt_AccountNumber.TabIndex = 3;
            this.txt_AccountNumber.MaxLength = 50;
            // 
            // lbl_txt_AccountMemo
            // 
            this.lbl_txt_AccountMemo.AutoSize = true;
            this.lbl_txt_AccountMemo.Location = new Point(8, 150);
            this.lbl_txt_AccountMemo.Name = "lbl_txt_AccountMemo";
            this.lbl_txt_AccountMemo.Size = new Size(65, 12);
            this.lbl_txt_AccountMemo.Text = "备注：";
            // 
            // txt_AccountMemo
            // 
            this.txt_AccountMemo.Location = new Point(90, 146);
            this.txt_AccountMemo.Name = "txt_AccountMemo";
            this.txt_AccountMemo.Size = new Size(220, 50);
            this.txt_AccountMemo.TabIndex = 4;
            this.txt_AccountMemo.Multiline = true;
            this.txt_AccountMemo.ScrollBars = ScrollBars.Vertical;
            this.txt_AccountMemo.MaxLength = 200;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnCancel);
            this.groupBox2.Controls.Add(this.btnSave);
            this.groupBox2.Location = new Point(10, 222);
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
            this.btnSave.TabIndex = 5;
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
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextAlign = ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmAccountAdd
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(345, 278);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAccountAdd";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "账户";
            this.Load += new System.EventHandler(this.frmAccountAdd_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
