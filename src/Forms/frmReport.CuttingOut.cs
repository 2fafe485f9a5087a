/*
 * Prepares the form's report viewer to show a local RDLC report. Each method finds a template file
 * under the reports folder beside the executable, fetching and writing it first when running as
 * server. It then picks how to load the template from the company-name setting and fills the
 * template's parameters from paraTable and the system settings. Last, it renders the report in
 * print layout at 100% zoom. Both methods read form state set elsewhere (paraTable, project) and
 * overwrite the shared fields rdlcFileName, xmlFileName and reportContent. Apart from the template
 * name, their steps are identical.
 */
using System;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;



namespace JXC.Forms
{
    public partial class frmReport : Form
    {
        /// <summary>
        /// Must run after paraTable holds every key read below (pb_rptName and the YWCJCK_Col
        /// entries) and after project is set, since each is read without a check.
        /// </summary>
        void InitCuttingOutReport()
        {
            // Appends rather than assigns, so calling this twice on the same form repeats the
            // report name in the caption.
            this.Text = this.Text + paraTable["pb_rptName"].ToString();
            rdlcFileName = "YWSG裁剪出库单";
            // The same path serves as the download target in server mode and as the expected
            // existing file otherwise.
            xmlFileName = Application.StartupPath + @"\reports\" + rdlcFileName + ".rdlc";
            // On a server install the stored template always replaces the local copy:
            // FileMode.Create truncates any existing file, so local edits to the .rdlc are lost
            // each time the report opens.
            if (TConst.IsServer)
            {
                reportContent = JXC.Models.TReport.GetReportContent(rdlcFileName);
                // An empty result is treated as a missing template and stops setup before any file
                // is written.
                if (reportContent == "") { throw new Exception("报表模板文件不存在!"); }
                using (System.IO.FileStream fs = new System.IO.FileStream(xmlFileName, System.IO.FileMode.Create))
                {
                    System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);
                    sw.Write(reportContent);
                    // The writer must be closed before the file is read further down, or buffered
                    // text may not yet be on disk when GenerateRdlc or ReportPath reads it.
                    sw.Close(); fs.Close();
                }
            }
            else if (!System.IO.File.Exists(xmlFileName))
            {
                throw new Exception("报表模板文件不存在!");
            }

            JXC.Models.TSysInfo sysInfoModel = JXC.Models.TSysInfo.GetSysInfo(project.ProjectCode);
            string cpName = sysInfoModel.CompanyName;
            // Only the exact string "True" keeps the name; "true", "1" or an empty setting all
            // blank it, which also switches the loading path below.
            if (sysInfoModel.ReportDisplayCompanyName != "True") { cpName = ""; }
            string tear = sysInfoModel.ReportTear;

            // The load path depends on cpName: when it is blank the template goes through
            // GenerateRdlc and is loaded from the returned stream; otherwise the file is loaded
            // unchanged by path.
            if (cpName == "")
            {
                System.IO.MemoryStream ms = GenerateRdlc(xmlFileName); this.reportViewer1.LocalReport.LoadReportDefinition(ms);
            }
            else this.reportViewer1.LocalReport.ReportPath = xmlFileName;

            this.reportViewer1.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;

            // SetParameters rejects a name the loaded template does not declare, so every name set
            // below must exist in the template. Each paraTable value must also be non-null, or
            // ToString throws.
            Microsoft.Reporting.WinForms.ReportParameter p4 = new Microsoft.Reporting.WinForms.ReportParameter("YWCJCK_Col18", paraTable["YWCJCK_Col18"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { p4 });
            p4 = new Microsoft.Reporting.WinForms.ReportParameter("YWCJCK_Col2", paraTable["YWCJCK_Col2"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { p4 });
            p4 = new Microsoft.Reporting.WinForms.ReportParameter("CompanyName", cpName);
            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { p4 });
            // DemoInfo is always set, to TConst.DemoInfo in a demo build and to an empty string
            // otherwise, so the template's parameter never stays unassigned.
            if (TConst.isDemoVersion) { p4 = new Microsoft.Reporting.WinForms.ReportParameter("DemoInfo", TConst.DemoInfo); }
            else { p4 = new Microsoft.Reporting.WinForms.ReportParameter("DemoInfo", ""); }
            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { p4 });
            p4 = new Microsoft.Reporting.WinForms.ReportParameter("YWCJCK_Col3", paraTable["YWCJCK_Col3"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { p4 });
            p4 = new Microsoft.Reporting.WinForms.ReportParameter("YWCJCK_Col4", paraTable["YWCJCK_Col4"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { p4 });
            p4 = new Microsoft.Reporting.WinForms.ReportParameter("YWCJCK_Col5", paraTable["YWCJCK_Col5"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { p4 });

            // Col7 is not read from paraTable. It is the Col5 string passed through
            // TMoney.MoneyToUpper, so both parameters always come from the same amount. Whatever
            // Col5 holds must be a string MoneyToUpper accepts.
            p4 = new Microsoft.Reporting.WinForms.ReportParameter("YWCJCK_Col7", TMoney.MoneyToUpper(paraTable["YWCJCK_Col5"].ToString()));
            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { p4 });

            p4 = new Microsoft.Reporting.WinForms.ReportParameter("YWCJCK_Col6", paraTable["YWCJCK_Col6"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { p4 });

            p4 = new Microsoft.Reporting.WinForms.ReportParameter("YWCJCK_Col8", paraTable["YWCJCK_Col8"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { p4 });
            // Col9 comes from the system settings (ReportTear), not from paraTable.
            p4 = new Microsoft.Reporting.WinForms.ReportParameter("YWCJCK_Col9", tear);
            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { p4 });
            p4 = new Microsoft.Reporting.WinForms.ReportParameter("YWCJCK_Col19", paraTable["YWCJCK_Col19"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { p4 });
            // DisplayName reuses pb_rptName, so the caption and the report's display name match.
            this.reportViewer1.LocalReport.DisplayName = paraTable["pb_rptName"].ToString();

            // Rendering comes after every SetParameters call, so the first render already has all
            // values. The view settings that follow only change how the rendered pages are shown.
            this.reportViewer1.RefreshReport();
            this.reportViewer1.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
            this.reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.Percent;
            this.reportViewer1.ZoomPercent = 100;
        }

        /// <summary>
        /// Runs the same steps as InitCuttingOutReport with another template name. It sets the same
        /// parameter names, so that template must declare every YWCJCK_Col, CompanyName and
        /// DemoInfo parameter used here. A change to one method's parameter list needs the same
        /// change here.
        /// </summary>
        void InitAlternateReport()
        {
            this.Text = this.Text + paraTable["pb_rptName"].ToString();
            rdlcFileName = "REPORT_TEMPLATE_NAME";
            xmlFileName = Application.StartupPath + @"\reports\" + rdlcFileName + ".rdlc";
            if (TConst.IsServer)
            {
                reportContent = JXC.Models.TReport.GetReportContent(rdlcFileName);
                // As above, an empty stored template aborts with the missing-template exception
                // before the file is touched.
                if (reportContent == "") { throw new Exception("报表模板文件不存在!"); }
                using (System.IO.FileStream fs = new System.IO.FileStream(xmlFileName, System.IO.FileMode.Create))
                {
                    System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);
                    sw.Write(reportContent);
                    sw.Close(); fs.Close();
                }
            }
            else if (!System.IO.File.Exists(xmlFileName))
            {
                throw new Exception("报表模板文件不存在!");
            }

            JXC.Models.TSysInfo sysInfoModel = JXC.Models.TSysInfo.GetSysInfo(project.ProjectCode);
            string cpName = sysInfoModel.CompanyName;
            if (sysInfoModel.ReportDisplayCompanyName != "True") { cpName = ""; }
            string tear = sysInfoModel.ReportTear;

            // Same rule as the other method: a blank company name routes the template through
            // GenerateRdlc, a non-blank one loads the file by path.
            if (cpName == "")
            {
                System.IO.MemoryStream ms = GenerateRdlc(xmlFileName); this.reportViewer1.LocalReport.LoadReportDefinition(ms);
            }
            else this.reportViewer1.LocalReport.ReportPath = xmlFileName;

            this.reportViewer1.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;

            Microsoft.Reporting.WinForms.ReportParameter p4 = new Microsoft.Reporting.WinForms.ReportParameter("YWCJCK_Col18", paraTable["YWCJCK_Col18"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { p4 });
            p4 = new Microsoft.Reporting.WinForms.ReportParameter("YWCJCK_Col2", paraTable["YWCJCK_Col2"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { p4 });
            p4 = new Microsoft.Reporting.WinForms.ReportParameter("CompanyName", cpName);
            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { p4 });
            if (TConst.isDemoVersion) { p4 = new Microsoft.Reporting.WinForms.ReportParameter("DemoInfo", TConst.DemoInfo); }
            else { p4 = new Microsoft.Reporting.WinForms.ReportParameter("DemoInfo", ""); }
            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { p4 });
            p4 = new Microsoft.Reporting.WinForms.ReportParameter("YWCJCK_Col3", paraTable["YWCJCK_Col3"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { p4 });
            p4 = new Microsoft.Reporting.WinForms.ReportParameter("YWCJCK_Col4", paraTable["YWCJCK_Col4"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { p4 });
            p4 = new Microsoft.Reporting.WinForms.ReportParameter("YWCJCK_Col5", paraTable["YWCJCK_Col5"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { p4 });

            // Col7 again comes from Col5 through MoneyToUpper rather than from paraTable.
            p4 = new Microsoft.Reporting.WinForms.ReportParameter("YWCJCK_Col7", TMoney.MoneyToUpper(paraTable["YWCJCK_Col5"].ToString()));
            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { p4 });

            p4 = new Microsoft.Reporting.WinForms.ReportParameter("YWCJCK_Col6", paraTable["YWCJCK_Col6"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { p4 });

            p4 = new Microsoft.Reporting.WinForms.ReportParameter("YWCJCK_Col8", paraTable["YWCJCK_Col8"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { p4 });
            // As in the other method, Col9 takes the ReportTear setting, not a paraTable value.
            p4 = new Microsoft.Reporting.WinForms.ReportParameter("YWCJCK_Col9", tear);
            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { p4 });
            p4 = new Microsoft.Reporting.WinForms.ReportParameter("YWCJCK_Col19", paraTable["YWCJCK_Col19"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { p4 });
            this.reportViewer1.LocalReport.DisplayName = paraTable["pb_rptName"].ToString();

            // Rendering waits until all parameters, including the display name, are set.
            this.reportViewer1.RefreshReport();
            this.reportViewer1.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
            this.reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.Percent;
            this.reportViewer1.ZoomPercent = 100;
        }
    }



}
