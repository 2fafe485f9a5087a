/*
 * Builds one clickable navigation item from a picture box and a link label inside a bordered
 * UserControl. The item and both children send their mouse and click events to three shared
 * handlers, which use mouseInside to raise the public events once per visit. BorderWidth sets both
 * the drawn line and the Padding, and OnLayout uses that Padding to size the picture and place the
 * word.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JXC.Controls
{
    /// <summary>
    /// A navigation item laid out across: the picture (DispImage) on the left in a square as high
    /// as the item, the word (DispText) as a link beside it, a line round it in BorderColor.
    /// U_MouserEnter / U_MouserLeave are raised once when the mouse comes onto or leaves the whole
    /// item (picture and word included), and U_Click when any part is clicked; each is raised with
    /// the item itself as sender.
    /// </summary>
    public class ImgWordDispLinkH : UserControl
    {
        private PictureBox picImage;
        private LinkLabel lnkText;
        private Color borderColor;
        private float borderWidth;
        /// <summary>
        /// Set on the first enter into any part and cleared only once the cursor is really outside
        /// the item.
        /// </summary>
        private bool mouseInside;

        public event EventHandler U_Click;
        public event EventHandler U_MouserEnter;
        public event EventHandler U_MouserLeave;

        public ImgWordDispLinkH()
        {
            InitializeComponent();
            borderColor = SystemColors.Control;
            // One pixel matches the Padding of 1 set in InitializeComponent, so the line and the
            // children's inset agree from the start.
            borderWidth = 1F;
            this.SetStyle(ControlStyles.ResizeRedraw, true);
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

        public float BorderWidth
        {
            get
            {
                return borderWidth;
            }
            set
            {
                // Rounded up so a fractional line still fits: a width of 1.5 gives a Padding of 2
                // on each side.
                borderWidth = value;
                // The children stay inside the line.
                this.Padding = new Padding((int)Math.Ceiling(borderWidth));
                Invalidate();
            }
        }

        public Color DispBgColor
        {
            get
            {
                return this.BackColor;
            }
            set
            {
                this.BackColor = value;
                picImage.BackColor = value;
                lnkText.BackColor = value;
            }
        }

        public Color DispForeColor
        {
            get
            {
                return lnkText.ForeColor;
            }
            set
            {
                lnkText.ForeColor = value;
            }
        }

        public Font DispFont
        {
            get
            {
                return lnkText.Font;
            }
            set
            {
                lnkText.Font = value;
                // The label sizes itself to its text, so its height can change; PerformLayout
                // makes OnLayout centre it again.
                PerformLayout();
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
                return lnkText.Text;
            }
            set
            {
                lnkText.Text = value;
                PerformLayout();
            }
        }

        public LinkBehavior DispLinkBehavior
        {
            get
            {
                return lnkText.LinkBehavior;
            }
            set
            {
                lnkText.LinkBehavior = value;
            }
        }

        public Color DispLinkColor
        {
            get
            {
                return lnkText.LinkColor;
            }
            set
            {
                lnkText.LinkColor = value;
            }
        }

        public Color DispActiveLinkColor
        {
            get
            {
                return lnkText.ActiveLinkColor;
            }
            set
            {
                lnkText.ActiveLinkColor = value;
            }
        }

        public Color DispVisitedLinkColor
        {
            get
            {
                return lnkText.VisitedLinkColor;
            }
            set
            {
                lnkText.VisitedLinkColor = value;
            }
        }

        /// <summary>
        /// 绘制边框
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (borderWidth > 0)
            {
                using (Pen pen = new Pen(borderColor, borderWidth))
                {
                    // Inset keeps a thick line inside the rectangle rather than centred on its
                    // edge, so it covers the pixels that the Padding keeps free of children.
                    pen.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;
                    e.Graphics.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);
                }
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            // The picture is kept square, as wide as the inside height.
            picImage.Width = Math.Max(0, this.ClientSize.Height - this.Padding.Vertical);
            // The width must be set before the base pass, because Dock Left keeps the picture's
            // width and only stretches its height. With the item 45 high and Padding 1, the
            // picture becomes 43 square at x 1, so its Right is 44; the word then goes to x 46
            // and, for a 12-high label, y (45 - 12) / 2 = 16.
            base.OnLayout(e);
            // The word sits beside the picture, centred in height (the label sizes itself to it).
            lnkText.Location = new Point(picImage.Right + 2, (this.ClientSize.Height - lnkText.Height) / 2);
        }

        private void Part_MouseEnter(object sender, EventArgs e)
        {
            // Each part raises its own MouseEnter, so only the first one per visit is passed on.
            if (!mouseInside)
            {
                mouseInside = true;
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
                // Cursor.Position is in screen coordinates, so it is converted before it is tested
                // against ClientRectangle.
                mouseInside = false;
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
                // The item, not the child that was clicked, is passed as sender, so a handler can
                // use sender to tell which of several items was clicked.
                U_Click(this, e);
            }
        }

        private void InitializeComponent()
        {
            this.picImage = new System.Windows.Forms.PictureBox();
            this.lnkText = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).BeginInit();
            this.SuspendLayout();
            // 
            // picImage
            // 
            this.picImage.Dock = System.Windows.Forms.DockStyle.Left;
            this.picImage.Location = new System.Drawing.Point(1, 1);
            this.picImage.Name = "picImage";
            this.picImage.Size = new System.Drawing.Size(43, 43);
            this.picImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picImage.TabIndex = 0;
            this.picImage.TabStop = false;
            this.picImage.Click += new System.EventHandler(this.Part_Click);
            this.picImage.MouseEnter += new System.EventHandler(this.Part_MouseEnter);
            this.picImage.MouseLeave += new System.EventHandler(this.Part_MouseLeave);
            // 
            // lnkText
            // 
            this.lnkText.AutoSize = true;
            this.lnkText.Location = new System.Drawing.Point(46, 16);
            this.lnkText.Name = "lnkText";
            this.lnkText.Size = new System.Drawing.Size(53, 12);
            this.lnkText.TabIndex = 1;
            this.lnkText.TabStop = false;
            this.lnkText.Click += new System.EventHandler(this.Part_Click);
            this.lnkText.MouseEnter += new System.EventHandler(this.Part_MouseEnter);
            this.lnkText.MouseLeave += new System.EventHandler(this.Part_MouseLeave);
            // 
            // ImgWordDispLinkH
            // 
            this.Controls.Add(this.lnkText);
            this.Controls.Add(this.picImage);
            this.Name = "ImgWordDispLinkH";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(181, 45);
            this.Click += new System.EventHandler(this.Part_Click);
            this.MouseEnter += new System.EventHandler(this.Part_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.Part_MouseLeave);
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
