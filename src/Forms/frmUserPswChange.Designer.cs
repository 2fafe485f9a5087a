using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JXC.Forms
{
    partial class frmUserPswChange
    {
        private IContainer components = null;
        private GroupBox groupBox1;
        private Label lblUserName;
        private TextBox txtUserName;
        private Label lblOldPsw;
        private TextBox txtOldPsw;
        private Label lblNewPsw;
        private TextBox txtNewPsw;
        private Label lblNewPswChr;
        private TextBox txtNewPswChr;
        private Button btnOK;
        private Button btnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.lblUserName = new Label();
            this.txtUserName = new TextBox();
            this.lblOldPsw = new Label();
            this.txtOldPsw = new TextBox();
            this.lblNewPsw = new Label();
            this.txtNewPsw = new TextBox();
            this.lblNewPswChr = new Label();
            this.txtNewPswChr = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.lblUserName);
            this.groupBox1.Controls.Add(this.txtUserName);
            this.groupBox1.Controls.Add(this.lblOldPsw);
            this.groupBox1.Controls.Add(this.txtOldPsw);
            this.groupBox1.Controls.Add(this.lblNewPsw);
            this.groupBox1.Controls.Add(this.txtNewPsw);
            this.groupBox1.Controls.Add(this.lblNewPswChr);
            this.groupBox1.Controls.Add(this.txtNewPswChr);
            this.groupBox1.Location = new Point(12, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(300, 150);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            //
            // lblUserName
            //
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new Point(20, 26);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Text = "用户名：";
            this.txtUserName.Location = new Point(110, 22);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.ReadOnly = true;
            this.txtUserName.Size = new Size(170, 21);
            this.txtUserName.TabStop = false;
            //
            // lblOldPsw
            //
            this.lblOldPsw.AutoSize = true;
            this.lblOldPsw.Location = new Point(20, 56);
            this.lblOldPsw.Name = "lblOldPsw";
            this.lblOldPsw.Text = "原密码：";
            this.txtOldPsw.Location = new Point(110, 52);
            this.txtOldPsw.MaxLength = 20;
            this.txtOldPsw.Name = "txtOldPsw";
            this.txtOldPsw.PasswordChar = '*';
            this.txtOldPsw.Size = new Size(170, 21);
            this.txtOldPsw.TabIndex = 1;
            //
            // lblNewPsw
            //
            this.lblNewPsw.AutoSize = true;
            this.lblNewPsw.Location = new Point(20, 86);
            this.lblNewPsw.Name = "lblNewPsw";
            this.lblNewPsw.Text = "新密码：";
            this.txtNewPsw.Location = new Point(110, 82);
            this.txtNewPsw.MaxLength = 20;
            this.txtNewPsw.Name = "txtNewPsw";
            this.txtNewPsw.PasswordChar = '*';
            this.txtNewPsw.Size = new Size(170, 21);
            this.txtNewPsw.TabIndex = 2;
            //
            // lblNewPswChr
            //
            this.lblNewPswChr.AutoSize = true;
            this.lblNewPswChr.Location = new Point(20, 116);
            this.lblNewPswChr.Name = "lblNewPswChr";
            this.lblNewPswChr.Text = "确认新密码：";
            this.txtNewPswChr.Location = new Point(110, 112);
            this.txtNewPswChr.MaxLength = 20;
            this.txtNewPswChr.Name = "txtNewPswChr";
            this.txtNewPswChr.PasswordChar = '*';
            this.txtNewPswChr.Size = new Size(170, 21);
            this.txtNewPswChr.TabIndex = 3;
            //
            // btnOK
            //
            this.btnOK.Location = new Point(156, 168);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.Location = new Point(237, 168);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // frmUserPswChange
            //
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(324, 205);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserPswChange";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "修改密码";
            this.Load += new System.EventHandler(this.frmUserPswChange_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
