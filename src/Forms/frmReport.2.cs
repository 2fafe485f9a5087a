using System;
using System.Windows.Forms;
using JXC.Models;
using com.PelraVo;
using com.PelraVo.Common;
using Microsoft.Reporting.WinForms;
using System.IO;

namespace JXC.Forms
{
    public partial class frmReport : Form
    {
        /// <summary>
        /// Loads the sales template, fills its parameters from htcFilter and system settings, and
        /// shows dtbData in print layout. Every htcFilter key read below must be present, or that
        /// line throws.
        /// </summary>
        private void InitSaleBill()
        {
            this.Text = this.Text + htcFilter["Reportname"].ToString();
            ReportName = "销售";
            FilePath = Application.StartupPath + "\\report\\";

            //如果是服务器版本
            if (TConst.IsServer)
            {

                //此时下载一个，以使用最新版本
                ReportContent = TReport.GetReportContent(ReportName);
                // An empty download stops here, before the FileStream is opened, so an existing
                // local template is not overwritten by empty content.
                if (ReportContent == "")
                {
                    throw new Exception("报表模板没有找到，不能显示报表");
                }

                //写入客户端报表文件
                using (FileStream fs = new FileStream(FilePath, FileMode.Create))
                {
                    StreamWriter sw = new StreamWriter(fs);
                    sw.Write(ReportContent);
                    sw.Close();
                    fs.Close();
                }
            }
            else //如果是本地版本
            {
                // The local version never downloads, so a missing template file ends the report
                // here.
                if (!File.Exists(FilePath))
                {
                    throw new Exception("报表模板没有找到，不能显示报表");
                }
            }
            TSysInfo sysInfo = TSysInfo.GetSysInfo(prj.ProjectCode);
            string strCompanyName = sysInfo.CompanyName;
            // Only the exact value "是" keeps the name. Any other value, including an empty one,
            // blanks it.
            if (sysInfo.ReportDisplayCompanyName != "是")
            {
                strCompanyName = "";
            }
            string strReportTear = sysInfo.ReportTear;
            // A blank name loads the template through GenerateRdlc from a stream. Otherwise the
            // viewer reads the file path directly.
            if (strCompanyName == "")
            {
                MemoryStream reportFile = GenerateRdlc(FilePath);
                viewer.LocalReport.LoadReportDefinition(reportFile);
            }
            else
            {
                viewer.LocalReport.ReportPath = FilePath;
            }

            // The report definition is assigned above because LocalReport.SetParameters needs a
            // loaded definition. Each parameter name must also be declared in the template, or
            // SetParameters throws.
            viewer.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
            ReportParameter param = new ReportParameter("filterbillflag", htcFilter["filterbillflag"].ToString());
            viewer.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("StartDate", htcFilter["StartDate"].ToString());
            viewer.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("CompanyName", strCompanyName);
            viewer.LocalReport.SetParameters(new ReportParameter[] { param });

            // DemoInfo is always set, with an empty string outside demo builds, so the template
            // always gets a value.
            if (TConst.isDemoVersion)
            {
                param = new ReportParameter("DemoInfo", TConst.DemoInfo);
            }
            else
            {
                param = new ReportParameter("DemoInfo", "");
            }
            viewer.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("EndDate", htcFilter["EndDate"].ToString());
            viewer.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("EmpCode", htcFilter["EmpCode"].ToString());
            viewer.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("BillCode", htcFilter["BillCode"].ToString());
            viewer.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("GoodsCode", htcFilter["GoodsCode"].ToString());
            viewer.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("ReportTear", strReportTear);
            viewer.LocalReport.SetParameters(new ReportParameter[] { param });
            // Clearing first keeps only one "DataSet1" source if the viewer already holds one. The
            // name must match the dataset name in the template.
            viewer.LocalReport.DataSources.Clear();
            viewer.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", dtbData));
            // Also used as the default name when the report is exported.
            viewer.LocalReport.DisplayName = htcFilter["Reportname"].ToString();
            viewer.RefreshReport();
            viewer.SetDisplayMode(DisplayMode.PrintLayout);
            viewer.ZoomMode = ZoomMode.PageWidth;
            viewer.ZoomPercent = 100;
        }

        /// <summary>
        /// Same steps as InitSaleBill with the return template, plus MoneyUpper built from
        /// htcFilter["SumMoney"].
        /// </summary>
        private void InitReturnBill()
        {
            // The report name is appended to the caption the form already has.
            this.Text = this.Text + htcFilter["Reportname"].ToString();
            ReportName = "销退";
            FilePath = Application.StartupPath + "\\report\\";

            //如果是服务器版本
            if (TConst.IsServer)
            {
                //此时下载一个，以使用最新版本
                ReportContent = TReport.GetReportContent(ReportName);
                if (ReportContent == "")
                {
                    throw new Exception("报表模板没有找到，不能显示报表");
                }

                //写入客户端报表文件
                using (FileStream fs = new FileStream(FilePath, FileMode.Create))
                {
                    StreamWriter sw = new StreamWriter(fs);
                    sw.Write(ReportContent);
                    sw.Close();
                    fs.Close();
                }
            }
            else //如果是本地版本
            {
                if (!File.Exists(FilePath))
                {
                    throw new Exception("报表模板没有找到，不能显示报表");
                }
            }

            TSysInfo sysInfo = TSysInfo.GetSysInfo(prj.ProjectCode);
            string strCompanyName = sysInfo.CompanyName;
            if (sysInfo.ReportDisplayCompanyName != "是")
            {
                strCompanyName = "";
            }
            string strReportTear = sysInfo.ReportTear;
            if (strCompanyName == "")
            {
                MemoryStream reportFile = GenerateRdlc(FilePath);
                viewer.LocalReport.LoadReportDefinition(reportFile);
            }
            else
            {
                viewer.LocalReport.ReportPath = FilePath;
            }

            viewer.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
            ReportParameter param = new ReportParameter("filterbillflag", htcFilter["filterbillflag"].ToString());
            viewer.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("StartDate", htcFilter["StartDate"].ToString());
            viewer.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("CompanyName", strCompanyName);
            viewer.LocalReport.SetParameters(new ReportParameter[] { param });
            if (TConst.isDemoVersion)
            {
                param = new ReportParameter("DemoInfo", TConst.DemoInfo);
            }
            else
            {
                param = new ReportParameter("DemoInfo", "");
            }
            viewer.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("EndDate", htcFilter["EndDate"].ToString());
            viewer.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("EmpCode", htcFilter["EmpCode"].ToString());
            viewer.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("BillCode", htcFilter["BillCode"].ToString());
            viewer.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("GoodsCode", htcFilter["GoodsCode"].ToString());
            viewer.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("ReportTear", strReportTear);
            viewer.LocalReport.SetParameters(new ReportParameter[] { param });
            // SumMoney is passed as text to TMoney.MoneyToUpper, which produces the amount in
            // words shown on the bill.
            param = new ReportParameter("MoneyUpper", TMoney.MoneyToUpper(htcFilter["SumMoney"].ToString()));
            viewer.LocalReport.SetParameters(new ReportParameter[] { param });

            viewer.LocalReport.DataSources.Clear();
            viewer.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", dtbData));
            viewer.LocalReport.DisplayName = htcFilter["Reportname"].ToString();
            viewer.RefreshReport();
            viewer.SetDisplayMode(DisplayMode.PrintLayout);
            viewer.ZoomMode = ZoomMode.PageWidth;
            viewer.ZoomPercent = 100;
        }
        /// <summary>
        /// Bill detail report. RepType picks one of two templates, and the total is passed both as
        /// figures and in words.
        /// </summary>
        private void InitSale_BillDetail()
        {
            this.Text = this.Text + htcFilter["Reportname"].ToString();
            // Only the text "1" selects the first template. Any other value, including an empty
            // one, selects "销售单明细2".
            if (htcFilter["RepType"].ToString() == "1")
            {
                ReportName = "销售单明细";
                FilePath = Application.StartupPath + "\\report\\";
            }
            else
            {
                ReportName = "销售单明细2";
                FilePath = Application.StartupPath + "\\report\\";
            }

            //如果是服务器版本
            if (TConst.IsServer)
            {
                //此时下载一个，以使用最新版本
                ReportContent = TReport.GetReportContent(ReportName);
                if (ReportContent == "")
                {
                    throw new Exception("报表模板没有找到，不能显示报表");
                }

                //写入客户端报表文件
                using (FileStream fs = new FileStream(FilePath, FileMode.Create))
                {
                    StreamWriter sw = new StreamWriter(fs);
                    sw.Write(ReportContent);
                    sw.Close();
                    fs.Close();
                }
            }
            else //如果是本地版本
            {
                if (!File.Exists(FilePath))
                {
                    throw new Exception("报表模板没有找到，不能显示报表");
                }
            }

            TSysInfo sysInfo = TSysInfo.GetSysInfo(prj.ProjectCode);
            string strCompanyName = sysInfo.CompanyName;
            // The same "是" rule as the sales bill applies to the company name.
            if (sysInfo.ReportDisplayCompanyName != "是")
            {
                strCompanyName = "";
            }
            string strReportTear = sysInfo.ReportTear;
            if (strCompanyName == "")
            {
                MemoryStream reportFile = GenerateRdlc(FilePath);
                viewer.LocalReport.LoadReportDefinition(reportFile);
            }
            else
            {
                viewer.LocalReport.ReportPath = FilePath;
            }

            viewer.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
            ReportParameter param = new ReportParameter("filterbillflag", htcFilter["filterbillflag"].ToString());
            viewer.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("StartDate", htcFilter["StartDate"].ToString());
            viewer.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("CompanyName", strCompanyName);
            viewer.LocalReport.SetParameters(new ReportParameter[] { param });

            if (TConst.isDemoVersion)
            {
                param = new ReportParameter("DemoInfo", TConst.DemoInfo);
            }
            else
            {
                param = new ReportParameter("DemoInfo", "");
            }
            viewer.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("ReportTear", strReportTear);
            viewer.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("EndDate", htcFilter["EndDate"].ToString());
            viewer.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("ClientCode", htcFilter["ClientCode"].ToString());
            viewer.LocalReport.SetParameters(new ReportParameter[] { param });
            // TotalMoney and MoneyUpper read the same key, so the figures and the words on the
            // bill always agree.
            param = new ReportParameter("TotalMoney", htcFilter["TotalMoney"].ToString());
            viewer.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("MoneyUpper", TMoney.MoneyToUpper(htcFilter["TotalMoney"].ToString()));
            viewer.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("BillDate", htcFilter["BillDate"].ToString());
            viewer.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("EmpCode", htcFilter["EmpCode"].ToString());
            viewer.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("GoodsCode", htcFilter["GoodsCode"].ToString());
            viewer.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("Remark", htcFilter["Remark"].ToString());
            viewer.LocalReport.SetParameters(new ReportParameter[] { param });

            // No data source is set in this method, so the report renders with whatever sources
            // LocalReport already holds.
            viewer.LocalReport.DisplayName = htcFilter["Reportname"].ToString();
            viewer.RefreshReport();
            // Print layout, page-width zoom and 100% are applied after RefreshReport so that every
            // report opens with the same view.
            viewer.SetDisplayMode(DisplayMode.PrintLayout);
            viewer.ZoomMode = ZoomMode.PageWidth;
            viewer.ZoomPercent = 100;
        }
    }
}
