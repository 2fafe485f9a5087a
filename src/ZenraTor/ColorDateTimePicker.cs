using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenraTor
{
    /// <summary>
    /// A DateTimePicker that paints itself: SkinColor fills it, TextColor draws the date, and a
    /// BorderSize-wide line in BorderColor goes round it. No drop-down button is drawn; a click
    /// at the right end still opens the standard calendar. DateTimePickerColor puts one of these
    /// over a standard picker and adds its own button.
    /// </summary>
    public class ColorDateTimePicker : DateTimePicker
    {
        private Color skinColor;
        private Color textColor;
        private Color borderColor;
        private int borderSize;

        public ColorDateTimePicker()
        {
            skinColor = Color.MediumSlateBlue;
            textColor = Color.White;
            borderColor = Color.PaleVioletRed;
            borderSize = 0;
            this.SetStyle(ControlStyles.UserPaint, true);
            this.MinimumSize = new Size(0, 20);
        }

        [Category("自定义")]
        [Description("背景颜色")]
        public Color SkinColor
        {
            get
            {
                return skinColor;
            }
            set
            {
                skinColor = value;
                Invalidate();
            }
        }

        [Category("自定义")]
        [Description("文字颜色")]
        public Color TextColor
        {
            get
            {
                return textColor;
            }
            set
            {
                textColor = value;
                Invalidate();
            }
        }

        [Category("自定义")]
        [Description("边框颜色")]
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

        [Category("自定义")]
        [Description("边框宽度")]
        public int BorderSize
        {
            get
            {
                return borderSize;
            }
            set
            {
                borderSize = value;
                Invalidate();
            }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            base.OnValueChanged(eventargs);
            Invalidate();
        }

        /// <summary>
        /// 绘制背景、文字和边框
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
            using (SolidBrush skinBrush = new SolidBrush(skinColor))
            {
                g.FillRectangle(skinBrush, rect);
            }
            // Custom uses the caller's format; the other formats show what the base Text shows.
            string text = (this.Format == DateTimePickerFormat.Custom && !string.IsNullOrEmpty(this.CustomFormat))
                ? this.Value.ToString(this.CustomFormat) : this.Text;
            Color fore = this.Enabled ? textColor : SystemColors.GrayText;
            TextRenderer.DrawText(g, " " + text, this.Font, rect, fore,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            if (borderSize > 0)
            {
                using (Pen pen = new Pen(borderColor, borderSize))
                {
                    // Inset keeps the whole line inside the control.
                    pen.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;
                    g.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);
                }
            }
        }
    }
}
