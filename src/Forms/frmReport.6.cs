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
        /// Loads the report layout, sets the heading, company, demo note, contact and tear
        /// parameters, binds the data table, and shows the viewer in print layout. Throws if no
        /// layout can be found.
        /// </summary>
        void ShowReportLayoutOne()
        {
            // Each call appends the heading to the current caption, so a second call on the same
            // form shows it twice.
            this.Text = this.Text + QstyUnhLQ9e[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(82792)].ToString();
            hqiyUeS8vE0 = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(118672);
            xKmyUBwtFQ0 = System.Windows.Forms.Application.StartupPath + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(118692);
            if (TConst.IsServer == true)
            {
                PVUyUTbvoXd = TReport.GetReportContent(hqiyUeS8vE0);
                // An empty reply throws before the file is opened, so an existing local copy is
                // not truncated to nothing.
                if (PVUyUTbvoXd == "")
                {
                    throw new Exception(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116548));
                }
                // FileMode.Create overwrites any existing file, so on the server the local copy
                // always matches the latest fetched content. The ReportPath branch below reads
                // this same path.
                using (System.IO.FileStream fs = new System.IO.FileStream(xKmyUBwtFQ0, System.IO.FileMode.Create))
                {
                    StreamWriter sw = new StreamWriter(fs);
                    sw.Write(PVUyUTbvoXd);
                    sw.Close();
                    fs.Close();
                }
            }
            else
            {
                // A client fetches nothing and relies on a file already at this path. Without one
                // it fails with the same message as an empty server reply.
                if (System.IO.File.Exists(xKmyUBwtFQ0) == false)
                {
                    throw new Exception(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116548));
                }
            }

            // The settings are read per ProjectCode of YWYyUvbNqFX, so company name visibility and
            // tear text can differ between projects.
            TSysInfo sysInfo = TSysInfo.GetSysInfo(YWYyUvbNqFX.ProjectCode);
            string strCorpName = sysInfo.CompanyName;
            // Any ReportDisplayCompanyName value other than this one blanks the name. That also
            // sends the layout through GenerateRdlc below.
            if (sysInfo.ReportDisplayCompanyName != amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(45752))
            {
                strCorpName = "";
            }
            string strReportTear = sysInfo.ReportTear;

            // This branch is taken when the company name is hidden, and also when CompanyName
            // itself is empty. Either way the viewer loads the definition returned by GenerateRdlc
            // for the same file instead of the file itself.
            if (strCorpName == "")
            {
                MemoryStream stream1 = GenerateRdlc(xKmyUBwtFQ0);
                fI2yUxAf8XR.LocalReport.LoadReportDefinition(stream1);
            }
            else
            {
                fI2yUxAf8XR.LocalReport.ReportPath = xKmyUBwtFQ0;
            }
            // Each parameter below must be declared in the loaded layout, or SetParameters throws.
            // This holds for both the file layout and the generated one.
            fI2yUxAf8XR.ProcessingMode = ProcessingMode.Local;
            // ToString is called on each looked-up entry of QstyUnhLQ9e, so every key used here
            // must map to a non-null value.
            ReportParameter pr_dates = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116612), QstyUnhLQ9e[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(76600)].ToString());
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { pr_dates });
            ReportParameter pr_CorpName = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116632), strCorpName);
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { pr_CorpName });
            // The demo parameter is always set, empty outside demo builds, so the layout never
            // falls back to a default value.
            if (TConst.isDemoVersion == true)
            {
                ReportParameter pr_DemoName = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116662), TConst.DemoInfo);
                fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { pr_DemoName });
            }
            else
            {
                ReportParameter pr_DemoName = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116662), "");
                fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { pr_DemoName });
            }

            ReportParameter pr_ProjectName = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116678), QstyUnhLQ9e[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(76634)].ToString());
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { pr_ProjectName });
            ReportParameter pr_LinkMan = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116694), QstyUnhLQ9e[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(76646)].ToString());
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { pr_LinkMan });

            ReportParameter pr_Address = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116722), QstyUnhLQ9e[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(82806)].ToString());
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { pr_Address });

            ReportParameter pr_TelePhone = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116746), QstyUnhLQ9e[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(76682)].ToString());
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { pr_TelePhone });

            // ReportTear comes straight from the settings with no blank check, unlike the company
            // name.
            ReportParameter pr_ReportTear = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116762), strReportTear);
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { pr_ReportTear });
            // Clearing first keeps repeated calls from stacking data sources. The source name must
            // match the dataset name inside the layout.
            fI2yUxAf8XR.LocalReport.DataSources.Clear();
            fI2yUxAf8XR.LocalReport.DataSources.Add(new ReportDataSource(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116796), rt6yUi2FVWx));
            fI2yUxAf8XR.LocalReport.DisplayName = QstyUnhLQ9e[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(82792)].ToString();
            // Parameters, data source and display name must all be in place before the refresh,
            // since it renders with whatever is set at that moment.
            fI2yUxAf8XR.RefreshReport();
            // Print layout is switched on after the refresh, then page-width zoom is applied.
            fI2yUxAf8XR.SetDisplayMode(DisplayMode.PrintLayout);
            fI2yUxAf8XR.ZoomMode = ZoomMode.PageWidth;
            fI2yUxAf8XR.ZoomPercent = 100;
        }

        /// <summary>
        /// Same steps as ShowReportLayoutOne. Only the report key and the local file path differ.
        /// </summary>
        void ShowReportLayoutTwo()
        {
            this.Text = this.Text + QstyUnhLQ9e[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(82792)].ToString();
            hqiyUeS8vE0 = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(118738);
            xKmyUBwtFQ0 = System.Windows.Forms.Application.StartupPath + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(118760);

            if (TConst.IsServer == true)
            {
                // An empty reply throws before the file is opened, so the local copy is left as it
                // was.
                PVUyUTbvoXd = TReport.GetReportContent(hqiyUeS8vE0);
                if (PVUyUTbvoXd == "")
                {
                    throw new Exception(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116548));
                }
                // Overwrites the local copy with the fetched layout each time on the server.
                using (System.IO.FileStream fs = new System.IO.FileStream(xKmyUBwtFQ0, System.IO.FileMode.Create))
                {
                    StreamWriter sw = new StreamWriter(fs);
                    sw.Write(PVUyUTbvoXd);
                    sw.Close();
                    fs.Close();
                }
            }
            else
            {
                if (System.IO.File.Exists(xKmyUBwtFQ0) == false)
                {
                    throw new Exception(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116548));
                }
            }

            TSysInfo sysInfo = TSysInfo.GetSysInfo(YWYyUvbNqFX.ProjectCode);
            string strCorpName = sysInfo.CompanyName;
            if (sysInfo.ReportDisplayCompanyName != amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(45752))
            {
                strCorpName = "";
            }
            string strReportTear = sysInfo.ReportTear;

            // Hidden or empty company name loads the generated definition, not the file.
            if (strCorpName == "")
            {
                MemoryStream stream1 = GenerateRdlc(xKmyUBwtFQ0);
                fI2yUxAf8XR.LocalReport.LoadReportDefinition(stream1);
            }
            else
            {
                fI2yUxAf8XR.LocalReport.ReportPath = xKmyUBwtFQ0;
            }

            fI2yUxAf8XR.ProcessingMode = ProcessingMode.Local;
            ReportParameter pr_dates = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116612), QstyUnhLQ9e[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(76600)].ToString());
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { pr_dates });
            ReportParameter pr_CorpName = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116632), strCorpName);
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { pr_CorpName });
            if (TConst.isDemoVersion == true)
            {
                ReportParameter pr_DemoName = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116662), TConst.DemoInfo);
                fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { pr_DemoName });
            }
            else
            {
                ReportParameter pr_DemoName = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116662), "");
                fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { pr_DemoName });
            }

            ReportParameter pr_ProjectName = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116678), QstyUnhLQ9e[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(76634)].ToString());
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { pr_ProjectName });
            ReportParameter pr_LinkMan = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116694), QstyUnhLQ9e[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(76646)].ToString());
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { pr_LinkMan });

            ReportParameter pr_Address = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116722), QstyUnhLQ9e[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(82806)].ToString());
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { pr_Address });

            ReportParameter pr_TelePhone = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116746), QstyUnhLQ9e[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(76682)].ToString());
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { pr_TelePhone });

            ReportParameter pr_ReportTear = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116762), strReportTear);
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { pr_ReportTear });
            // Clearing first keeps repeated calls from stacking data sources.
            fI2yUxAf8XR.LocalReport.DataSources.Clear();
            fI2yUxAf8XR.LocalReport.DataSources.Add(new ReportDataSource(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116796), rt6yUi2FVWx));
            fI2yUxAf8XR.LocalReport.DisplayName = QstyUnhLQ9e[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(82792)].ToString();
            fI2yUxAf8XR.RefreshReport();
            fI2yUxAf8XR.SetDisplayMode(DisplayMode.PrintLayout);
            fI2yUxAf8XR.ZoomMode = ZoomMode.PageWidth;
            fI2yUxAf8XR.ZoomPercent = 100;
        }

        /// <summary>
        /// Same steps as ShowReportLayoutOne. Only the report key and the local file path differ.
        /// </summary>
        void ShowReportLayoutThree()
        {
            this.Text = this.Text + QstyUnhLQ9e[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(82792)].ToString();
            hqiyUeS8vE0 = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(118808);
            xKmyUBwtFQ0 = System.Windows.Forms.Application.StartupPath + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(118832);
            if (TConst.IsServer == true)
            {
                // An empty reply throws before the file is opened, so the local copy is left as it
                // was.
                PVUyUTbvoXd = TReport.GetReportContent(hqiyUeS8vE0);
                if (PVUyUTbvoXd == "")
                {
                    throw new Exception(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116548));
                }
                // Overwrites the local copy with the fetched layout each time on the server.
                using (System.IO.FileStream fs = new System.IO.FileStream(xKmyUBwtFQ0, System.IO.FileMode.Create))
                {
                    StreamWriter sw = new StreamWriter(fs);
                    sw.Write(PVUyUTbvoXd);
                    sw.Close();
                    fs.Close();
                }
            }
            else
            {
                if (System.IO.File.Exists(xKmyUBwtFQ0) == false)
                {
                    throw new Exception(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116548));
                }
            }

            TSysInfo sysInfo = TSysInfo.GetSysInfo(YWYyUvbNqFX.ProjectCode);
            string strCorpName = sysInfo.CompanyName;
            if (sysInfo.ReportDisplayCompanyName != amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(45752))
            {
                strCorpName = "";
            }
            string strReportTear = sysInfo.ReportTear;

            // Hidden or empty company name loads the generated definition, not the file.
            if (strCorpName == "")
            {
                MemoryStream stream1 = GenerateRdlc(xKmyUBwtFQ0);
                fI2yUxAf8XR.LocalReport.LoadReportDefinition(stream1);
            }
            else
            {
                fI2yUxAf8XR.LocalReport.ReportPath = xKmyUBwtFQ0;
            }
            fI2yUxAf8XR.ProcessingMode = ProcessingMode.Local;
            ReportParameter pr_dates = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116612), QstyUnhLQ9e[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(76600)].ToString());
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { pr_dates });
            ReportParameter pr_CorpName = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116632), strCorpName);
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { pr_CorpName });
            if (TConst.isDemoVersion == true)
            {
                ReportParameter pr_DemoName = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116662), TConst.DemoInfo);
                fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { pr_DemoName });
            }
            else
            {
                ReportParameter pr_DemoName = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116662), "");
                fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { pr_DemoName });
            }

            ReportParameter pr_ProjectName = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116678), QstyUnhLQ9e[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(76634)].ToString());
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { pr_ProjectName });
            ReportParameter pr_LinkMan = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116694), QstyUnhLQ9e[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(76646)].ToString());
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { pr_LinkMan });

            ReportParameter pr_Address = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116722), QstyUnhLQ9e[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(82806)].ToString());
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { pr_Address });

            ReportParameter pr_TelePhone = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116746), QstyUnhLQ9e[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(76682)].ToString());
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { pr_TelePhone });

            ReportParameter pr_ReportTear = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116762), strReportTear);
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { pr_ReportTear });
            // Clearing first keeps repeated calls from stacking data sources.
            fI2yUxAf8XR.LocalReport.DataSources.Clear();
            fI2yUxAf8XR.LocalReport.DataSources.Add(new ReportDataSource(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116796), rt6yUi2FVWx));
            fI2yUxAf8XR.LocalReport.DisplayName = QstyUnhLQ9e[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(82792)].ToString();
            fI2yUxAf8XR.RefreshReport();
            fI2yUxAf8XR.SetDisplayMode(DisplayMode.PrintLayout);
            fI2yUxAf8XR.ZoomMode = ZoomMode.PageWidth;
            fI2yUxAf8XR.ZoomPercent = 100;
        }
    }
}
