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
        /// header parameters from htMessage and system info, and binds myMaster as the only data
        /// source.
        /// </summary>
        private void RunRP_IOM28()
        {
            // Appends to the current caption, so each call adds the caption text again.
            this.Text = this.Text + htMessage["MessageCaption"].ToString();
            rptId = "IOM28";
            // The temp folder must already exist, because FileStream does not create directories
            // when the server copy is written.
            sTemplateFile = Application.StartupPath + @"\temp\IOM28.rdlc";

            if (com.PelraVo.Common.TConst.IsServer)
            {
                rptTemplate = Models.TReport.GetReportContent(rptId);
                if (rptTemplate == "")
                {
                    throw new Exception("空模板");
                }
                else
                {
                    // FileMode.Create truncates any earlier copy, so the server template replaces
                    // the local file on every run.
                    using (FileStream fs = new FileStream(sTemplateFile, FileMode.Create))
                    {
                        // Closing the writer flushes the buffered template into the file and also
                        // closes fs. This has to happen before the file is read below, or the
                        // viewer loads a partial definition. The writer uses UTF-8 by default.
                        StreamWriter sw = new StreamWriter(fs);
                        sw.Write(rptTemplate);
                        sw.Close();
                        fs.Close();
                    }
                }
            }
            else
            {
                // Without a server the template must already be in the temp folder; nothing on
                // this path creates it.
                if (!File.Exists(sTemplateFile))
                {
                    throw new Exception("空模板");
                }
            }

            string sCompanyName;
            string sShowCompanyName;
            Models.TSysInfo si = Models.TSysInfo.GetSysInfo(myProject.ProjectCode);


            sCompanyName = si.CompanyName;
            sShowCompanyName = si.ReportDisplayCompanyName;
            string sReportTear = si.ReportTear;
            // Only the exact value "是" keeps the company name; any other value, including empty or
            // null, blanks it.
            if (sShowCompanyName != "是")
            {
                sCompanyName = "";
            }

            ReportParameter rp;

            // An empty name sends the template through GenerateRdlc and loads it from memory;
            // otherwise the file on disk is loaded as written. A null CompanyName with the flag
            // set is not equal to "" and takes the file branch.
            if (sCompanyName == "")
            {
                MemoryStream ms = GenerateRdlc(sTemplateFile);
                this.fReportViewer.LocalReport.LoadReportDefinition(ms);
            }
            else
            {
                this.fReportViewer.LocalReport.ReportPath = sTemplateFile;
            }
            this.fReportViewer.ProcessingMode = ProcessingMode.Local;

            // Every parameter name set here must be declared in the template, since SetParameters
            // throws for a name the report definition does not contain. Each htMessage key read
            // here must hold a value, or ToString fails.
            rp = new ReportParameter("f01", htMessage["MessageCaption"].ToString());
            this.fReportViewer.LocalReport.SetParameters(new ReportParameter[] { rp });


            rp = new ReportParameter("fCompanyName", sCompanyName);
            this.fReportViewer.LocalReport.SetParameters(new ReportParameter[] { rp });


           
            // fDemo is always set, blank outside the demo build, so templates can rely on the
            // parameter existing.
            if (com.PelraVo.Common.TConst.isDemoVersion)
            {
                rp = new ReportParameter("fDemo", com.PelraVo.Common.TConst.DemoInfo);
            }
            else
            {
                rp = new ReportParameter("fDemo", "");
            }
            this.fReportViewer.LocalReport.SetParameters(new ReportParameter[] { rp });


            rp = new ReportParameter("fReportDate", htMessage["MY_Date"].ToString());
            this.fReportViewer.LocalReport.SetParameters(new ReportParameter[] { rp });


            rp = new ReportParameter("f03", htMessage["MY_Master"].ToString());
            this.fReportViewer.LocalReport.SetParameters(new ReportParameter[] { rp });

            rp = new ReportParameter("f21", htMessage["MY_Operator"].ToString());
            this.fReportViewer.LocalReport.SetParameters(new ReportParameter[] { rp });
            rp = new ReportParameter("f42", htMessage["MY_MASTER2"].ToString());
            this.fReportViewer.LocalReport.SetParameters(new ReportParameter[] { rp });


            rp = new ReportParameter("fReportMy", sReportTear);
            this.fReportViewer.LocalReport.SetParameters(new ReportParameter[] { rp });


            // "myDataTable" must match the dataset name in the template. Clearing first drops any
            // source left on this viewer by an earlier run.
            this.fReportViewer.LocalReport.DataSources.Clear();
            this.fReportViewer.LocalReport.DataSources.Add(new ReportDataSource("myDataTable", myMaster));
            this.fReportViewer.LocalReport.DisplayName = htMessage["MessageCaption"].ToString();
            // Display mode and zoom are applied after the refresh that renders the report.
            this.fReportViewer.RefreshReport();
            this.fReportViewer.SetDisplayMode(DisplayMode.PrintLayout);
            this.fReportViewer.ZoomMode = ZoomMode.PageWidth;
            this.fReportViewer.ZoomPercent = 100;
        }

        /// <summary>
        /// Same steps as RunRP_IOM28 for ISH1 or ISH2, with the amount in words added for ISH1.
        /// </summary>
        private void RunRP_SH()
        {
            this.Text = this.Text + htMessage["MessageCaption"].ToString();
            // IsOut selects ISH2; otherwise ISH1, which alone receives f22 and f23 below.
            if (IsOut)
            {
                rptId = "ISH2";
                sTemplateFile = Application.StartupPath + @"\temp\ISH2.rdlc";
            }
            else
            {
                rptId = "ISH1";
                sTemplateFile = Application.StartupPath + @"\temp\ISH1.rdlc";
            }

            if (com.PelraVo.Common.TConst.IsServer)
            {
                rptTemplate = Models.TReport.GetReportContent(rptId);
                if (rptTemplate == "")
                {
                    throw new Exception("空模板");
                }
                else
                {
                    using (FileStream fs = new FileStream(sTemplateFile, FileMode.Create))
                    {
                        StreamWriter sw = new StreamWriter(fs);
                        sw.Write(rptTemplate);
                        sw.Close();
                        fs.Close();
                    }
                }
            }
            else
            {
                if (!File.Exists(sTemplateFile))
                {
                    throw new Exception("空模板");
                }
            }

            string sCompanyName;
            string sShowCompanyName;
            Models.TSysInfo si = Models.TSysInfo.GetSysInfo(myProject.ProjectCode);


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
                MemoryStream ms = GenerateRdlc(sTemplateFile);
                this.fReportViewer.LocalReport.LoadReportDefinition(ms);
            }
            else
            {
                this.fReportViewer.LocalReport.ReportPath = sTemplateFile;
            }
            this.fReportViewer.ProcessingMode = ProcessingMode.Local;

            rp = new ReportParameter("f01", htMessage["MessageCaption"].ToString());
            this.fReportViewer.LocalReport.SetParameters(new ReportParameter[] { rp });

            rp = new ReportParameter("fReportDate", htMessage["MY_Date"].ToString());
            this.fReportViewer.LocalReport.SetParameters(new ReportParameter[] { rp });

            rp = new ReportParameter("fCompanyName", sCompanyName);
            this.fReportViewer.LocalReport.SetParameters(new ReportParameter[] { rp });

            if (com.PelraVo.Common.TConst.isDemoVersion)
            {
                rp = new ReportParameter("fDemo", com.PelraVo.Common.TConst.DemoInfo);
            }
            else
            {
                rp = new ReportParameter("fDemo", "");
            }
            this.fReportViewer.LocalReport.SetParameters(new ReportParameter[] { rp });


            rp = new ReportParameter("f03", htMessage["MY_Master"].ToString());
            this.fReportViewer.LocalReport.SetParameters(new ReportParameter[] { rp });


            rp = new ReportParameter("fReportMy", sReportTear);
            this.fReportViewer.LocalReport.SetParameters(new ReportParameter[] { rp });

            rp = new ReportParameter("f21", htMessage["MY_Operator"].ToString());
            this.fReportViewer.LocalReport.SetParameters(new ReportParameter[] { rp });
            rp = new ReportParameter("f42", htMessage["MY_MASTER2"].ToString());
            this.fReportViewer.LocalReport.SetParameters(new ReportParameter[] { rp });

            //如果是金额小写显示大写
            if (!IsOut)
            {
                // f23 gets the same MY_MASTER2 value already passed as f42.
                rp = new ReportParameter("f23", htMessage["MY_MASTER2"].ToString());
                this.fReportViewer.LocalReport.SetParameters(new ReportParameter[] { rp });
                // f22 receives MY_MASTER2 converted by MoneyToUpper, so that value must be a
                // string it accepts as an amount.
                rp = new ReportParameter("f22", com.PelraVo.TMoney.MoneyToUpper(htMessage["MY_MASTER2"].ToString()));
                this.fReportViewer.LocalReport.SetParameters(new ReportParameter[] { rp });
            }


            this.fReportViewer.LocalReport.DataSources.Clear();
            this.fReportViewer.LocalReport.DataSources.Add(new ReportDataSource("myDataTable", myMaster));
            this.fReportViewer.LocalReport.DisplayName = htMessage["MessageCaption"].ToString();
            this.fReportViewer.RefreshReport();
            this.fReportViewer.SetDisplayMode(DisplayMode.PrintLayout);
            this.fReportViewer.ZoomMode = ZoomMode.PageWidth;
            this.fReportViewer.ZoomPercent = 100;
        }


        /// <summary>
        /// Same steps as RunRP_IOM28 for the IDB template.
        /// </summary>
        private void RunRP_DB()
        {

            this.Text = this.Text + htMessage["MessageCaption"].ToString();
            rptId = "IDB";
            sTemplateFile = Application.StartupPath + @"\temp\IDB.rdlc";

            if (com.PelraVo.Common.TConst.IsServer)
            {
                rptTemplate =Models.TReport.GetReportContent(rptId);
                if (rptTemplate == "")
                {
                    throw new Exception("空模板");
                }
                else
                {
                    using (FileStream fs = new FileStream(sTemplateFile, FileMode.Create))
                    {
                        StreamWriter sw = new StreamWriter(fs);
                        sw.Write(rptTemplate);
                        sw.Close();
                        fs.Close();
                    }
                }
            }
            else
            {
                if (!File.Exists(sTemplateFile))
                {
                    throw new Exception("空模板");
                }
            }

            string sCompanyName;
            string sShowCompanyName;
            Models.TSysInfo si = Models.TSysInfo.GetSysInfo(myProject.ProjectCode);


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
                MemoryStream ms = GenerateRdlc(sTemplateFile);
                this.fReportViewer.LocalReport.LoadReportDefinition(ms);
            }
            else
            {
                this.fReportViewer.LocalReport.ReportPath = sTemplateFile;
            }
            this.fReportViewer.ProcessingMode = ProcessingMode.Local;

            rp = new ReportParameter("f01", htMessage["MessageCaption"].ToString());
            this.fReportViewer.LocalReport.SetParameters(new ReportParameter[] { rp });

            rp = new ReportParameter("fReportDate", htMessage["MY_Date"].ToString());
            this.fReportViewer.LocalReport.SetParameters(new ReportParameter[] { rp });

            rp = new ReportParameter("f03", htMessage["MY_Master"].ToString());
            this.fReportViewer.LocalReport.SetParameters(new ReportParameter[] { rp });

            rp = new ReportParameter("fCompanyName", sCompanyName);
            this.fReportViewer.LocalReport.SetParameters(new ReportParameter[] { rp });

            if (com.PelraVo.Common.TConst.isDemoVersion)
            {
                rp = new ReportParameter("fDemo", com.PelraVo.Common.TConst.DemoInfo);
            }
            else
            {
                rp = new ReportParameter("fDemo", "");
            }
            this.fReportViewer.LocalReport.SetParameters(new ReportParameter[] { rp });

            rp = new ReportParameter("f21", htMessage["MY_Operator"].ToString());
            this.fReportViewer.LocalReport.SetParameters(new ReportParameter[] { rp });
            rp = new ReportParameter("f42", htMessage["MY_MASTER2"].ToString());
            this.fReportViewer.LocalReport.SetParameters(new ReportParameter[] { rp });

            rp = new ReportParameter("fReportMy", sReportTear);
            this.fReportViewer.LocalReport.SetParameters(new ReportParameter[] { rp });


            this.fReportViewer.LocalReport.DataSources.Clear();
            this.fReportViewer.LocalReport.DataSources.Add(new ReportDataSource("myDataTable", myMaster));
            this.fReportViewer.LocalReport.DisplayName = htMessage["MessageCaption"].ToString();
            this.fReportViewer.RefreshReport();
            this.fReportViewer.SetDisplayMode(DisplayMode.PrintLayout);
            this.fReportViewer.ZoomMode = ZoomMode.PageWidth;
            this.fReportViewer.ZoomPercent = 100;
        }

    }
}
