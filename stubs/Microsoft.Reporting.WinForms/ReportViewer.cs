// Stand-in for Microsoft.Reporting.WinForms.ReportViewer (the Microsoft ReportViewer control).
// It renders no RDLC layout: RefreshReport shows the report plainly, the display name and the
// parameters as text at the top, and each data source in its own tab as a grid.
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        private readonly LocalReport localReport = new LocalReport();
        private readonly ServerReport serverReport = new ServerReport();
        private TextBox txtInfo;
        private TabControl tabData;

        public ReportViewer()
        {
            txtInfo = new TextBox();
            txtInfo.Multiline = true;
            txtInfo.ReadOnly = true;
            txtInfo.ScrollBars = ScrollBars.Vertical;
            txtInfo.Dock = DockStyle.Top;
            txtInfo.Height = 100;
            tabData = new TabControl();
            tabData.Dock = DockStyle.Fill;
            this.Controls.Add(tabData);
            this.Controls.Add(txtInfo);
            ProcessingMode = ProcessingMode.Local;
            ZoomMode = ZoomMode.Percent;
            ZoomPercent = 100;
            ShowBackButton = true;
            ShowFindControls = true;
            ShowStopButton = true;
        }

        public LocalReport LocalReport
        {
            get
            {
                return localReport;
            }
        }

        public ServerReport ServerReport
        {
            get
            {
                return serverReport;
            }
        }

        public ProcessingMode ProcessingMode { get; set; }

        public ZoomMode ZoomMode { get; set; }

        public int ZoomPercent { get; set; }

        // The toolbar switches are kept only; this viewer has no toolbar.
        public bool ShowBackButton { get; set; }

        public bool ShowFindControls { get; set; }

        public bool ShowStopButton { get; set; }

        /// <summary>
        /// No effect: the plain view looks the same in either mode.
        /// </summary>
        public void SetDisplayMode(DisplayMode mode)
        {
        }

        /// <summary>
        /// Shows what the report has been given so far.
        /// </summary>
        public void RefreshReport()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(localReport.DisplayName);
            foreach (ReportParameter p in localReport.GetParameters())
            {
                sb.AppendLine(p.Name + ": " + p.Value);
            }
            txtInfo.Text = sb.ToString();

            tabData.TabPages.Clear();
            foreach (ReportDataSource ds in localReport.DataSources)
            {
                TabPage page = new TabPage(ds.Name);
                DataGridView grid = new DataGridView();
                grid.Dock = DockStyle.Fill;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.AllowUserToDeleteRows = false;
                grid.BackgroundColor = SystemColors.Window;
                grid.DataSource = ds.Value;
                page.Controls.Add(grid);
                tabData.TabPages.Add(page);
            }
        }
    }
}
