/*
 * Three routines of the form each pick an RDLC template, make sure a copy of it exists in the temp
 * folder under the startup path, and show it in reportViewer1 as a local report. In server mode
 * the template text comes from TReport.GetReportContent and overwrites the temp file; otherwise
 * the temp file must already exist. The project's system info decides whether the company name is
 * shown, and that choice also decides whether the definition is loaded through GenerateRdlc or by
 * file path. Header values from paraTable, the demo state and system info are then set as report
 * parameters, and dtGoods is bound as the single data source named myDataTable. The routines share
 * form fields with the rest of the class (paraTable, dtGoods, lNoPrice, rdlcFileName, xmlFileName,
 * reportContent), so the fields they read must be filled before one is called.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

using Microsoft.Reporting.WinForms;

namespace JXC.Forms
{
    public partial class frmReport : Form
    {
        /// <summary>
        /// Shows the IOM28 document. It loads the template from the server or the temp folder, sets
        /// header parameters from paraTable and system info, and binds dtGoods as the only data
        /// source.
        /// </summary>
        private void RunRP_IOM28()
        {
            // The caption is appended rather than assigned, so each call adds one more copy of it
            // to the window title.
            this.Text = this.Text + paraTable["MessageCaption"].ToString();
            rdlcFileName = "IOM28";
            // FileStream does not create folders, so the temp folder must already exist under
            // Application.StartupPath before server mode writes here.
            xmlFileName = Application.StartupPath + @"\temp\IOM28.rdlc";

            // Server mode rewrites the local copy on every call; otherwise whatever copy the temp
            // folder already holds is used as is.
            if (com.PelraVo.Common.TConst.IsServer)
            {
                reportContent = Models.TReport.GetReportContent(rdlcFileName);
                // An empty template is rejected before the file is opened, so a failed fetch
                // leaves any earlier temp copy untouched.
                if (reportContent == "")
                {
                    throw new Exception("空模板");
                }
                else
                {
                    // FileMode.Create truncates an existing copy, so the file ends up holding
                    // exactly the fetched text, written in StreamWriter's default UTF-8 encoding;
                    // closing the writer flushes it and also closes fs.
                    using (FileStream fs = new FileStream(xmlFileName, FileMode.Create))
                    {
                        StreamWriter sw = new StreamWriter(fs);
                        sw.Write(reportContent);
                        sw.Close();
                        fs.Close();
                    }
                }
            }
            else
            {
                if (!File.Exists(xmlFileName))
                {
                    throw new Exception("空模板");
                }
            }

            string sCompanyName;
            string sShowCompanyName;
            Models.TSysInfo si = Models.TSysInfo.GetSysInfo(project.ProjectCode);


            sCompanyName = si.CompanyName;
            sShowCompanyName = si.ReportDisplayCompanyName;
            string sReportTear = si.ReportTear;
            // Only the exact value 是 keeps the company name; any other setting, including an empty
            // or missing one, blanks it.
            if (sShowCompanyName != "是")
            {
                sCompanyName = "";
            }

            ReportParameter rp;

            // A blank name, whether it comes from the setting or from an empty CompanyName, sends
            // the template through GenerateRdlc as a stream; a non-blank name loads the file by
            // path. For example, setting 是 with a company name set uses ReportPath, while any
            // other setting takes the stream route.
            if (sCompanyName == "")
            {
                MemoryStream ms = GenerateRdlc(xmlFileName);
                this.reportViewer1.LocalReport.LoadReportDefinition(ms);
            }
            else
            {
                this.reportViewer1.LocalReport.ReportPath = xmlFileName;
            }
            // The definition is loaded before the first SetParameters call, which checks each
            // parameter name against that definition.
            this.reportViewer1.ProcessingMode = ProcessingMode.Local;

            // Every parameter name set here must be declared in the template, since SetParameters
            // throws for a name the report definition does not contain. Each paraTable key read
            // here must hold a value, or ToString fails.
            rp = new ReportParameter("f01", paraTable["MessageCaption"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });


            rp = new ReportParameter("fCompanyName", sCompanyName);
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });


           
            // Demo builds put DemoInfo into fDemo; other builds still set fDemo, to an empty
            // string, so the parameter gets a value on both paths.
            if (com.PelraVo.Common.TConst.isDemoVersion)
            {
                rp = new ReportParameter("fDemo", com.PelraVo.Common.TConst.DemoInfo);
            }
            else
            {
                rp = new ReportParameter("fDemo", "");
            }
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });


            rp = new ReportParameter("fReportDate", paraTable["MY_Date"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });


            rp = new ReportParameter("f03", paraTable["MY_Master"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });

            rp = new ReportParameter("f21", paraTable["MY_Operator"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            rp = new ReportParameter("f42", paraTable["MY_MASTER2"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });


            // fReportMy takes the ReportTear setting from system info, not a paraTable value.
            rp = new ReportParameter("fReportMy", sReportTear);
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });


            // Clearing first leaves only one source named myDataTable if the viewer has shown a
            // report before; that name must match the dataset declared in the template.
            this.reportViewer1.LocalReport.DataSources.Clear();
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("myDataTable", dtGoods));
            this.reportViewer1.LocalReport.DisplayName = paraTable["MessageCaption"].ToString();
            // The report is refreshed only after every parameter and the data source are set, so
            // the render uses them; display mode and zoom are applied afterwards.
            this.reportViewer1.RefreshReport();
            this.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            this.reportViewer1.ZoomMode = ZoomMode.PageWidth;
            this.reportViewer1.ZoomPercent = 100;
        }

        /// <summary>
        /// Shows the SH document from the ISH1 or ISH2 template. It follows the same template,
        /// company-name and binding steps as RunRP_IOM28 and sets the same base parameters in a
        /// different order, plus two amount parameters for the priced template.
        /// </summary>
        private void RunRP_SH()
        {
            this.Text = this.Text + paraTable["MessageCaption"].ToString();
            // lNoPrice selects ISH2; otherwise ISH1, which alone receives f22 and f23 below.
            if (lNoPrice)
            {
                rdlcFileName = "ISH2";
                xmlFileName = Application.StartupPath + @"\temp\ISH2.rdlc";
            }
            else
            {
                rdlcFileName = "ISH1";
                xmlFileName = Application.StartupPath + @"\temp\ISH1.rdlc";
            }

            if (com.PelraVo.Common.TConst.IsServer)
            {
                reportContent = Models.TReport.GetReportContent(rdlcFileName);
                // An empty fetch throws here before the selected ISH1 or ISH2 file is opened, so
                // the old copy of that template stays as it was.
                if (reportContent == "")
                {
                    throw new Exception("空模板");
                }
                else
                {
                    using (FileStream fs = new FileStream(xmlFileName, FileMode.Create))
                    {
                        StreamWriter sw = new StreamWriter(fs);
                        sw.Write(reportContent);
                        sw.Close();
                        fs.Close();
                    }
                }
            }
            else
            {
                if (!File.Exists(xmlFileName))
                {
                    throw new Exception("空模板");
                }
            }

            string sCompanyName;
            string sShowCompanyName;
            Models.TSysInfo si = Models.TSysInfo.GetSysInfo(project.ProjectCode);


            sCompanyName = si.CompanyName;
            sShowCompanyName = si.ReportDisplayCompanyName;
            string sReportTear = si.ReportTear;
            if (sShowCompanyName != "是")
            {
                sCompanyName = "";
            }

            ReportParameter rp;

            // This is the same choice as in RunRP_IOM28: a blank company name takes the
            // GenerateRdlc stream, and any other name takes the file path.
            if (sCompanyName == "")
            {
                MemoryStream ms = GenerateRdlc(xmlFileName);
                this.reportViewer1.LocalReport.LoadReportDefinition(ms);
            }
            else
            {
                this.reportViewer1.LocalReport.ReportPath = xmlFileName;
            }
            this.reportViewer1.ProcessingMode = ProcessingMode.Local;

            rp = new ReportParameter("f01", paraTable["MessageCaption"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });

            rp = new ReportParameter("fReportDate", paraTable["MY_Date"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });

            rp = new ReportParameter("fCompanyName", sCompanyName);
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });

            if (com.PelraVo.Common.TConst.isDemoVersion)
            {
                rp = new ReportParameter("fDemo", com.PelraVo.Common.TConst.DemoInfo);
            }
            else
            {
                rp = new ReportParameter("fDemo", "");
            }
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });


            rp = new ReportParameter("f03", paraTable["MY_Master"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });


            rp = new ReportParameter("fReportMy", sReportTear);
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });

            rp = new ReportParameter("f21", paraTable["MY_Operator"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            rp = new ReportParameter("f42", paraTable["MY_MASTER2"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });

            //如果是金额小写显示大写
            if (!lNoPrice)
            {
                // f23 repeats the MY_MASTER2 value that is also sent as f42, and f22 holds that
                // same value passed through MoneyToUpper. Both are set only when ISH1 is loaded,
                // so ISH1 must declare them, and ISH2 is not sent them.
                rp = new ReportParameter("f23", paraTable["MY_MASTER2"].ToString());
                this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
                rp = new ReportParameter("f22", com.PelraVo.TMoney.MoneyToUpper(paraTable["MY_MASTER2"].ToString()));
                this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            }


            // dtGoods is bound under the myDataTable name for both ISH templates, so each of them
            // must declare a dataset with that name.
            this.reportViewer1.LocalReport.DataSources.Clear();
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("myDataTable", dtGoods));
            this.reportViewer1.LocalReport.DisplayName = paraTable["MessageCaption"].ToString();
            this.reportViewer1.RefreshReport();
            this.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            this.reportViewer1.ZoomMode = ZoomMode.PageWidth;
            this.reportViewer1.ZoomPercent = 100;
        }


        /// <summary>
        /// Shows the DB document from the IDB template with the same load, parameter and binding
        /// steps as RunRP_IOM28. It sets the same eight parameters in a different order and has no
        /// price branch.
        /// </summary>
        private void RunRP_DB()
        {

            this.Text = this.Text + paraTable["MessageCaption"].ToString();
            rdlcFileName = "IDB";
            xmlFileName = Application.StartupPath + @"\temp\IDB.rdlc";

            if (com.PelraVo.Common.TConst.IsServer)
            {
                // The IDB template is fetched by the name set just above, and the result is
                // written to the IDB path on the next lines.
                reportContent =Models.TReport.GetReportContent(rdlcFileName);
                if (reportContent == "")
                {
                    throw new Exception("空模板");
                }
                else
                {
                    using (FileStream fs = new FileStream(xmlFileName, FileMode.Create))
                    {
                        StreamWriter sw = new StreamWriter(fs);
                        sw.Write(reportContent);
                        sw.Close();
                        fs.Close();
                    }
                }
            }
            else
            {
                if (!File.Exists(xmlFileName))
                {
                    throw new Exception("空模板");
                }
            }

            string sCompanyName;
            string sShowCompanyName;
            Models.TSysInfo si = Models.TSysInfo.GetSysInfo(project.ProjectCode);


            sCompanyName = si.CompanyName;
            sShowCompanyName = si.ReportDisplayCompanyName;
            string sReportTear = si.ReportTear;
            if (sShowCompanyName != "是")
            {
                sCompanyName = "";
            }

            ReportParameter rp;

            if (sCompanyName == "")
            {
                // The stream from GenerateRdlc is loaded as the definition in place of a file
                // path, so in this branch ReportPath is not set by this method.
                MemoryStream ms = GenerateRdlc(xmlFileName);
                this.reportViewer1.LocalReport.LoadReportDefinition(ms);
            }
            else
            {
                this.reportViewer1.LocalReport.ReportPath = xmlFileName;
            }
            this.reportViewer1.ProcessingMode = ProcessingMode.Local;

            rp = new ReportParameter("f01", paraTable["MessageCaption"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });

            rp = new ReportParameter("fReportDate", paraTable["MY_Date"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });

            rp = new ReportParameter("f03", paraTable["MY_Master"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });

            rp = new ReportParameter("fCompanyName", sCompanyName);
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });

            // fDemo is set on both paths here as well, so the IDB template always gets a value for
            // it.
            if (com.PelraVo.Common.TConst.isDemoVersion)
            {
                rp = new ReportParameter("fDemo", com.PelraVo.Common.TConst.DemoInfo);
            }
            else
            {
                rp = new ReportParameter("fDemo", "");
            }
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });

            rp = new ReportParameter("f21", paraTable["MY_Operator"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            rp = new ReportParameter("f42", paraTable["MY_MASTER2"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });

            rp = new ReportParameter("fReportMy", sReportTear);
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });


            this.reportViewer1.LocalReport.DataSources.Clear();
            // IDB must also declare a dataset named myDataTable, because dtGoods is bound under
            // that one name in all three routines.
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("myDataTable", dtGoods));
            this.reportViewer1.LocalReport.DisplayName = paraTable["MessageCaption"].ToString();
            // As in the other routines, the refresh comes after all parameters and the data source
            // are set, and the layout and zoom settings come after the refresh.
            this.reportViewer1.RefreshReport();
            this.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            this.reportViewer1.ZoomMode = ZoomMode.PageWidth;
            this.reportViewer1.ZoomPercent = 100;
        }

    }
}
