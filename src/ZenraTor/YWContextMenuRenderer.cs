using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZenraTor
{
    /// <summary>
    /// Renderer for the right-click menus, in the navigation colours of the settings: the menu in
    /// NavBackColor / NavForeColor, the item under the mouse in NavSelectedBackColor /
    /// NavSelectedForeColor. Like YWMenuRenderer, each setting is a packed ARGB integer.
    /// </summary>
    public class YWContextMenuRenderer : ToolStripProfessionalRenderer
    {
        private Color selectedBackColor;
        private Color selectedForeColor;
        private Color backColor;
        private Color foreColor;
        public YWContextMenuRenderer(ContextMenuStrip menu, com.PelraVo.Common.TConfigFile config)
        {
            selectedBackColor = Color.FromArgb(int.Parse(config.NavSelectedBackColor));
            selectedForeColor = Color.FromArgb(int.Parse(config.NavSelectedForeColor));
            backColor = Color.FromArgb(int.Parse(config.NavBackColor));
            foreColor = Color.FromArgb(int.Parse(config.NavForeColor));
            menu.BackColor = backColor;
            menu.ForeColor = foreColor;
        }
        /// <summary>
        /// 菜单字体风格
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            // Set before the base call, so the text is drawn in the colour for its state.
            e.TextColor = e.Item.Selected ? selectedForeColor : foreColor;
            base.OnRenderItemText(e);
        }
        /// <summary>
        /// 菜单项背景风格
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            Rectangle rect = new Rectangle(Point.Empty, e.Item.Size);
            Color fill = (e.Item.Selected && e.Item.Enabled) ? selectedBackColor : backColor;
            using (SolidBrush brush = new SolidBrush(fill))
            {
                e.Graphics.FillRectangle(brush, rect);
            }
        }
        /// <summary>
        /// 整个菜单盒子的风格
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            using (SolidBrush sb = new SolidBrush(backColor))
            {
                e.Graphics.FillRectangle(sb, e.AffectedBounds);
            }
        }
        /// <summary>
        /// 绘制image图片边框
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
        {
            // The image margin takes the menu colour, so no grey strip shows on the left.
            using (SolidBrush sb = new SolidBrush(backColor))
            {
                e.Graphics.FillRectangle(sb, e.AffectedBounds);
            }
        }
        /// <summary>
        /// 重绘边框
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;
            using (Pen penBorder = new Pen(selectedBackColor))
            {
                g.DrawRectangle(penBorder, 0, 0, e.ToolStrip.Width - 1, e.ToolStrip.Height - 1);
            }
        }
        /// <summary>
        /// 绘制菜单分隔条
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            // Same line as YWMenuRenderer draws in its drop-downs: 1 px from x 33, three quarters
            // of the item wide.
            using (SolidBrush sb = new SolidBrush(selectedBackColor))
            {
                e.Graphics.FillRectangle(sb, new Rectangle(33, e.Item.Height / 2, e.Item.Width / 4 * 3, 1));
            }
        }
        /// <summary>
        /// 右边箭头风格
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
        {
            // Must be set before the base call, which draws the arrow with it.
            e.ArrowColor = e.Item.Selected ? selectedForeColor : foreColor;
            base.OnRenderArrow(e);
        }
    }
}
