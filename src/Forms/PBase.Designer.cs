using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JXC.Forms
{
    partial class PBase
    {
        private IContainer components = null;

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
            this.SuspendLayout();
            // 
            // PBase
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Dock = DockStyle.Fill;
            this.Name = "PBase";
            this.ResumeLayout(false);
        }
    }
}
