using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace JXC.Controls
{
    /// <summary>
    /// Prints the text of a RichTextBox (richTextBox) page by page in the box's font, through the
    /// print dialog or the page preview (printPreviewDialog1, whose icon and title the caller sets).
    /// </summary>
    public class richTextBoxPrintClass
    {
        public RichTextBox richTextBox;
        public PrintPreviewDialog printPreviewDialog1;
        private PrintDocument printDocument1;
        private PrintDialog printDialog1;
        // Where the next page starts in richTextBox.Text.
        private int printFrom;

        public richTextBoxPrintClass()
        {
            printDocument1 = new PrintDocument();
            printDocument1.BeginPrint += new PrintEventHandler(printDocument1_BeginPrint);
            printDocument1.PrintPage += new PrintPageEventHandler(printDocument1_PrintPage);
            printPreviewDialog1 = new PrintPreviewDialog();
            printPreviewDialog1.Document = printDocument1;
            printDialog1 = new PrintDialog();
            printDialog1.Document = printDocument1;
            printDialog1.UseEXDialog = true;
        }

        /// <summary>
        /// 打印预览
        /// </summary>
        public void ShowShowPagePriviewDlg()
        {
            printPreviewDialog1.ShowDialog();
        }

        /// <summary>
        /// 打印
        /// </summary>
        public void ShowPrintDlg()
        {
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                printDocument1.Print();
            }
        }

        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            printFrom = 0;
        }

        /// <summary>
        /// Fills the page's margin area with as many whole lines as fit and carries the rest to the
        /// next page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            string text = richTextBox.Text;
            Rectangle area = e.MarginBounds;
            string rest = text.Substring(Math.Min(printFrom, text.Length));
            int chars;
            int lines;
            using (StringFormat format = new StringFormat(StringFormat.GenericTypographic))
            {
                format.Trimming = StringTrimming.Word;
                // LineLimit leaves out a last line that would be cut in half.
                format.FormatFlags |= StringFormatFlags.LineLimit;
                e.Graphics.MeasureString(rest, richTextBox.Font, area.Size, format, out chars, out lines);
                e.Graphics.DrawString(rest.Substring(0, chars), richTextBox.Font, Brushes.Black, area, format);
            }
            printFrom += chars;
            e.HasMorePages = chars > 0 && printFrom < text.Length;
        }
    }
}
