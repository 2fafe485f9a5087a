using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JXC.Forms
{
    partial class frmWizard
    {
        private IContainer components = null;
        private Panel panelMain;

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
            this.panelMain = new Panel();
            this.SuspendLayout();
            //
            // panelMain
            //
            this.panelMain.AutoScroll = true;
            this.panelMain.Dock = DockStyle.Fill;
            this.panelMain.Location = new Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new Size(640, 480);
            this.panelMain.TabIndex = 0;
            //
            // frmWizard
            //
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(640, 480);
            this.Controls.Add(this.panelMain);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWizard";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "基础资料向导";
            this.Load += new System.EventHandler(this.frmWizard_Load);
            this.ResumeLayout(false);
        }
    }
}
