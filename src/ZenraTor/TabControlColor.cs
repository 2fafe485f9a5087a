/*
 * Draws the tab control entirely in its own OnPaint, from five colour fields plus a separate back
 * colour. Each property setter stores its value and calls Invalidate, so the next paint uses it.
 * OnPaint first fills the whole client area, then draws each tab header over that fill, and draws
 * the page border last so nothing covers it. Only OnPaint reads the colours, so they can be set in
 * any order.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZenraTor
{
    /// <summary>
    /// A TabControl that paints its own tab headers: the selected tab in TabBackSelectedColor /
    /// TabTextSelectedColor, the others in TabBackNormalColor / TabTextNormalColor, the strip
    /// behind them in BackColor, and a line in TabPageBorderColor round the page area.
    /// </summary>
    public class TabControlColor : TabControl
    {
        /// <summary>
        /// These colours are read only by OnPaint. The constructor gives each one its default, and
        /// the matching property setter replaces it.
        /// </summary>
        private Color tabBackNormalColor;
        private Color tabBackSelectedColor;
        private Color tabTextNormalColor;
        private Color tabTextSelectedColor;
        private Color tabPageBorderColor;
        /// <summary>
        /// Backs the overridden BackColor, so the colour behind the tabs is kept in this field
        /// rather than in the base control.
        /// </summary>
        private Color backColor;

        public TabControlColor()
        {
            tabBackNormalColor = Color.FromArgb(238, 238, 238);
            tabBackSelectedColor = Color.FromArgb(224, 227, 230);
            tabTextNormalColor = Color.Black;
            tabTextSelectedColor = Color.Black;
            tabPageBorderColor = Color.White;
            backColor = SystemColors.Control;
            // UserPaint hands all drawing to OnPaint. AllPaintingInWmPaint skips the separate
            // background erase, which OnPaint's full fill makes redundant. OptimizedDoubleBuffer
            // draws off screen to cut flicker, and ResizeRedraw repaints the whole control after a
            // resize.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// TabControl hides BackColor from the designer; here it is the colour behind the tabs.
        /// </summary>
        public override Color BackColor
        {
            get
            {
                return backColor;
            }
            set
            {
                backColor = value;
                Invalidate();
            }
        }

        public Color TabBackNormalColor
        {
            get
            {
                return tabBackNormalColor;
            }
            set
            {
                tabBackNormalColor = value;
                Invalidate();
            }
        }

        public Color TabBackSelectedColor
        {
            get
            {
                return tabBackSelectedColor;
            }
            set
            {
                tabBackSelectedColor = value;
                Invalidate();
            }
        }

        public Color TabTextNormalColor
        {
            get
            {
                return tabTextNormalColor;
            }
            set
            {
                tabTextNormalColor = value;
                Invalidate();
            }
        }

        public Color TabTextSelectedColor
        {
            get
            {
                return tabTextSelectedColor;
            }
            set
            {
                tabTextSelectedColor = value;
                Invalidate();
            }
        }

        public Color TabPageBorderColor
        {
            get
            {
                return tabPageBorderColor;
            }
            set
            {
                tabPageBorderColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 绘制选项卡
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (SolidBrush back = new SolidBrush(backColor))
            {
                // Filling the full client rectangle first clears the strip behind the tabs and any
                // area the headers leave free.
                g.FillRectangle(back, this.ClientRectangle);
            }
            for (int i = 0; i < this.TabCount; i++)
            {
                Rectangle tabRect = GetTabRect(i);
                // Only the header whose index equals SelectedIndex gets the selected colours; when
                // SelectedIndex is -1, none does.
                bool selected = (i == this.SelectedIndex);
                using (SolidBrush brush = new SolidBrush(selected ? tabBackSelectedColor : tabBackNormalColor))
                {
                    g.FillRectangle(brush, tabRect);
                }
                // NoPrefix draws an ampersand in a page title as a literal character instead of an
                // underlined mnemonic.
                TextRenderer.DrawText(g, this.TabPages[i].Text, this.Font, tabRect,
                    selected ? tabTextSelectedColor : tabTextNormalColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            }
            // The page area is what DisplayRectangle leaves below the tabs.
            Rectangle page = this.DisplayRectangle;
            // Inflating by one pixel on each side puts the line just outside the page area, so the
            // tab page filling DisplayRectangle does not paint over it.
            page.Inflate(1, 1);
            using (Pen pen = new Pen(tabPageBorderColor))
            {
                g.DrawRectangle(pen, page);
            }
        }
    }
}
