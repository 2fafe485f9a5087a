/*
 * A PictureBox that acts as a hover button: on mouse enter it grows by 5 pixels each way and shows
 * ImageHover, and on leave it shrinks back and shows ImageNormal.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZenraTor
{
    public class ImageButton:PictureBox
    {
        private System.ComponentModel.IContainer components = null;
        private Image hoverImage;
        private Image normalImage;
        public ImageButton()
        {
            InitializeComponent();
        }




        /// <summary>
        /// Setting either image does not change the displayed Image; it takes effect on the next
        /// mouse enter or leave.
        /// </summary>
        public Image ImageNormal
        {
            get
            {
                return normalImage;
            }
            set
            {
                normalImage = value;
            }
        }

        public Image ImageHover
        {
            get
            {
                return hoverImage;
            }
            set
            {
                hoverImage = value;
            }
        }

        private void CmbtObj_MouseEnter(object sender, EventArgs e)
        {
            // Location is unchanged, so the control grows right and down, and leave subtracts the
            // same 5 to restore the size. If ImageHover is unset, Image becomes null while
            // hovering.
            this.Width += 5;
            this.Height += 5;
            this.Image = hoverImage;
        }

        private void CmbtObj_MouseLeave(object sender, EventArgs e)
        {
            this.Width -= 5;
            this.Height -= 5;
            this.Image = normalImage;
        }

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
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ImageButton
            // 
            this.Size = new System.Drawing.Size(85, 77);
            this.MouseEnter += new System.EventHandler(this.CmbtObj_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.CmbtObj_MouseLeave);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
