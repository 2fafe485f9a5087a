using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JXC.Forms
{
    partial class frmAboutNew
    {
        private IContainer components = null;
        private Label lblProgramName;
        private Label lblVersion;
        private Label lblProject;
        private Label lblHomePage;
        private Button btnOK;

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
            this.lblProgramName = new Label();
            this.lblVersion = new Label();
            this.lblProject = new Label();
            this.lblHomePage = new Label();
            this.btnOK = new Button();
            this.SuspendLayout();
            //
            // lblProgramName
            //
            this.lblProgramName.AutoSize = true;
            this.lblProgramName.Font = new Font("宋体", 12F, FontStyle.Bold);
            this.lblProgramName.Location = new Point(24, 24);
            this.lblProgramName.Name = "lblProgramName";
            //
            // lblVersion
            //
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new Point(26, 60);
            this.lblVersion.Name = "lblVersion";
            //
            // lblProject
            //
            this.lblProject.AutoSize = true;
            this.lblProject.Location = new Point(26, 84);
            this.lblProject.Name = "lblProject";
            //
            // lblHomePage
            //
            this.lblHomePage.AutoSize = true;
            this.lblHomePage.Location = new Point(26, 108);
            this.lblHomePage.Name = "lblHomePage";
            //
            // btnOK
            //
            this.btnOK.Location = new Point(262, 140);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // frmAboutNew
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(350, 178);
            this.Controls.Add(this.lblProgramName);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblProject);
            this.Controls.Add(this.lblHomePage);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAboutNew";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "关于";
            this.Load += new System.EventHandler(this.frmAboutNew_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
