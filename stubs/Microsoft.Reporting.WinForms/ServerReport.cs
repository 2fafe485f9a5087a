// Stand-in for Microsoft.Reporting.WinForms.ServerReport (Microsoft ReportViewer's report-server
// report). The forms only clear its token in their designer code; nothing uses a server.
namespace Microsoft.Reporting.WinForms
{
    public class ServerReport
    {
        public string BearerToken { get; set; }
    }
}
