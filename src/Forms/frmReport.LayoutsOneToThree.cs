/*
 * Loads a report definition, fills its parameters from paraTable and the project's system
 * settings, binds the goods table dtGoods and shows the result in reportViewer1. The three methods
 * do the same steps in the same order and differ only in the two file names they assign, so a
 * change to one usually has to be made in all three. Each one writes shared form fields:
 * rdlcFileName, xmlFileName, reportContent and the window title. Each also reads paraTable,
 * project and dtGoods, which must be filled before any of them runs. On a server install the
 * definition is fetched first and written to disk; otherwise it must already exist under the
 * startup folder.
 */
using JXC.Models;
using Microsoft.Reporting.WinForms;
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using com.PelraVo.Common;

namespace JXC.Forms
{
    public partial class frmReport : Form
    {



        /// <summary>
        /// Shows the goods report with the first layout. Exceptions from the steps below reach the
        /// caller, and by then the window title may already carry the appended text.
        /// </summary>
        void ShowReportLayoutOne()
        {
            // The title is appended to, not replaced, so calling this method twice on the same
            // form shows the paraTable text twice.
            this.Text = this.Text + paraTable[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(82792)].ToString();
            // rdlcFileName is the name passed to TReport.GetReportContent on a server, while
            // xmlFileName is the local path the viewer reads. That path is built by plain string
            // concatenation onto StartupPath, with no Path.Combine, so any separator has to be
            // part of the appended string.
            rdlcFileName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(118672);
            xmlFileName = System.Windows.Forms.Application.StartupPath + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(118692);
            if (TConst.IsServer == true)
            {
                // On a server the definition text comes from TReport, and an empty string is
                // treated as not found.
                reportContent = TReport.GetReportContent(rdlcFileName);
                if (reportContent == "")
                {
                    throw new Exception(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116548));
                }
                // FileMode.Create creates the file or truncates an existing one, so each call
                // replaces the previous copy with fresh server content.
                using (System.IO.FileStream fs = new System.IO.FileStream(xmlFileName, System.IO.FileMode.Create))
                {
                    // Closing the writer flushes its buffered text into fs. Without this step the
                    // file could be empty or partial when the viewer reads it.
                    StreamWriter sw = new StreamWriter(fs);
                    sw.Write(reportContent);
                    sw.Close();
                    fs.Close();
                }
            }
            else
            {
                // Off the server nothing is downloaded, so a definition file already present at
                // xmlFileName is required. Both failure cases throw with the same message.
                if (System.IO.File.Exists(xmlFileName) == false)
                {
                    throw new Exception(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116548));
                }
            }

            // The settings are read per ProjectCode of project, so company name visibility and
            // tear text can differ between projects.
            TSysInfo sysInfo = TSysInfo.GetSysInfo(project.ProjectCode);
            string strCorpName = sysInfo.CompanyName;
            // The company name is kept only when the ReportDisplayCompanyName setting equals one
            // fixed string. Any other value, including null, blanks it.
            if (sysInfo.ReportDisplayCompanyName != amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(45752))
            {
                strCorpName = "";
            }
            string strReportTear = sysInfo.ReportTear;

            // An empty name, whether blanked above or empty in the settings, switches to a
            // definition built in memory by GenerateRdlc from the same file. A non-empty name
            // loads the file by path unchanged. A null CompanyName does not equal "" and so takes
            // the path branch.
            if (strCorpName == "")
            {
                MemoryStream stream1 = GenerateRdlc(xmlFileName);
                reportViewer1.LocalReport.LoadReportDefinition(stream1);
            }
            else
            {
                reportViewer1.LocalReport.ReportPath = xmlFileName;
            }
            // Local mode makes the viewer render from the definition and data sources supplied
            // here rather than from a report server.
            reportViewer1.ProcessingMode = ProcessingMode.Local;
            // ToString is called on each looked-up entry of paraTable, so every key used here
            // must map to a non-null value.
            ReportParameter pr_dates = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116612), paraTable[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(76600)].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { pr_dates });
            // strCorpName is passed even when empty, so the definition always receives this
            // parameter.
            ReportParameter pr_CorpName = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116632), strCorpName);
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { pr_CorpName });
            // The demo parameter is set in both branches: TConst.DemoInfo in a demo build and an
            // empty string otherwise, so the definition gets a value either way.
            if (TConst.isDemoVersion == true)
            {
                ReportParameter pr_DemoName = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116662), TConst.DemoInfo);
                reportViewer1.LocalReport.SetParameters(new ReportParameter[] { pr_DemoName });
            }
            else
            {
                ReportParameter pr_DemoName = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116662), "");
                reportViewer1.LocalReport.SetParameters(new ReportParameter[] { pr_DemoName });
            }

            // Project name, contact, address and telephone each come from paraTable under their
            // own key. Each SetParameters call passes a one-element array, so parameters are
            // applied one at a time.
            ReportParameter pr_ProjectName = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116678), paraTable[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(76634)].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { pr_ProjectName });
            ReportParameter pr_LinkMan = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116694), paraTable[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(76646)].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { pr_LinkMan });

            ReportParameter pr_Address = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116722), paraTable[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(82806)].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { pr_Address });

            ReportParameter pr_TelePhone = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116746), paraTable[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(76682)].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { pr_TelePhone });

            // The tear text is passed exactly as read from the settings, with no blanking rule
            // like the one for the company name.
            ReportParameter pr_ReportTear = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116762), strReportTear);
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { pr_ReportTear });
            // Clearing first keeps a single data source. Without it, a second call on the same
            // form would add dtGoods again next to the earlier one.
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116796), dtGoods));
            // DisplayName uses the same paraTable entry as the window title. The viewer uses it as
            // the default file name when the report is exported.
            reportViewer1.LocalReport.DisplayName = paraTable[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(82792)].ToString();
            // RefreshReport renders with the definition, parameters and data set above, so it has
            // to come after them. The display and zoom settings that follow only change how the
            // rendered pages are shown.
            reportViewer1.RefreshReport();
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.PageWidth;
            reportViewer1.ZoomPercent = 100;
        }

        /// <summary>
        /// Shows the same report with the second layout. Apart from the two file names below, it
        /// repeats ShowReportLayoutOne step for step, including the title append and the server
        /// download.
        /// </summary>
        void ShowReportLayoutTwo()
        {
            this.Text = this.Text + paraTable[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(82792)].ToString();
            // Only these two names differ from the first layout, so the server fetches a different
            // definition and the local copy is written to or read from a different path.
            rdlcFileName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(118738);
            xmlFileName = System.Windows.Forms.Application.StartupPath + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(118760);

            if (TConst.IsServer == true)
            {
                reportContent = TReport.GetReportContent(rdlcFileName);
                if (reportContent == "")
                {
                    throw new Exception(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116548));
                }
                // As in the first layout, the server copy overwrites any earlier file at
                // xmlFileName before the viewer loads it.
                using (System.IO.FileStream fs = new System.IO.FileStream(xmlFileName, System.IO.FileMode.Create))
                {
                    StreamWriter sw = new StreamWriter(fs);
                    sw.Write(reportContent);
                    sw.Close();
                    fs.Close();
                }
            }
            else
            {
                if (System.IO.File.Exists(xmlFileName) == false)
                {
                    throw new Exception(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116548));
                }
            }

            TSysInfo sysInfo = TSysInfo.GetSysInfo(project.ProjectCode);
            string strCorpName = sysInfo.CompanyName;
            // Same visibility rule for the company name: any setting value other than the accepted
            // one blanks it and sends loading through GenerateRdlc.
            if (sysInfo.ReportDisplayCompanyName != amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(45752))
            {
                strCorpName = "";
            }
            string strReportTear = sysInfo.ReportTear;

            if (strCorpName == "")
            {
                MemoryStream stream1 = GenerateRdlc(xmlFileName);
                reportViewer1.LocalReport.LoadReportDefinition(stream1);
            }
            else
            {
                reportViewer1.LocalReport.ReportPath = xmlFileName;
            }

            reportViewer1.ProcessingMode = ProcessingMode.Local;
            ReportParameter pr_dates = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116612), paraTable[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(76600)].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { pr_dates });
            ReportParameter pr_CorpName = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116632), strCorpName);
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { pr_CorpName });
            // Either the demo text or an empty string is passed, so the parameter is never left
            // unset.
            if (TConst.isDemoVersion == true)
            {
                ReportParameter pr_DemoName = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116662), TConst.DemoInfo);
                reportViewer1.LocalReport.SetParameters(new ReportParameter[] { pr_DemoName });
            }
            else
            {
                ReportParameter pr_DemoName = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116662), "");
                reportViewer1.LocalReport.SetParameters(new ReportParameter[] { pr_DemoName });
            }

            ReportParameter pr_ProjectName = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116678), paraTable[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(76634)].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { pr_ProjectName });
            ReportParameter pr_LinkMan = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116694), paraTable[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(76646)].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { pr_LinkMan });

            ReportParameter pr_Address = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116722), paraTable[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(82806)].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { pr_Address });

            ReportParameter pr_TelePhone = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116746), paraTable[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(76682)].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { pr_TelePhone });

            ReportParameter pr_ReportTear = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116762), strReportTear);
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { pr_ReportTear });
            // The data source name and dtGoods are shared with the other layouts, so each
            // definition must declare a dataset under that same name.
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116796), dtGoods));
            reportViewer1.LocalReport.DisplayName = paraTable[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(82792)].ToString();
            // Rendering happens after all parameters and data are in place, followed by the switch
            // to print layout at page width.
            reportViewer1.RefreshReport();
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.PageWidth;
            reportViewer1.ZoomPercent = 100;
        }

        /// <summary>
        /// Shows the report with the third layout, following the same steps as the other two with
        /// its own definition and file names.
        /// </summary>
        void ShowReportLayoutThree()
        {
            this.Text = this.Text + paraTable[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(82792)].ToString();
            // Third pair of names. The server download, the local existence check and the loading
            // choice below all act on these, just as in the other layouts.
            rdlcFileName = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(118808);
            xmlFileName = System.Windows.Forms.Application.StartupPath + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(118832);
            if (TConst.IsServer == true)
            {
                reportContent = TReport.GetReportContent(rdlcFileName);
                if (reportContent == "")
                {
                    throw new Exception(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116548));
                }
                // Truncating write: a stale local copy is replaced each time this runs on a
                // server.
                using (System.IO.FileStream fs = new System.IO.FileStream(xmlFileName, System.IO.FileMode.Create))
                {
                    StreamWriter sw = new StreamWriter(fs);
                    sw.Write(reportContent);
                    sw.Close();
                    fs.Close();
                }
            }
            else
            {
                // Without a server, a missing local file stops the method before reportViewer1 is
                // touched.
                if (System.IO.File.Exists(xmlFileName) == false)
                {
                    throw new Exception(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116548));
                }
            }

            TSysInfo sysInfo = TSysInfo.GetSysInfo(project.ProjectCode);
            string strCorpName = sysInfo.CompanyName;
            if (sysInfo.ReportDisplayCompanyName != amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(45752))
            {
                strCorpName = "";
            }
            string strReportTear = sysInfo.ReportTear;

            // Same branch as before: an empty company name loads the GenerateRdlc stream,
            // otherwise the file path.
            if (strCorpName == "")
            {
                MemoryStream stream1 = GenerateRdlc(xmlFileName);
                reportViewer1.LocalReport.LoadReportDefinition(stream1);
            }
            else
            {
                reportViewer1.LocalReport.ReportPath = xmlFileName;
            }
            reportViewer1.ProcessingMode = ProcessingMode.Local;
            ReportParameter pr_dates = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116612), paraTable[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(76600)].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { pr_dates });
            ReportParameter pr_CorpName = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116632), strCorpName);
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { pr_CorpName });
            if (TConst.isDemoVersion == true)
            {
                ReportParameter pr_DemoName = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116662), TConst.DemoInfo);
                reportViewer1.LocalReport.SetParameters(new ReportParameter[] { pr_DemoName });
            }
            else
            {
                ReportParameter pr_DemoName = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116662), "");
                reportViewer1.LocalReport.SetParameters(new ReportParameter[] { pr_DemoName });
            }

            ReportParameter pr_ProjectName = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116678), paraTable[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(76634)].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { pr_ProjectName });
            ReportParameter pr_LinkMan = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116694), paraTable[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(76646)].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { pr_LinkMan });

            ReportParameter pr_Address = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116722), paraTable[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(82806)].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { pr_Address });

            ReportParameter pr_TelePhone = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116746), paraTable[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(76682)].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { pr_TelePhone });

            ReportParameter pr_ReportTear = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116762), strReportTear);
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { pr_ReportTear });
            // The data source is reset before dtGoods is bound, so switching layouts on one form
            // does not stack sources.
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116796), dtGoods));
            reportViewer1.LocalReport.DisplayName = paraTable[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(82792)].ToString();
            // Rendering, then print layout with page-width zoom, ends the method just as in the
            // other two layouts.
            reportViewer1.RefreshReport();
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.PageWidth;
            reportViewer1.ZoomPercent = 100;
        }
    }
}
