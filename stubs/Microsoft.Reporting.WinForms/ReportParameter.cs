// Stand-in for Microsoft.Reporting.WinForms.ReportParameter (Microsoft ReportViewer): a named
// report parameter and its value, kept as given.
namespace Microsoft.Reporting.WinForms
{
    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }

        public string Value { get; private set; }
    }
}
