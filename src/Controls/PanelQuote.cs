using System.Drawing;
using System.Windows.Forms;

namespace JXC.Controls
{
    /// <summary>
    /// A panel drawn like a quote block: a line in BorderColor round it and a bar in LeftColor
    /// down its left side, as wide as Padding.Left so the child controls sit beside it.
    /// </summary>
    public class PanelQuote : Panel
    {
        private Color borderColor;
        private Color leftColor;

        public PanelQuote()
        {
            borderColor = SystemColors.Control;
            leftColor = SystemColors.Control;
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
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

        public Color LeftColor
        {
            get
            {
                return leftColor;
            }
            set
            {
                leftColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 绘制边框和左边条
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            using (SolidBrush brush = new SolidBrush(leftColor))
            {
                g.FillRectangle(brush, 0, 0, this.Padding.Left, this.Height);
            }
            using (Pen pen = new Pen(borderColor))
            {
                g.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);
            }
        }
    }
}
