using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JXC.Forms
{
    partial class frmSplash
    {
        private IContainer components = null;
        private Label lblWait;
        private ProgressBar pbWait;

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
            this.lblWait = new Label();
            this.pbWait = new ProgressBar();
            this.SuspendLayout();
            // 
            // lblWait
            // 
            this.lblWait.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblWait.Location = new Point(12, 14);
            this.lblWait.Name = "lblWait";
            this.lblWait.Size = new Size(276, 24);
            this.lblWait.TabIndex = 0;
            this.lblWait.Text = "正在处理，请稍候……";
            this.lblWait.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pbWait
            // 
            this.pbWait.Location = new Point(12, 46);
            this.pbWait.MarqueeAnimationSpeed = 30;
            this.pbWait.Name = "pbWait";
            this.pbWait.Size = new Size(276, 16);
            this.pbWait.Style = ProgressBarStyle.Marquee;
            this.pbWait.TabIndex = 1;
            // 
            // frmSplash
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(300, 76);
            this.ControlBox = false;
            this.Controls.Add(this.pbWait);
            this.Controls.Add(this.lblWait);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSplash";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "";
            this.ResumeLayout(false);
        }
    }
}
