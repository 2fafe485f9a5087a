/*
 * Each wrapper prints one layout by passing its .rdlc file name to PrintBill, which does all the
 * work on the class's shared fields. PrintBill first obtains the template: from TReport in server
 * mode, written over the local copy, or else from the local reports folder. Next it decides from
 * the system settings whether the company name is shown. It then sets the fixed parameters
 * followed by every paraTable entry, binds dtGoods and dtNext, and renders the result. A caller
 * therefore fills paraTable, dtGoods and dtNext before the wrapper runs, and a missing template
 * ends in an exception instead of a blank report.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using JXC.Models;
using com.PelraVo.Common;

namespace JXC.Forms
{
    /// <summary>
    /// The bill and summary reports frmReport_Load opens besides PRINT_WNCHUKUS and PRINT_WWCHUKUS.
    /// Each opens the layout named after its report type (reports\&lt;type&gt;.rdlc) the way
    /// PRINT_WNCHUKUS does. The forms that print one fill paraTable with keys of their own, so
    /// every entry is handed to the layout as a parameter under its own key.
    /// </summary>
    public partial class frmReport : Form
    {
        private void Print_Order()
        {
            PrintBill("Order.rdlc");
        }

        private void Print_OrderB()
        {
            PrintBill("OrderB.rdlc");
        }

        private void Print_OrderS()
        {
            PrintBill("OrderS.rdlc");
        }

        private void Print_Plan()
        {
            PrintBill("Plan.rdlc");
        }

        private void Print_PlanB()
        {
            PrintBill("PlanB.rdlc");
        }

        private void Print_PlanS()
        {
            PrintBill("PlanS.rdlc");
        }

        private void Print_RukuSum()
        {
            PrintBill("RukuSum.rdlc");
        }

        private void Print_XiaoShouSum()
        {
            PrintBill("XiaoShouSum.rdlc");
        }

        private void Print_SRukuSum()
        {
            PrintBill("SRukuSum.rdlc");
        }

        private void LingYongSum()
        {
            PrintBill("LingYongSum.rdlc");
        }

        private void Print_Lingyong()
        {
            PrintBill("Lingyong.rdlc");
        }

        private void LingYongS()
        {
            PrintBill("LingYongS.rdlc");
        }

        private void Print_Xiaoshou()
        {
            PrintBill("Xiaoshou.rdlc");
        }

        private void Print_XiaoShouS()
        {
            PrintBill("XiaoShouS.rdlc");
        }

        private void Print_Ruku()
        {
            PrintBill("Ruku.rdlc");
        }

        private void Print_SRuku()
        {
            PrintBill("SRuku.rdlc");
        }

        private void Print_SRukuS()
        {
            PrintBill("SRukuS.rdlc");
        }

        private void Print_Diaobo()
        {
            PrintBill("DiaoBo.rdlc");
        }

        private void DiaoBoS()
        {
            PrintBill("DiaoBoS.rdlc");
        }

        private void Print_PanDian()
        {
            PrintBill("PanDian.rdlc");
        }

        /// <summary>
        /// Prints RukuS.rdlc, not RukuSum.rdlc, which Print_RukuSum uses.
        /// </summary>
        private void rukusum()
        {
            PrintBill("RukuS.rdlc");
        }

        private void Print_Daijian()
        {
            PrintBill("DaiJian.rdlc");
        }

        private void Print_Daijianc()
        {
            PrintBill("DaiJianC.rdlc");
        }

        private void Print_WeixiuDan()
        {
            PrintBill("WeiXiuDan.rdlc");
        }

        private void Print_PanDianS()
        {
            PrintBill("PanDianS.rdlc");
        }

        private void Print_SunYi()
        {
            PrintBill("SunYi.rdlc");
        }

        private void Print_SunYiS()
        {
            PrintBill("SunYiS.rdlc");
        }

        private void Print_BFHS()
        {
            PrintBill("BFHS.rdlc");
        }

        private void Print_BFHSS()
        {
            PrintBill("BFHSS.rdlc");
        }

        private void Print_KuanFu()
        {
            PrintBill("KuanFu.rdlc");
        }

        private void Print_KuanShou()
        {
            PrintBill("KuanShou.rdlc");
        }

        /// <summary>
        /// The layout file is DailyShouFu.rdlc, spelled differently from the method name.
        /// </summary>
        private void Print_DailySouFu()
        {
            PrintBill("DailyShouFu.rdlc");
        }

        private void PRINT_WWRUKUS()
        {
            PrintBill("WWRukuS.rdlc");
        }

        private void PRINT_WNRUKUS()
        {
            PrintBill("WNRukuS.rdlc");
        }

        /// <summary>
        /// PRINT_WNCHUKUS's steps for the layout rdlcName: template from the server (written over
        /// the local file) or the local file, company name and tear text from the system settings,
        /// every paraTable entry as a parameter, dtGoods as DataSet1 and dtNext, when given, as
        /// DataSet2.
        /// </summary>
        private void PrintBill(string rdlcName)
        {
            // Both are class fields, so after this call they hold this layout's name and its full
            // path, e.g. "Order.rdlc" becomes the startup folder plus "\reports\Order.rdlc".
            rdlcFileName = rdlcName;
            xmlFileName = Application.StartupPath + "\\reports\\" + rdlcName;
            if (TConst.IsServer)
            {
                // In server mode the stored template wins: an empty result aborts with an
                // exception, otherwise the content replaces the local file, since FileMode.Create
                // truncates it, before the viewer reads that path.
                reportContent = TReport.GetReportContent(rdlcFileName);
                if (reportContent == "")
                {
                    throw new Exception("报表模板文件不存在！");
                }
                using (FileStream fs = new FileStream(xmlFileName, FileMode.Create))
                {
                    // StreamWriter writes UTF-8 by default, and closing it flushes the text before
                    // the stream is closed.
                    StreamWriter sw = new StreamWriter(fs);
                    sw.Write(reportContent);
                    sw.Close();
                    fs.Close();
                }
            }
            else if (!File.Exists(xmlFileName))
            {
                throw new Exception("报表模板文件不存在！");
            }
            TSysInfo sysInfo = TSysInfo.GetSysInfo(project.ProjectCode);
            string companyName = sysInfo.CompanyName;
            // The company name is used only when this setting is exactly "1"; any other value
            // blanks it.
            if (sysInfo.ReportDisplayCompanyName != "1")
            {
                companyName = "";
            }
            // With no company name the definition is loaded from the stream GenerateRdlc returns
            // for the file; otherwise the viewer reads the file by path as it is.
            if (companyName == "")
            {
                MemoryStream ms = GenerateRdlc(xmlFileName);
                reportViewer1.LocalReport.LoadReportDefinition(ms);
            }
            else
            {
                reportViewer1.LocalReport.ReportPath = xmlFileName;
            }
            reportViewer1.ProcessingMode = ProcessingMode.Local;

            // These three parameters are set for every layout, before any paraTable entry.
            reportViewer1.LocalReport.SetParameters(new ReportParameter("pCompanyName", companyName));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("pDemoInfo", TConst.isDemoVersion ? TConst.DemoInfo : ""));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("pReportTear", sysInfo.ReportTear));
            if (paraTable != null)
            {
                foreach (DictionaryEntry entry in paraTable)
                {
                    // A null value is passed as an empty string, and the key's ToString text is
                    // used as the parameter name.
                    string value = entry.Value == null ? "" : entry.Value.ToString();
                    reportViewer1.LocalReport.SetParameters(new ReportParameter(entry.Key.ToString(), value));
                }
            }

            // Clearing first keeps data sources from an earlier report off this one; each table is
            // bound only when it is not null.
            reportViewer1.LocalReport.DataSources.Clear();
            if (dtGoods != null)
            {
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", dtGoods));
            }
            if (dtNext != null)
            {
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet2", dtNext));
            }
            reportViewer1.LocalReport.DisplayName = this.Text;
            // The report is rendered with the sources above, then shown in print layout at
            // full-page zoom.
            reportViewer1.RefreshReport();
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.FullPage;
            reportViewer1.ZoomPercent = 100;
        }
    }
}
