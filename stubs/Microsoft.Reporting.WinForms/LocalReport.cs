// Stand-in for Microsoft.Reporting.WinForms.LocalReport (Microsoft ReportViewer's local RDLC
// report). There is no RDLC renderer here: it keeps the layout's path or stream, the display
// name, the parameters and the data sources it is given, for ReportViewer to show plainly.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;

namespace Microsoft.Reporting.WinForms
{
    public class LocalReport
    {
        private readonly Collection<ReportDataSource> dataSources = new Collection<ReportDataSource>();
        private readonly List<ReportParameter> parameters = new List<ReportParameter>();

        /// <summary>
        /// The layout file (.rdlc). Kept only; nothing is read from it.
        /// </summary>
        public string ReportPath { get; set; }

        public string DisplayName { get; set; }

        public Collection<ReportDataSource> DataSources
        {
            get
            {
                return dataSources;
            }
        }

        /// <summary>
        /// The layout given as a stream. Kept only; nothing is read from it.
        /// </summary>
        internal Stream ReportDefinition { get; private set; }

        public void LoadReportDefinition(Stream report)
        {
            ReportDefinition = report;
        }

        /// <summary>
        /// A parameter set again replaces its earlier value, as in the real report.
        /// </summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter p in parameters)
            {
                int i = this.parameters.FindIndex(old => old.Name == p.Name);
                if (i >= 0)
                {
                    this.parameters[i] = p;
                }
                else
                {
                    this.parameters.Add(p);
                }
            }
        }

        /// <summary>
        /// One parameter, as the real report's SetParameters(ReportParameter).
        /// </summary>
        public void SetParameters(ReportParameter parameter)
        {
            SetParameters(new ReportParameter[] { parameter });
        }

        /// <summary>
        /// The parameters set so far, in the order first set.
        /// </summary>
        internal IList<ReportParameter> GetParameters()
        {
            return parameters.AsReadOnly();
        }
    }
}
