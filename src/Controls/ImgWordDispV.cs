/*
 * Builds one clickable navigation item from a picture box above a label inside a bordered
 * UserControl, and swaps its colours while the mouse is over it. The item and both children send
 * their mouse and click events to three shared handlers, which keep mouseInside, call ApplyColors
 * and then raise the public events. ApplyColors chooses between the normal and hover colour pairs
 * from mouseInside.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JXC.Controls
{
    /// <summary>
    /// A navigation item laid out top to bottom: the picture (DispImage) above, the word
    /// (DispText) below, a line round it in BorderColor. While the mouse is over it, the item shows
    /// MouseEnterDispBgColor / MouseEnterDispForeColor when those are set; otherwise it keeps
    /// DispBgColor / DispForeColor, which the U_MouserEnter / U_MouserLeave handlers may change.
    /// Those two events and U_Click are raised with the item itself as sender.
    /// </summary>
    public class ImgWordDispV : UserControl
    {
        private PictureBox picImage;
        private Label lblText;
        private Color borderColor;
        private Color dispBgColor;
        private Color dispForeColor;
        /// <summary>
        /// Color.Empty here means no hover colour; a colour such as Color.FromArgb(0, 0, 0, 0) is
        /// not equal to Empty and counts as set.
        /// </summary>
        private Color mouseEnterDispBgColor;
        private Color mouseEnterDispForeColor;
        private bool mouseInside;

        public event EventHandler U_Click;
        public event EventHandler U_MouserEnter;
        public event EventHandler U_MouserLeave;

        public ImgWordDispV()
        {
            InitializeComponent();
            borderColor = SystemColors.Control;
            dispBgColor = SystemColors.Control;
            dispForeColor = SystemColors.ControlText;
            mouseEnterDispBgColor = Color.Empty;
            mouseEnterDispForeColor = Color.Empty;
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            ApplyColors();
        }

        public Color BorderColor
        {
            get
            {
                return borderColor;
            }
            set
            {
                borderColor = value;
                Invalidate();
            }
        }

        public Color DispBgColor
        {
            get
            {
                return dispBgColor;
            }
            set
            {
                dispBgColor = value;
                ApplyColors();
            }
        }

        public Color DispForeColor
        {
            get
            {
                return dispForeColor;
            }
            set
            {
                dispForeColor = value;
                ApplyColors();
            }
        }

        public Color MouseEnterDispBgColor
        {
            get
            {
                return mouseEnterDispBgColor;
            }
            set
            {
                mouseEnterDispBgColor = value;
                ApplyColors();
            }
        }

        public Color MouseEnterDispForeColor
        {
            get
            {
                return mouseEnterDispForeColor;
            }
            set
            {
                mouseEnterDispForeColor = value;
                ApplyColors();
            }
        }

        public Image DispImage
        {
            get
            {
                return picImage.Image;
            }
            set
            {
                picImage.Image = value;
            }
        }

        public string DispText
        {
            get
            {
                return lblText.Text;
            }
            set
            {
                lblText.Text = value;
            }
        }

        /// <summary>
        /// ForeColor set on the item is the colour of its word.
        /// </summary>
        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            // The check skips calls made while lblText does not yet exist, since ApplyColors reads
            // it. A set hover fore colour still wins over this colour while the mouse is inside.
            if (lblText != null)
            {
                dispForeColor = this.ForeColor;
                ApplyColors();
            }
        }

        /// <summary>
        /// Shows the hover colours while the mouse is inside (each only when set), else the normal ones.
        /// </summary>
        private void ApplyColors()
        {
            Color back = dispBgColor;
            Color fore = dispForeColor;
            // For instance, inside the item with only MouseEnterDispBgColor set, the background
            // takes the hover colour and the word keeps dispForeColor.
            if (mouseInside && mouseEnterDispBgColor != Color.Empty)
            {
                back = mouseEnterDispBgColor;
            }
            if (mouseInside && mouseEnterDispForeColor != Color.Empty)
            {
                fore = mouseEnterDispForeColor;
            }
            // BackColor set directly on the item is replaced here on the next call, so DispBgColor
            // is the property that lasts.
            this.BackColor = back;
            picImage.BackColor = back;
            lblText.BackColor = back;
            lblText.ForeColor = fore;
            Invalidate();
        }

        /// <summary>
        /// 绘制边框
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(borderColor))
            {
                // The one-pixel line at Width - 1 and Height - 1 falls on the outermost pixels,
                // which the Padding of 1 keeps free of the children.
                e.Graphics.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);
            }
        }

        private void Part_MouseEnter(object sender, EventArgs e)
        {
            if (!mouseInside)
            {
                mouseInside = true;
                // Colours change before U_MouserEnter is raised; a colour a handler sets through
                // DispBgColor or DispForeColor shows only where the matching hover colour is
                // Empty.
                ApplyColors();
                if (U_MouserEnter != null)
                {
                    U_MouserEnter(this, e);
                }
            }
        }

        private void Part_MouseLeave(object sender, EventArgs e)
        {
            // Moving from the picture to the word leaves one part but not the item.
            if (mouseInside && !this.ClientRectangle.Contains(this.PointToClient(Cursor.Position)))
            {
                mouseInside = false;
                // mouseInside is cleared first so ApplyColors goes back to the normal colours.
                ApplyColors();
                if (U_MouserLeave != null)
                {
                    U_MouserLeave(this, e);
                }
            }
        }

        private void Part_Click(object sender, EventArgs e)
        {
            if (U_Click != null)
            {
                U_Click(this, e);
            }
        }

        /// <summary>
        /// Docking runs from the back of the z-order, so lblText, added second, takes the bottom 24
        /// pixels first and picImage fills the rest: in the 70 by 70 item with Padding 1, the label
        /// is 68 by 24 at y 45 and the picture 68 by 44 at (1, 1).
        /// </summary>
        private void InitializeComponent()
        {
            this.picImage = new System.Windows.Forms.PictureBox();
            this.lblText = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).BeginInit();
            this.SuspendLayout();
            // 
            // picImage
            // 
            this.picImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picImage.Location = new System.Drawing.Point(1, 1);
            this.picImage.Name = "picImage";
            this.picImage.Size = new System.Drawing.Size(68, 44);
            this.picImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picImage.TabIndex = 0;
            this.picImage.TabStop = false;
            this.picImage.Click += new System.EventHandler(this.Part_Click);
            this.picImage.MouseEnter += new System.EventHandler(this.Part_MouseEnter);
            this.picImage.MouseLeave += new System.EventHandler(this.Part_MouseLeave);
            // 
            // lblText
            // 
            this.lblText.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblText.Location = new System.Drawing.Point(1, 45);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(68, 24);
            this.lblText.TabIndex = 1;
            this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblText.Click += new System.EventHandler(this.Part_Click);
            this.lblText.MouseEnter += new System.EventHandler(this.Part_MouseEnter);
            this.lblText.MouseLeave += new System.EventHandler(this.Part_MouseLeave);
            // 
            // ImgWordDispV
            // 
            this.Controls.Add(this.picImage);
            this.Controls.Add(this.lblText);
            this.Name = "ImgWordDispV";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(70, 70);
            this.Click += new System.EventHandler(this.Part_Click);
            this.MouseEnter += new System.EventHandler(this.Part_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.Part_MouseLeave);
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
