/*
 * Offers two ways to colour a MenuStrip and its drop-downs from the same config settings.
 * YWMenuRenderer draws everything itself: the strip and image-margin backgrounds are filled flat,
 * and menu items paint a bordered selection box only when hovered or pressed. Other items show the
 * strip background through. MenuBarColor instead supplies a colour table for the professional
 * renderer. Its gradient and border entries each return a single colour, so those areas come out
 * flat.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ZenraTor
{
    public class YWMenuRenderer : ToolStripProfessionalRenderer
    {
        private Color selectedBackColor;
        private Color selectedBorderColor;
        private Color selectedForeColor;
        private Color backColor;
        private Color foreColor;
        /// <summary>
        /// selectedBorderColor is read from the same setting as selectedBackColor, so the selection
        /// outline matches its fill. Each setting is parsed as a signed 32-bit ARGB integer; a
        /// non-numeric value makes int.Parse throw.
        /// </summary>
        public YWMenuRenderer(MenuStrip menu,com.PelraVo.Common.TConfigFile config)
        {
            selectedBackColor = Color.Gray;
            selectedBorderColor = Color.Gray;
            selectedForeColor = Color.Gray;
            backColor = Color.White;
            foreColor = Color.Black;
            selectedBackColor = Color.FromArgb(int.Parse(config.NavSelectedBackColor));
            selectedBorderColor = Color.FromArgb(int.Parse(config.NavSelectedBackColor));
            selectedForeColor = Color.FromArgb(int.Parse(config.NavSelectedForeColor));
            backColor = Color.FromArgb(int.Parse(config.NavBackColor));
            foreColor = Color.FromArgb(int.Parse(config.NavForeColor));
            menu.BackColor = Color.FromArgb(int.Parse(config.NavBackColor));
        }
        /// <summary>
        /// 菜单字体风格
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            // The base draws the text with the item's current ForeColor first, so this assignment
            // only takes effect on later paints.
            base.OnRenderItemText(e);
           
            e.Item.ForeColor = foreColor;
        }
        /// <summary>
        /// 菜单背景风格
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            Graphics g = e.Graphics;
            ToolStripItem item = e.Item;
            ToolStrip ts = e.ToolStrip;
            g.SmoothingMode = SmoothingMode.HighQuality;

            // 菜单条
            if (ts is MenuStrip)
            {
                // On the menu bar, a hovered enabled item or a pressed item gets the selection
                // box. An item that is both hovered and pressed draws it twice with the same
                // result. Idle items paint nothing here and show the strip background.
                if (e.Item.Selected && e.Item.Enabled)
                {
                    DrawSelectedBackground(e);
                        
                }
                if (e.Item.Pressed)
                {
                    DrawSelectedBackground(e);
                    return;
                }
            }
            else if (ts is ToolStripDropDown)
            {
                // In drop-downs only the hovered item is painted, whether enabled or not; other
                // strip types keep the base background.
                if (item.Selected)
                {
                    DrawSelectedBackground(e);
                    return;
                }
            }
            else
            {
                base.OnRenderMenuItemBackground(e);
            }
        }
        /// <summary>
        /// 重绘边框
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            ToolStrip ts = e.ToolStrip;
            Graphics g = e.Graphics;

            g.SmoothingMode = SmoothingMode.HighQuality;

            // This uses the same path as ToolStripColorRenderer: a straight top-left edge and
            // three rounded corners in 10-pixel arc boxes. Here it is drawn with a 1-pixel pen in
            // the back colour, so the border blends into the background. Other strips keep the
            // base border.
            if ((ts is MenuStrip)|| (ts is ToolStripDropDown))
            {
                Pen penBorder = new Pen(backColor);
                GraphicsPath path = new GraphicsPath(FillMode.Winding);
                int radius = 10;
                Rectangle baseRect = new Rectangle(Point.Empty, ts.Size);
                Rectangle arcRect = new Rectangle(baseRect.Location, new Size(radius, radius));
                path.AddLine(0, 0, 10, 0);
                // 右上
                arcRect.X = baseRect.Right - radius;
                path.AddArc(arcRect, 270, 90);
                // 右下
                arcRect.Y = baseRect.Bottom - radius;
                path.AddArc(arcRect, 0, 90);
                // 左下
                arcRect.X = baseRect.Left;
                path.AddArc(arcRect, 90, 90);

                path.CloseFigure();
                g.DrawPath(penBorder, path);
            }
            else
            {
                base.OnRenderToolStripBorder(e);
            }
        }
        /// <summary>
        /// 整个菜单盒子的风格
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            // The base background is drawn first and then covered by a flat fill of AffectedBounds
            // in the back colour.
            base.OnRenderToolStripBackground(e);
            ToolStrip ts = e.ToolStrip;
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;
            Rectangle rect = e.AffectedBounds;
            SolidBrush sb = new SolidBrush(backColor);
            g.FillRectangle(sb, rect);
        }
        /// <summary>
        /// 绘制image图片边框
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;
            Rectangle rect = e.AffectedBounds;
            SolidBrush sb = new SolidBrush(backColor);
            // The fill takes the size of AffectedBounds but starts at the origin: a margin at
            // (0,2) sized 25×100 is covered from (0,0) to (25,100).
            Rectangle re = new Rectangle(0, 0, rect.Width, rect.Height);
            g.FillRectangle(sb, re);
        }
        /// <summary>
        /// 绘制菜单分隔条
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            Graphics g = e.Graphics;
            if (e.ToolStrip is ToolStripDropDown)
            {
                // Drop-down separators use the selection border colour, with the same 33-pixel
                // indent and three-quarter width as ToolStripColorRenderer.
                SolidBrush sb = new SolidBrush(selectedBorderColor);
                g.FillRectangle(sb, new Rectangle(33, e.Item.Height / 2, e.Item.Width / 4 * 3, 1));
            }
        }
        /// <summary>
        /// 右边箭头风格
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
        {

            e.ArrowColor = foreColor;
            

            base.OnRenderArrow(e);
        }
        /// <summary>
        /// 绘制菜单条背景
        /// </summary>
        /// <param name="e"></param>
        private void DrawSelectedBackground(ToolStripItemRenderEventArgs e)
        {
            Rectangle rectangle;
            rectangle = new Rectangle();
            // The box is inset 2 pixels on each side and made one pixel shorter, because
            // DrawRectangle covers width+1 by height+1 pixels. A 60×22 clip gives (2,0,56,21),
            // whose outline reaches x = 58 and y = 21 and stays inside the clip.
            rectangle = new Rectangle(2, 0, (int)e.Graphics.VisibleClipBounds.Width - 4, (int)e.Graphics.VisibleClipBounds.Height - 1);
            using (SolidBrush brush = new SolidBrush(selectedBackColor))
            {
                e.Graphics.FillRectangle(brush, rectangle);
            }
            // The constructor makes the outline colour equal the fill colour, so the box reads as
            // one solid block one pixel larger than the fill.
            using (Pen pen = new Pen(selectedBorderColor))
            {
                e.Graphics.DrawRectangle(pen, rectangle);
            }
        }

    }
    public class MenuBarColor : ProfessionalColorTable
    {
        // 定制渲染菜单条
        // 菜单边框颜色
        private Color menuBorderColor;
        // 菜单项选中背景色
        private Color selectedColor;
        // 菜单项边框颜色
        private Color itemBorderColor;
        // 菜单项按下背景色
        private Color pressedColor;
        /// <summary>
        /// The menu border and pressed colours come from the normal back colour, and the selected
        /// and item-border colours come from the selected back colour.
        /// </summary>
        public MenuBarColor(com.PelraVo.Common.TConfigFile config)
        {
            menuBorderColor = Color.Gray;
            selectedColor = SystemColors.Control;
            itemBorderColor = Color.Gray;
            pressedColor = Color.White;
            menuBorderColor = Color.FromArgb(int.Parse(config.NavBackColor));
            pressedColor = Color.FromArgb(int.Parse(config.NavBackColor));
            selectedColor = Color.FromArgb(int.Parse(config.NavSelectedBackColor));
            itemBorderColor = Color.FromArgb(int.Parse(config.NavSelectedBackColor));
        }
        public override Color ButtonSelectedHighlight
        {
            get
            {
                return selectedColor;
            }
        }
        /// <summary>
        /// The begin and end colours are the same, so the professional renderer fills hovered items
        /// with a flat colour instead of a gradient.
        /// </summary>
        public override Color MenuItemSelectedGradientBegin
        {
            get
            {
                return selectedColor;
            }
        }

        public override Color MenuItemSelectedGradientEnd
        {
            get
            {
                return selectedColor;
            }
        }
        //菜单边框颜色
        public override Color MenuBorder
        {
            get
            {
                return menuBorderColor;
            }
        }
        /// <summary>
        /// Item borders use the selected back colour, so a hovered item's outline matches its fill.
        /// </summary>
        public override Color MenuItemBorder
        {
            get
            {
                return itemBorderColor;
            }
        }
        // 按钮按下背景颜色
        public override Color MenuItemPressedGradientBegin
        {
            // The begin, middle and end colours of the pressed gradient are all the bar's back
            // colour, so a pressed item is filled with the same flat colour as the bar.
            get
            {
                return pressedColor;
            }
        }
        public override Color MenuItemPressedGradientEnd
        {
            get
            {
                return pressedColor;
            }
        }
        public override Color MenuItemPressedGradientMiddle
        {
            get
            {
                return pressedColor;
            }
        }
    }
}
