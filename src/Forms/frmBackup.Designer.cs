using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JXC.Forms
{
    partial class frmBackup
    {
        private IContainer components = null;
        private Label lblPath;
        private TextBox txtPath;
        private Button btnBrowse;
        private Label lblFileName;
        private TextBox txtFileName;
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
            this.lblPath = new Label();
            this.txtPath = new TextBox();
            this.btnBrowse = new Button();
            this.lblFileName = new Label();
            this.txtFileName = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            //
            // lblPath
            //
            this.lblPath.AutoSize = true;
            this.lblPath.Location = new Point(16, 24);
            this.lblPath.Name = "lblPath";
            this.lblPath.Text = "备份到：";
            this.txtPath.Location = new Point(90, 20);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new Size(300, 21);
            this.txtPath.TabIndex = 1;
            this.btnBrowse.Location = new Point(396, 19);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(60, 23);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "浏览...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            //
            // lblFileName
            //
            this.lblFileName.AutoSize = true;
            this.lblFileName.Location = new Point(16, 56);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Text = "文件名：";
            this.txtFileName.Location = new Point(90, 52);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new Size(366, 21);
            this.txtFileName.TabIndex = 3;
            //
            // btnOK
            //
            this.btnOK.Location = new Point(300, 88);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "备份";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.Location = new Point(381, 88);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // frmBackup
            //
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(472, 128);
            this.Controls.Add(this.lblPath);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBackup";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "数据备份";
            this.Load += new System.EventHandler(this.frmBackup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
