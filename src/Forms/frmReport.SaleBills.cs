/*
 * Prepares reportViewer1 to show one of three sales-related bills (sale, sales return, sale
 * detail) from an RDLC template, using the form's shared paraTable, dtGoods, project,
 * rdlcFileName, xmlFileName and reportContent. Each method follows the same path: pick a template
 * name, fetch it from the server and write it under the report folder, or on a local install
 * require that file to exist. It then decides from system settings whether to load the file
 * directly or through GenerateRdlc, pushes parameters one by one, binds data where it does,
 * refreshes, and switches to print layout at page width.
 */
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
        /// Loads the sales template, fills its parameters from paraTable and system settings, and
        /// shows dtGoods in print layout. Every paraTable key read below must be present, or that
        /// line throws.
        /// </summary>
        private void InitSaleBill()
        {
            // The report name is appended to the current caption, so calling this twice on the
            // same form appends it twice.
            this.Text = this.Text + paraTable["Reportname"].ToString();
            rdlcFileName = "销售";
            // With a startup path of C:\App this gives C:\App\report\销售.rdlc; both the server and
            // local branches below use this same path.
            xmlFileName = Application.StartupPath + "\\report\\" + rdlcFileName + ".rdlc";

            //如果是服务器版本
            if (TConst.IsServer)
            {

                //此时下载一个，以使用最新版本
                reportContent = TReport.GetReportContent(rdlcFileName);
                // An empty server reply counts as a missing template; throwing here happens before
                // the local file is opened, so an existing copy is not replaced by an empty one.
                if (reportContent == "")
                {
                    throw new Exception("报表模板没有找到，不能显示报表");
                }

                //写入客户端报表文件
                using (FileStream fs = new FileStream(xmlFileName, FileMode.Create))
                {
                    // The stream above uses FileMode.Create, which truncates any older local copy,
                    // so the file holds exactly the downloaded text; StreamWriter with no encoding
                    // argument writes UTF-8.
                    StreamWriter sw = new StreamWriter(fs);
                    sw.Write(reportContent);
                    sw.Close();
                    fs.Close();
                }
            }
            else //如果是本地版本
            {
                // A local install downloads nothing, so the template must already be present in
                // the report folder or the bill cannot be shown.
                if (!File.Exists(xmlFileName))
                {
                    throw new Exception("报表模板没有找到，不能显示报表");
                }
            }
            TSysInfo sysInfo = TSysInfo.GetSysInfo(project.ProjectCode);
            string strCompanyName = sysInfo.CompanyName;
            // The company name is kept only when this setting is exactly "是"; any other value,
            // including empty, blanks it.
            if (sysInfo.ReportDisplayCompanyName != "是")
            {
                strCompanyName = "";
            }
            string strReportTear = sysInfo.ReportTear;
            // An empty name, whether blanked above or stored empty, routes the template through
            // GenerateRdlc and loads the resulting stream; a non-empty name loads the file on disk
            // unchanged.
            if (strCompanyName == "")
            {
                MemoryStream reportFile = GenerateRdlc(xmlFileName);
                reportViewer1.LocalReport.LoadReportDefinition(reportFile);
            }
            else
            {
                reportViewer1.LocalReport.ReportPath = xmlFileName;
            }

            reportViewer1.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
            // Each SetParameters call sends a single parameter, and every name sent must be
            // defined in the loaded template; a paraTable key that is missing fails at its
            // ToString call before the report is touched.
            ReportParameter param = new ReportParameter("filterbillflag", paraTable["filterbillflag"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("StartDate", paraTable["StartDate"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("CompanyName", strCompanyName);
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { param });

            // DemoInfo is always sent, with an empty value in the full version, so the template
            // never relies on its own default for it.
            if (TConst.isDemoVersion)
            {
                param = new ReportParameter("DemoInfo", TConst.DemoInfo);
            }
            else
            {
                param = new ReportParameter("DemoInfo", "");
            }
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("EndDate", paraTable["EndDate"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("EmpCode", paraTable["EmpCode"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("BillCode", paraTable["BillCode"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("GoodsCode", paraTable["GoodsCode"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("ReportTear", strReportTear);
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { param });
            // Clearing first means a repeated initialisation leaves exactly one source named
            // DataSet1, backed by the current dtGoods.
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", dtGoods));
            reportViewer1.LocalReport.DisplayName = paraTable["Reportname"].ToString();
            // Refresh runs only after every parameter and the data source are in place; the
            // display mode and zoom are applied to the refreshed report.
            reportViewer1.RefreshReport();
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.PageWidth;
            reportViewer1.ZoomPercent = 100;
        }

        /// <summary>
        /// Same steps as InitSaleBill with the return template, plus MoneyUpper built from
        /// paraTable["SumMoney"].
        /// </summary>
        private void InitReturnBill()
        {
            // As in InitSaleBill, the caption grows by the report name on every call.
            this.Text = this.Text + paraTable["Reportname"].ToString();
            rdlcFileName = "销退";
            xmlFileName = Application.StartupPath + "\\report\\" + rdlcFileName + ".rdlc";

            //如果是服务器版本
            if (TConst.IsServer)
            {
                //此时下载一个，以使用最新版本
                reportContent = TReport.GetReportContent(rdlcFileName);
                // Same rule as the sales bill: an empty server reply stops the method before
                // anything is written to disk.
                if (reportContent == "")
                {
                    throw new Exception("报表模板没有找到，不能显示报表");
                }

                //写入客户端报表文件
                using (FileStream fs = new FileStream(xmlFileName, FileMode.Create))
                {
                    StreamWriter sw = new StreamWriter(fs);
                    sw.Write(reportContent);
                    sw.Close();
                    fs.Close();
                }
            }
            else //如果是本地版本
            {
                if (!File.Exists(xmlFileName))
                {
                    throw new Exception("报表模板没有找到，不能显示报表");
                }
            }

            TSysInfo sysInfo = TSysInfo.GetSysInfo(project.ProjectCode);
            string strCompanyName = sysInfo.CompanyName;
            if (sysInfo.ReportDisplayCompanyName != "是")
            {
                strCompanyName = "";
            }
            // ReportTear comes straight from system settings, not from paraTable, and is passed
            // through unchanged.
            string strReportTear = sysInfo.ReportTear;
            if (strCompanyName == "")
            {
                MemoryStream reportFile = GenerateRdlc(xmlFileName);
                reportViewer1.LocalReport.LoadReportDefinition(reportFile);
            }
            else
            {
                reportViewer1.LocalReport.ReportPath = xmlFileName;
            }

            reportViewer1.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
            ReportParameter param = new ReportParameter("filterbillflag", paraTable["filterbillflag"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("StartDate", paraTable["StartDate"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("CompanyName", strCompanyName);
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { param });
            if (TConst.isDemoVersion)
            {
                param = new ReportParameter("DemoInfo", TConst.DemoInfo);
            }
            else
            {
                param = new ReportParameter("DemoInfo", "");
            }
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("EndDate", paraTable["EndDate"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("EmpCode", paraTable["EmpCode"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("BillCode", paraTable["BillCode"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("GoodsCode", paraTable["GoodsCode"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("ReportTear", strReportTear);
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { param });
            // MoneyUpper is computed here from the raw SumMoney string; no numeric SumMoney
            // parameter is sent, so the template only receives the converted form.
            param = new ReportParameter("MoneyUpper", TMoney.MoneyToUpper(paraTable["SumMoney"].ToString()));
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { param });

            // Same single DataSet1 binding as the sales bill, replacing any source set by an
            // earlier call.
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", dtGoods));
            reportViewer1.LocalReport.DisplayName = paraTable["Reportname"].ToString();
            reportViewer1.RefreshReport();
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.PageWidth;
            reportViewer1.ZoomPercent = 100;
        }
        /// <summary>
        /// Builds the sale detail bill: it chooses between two detail templates by
        /// paraTable["RepType"], follows the same fetch-or-check and company-name steps as
        /// InitSaleBill, sends a larger parameter set including client, bill date, totals and
        /// remark, and ends by refreshing in print layout without changing LocalReport.DataSources.
        /// </summary>
        private void InitSale_BillDetail()
        {
            this.Text = this.Text + paraTable["Reportname"].ToString();
            // Only the exact string "1" selects 销售单明细; "2", an empty string or any other value
            // selects 销售单明细2.
            if (paraTable["RepType"].ToString() == "1")
            {
                rdlcFileName = "销售单明细";
                xmlFileName = Application.StartupPath + "\\report\\" + rdlcFileName + ".rdlc";
            }
            else
            {
                rdlcFileName = "销售单明细2";
                xmlFileName = Application.StartupPath + "\\report\\" + rdlcFileName + ".rdlc";
            }

            //如果是服务器版本
            if (TConst.IsServer)
            {
                //此时下载一个，以使用最新版本
                reportContent = TReport.GetReportContent(rdlcFileName);
                // Whichever detail template was chosen is the one requested from the server and
                // written locally.
                if (reportContent == "")
                {
                    throw new Exception("报表模板没有找到，不能显示报表");
                }

                //写入客户端报表文件
                using (FileStream fs = new FileStream(xmlFileName, FileMode.Create))
                {
                    StreamWriter sw = new StreamWriter(fs);
                    sw.Write(reportContent);
                    sw.Close();
                    fs.Close();
                }
            }
            else //如果是本地版本
            {
                if (!File.Exists(xmlFileName))
                {
                    throw new Exception("报表模板没有找到，不能显示报表");
                }
            }

            // Settings are read per project code, so the company-name switch and ReportTear follow
            // the current project.
            TSysInfo sysInfo = TSysInfo.GetSysInfo(project.ProjectCode);
            string strCompanyName = sysInfo.CompanyName;
            if (sysInfo.ReportDisplayCompanyName != "是")
            {
                strCompanyName = "";
            }
            string strReportTear = sysInfo.ReportTear;
            // Same loading rule as the other bills: a blank company name goes through
            // GenerateRdlc, otherwise the file path is used directly.
            if (strCompanyName == "")
            {
                MemoryStream reportFile = GenerateRdlc(xmlFileName);
                reportViewer1.LocalReport.LoadReportDefinition(reportFile);
            }
            else
            {
                reportViewer1.LocalReport.ReportPath = xmlFileName;
            }

            reportViewer1.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
            ReportParameter param = new ReportParameter("filterbillflag", paraTable["filterbillflag"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("StartDate", paraTable["StartDate"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("CompanyName", strCompanyName);
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { param });

            if (TConst.isDemoVersion)
            {
                param = new ReportParameter("DemoInfo", TConst.DemoInfo);
            }
            else
            {
                param = new ReportParameter("DemoInfo", "");
            }
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { param });
            // Parameter order differs from the other two methods, but each SetParameters call is
            // independent, so the order of these calls does not change the result.
            param = new ReportParameter("ReportTear", strReportTear);
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("EndDate", paraTable["EndDate"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("ClientCode", paraTable["ClientCode"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { param });
            // TotalMoney and MoneyUpper both read paraTable["TotalMoney"], so the figure and its
            // converted form always come from the same value.
            param = new ReportParameter("TotalMoney", paraTable["TotalMoney"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("MoneyUpper", TMoney.MoneyToUpper(paraTable["TotalMoney"].ToString()));
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("BillDate", paraTable["BillDate"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("EmpCode", paraTable["EmpCode"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { param });
            param = new ReportParameter("GoodsCode", paraTable["GoodsCode"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { param });
            // Remark must be present in paraTable even when empty; a missing key throws here after
            // the earlier parameters have already been set.
            param = new ReportParameter("Remark", paraTable["Remark"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { param });

            // This method neither clears nor adds DataSources, so the report renders with whatever
            // sources reportViewer1 already holds.
            reportViewer1.LocalReport.DisplayName = paraTable["Reportname"].ToString();
            reportViewer1.RefreshReport();
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.PageWidth;
            reportViewer1.ZoomPercent = 100;
        }
    }
}
