using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JXC.Forms
{
    partial class frmVersion
    {
        private IContainer components = null;
        private Label lblLocalVersion;
        private TextBox txtLocalVersion;
        private Label lblServerVersion;
        private TextBox txtServerVersion;
        private CheckBox chkMustUpdate;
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
            this.lblLocalVersion = new Label();
            this.txtLocalVersion = new TextBox();
            this.lblServerVersion = new Label();
            this.txtServerVersion = new TextBox();
            this.chkMustUpdate = new CheckBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            //
            // lblLocalVersion
            //
            this.lblLocalVersion.AutoSize = true;
            this.lblLocalVersion.Location = new Point(20, 24);
            this.lblLocalVersion.Name = "lblLocalVersion";
            this.lblLocalVersion.Text = "本机程序版本：";
            this.txtLocalVersion.Location = new Point(120, 20);
            this.txtLocalVersion.Name = "txtLocalVersion";
            this.txtLocalVersion.ReadOnly = true;
            this.txtLocalVersion.Size = new Size(180, 21);
            this.txtLocalVersion.TabStop = false;
            //
            // lblServerVersion
            //
            this.lblServerVersion.AutoSize = true;
            this.lblServerVersion.Location = new Point(20, 56);
            this.lblServerVersion.Name = "lblServerVersion";
            this.lblServerVersion.Text = "服务器版本：";
            this.txtServerVersion.Location = new Point(120, 52);
            this.txtServerVersion.MaxLength = 50;
            this.txtServerVersion.Name = "txtServerVersion";
            this.txtServerVersion.Size = new Size(180, 21);
            this.txtServerVersion.TabIndex = 1;
            //
            // chkMustUpdate
            //
            this.chkMustUpdate.AutoSize = true;
            this.chkMustUpdate.Location = new Point(120, 84);
            this.chkMustUpdate.Name = "chkMustUpdate";
            this.chkMustUpdate.TabIndex = 2;
            this.chkMustUpdate.Text = "必须更新";
            this.chkMustUpdate.UseVisualStyleBackColor = true;
            //
            // btnOK
            //
            this.btnOK.Location = new Point(144, 116);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.Location = new Point(225, 116);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // frmVersion
            //
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(320, 156);
            this.Controls.Add(this.lblLocalVersion);
            this.Controls.Add(this.txtLocalVersion);
            this.Controls.Add(this.lblServerVersion);
            this.Controls.Add(this.txtServerVersion);
            this.Controls.Add(this.chkMustUpdate);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVersion";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "版本管理";
            this.Load += new System.EventHandler(this.frmVersion_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
