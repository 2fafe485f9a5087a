using System;
using System.Drawing;
using System.Windows.Forms;

namespace JXC.Controls
{
    /// <summary>
    /// Gives the format object for a toolbar button of the memo editor; SetFormat then applies it
    /// to the box's selection (or to the whole box, for Del, Print and SelectAll).
    /// </summary>
    public static class RichFormatFactory
    {
        public static IRichFormat CreateRichFormat(BTNType type)
        {
            switch (type)
            {
                case BTNType.Bold:
                    return new StyleFormat(FontStyle.Bold);
                case BTNType.Italic:
                    return new StyleFormat(FontStyle.Italic);
                case BTNType.UnderLine:
                    return new StyleFormat(FontStyle.Underline);
                case BTNType.StrikeLine:
                    return new StyleFormat(FontStyle.Strikeout);
                case BTNType.Font:
                    return new FontFormat(false);
                case BTNType.FontSize:
                    return new FontFormat(true);
                case BTNType.BGColor:
                    return new ColorFormat(true);
                case BTNType.ForeColor:
                    return new ColorFormat(false);
                case BTNType.Left:
                    return new AlignFormat(HorizontalAlignment.Left);
                case BTNType.Center:
                    return new AlignFormat(HorizontalAlignment.Center);
                case BTNType.Right:
                    return new AlignFormat(HorizontalAlignment.Right);
                case BTNType.Indent:
                    return new IndentFormat(IndentFormat.Step);
                case BTNType.OutIndent:
                    return new IndentFormat(-IndentFormat.Step);
                case BTNType.Ul:
                    return new BulletFormat();
                case BTNType.SubScript:
                    return new OffsetFormat(-OffsetFormat.Step);
                case BTNType.SuperScript:
                    return new OffsetFormat(OffsetFormat.Step);
                case BTNType.Pic:
                    return new PicFormat();
                case BTNType.Print:
                    return new PrintFormat();
                case BTNType.Search:
                    return new SearchFormat();
                case BTNType.Del:
                    return new DelFormat();
                case BTNType.SelectAll:
                    return new SelectAllFormat();
                default:
                    // A number that names no button (Enum.TryParse accepts any number).
                    throw new ArgumentOutOfRangeException("type");
            }
        }

        /// <summary>
        /// 黑体、斜体、下划线、删除线: switches the one style on or off, keeping the others.
        /// </summary>
        private class StyleFormat : IRichFormat
        {
            private readonly FontStyle style;

            public StyleFormat(FontStyle style)
            {
                this.style = style;
            }

            public void SetFormat(RichTextBox rtbInfo)
            {
                // SelectionFont is null when the selection mixes fonts; the box's font is used then.
                Font font = rtbInfo.SelectionFont ?? rtbInfo.Font;
                rtbInfo.SelectionFont = new Font(font, font.Style ^ style);
            }
        }

        /// <summary>
        /// 字体 / 字体大小: the font dialog; for FontSize only the chosen size is taken.
        /// </summary>
        private class FontFormat : IRichFormat
        {
            private readonly bool sizeOnly;

            public FontFormat(bool sizeOnly)
            {
                this.sizeOnly = sizeOnly;
            }

            public void SetFormat(RichTextBox rtbInfo)
            {
                Font font = rtbInfo.SelectionFont ?? rtbInfo.Font;
                using (FontDialog dlg = new FontDialog())
                {
                    dlg.Font = font;
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        rtbInfo.SelectionFont = sizeOnly ? new Font(font.FontFamily, dlg.Font.Size, font.Style) : dlg.Font;
                    }
                }
            }
        }

        /// <summary>
        /// 背景色 / 前景色: the colour dialog.
        /// </summary>
        private class ColorFormat : IRichFormat
        {
            private readonly bool background;

            public ColorFormat(bool background)
            {
                this.background = background;
            }

            public void SetFormat(RichTextBox rtbInfo)
            {
                using (ColorDialog dlg = new ColorDialog())
                {
                    dlg.Color = background ? rtbInfo.SelectionBackColor : rtbInfo.SelectionColor;
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        if (background)
                        {
                            rtbInfo.SelectionBackColor = dlg.Color;
                        }
                        else
                        {
                            rtbInfo.SelectionColor = dlg.Color;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 左对齐、居中、右对齐
        /// </summary>
        private class AlignFormat : IRichFormat
        {
            private readonly HorizontalAlignment align;

            public AlignFormat(HorizontalAlignment align)
            {
                this.align = align;
            }

            public void SetFormat(RichTextBox rtbInfo)
            {
                rtbInfo.SelectionAlignment = align;
            }
        }

        /// <summary>
        /// 增加缩进 / 减少缩进, by Step pixels; the indent never goes below 0.
        /// </summary>
        private class IndentFormat : IRichFormat
        {
            public const int Step = 20;
            private readonly int change;

            public IndentFormat(int change)
            {
                this.change = change;
            }

            public void SetFormat(RichTextBox rtbInfo)
            {
                rtbInfo.SelectionIndent = Math.Max(0, rtbInfo.SelectionIndent + change);
            }
        }

        /// <summary>
        /// 项目符号: switches bullets on or off.
        /// </summary>
        private class BulletFormat : IRichFormat
        {
            public void SetFormat(RichTextBox rtbInfo)
            {
                rtbInfo.SelectionBullet = !rtbInfo.SelectionBullet;
            }
        }

        /// <summary>
        /// 下标 / 上标: moves the selection down or up by Step pixels; pressing the same button
        /// again puts it back on the line.
        /// </summary>
        private class OffsetFormat : IRichFormat
        {
            public const int Step = 5;
            private readonly int offset;

            public OffsetFormat(int offset)
            {
                this.offset = offset;
            }

            public void SetFormat(RichTextBox rtbInfo)
            {
                rtbInfo.SelectionCharOffset = (rtbInfo.SelectionCharOffset == offset) ? 0 : offset;
            }
        }

        /// <summary>
        /// 插入图片: a picture file is pasted at the caret through the clipboard.
        /// </summary>
        private class PicFormat : IRichFormat
        {
            public void SetFormat(RichTextBox rtbInfo)
            {
                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    dlg.Filter = "图片文件[*.gif;*.jpg;*.jpeg;*.bmp;*.png]|*.gif;*.jpg;*.jpeg;*.bmp;*.png";
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        using (Bitmap img = new Bitmap(dlg.FileName))
                        {
                            Clipboard.SetImage(img);
                        }
                        DataFormats.Format bitmapFormat = DataFormats.GetFormat(DataFormats.Bitmap);
                        if (rtbInfo.CanPaste(bitmapFormat))
                        {
                            rtbInfo.Paste(bitmapFormat);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 打印: the print dialog for the box's text.
        /// </summary>
        private class PrintFormat : IRichFormat
        {
            public void SetFormat(RichTextBox rtbInfo)
            {
                richTextBoxPrintClass print = new richTextBoxPrintClass();
                print.richTextBox = rtbInfo;
                print.ShowPrintDlg();
            }
        }

        /// <summary>
        /// 搜索: asks for a text and selects its next place after the caret, from the top again
        /// when it is not found further on.
        /// </summary>
        private class SearchFormat : IRichFormat
        {
            public void SetFormat(RichTextBox rtbInfo)
            {
                using (Form dlg = new Form())
                {
                    TextBox txtFind = new TextBox();
                    Button btnOK = new Button();
                    dlg.Text = "查找";
                    dlg.FormBorderStyle = FormBorderStyle.FixedDialog;
                    dlg.StartPosition = FormStartPosition.CenterParent;
                    dlg.MinimizeBox = false;
                    dlg.MaximizeBox = false;
                    dlg.ShowInTaskbar = false;
                    dlg.ClientSize = new Size(280, 40);
                    txtFind.Location = new Point(10, 10);
                    txtFind.Width = 180;
                    btnOK.Text = "查找";
                    btnOK.Location = new Point(195, 8);
                    btnOK.DialogResult = DialogResult.OK;
                    dlg.Controls.Add(txtFind);
                    dlg.Controls.Add(btnOK);
                    dlg.AcceptButton = btnOK;
                    if (dlg.ShowDialog() != DialogResult.OK || txtFind.Text == "")
                    {
                        return;
                    }
                    int start = rtbInfo.SelectionStart + rtbInfo.SelectionLength;
                    // Find selects the text it finds.
                    if (start >= rtbInfo.TextLength || rtbInfo.Find(txtFind.Text, start, RichTextBoxFinds.None) < 0)
                    {
                        rtbInfo.Find(txtFind.Text, 0, RichTextBoxFinds.None);
                    }
                    rtbInfo.Focus();
                }
            }
        }

        /// <summary>
        /// 清空
        /// </summary>
        private class DelFormat : IRichFormat
        {
            public void SetFormat(RichTextBox rtbInfo)
            {
                rtbInfo.Clear();
            }
        }

        /// <summary>
        /// 全选
        /// </summary>
        private class SelectAllFormat : IRichFormat
        {
            public void SetFormat(RichTextBox rtbInfo)
            {
                rtbInfo.SelectAll();
                rtbInfo.Focus();
            }
        }
    }
}
