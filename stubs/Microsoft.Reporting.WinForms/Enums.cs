// Stand-in for the enums of Microsoft.Reporting.WinForms (Microsoft ReportViewer control), only
// the values the forms use. The stand-in viewer keeps them and otherwise ignores them.
namespace Microsoft.Reporting.WinForms
{
    public enum ProcessingMode
    {
        Local,
        Remote
    }

    public enum DisplayMode
    {
        Normal,
        PrintLayout
    }

    public enum ZoomMode
    {
        Percent,
        PageWidth,
        FullPage
    }
}
