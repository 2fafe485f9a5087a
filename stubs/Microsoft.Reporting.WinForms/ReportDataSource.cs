// Stand-in for Microsoft.Reporting.WinForms.ReportDataSource (Microsoft ReportViewer): a named
// data set for a report (the forms pass DataTables), kept as given.
namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; private set; }

        public object Value { get; private set; }
    }
}
