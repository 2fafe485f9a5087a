/*
 * Paints a ToolStrip and its drop-downs in four colours read from a config object: a normal back
 * and fore colour, and a selected back and fore colour. The constructor parses the settings once
 * and applies the normal pair to the strip. The render overrides then read the four fields. Item
 * background overrides also set the item's ForeColor, so text colour follows the hovered or idle
 * state.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;
namespace ZenraTor
{
    public class ToolStripColorRenderer : ToolStripProfessionalRenderer
    {
        private Color selectedBackColor;
        private Color selectedForeColor;
        private Color backColor;
        private Color foreColor;
        /// <summary>
        /// Each setting is parsed as a signed 32-bit ARGB integer, so "-16777216" (0xFF000000)
        /// gives opaque black. A value that is not a decimal integer makes int.Parse throw, and
        /// construction fails. The hard-coded colours are overwritten by the config values.
        /// </summary>
        public ToolStripColorRenderer(ToolStrip ts, com.PelraVo.Common.TConfigFile config)
        {
            selectedBackColor = Color.Gray;
            selectedForeColor = Color.White;
            backColor = Color.Black;
            foreColor = Color.Black;
            ts.BackColor = Color.FromArgb(int.Parse(config.NavBackColor));
            backColor = ts.BackColor;
            ts.ForeColor = Color.FromArgb(int.Parse(config.NavForeColor));
            foreColor = ts.ForeColor;
            selectedBackColor = Color.FromArgb(int.Parse(config.NavSelectedBackColor));
            selectedForeColor = Color.FromArgb(int.Parse(config.NavSelectedForeColor));
        }
        /// <summary>
        /// 绘制菜单分隔条
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            Graphics g = e.Graphics;

            // Separators are painted only inside drop-downs; on the strip itself nothing is drawn
            // for them.
            if (e.ToolStrip is ToolStripDropDown)
            {

                SolidBrush sb = new SolidBrush(selectedBackColor);
                // This is a one-pixel line indented 33 pixels, at half the item height, three
                // quarters of the item width with the division done first: a 150×7 item gives
                // 150/4*3 = 111 pixels at y = 3.
                g.FillRectangle(sb, new Rectangle(33, e.Item.Height / 2, e.Item.Width / 4 * 3, 1));
            }
        }
        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            ToolStripMenuItem itemMenu = e.Item as ToolStripMenuItem;

            // A hovered menu item fills its whole bounds with the selected back colour. Every
            // other item, including items that are not ToolStripMenuItem, is filled with the
            // normal back colour, so the base gradient is never drawn.
            if ((itemMenu != null) && (itemMenu.Selected == true))
            {
                Rectangle rect;
                rect = new Rectangle(Point.Empty, e.Item.Size);
                e.Graphics.FillRectangle(new SolidBrush(selectedBackColor), rect);
                e.Item.ForeColor = selectedForeColor;
            }
            else
            {

                Rectangle rect;
                rect = new Rectangle(Point.Empty, e.Item.Size);
                e.Graphics.FillRectangle(new SolidBrush(backColor), rect);
                e.Item.ForeColor = foreColor;
            }

        }
        /// <summary>
        /// 获取圆角矩形路径
        /// </summary>
        /// <param name="radius"></param>
        /// <returns></returns>
        public static GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            // The arc box is radius by radius, so each corner curve has radius radius/2. For a
            // 100×50 rectangle at the origin with radius 10, the boxes sit at (0,0), (90,0),
            // (90,40) and (0,40), and the path joins consecutive arcs with straight edges.
            int diameter = radius;
            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            GraphicsPath path = new GraphicsPath();

            // 左上角
            path.AddArc(arcRect, 180, 90);
            // 右上角
            arcRect.X = rect.Right - diameter;
            path.AddArc(arcRect, 270, 90);
            // 右下角
            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);
            // 左下角
            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);

            path.CloseFigure();
            return path;
        }
        /// <summary>
        /// 右边菜单风格
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
        {

            // Arrows keep the normal fore colour even on selected items.
            e.ArrowColor = foreColor;


            base.OnRenderArrow(e);
        }
        /// <summary>
        /// 下拉菜单风格
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRenderDropDownButtonBackground(ToolStripItemRenderEventArgs e)
        {
            ToolStripDropDownButton btn = e.Item as ToolStripDropDownButton;

            // Selected and pressed states get the same flat fill; only the idle state uses the
            // base background.
            if (btn.Selected == true)
            {
                Rectangle rect;
                rect = new Rectangle(Point.Empty, e.Item.Size);
                e.Graphics.FillRectangle(new SolidBrush(selectedBackColor), rect);
                e.Item.ForeColor = selectedForeColor;
            }
            else if (btn.Pressed == true)
            {
                Rectangle rect;
                rect = new Rectangle(Point.Empty, e.Item.Size);
                e.Graphics.FillRectangle(new SolidBrush(selectedBackColor), rect);
                e.Item.ForeColor = selectedForeColor;
            }
            else
            {


                base.OnRenderDropDownButtonBackground(e);
                e.Item.ForeColor = foreColor;
            }

        }
        /// <summary>
        /// 重绘按钮
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            ToolStripButton btn = e.Item as ToolStripButton;

            // Hovered buttons get the flat selected fill; otherwise the base background is drawn
            // and the text returns to the normal fore colour.
            if (btn.Selected == true)
            {
                Rectangle rect;
                rect = new Rectangle(Point.Empty, e.Item.Size);
                e.Graphics.FillRectangle(new SolidBrush(selectedBackColor), rect);
                e.Item.ForeColor = selectedForeColor;
            }
            else
            {

                base.OnRenderButtonBackground(e);
                e.Item.ForeColor = foreColor;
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

            // Only drop-downs get a border; for the main strip nothing is drawn, not even the base
            // border.
            if (ts is ToolStripDropDown)
            {
                // The 5-pixel pen is centred on the path, so part of its width covers the
                // drop-down's outer pixels in the back colour.
                Pen penBorder = new Pen(backColor, 5);

                GraphicsPath path = new GraphicsPath(FillMode.Winding);
                int radius = 10;

                Rectangle baseRect = new Rectangle(Point.Empty, ts.Size);
                Rectangle arcRect = new Rectangle(baseRect.Location, new Size(radius, radius));

                // The path starts with a straight top edge instead of a top-left arc, and
                // CloseFigure returns to (0,0), so that corner stays square. For a 120×80
                // drop-down the arc boxes sit at (110,0), (110,70) and (0,70).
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
        }
    }
}
