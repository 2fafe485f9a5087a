/*
 * Three methods each load an RDLC layout into reportViewer1, fill its parameters from paraTable
 * and the project's system settings, and bind dtGoods as MainDataSet. Every method takes the same
 * path: pick a layout name and file path, on a server write the layout text from
 * TReport.GetReportContent to that path (on a client require the file to exist), then load the
 * layout either by path or through GenerateRdlc. After that it sets the parameters one by one,
 * attaches the data, refreshes, and fixes the view at 100% print layout. They share the form
 * fields rdlcFileName, xmlFileName, reportContent, lNoPrice, paraTable and dtGoods.
 */
using com.PelraVo;
using com.PelraVo.Common;
using System;
using System.IO;
using System.Windows.Forms;
using JXC.Models;
using Microsoft.Reporting.WinForms;


namespace JXC.Forms
{
    public partial class frmReport : Form
    {
        // The layout names InitReport opens (plain and ZT variant); nothing in this tree sets them.
        private string ReportFilename = "";
        private string ReportFilenameZT = "";

        /// <summary>
        /// Chooses the layout by lNoPrice: the ZT variant lives under Report\HeZi and gets no sum
        /// parameters. The layout is then bound to dtGoods and shown at 100% in print layout.
        /// </summary>
        private void InitReport()
        {
            // The title is appended to the current caption rather than replacing it, so each extra
            // call adds it once more.
            Text = Text + paraTable["Title"].ToString();

            if (lNoPrice)
            {
                // rdlcFileName keeps the bare name, which is the key passed to GetReportContent,
                // while xmlFileName is the full disk path. For example, a startup path C:\App and
                // the name X give C:\App\Report\HeZi\X.rdlc.
                rdlcFileName = ReportFilenameZT;
                xmlFileName = Application.StartupPath + @"\Report\HeZi\" + ReportFilenameZT + ".rdlc";
            }
            else
            {
                rdlcFileName = ReportFilename;
                xmlFileName = Application.StartupPath + @"\Report\" + ReportFilename + ".rdlc";
            }
            // On a client the layout must already be on disk. On a server it is fetched again on
            // every call and overwrites the disk copy, so edits to the local file do not survive
            // there.
            if (!TConst.IsServer)
            {
                if (!File.Exists(xmlFileName))
                {
                    throw new Exception("报表文件不存在！");
                }
            }
            else
            {
                reportContent = TReport.GetReportContent(rdlcFileName);
                // An empty content string is treated the same as a missing file and raises the
                // same message.
                if (reportContent == "") throw new Exception("报表文件不存在！");
                // FileMode.Create truncates any existing file, so no tail of a longer earlier
                // layout is left behind.
                using (FileStream fileStream = new FileStream(xmlFileName, FileMode.Create))
                {
                    StreamWriter sw = new StreamWriter(fileStream);
                    sw.Write(reportContent);
                    // Closing the writer flushes its buffer into the stream. Without this the
                    // layout text could stay unwritten when the viewer reads the path.
                    sw.Close();
                    fileStream.Close();
                }
            }

            // The settings are looked up by the current project's code, so different projects can
            // show different company names and tear lines.
            TSysInfo si = TSysInfo.GetSysInfo(project.ProjectCode);
            string sCompanyName = si.CompanyName;
            // The company name is kept only when ReportDisplayCompanyName is exactly the literal
            // 是. Any other value blanks it, and that also decides which load path runs below.
            if (si.ReportDisplayCompanyName != "是") sCompanyName = "";
            string sReportTear = si.ReportTear;

            // A non-empty name loads the layout straight from its path. An empty name, whether
            // from the display flag or from an empty CompanyName, loads the stream from
            // GenerateRdlc built from the same file instead.
            if (sCompanyName != "")
            {
                reportViewer1.LocalReport.ReportPath = xmlFileName;
            }
            else
            {
                // 替换 装饰企业名称； 自定义标题 文本
                MemoryStream ms = GenerateRdlc(xmlFileName);
                reportViewer1.LocalReport.LoadReportDefinition(ms);
            }

            reportViewer1.ProcessingMode = ProcessingMode.Local;
            // Each call sets one parameter. Every name used here must be declared in the loaded
            // layout. Every paraTable key read must be present and non-null, because ToString is called
            // on it.
            ReportParameter rp = new ReportParameter("BeginDate", paraTable["BeginDate"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            rp = new ReportParameter("EndDate", paraTable["EndDate"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            rp = new ReportParameter("CompanyName", sCompanyName);
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            // DemoInfo gets a value in both branches, an empty string outside the demo version, so
            // the layout always receives it.
            if (TConst.isDemoVersion)
            {
                rp = new ReportParameter("DemoInfo", TConst.DemoInfo);
            }
            else
            {
                rp = new ReportParameter("DemoInfo", "");
            }
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            rp = new ReportParameter("UserName", paraTable["UserName"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            rp = new ReportParameter("PrintDate", paraTable["PrintDate"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            rp = new ReportParameter("HookCorpName", paraTable["HookCorpName"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });

            if (!lNoPrice)
            {
                rp = new ReportParameter("GuoZhanSum", paraTable["GuoZhanSum"].ToString());
                reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
                // ToUpper is derived from the same GuoZhanSum text passed to MoneyToUpper, so the
                // two printed values come from one paraTable entry.
                rp = new ReportParameter("ToUpper", TMoney.MoneyToUpper(paraTable["GuoZhanSum"].ToString()));
                reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            }

            rp = new ReportParameter("ReportTear", sReportTear);
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            // Clearing first keeps repeated calls from stacking a second MainDataSet. The name
            // must match the dataset name declared in the layout.
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("MainDataSet", dtGoods));
            reportViewer1.LocalReport.DisplayName = paraTable["Title"].ToString();
            // Refresh runs only after every parameter and the data source are in place. The
            // display mode and zoom are applied afterwards.
            reportViewer1.RefreshReport();
            reportViewer1.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
            // ZoomPercent takes effect only while ZoomMode is Percent, so the mode is set first.
            reportViewer1.ZoomMode = ZoomMode.Percent;
            reportViewer1.ZoomPercent = 100;
        }

        /// <summary>
        /// Follows the same steps as InitReport, but with the fixed layout names Report2 and
        /// Report2ZT, both directly under the Report folder with no HeZi subfolder. Its parameter
        /// set differs: there is no EndDate or GuoZhanSum, and Parameter1 through Parameter4 are
        /// added.
        /// </summary>
        private void InitReport2()
        {
            Text = Text + paraTable["Title"].ToString();

            if (lNoPrice)
            {
                rdlcFileName = "Report2ZT";
                xmlFileName = Application.StartupPath + @"\Report\Report2ZT.rdlc";
            }
            else
            {
                rdlcFileName = "Report2";
                xmlFileName = Application.StartupPath + @"\Report\Report2.rdlc";
            }

            // The server test comes first here, but the outcome matches InitReport: the server
            // writes the fetched layout, and the client only checks that the file exists.
            if (TConst.IsServer)
            {
                reportContent = TReport.GetReportContent(rdlcFileName);
                if (reportContent == "") throw new Exception("报表文件不存在！");
                using (FileStream fileStream = new FileStream(xmlFileName, FileMode.Create))
                {
                    StreamWriter sw = new StreamWriter(fileStream);
                    sw.Write(reportContent);
                    sw.Close();
                    fileStream.Close();
                }
            }
            else if (!File.Exists(xmlFileName))
            {
                throw new Exception("报表文件不存在！");
            }

            TSysInfo si = TSysInfo.GetSysInfo(project.ProjectCode);
            string sCompanyName = si.CompanyName;
            // The same rule as in InitReport decides between showing the company name and loading
            // through GenerateRdlc.
            if (si.ReportDisplayCompanyName != "是") sCompanyName = "";
            string sReportTear = si.ReportTear;

            if (sCompanyName != "")
            {
                reportViewer1.LocalReport.ReportPath = xmlFileName;
            }
            else
            {
                MemoryStream ms = GenerateRdlc(xmlFileName);
                reportViewer1.LocalReport.LoadReportDefinition(ms);
            }

            reportViewer1.ProcessingMode = ProcessingMode.Local;
            // Parameter1 is set before BeginDate. The order does not matter to the viewer because
            // each call sets a single named parameter.
            ReportParameter rp = new ReportParameter("Parameter1", paraTable["Parameter1"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            rp = new ReportParameter("BeginDate", paraTable["BeginDate"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            rp = new ReportParameter("CompanyName", sCompanyName);
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });

            if (TConst.isDemoVersion)
            {
                rp = new ReportParameter("DemoInfo", TConst.DemoInfo);
            }
            else
            {
                rp = new ReportParameter("DemoInfo", "");
            }
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });

            // Only ToUpper is set here, yet it still reads GuoZhanSum. Priced callers must
            // therefore supply GuoZhanSum in paraTable even though no GuoZhanSum parameter is
            // sent.
            if (!lNoPrice)
            {
                rp = new ReportParameter("ToUpper", TMoney.MoneyToUpper(paraTable["GuoZhanSum"].ToString()));
                reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            }

            rp = new ReportParameter("UserName", paraTable["UserName"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            rp = new ReportParameter("HookCorpName", paraTable["HookCorpName"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            rp = new ReportParameter("PrintDate", paraTable["PrintDate"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            // Parameter4 is read from paraTable, so callers of this method must supply it in
            // addition to the keys InitReport uses.
            rp = new ReportParameter("Parameter4", paraTable["Parameter4"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            // Parameter2 is filled from the title, not from a Parameter2 entry in paraTable.
            rp = new ReportParameter("Parameter2", paraTable["Title"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            rp = new ReportParameter("Parameter3", paraTable["Parameter3"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });

            rp = new ReportParameter("ReportTear", sReportTear);
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });

            // As in InitReport, the old sources are cleared so only the current dtGoods is bound
            // as MainDataSet.
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("MainDataSet", dtGoods));
            reportViewer1.LocalReport.DisplayName = paraTable["Title"].ToString();
            reportViewer1.RefreshReport();
            reportViewer1.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);

            reportViewer1.ZoomMode = ZoomMode.Percent;
            reportViewer1.ZoomPercent = 100;
        }

        /// <summary>
        /// Uses one fixed layout whatever lNoPrice says. It sets no date, sum or Parameter4 values, so
        /// paraTable needs only the keys read here.
        /// </summary>
        private void InitReport_ZhongJian()
        {
            Text = Text + paraTable["Title"].ToString();

            // The same name serves as the server lookup key and as the file name under Report, so
            // both have to stay in step.
            rdlcFileName = "零售中间页";

            xmlFileName = Application.StartupPath + @"\Report\零售中间页.rdlc";

            // Apart from the layout name, the server and client handling is the same as in
            // InitReport2.
            if (TConst.IsServer)
            {
                reportContent = TReport.GetReportContent(rdlcFileName);
                if (reportContent == "") throw new Exception("报表文件不存在！");
                using (FileStream fileStream = new FileStream(xmlFileName, FileMode.Create))
                {
                    StreamWriter sw = new StreamWriter(fileStream);
                    sw.Write(reportContent);
                    sw.Close();
                    fileStream.Close();
                }
            }
            else if (!File.Exists(xmlFileName))
            {
                throw new Exception("报表文件不存在！");
            }

            TSysInfo si = TSysInfo.GetSysInfo(project.ProjectCode);
            string sCompanyName = si.CompanyName;
            if (si.ReportDisplayCompanyName != "是") sCompanyName = "";
            string sReportTear = si.ReportTear;

            // The company-name rule again decides between loading by path and loading through
            // GenerateRdlc.
            if (sCompanyName != "")
            {
                reportViewer1.LocalReport.ReportPath = xmlFileName;
            }
            else
            {
                // 替换 装饰企业名称； 自定义标题 文本
                MemoryStream ms = GenerateRdlc(xmlFileName);
                reportViewer1.LocalReport.LoadReportDefinition(ms);
            }

            reportViewer1.ProcessingMode = ProcessingMode.Local;
            // Parameter1, Parameter2 and Parameter3 are set here, plus the shared CompanyName,
            // DemoInfo, UserName, HookCorpName, PrintDate and ReportTear. The layout must declare
            // each of these names.
            ReportParameter rp = new ReportParameter("Parameter1", paraTable["Parameter1"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            rp = new ReportParameter("CompanyName", sCompanyName);
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });

            if (TConst.isDemoVersion)
            {
                rp = new ReportParameter("DemoInfo", TConst.DemoInfo);
            }
            else
            {
                rp = new ReportParameter("DemoInfo", "");
            }
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });

            rp = new ReportParameter("UserName", paraTable["UserName"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            rp = new ReportParameter("HookCorpName", paraTable["HookCorpName"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            rp = new ReportParameter("PrintDate", paraTable["PrintDate"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            // As in InitReport2, this value comes from the Title key.
            rp = new ReportParameter("Parameter2", paraTable["Title"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            rp = new ReportParameter("Parameter3", paraTable["Parameter3"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });

            rp = new ReportParameter("ReportTear", sReportTear);
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });

            // dtGoods is rebound as MainDataSet, so this layout uses the same dataset name as the
            // other two.
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("MainDataSet", dtGoods));
            reportViewer1.LocalReport.DisplayName = paraTable["Title"].ToString();
            // The refresh comes after all parameters and data are set, then print layout at 100%
            // is applied as in the other methods.
            reportViewer1.RefreshReport();
            reportViewer1.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);

            reportViewer1.ZoomMode = ZoomMode.Percent;
            reportViewer1.ZoomPercent = 100;
        }
    }
}
