using System.Drawing;
using System.Windows.Forms;

namespace ZenraTor
{
    /// <summary>
    /// A ComboBox whose list marks the highlighted item with NavSelectedBackColor instead of the
    /// system highlight colour. Items are drawn by the control itself (OwnerDrawFixed).
    /// </summary>
    public class ComboBoxEx : ComboBox
    {
        private Color navSelectedBackColor;

        public ComboBoxEx()
        {
            navSelectedBackColor = Color.Gray;
            this.DrawMode = DrawMode.OwnerDrawFixed;
        }

        /// <summary>
        /// 选中项背景色
        /// </summary>
        public Color NavSelectedBackColor
        {
            get
            {
                return navSelectedBackColor;
            }
            set
            {
                navSelectedBackColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 绘制下拉项
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0)
            {
                return;
            }
            bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            Color back = selected ? navSelectedBackColor : this.BackColor;
            using (SolidBrush brush = new SolidBrush(back))
            {
                e.Graphics.FillRectangle(brush, e.Bounds);
            }
            // GetItemText follows DisplayMember, so bound lists show the same text as the edit box.
            TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, this.ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            base.OnDrawItem(e);
        }
    }
}
