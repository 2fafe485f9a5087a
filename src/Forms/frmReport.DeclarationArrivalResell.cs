/*
 * Builds three RDLC reports in reportViewer1 on the partial frmReport form: a declaration form
 * cover, an arrival bill and a purchase resell plan. Each method runs the same steps in the same
 * order. It picks the report name and path, gets the definition file, reads TSysInfo for the
 * current project, and loads the definition either from memory through GenerateRdlc or by path. It
 * then sets each parameter from paraTable or the settings, binds the DataTables and renders.
 * Shared form state (paraTable, dtGoods, dtNext, rdlcFileName, xmlFileName, reportContent,
 * project, is8Litres) must be filled before any of them is called.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using com.PelraVo.Common;
using Microsoft.Reporting.WinForms;
using JXC.Models;

namespace JXC.Forms
{
    public partial class frmReport : System.Windows.Forms.Form
    {
        /// <summary>
        /// Chooses the resell plan layout: true gives PurchaseResellPlanOfSBAndJYC, false gives
        /// PurchaseResellPlanOfBC. As an unassigned field it starts false, so the BC layout is used
        /// until it is set.
        /// </summary>
        bool is8Litres;

        //报关单封面
        private void GenerateDeclarationFormCover()
        {
            // The title is appended to the current caption rather than replacing it, so calling a
            // generator twice on the same form shows the title twice.
            Text = Text + paraTable["Title"];
            rdlcFileName = "DeclarationFormCover";
            xmlFileName = Application.StartupPath + "\\Reports\\DeclarationFormCover.rdlc";
            // In server mode the definition is fetched by name and written over the local .rdlc on
            // every call, so the local copy always matches what TReport returns. An empty result
            // counts as failure.
            if (TConst.IsServer)
            {
                reportContent = TReport.GetReportContent(rdlcFileName);
                if (reportContent == "")
                    throw new Exception("无法获得报表");
                // FileMode.Create truncates an existing file. Closing the writer flushes its
                // buffer and also closes frs, so the later frs.Close and the using block's dispose
                // do no extra work.
                using (FileStream frs = new FileStream(xmlFileName, FileMode.Create))
                {
                    StreamWriter sw = new StreamWriter(frs);
                    sw.Write(reportContent);
                    sw.Close();
                    frs.Close();
                }
            }
            else
            {
                // Outside server mode nothing is downloaded. The file must already be in the
                // Reports folder under the startup path, and its absence raises the same exception
                // as a failed fetch.
                if (!File.Exists(xmlFileName))
                    throw new Exception("无法获得报表");
            }
            // project must be assigned before this runs. Its project code selects the settings
            // that supply the company name and the tear text.
            TSysInfo aSysInfo = TSysInfo.GetSysInfo(project.ProjectCode);
            // The name is kept only when ReportDisplayCompanyName is exactly "是". Any other value,
            // including an empty one, blanks it, and the blank name also decides the load path
            // below.
            string companyName = aSysInfo.CompanyName;
            if (aSysInfo.ReportDisplayCompanyName != "是")
                companyName = "";
            string reportTear = aSysInfo.ReportTear;
            // A blank company name sends the definition through GenerateRdlc and
            // LoadReportDefinition. A non-blank name makes the viewer read the file directly
            // through ReportPath. Either way the definition is in place before SetParameters,
            // which needs it to know the parameter names.
            if (companyName == "")
            {
                //从内存加载报表主要是完美解决权限问题，DLL在安装路径中无须设置权限
                MemoryStream ms = GenerateRdlc(xmlFileName);
                reportViewer1.LocalReport.LoadReportDefinition(ms);
            }
            else
            {
                reportViewer1.LocalReport.ReportPath = xmlFileName;
            }
            // Local mode makes the viewer process the report itself from the LocalReport
            // parameters and data sources set below.
            reportViewer1.ProcessingMode = ProcessingMode.Local;
            // Each parameter is sent in its own SetParameters call. Every name must exist in the
            // RDLC, and every paraTable key read here must hold a non-null value, or the call
            // fails before RefreshReport is reached.
            ReportParameter aReportParameter = new ReportParameter("BusinessName", paraTable["BusinessName"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { aReportParameter });
            aReportParameter = new ReportParameter("CompanyName", companyName);
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { aReportParameter });
            //是否是演示版
            if (TConst.isDemoVersion==true)
            {
                // DemoInfo is set in both branches, empty outside the demo build, so the report
                // always receives a value for it.
                aReportParameter = new ReportParameter("DemoInfo", TConst.DemoInfo);
            }
            else
                aReportParameter = new ReportParameter("DemoInfo", "");
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { aReportParameter });
            // The report's ReportDate parameter is filled from the FillDate key, so callers must
            // store the date under FillDate.
            aReportParameter = new ReportParameter("ReportDate", paraTable["FillDate"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { aReportParameter });
            aReportParameter = new ReportParameter("BillCode", paraTable["BillCode"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { aReportParameter });
            aReportParameter = new ReportParameter("ExaminationDate", paraTable["ExaminationDate"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { aReportParameter });
            aReportParameter = new ReportParameter("Remark", paraTable["Remark"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { aReportParameter });
            aReportParameter = new ReportParameter("ReportTear", reportTear);
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { aReportParameter });
            aReportParameter = new ReportParameter("FillMan", paraTable["FillMan"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { aReportParameter });
            // Clearing first drops data sources left from an earlier load in this viewer. The
            // names dsT1 (goods rows) and dsT2 (dtNext) must match the dataset names inside the
            // RDLC.
            this.reportViewer1.LocalReport.DataSources.Clear();
            this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("dsT1", dtGoods));
            this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("dsT2", dtNext));
            // LocalReport uses DisplayName as the default name when the report is exported.
            this.reportViewer1.LocalReport.DisplayName = paraTable["Title"].ToString();
            // Refresh comes after all parameters and data sources are set so processing sees them.
            // The print layout and 100 percent zoom are then applied to the rendered report.
            this.reportViewer1.RefreshReport();
            this.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            this.reportViewer1.ZoomMode = ZoomMode.Percent;
            this.reportViewer1.ZoomPercent = 100;
        }

        //到货单
        private void GenerateArrivalBill()
        {
            // Follows the same steps as the declaration cover with the ArrivalBill layout. It
            // needs the same paraTable keys: Title, BusinessName, FillDate, BillCode,
            // ExaminationDate, Remark and FillMan.
            Text = Text + paraTable["Title"];
            rdlcFileName = "ArrivalBill";
            xmlFileName = Application.StartupPath + "\\Reports\\ArrivalBill.rdlc";
            if (TConst.IsServer)
            {
                // A server fetch that returns an empty string stops the method before any viewer
                // state is changed.
                reportContent = TReport.GetReportContent(rdlcFileName);
                if (reportContent == "")
                    throw new Exception("无法获得报表");
                using (FileStream frs = new FileStream(xmlFileName, FileMode.Create))
                {
                    StreamWriter sw = new StreamWriter(frs);
                    sw.Write(reportContent);
                    sw.Close();
                    frs.Close();
                }
            }
            else
            {
                if (!File.Exists(xmlFileName))
                    throw new Exception("无法获得报表");
            }
            TSysInfo aSysInfo = TSysInfo.GetSysInfo(project.ProjectCode);
            string companyName = aSysInfo.CompanyName;
            if (aSysInfo.ReportDisplayCompanyName != "是")
                companyName = "";
            string reportTear = aSysInfo.ReportTear;
            // Same rule as the cover: a blank company name, whether from settings or because
            // display is switched off, selects the in-memory load.
            if (companyName == "")
            {
                //从内存加载报表主要是完美解决权限问题，DLL在安装路径中无须设置权限
                MemoryStream ms = GenerateRdlc(xmlFileName);
                reportViewer1.LocalReport.LoadReportDefinition(ms);
            }
            else
            {
                reportViewer1.LocalReport.ReportPath = xmlFileName;
            }
            reportViewer1.ProcessingMode = ProcessingMode.Local;
            // The arrival bill passes the same eight parameters as the cover, in the same order.
            ReportParameter aReportParameter = new ReportParameter("BusinessName", paraTable["BusinessName"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { aReportParameter });
            aReportParameter = new ReportParameter("CompanyName", companyName);
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { aReportParameter });
            //是否是演示版
            if (TConst.isDemoVersion == true)
            {
                aReportParameter = new ReportParameter("DemoInfo", TConst.DemoInfo);
            }
            else
                aReportParameter = new ReportParameter("DemoInfo", "");
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { aReportParameter });
            aReportParameter = new ReportParameter("ReportDate", paraTable["FillDate"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { aReportParameter });
            aReportParameter = new ReportParameter("BillCode", paraTable["BillCode"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { aReportParameter });
            aReportParameter = new ReportParameter("ExaminationDate", paraTable["ExaminationDate"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { aReportParameter });
            aReportParameter = new ReportParameter("Remark", paraTable["Remark"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { aReportParameter });
            aReportParameter = new ReportParameter("ReportTear", reportTear);
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { aReportParameter });
            aReportParameter = new ReportParameter("FillMan", paraTable["FillMan"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { aReportParameter });
            this.reportViewer1.LocalReport.DataSources.Clear();
            // Both tables are bound, so the ArrivalBill RDLC must declare datasets named dsT1 and
            // dsT2.
            this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("dsT1", dtGoods));
            this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("dsT2", dtNext));
            this.reportViewer1.LocalReport.DisplayName = paraTable["Title"].ToString();
            this.reportViewer1.RefreshReport();
            this.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            this.reportViewer1.ZoomMode = ZoomMode.Percent;
            this.reportViewer1.ZoomPercent = 100;
        }

        /// <summary>
        /// Builds the purchase resell plan. It differs from the other two in its layout choice, its
        /// extra MemoInfo parameter and its single data source.
        /// </summary>
        private void GeneratePurchaseResellPlan()
        {
            Text = Text + paraTable["Title"];
            // With is8Litres true, Example: rdlcFileName becomes PurchaseResellPlanOfSBAndJYC and
            // the server fetch and local file check both use that name. With false, both use
            // PurchaseResellPlanOfBC.
            if (is8Litres == true)
            { rdlcFileName = "PurchaseResellPlanOfSBAndJYC"; xmlFileName = Application.StartupPath + "\\Reports\\PurchaseResellPlanOfSBAndJYC.rdlc"; }
            else
            { rdlcFileName = "PurchaseResellPlanOfBC"; xmlFileName = Application.StartupPath + "\\Reports\\PurchaseResellPlanOfBC.rdlc"; }
            if (TConst.IsServer)
            {
                // Both layouts go through the same fetch and write path, so each must be available
                // from TReport in server mode or present locally otherwise.
                reportContent = TReport.GetReportContent(rdlcFileName);
                if (reportContent == "")
                    throw new Exception("无法获得报表");
                using (FileStream frs = new FileStream(xmlFileName, FileMode.Create))
                {
                    StreamWriter sw = new StreamWriter(frs);
                    sw.Write(reportContent);
                    sw.Close();
                    frs.Close();
                }
            }
            else
            {
                if (!File.Exists(xmlFileName))
                    throw new Exception("无法获得报表");
            }
            // Company name and tear text come from the same project settings for both layouts.
            TSysInfo aSysInfo = TSysInfo.GetSysInfo(project.ProjectCode);
            string companyName = aSysInfo.CompanyName;
            if (aSysInfo.ReportDisplayCompanyName != "是")
                companyName = "";
            string reportTear = aSysInfo.ReportTear;
            if (companyName == "")
            {
                //从内存加载报表主要是完美解决权限问题，DLL在安装路径中无须设置权限
                MemoryStream ms = GenerateRdlc(xmlFileName);
                reportViewer1.LocalReport.LoadReportDefinition(ms);
            }
            else
            {
                reportViewer1.LocalReport.ReportPath = xmlFileName;
            }
            reportViewer1.ProcessingMode = ProcessingMode.Local;
            //传入报表参数
            ReportParameter aReportParameter = new ReportParameter("MemoInfo", paraTable["MemoInfo"].ToString());
            // MemoInfo is used only by this report, so paraTable must hold a MemoInfo entry when
            // this method runs.
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { aReportParameter });
            // No ExaminationDate or FillMan parameters are set here, so those paraTable keys are
            // not needed and both resell layouts must not require them.
            aReportParameter = new ReportParameter("BusinessName", paraTable["BusinessName"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { aReportParameter });
            aReportParameter = new ReportParameter("CompanyName", companyName);
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { aReportParameter });
            //是否是演示版
            if (TConst.isDemoVersion == true)
            {
                aReportParameter = new ReportParameter("DemoInfo", TConst.DemoInfo);
            }
            else
                aReportParameter = new ReportParameter("DemoInfo", "");
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { aReportParameter });
            // As in the other reports, ReportDate takes its value from the FillDate key.
            aReportParameter = new ReportParameter("ReportDate", paraTable["FillDate"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { aReportParameter });
            aReportParameter = new ReportParameter("BillCode", paraTable["BillCode"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { aReportParameter });
            aReportParameter = new ReportParameter("Remark", paraTable["Remark"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { aReportParameter });
            aReportParameter = new ReportParameter("ReportTear", reportTear);
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { aReportParameter });
            this.reportViewer1.LocalReport.DataSources.Clear();
            // Only dsT1 is bound here, so dtNext plays no part in this report.
            this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("dsT1", dtGoods));
            this.reportViewer1.LocalReport.DisplayName = paraTable["Title"].ToString();
            // Rendering happens after the single dsT1 source is bound, and the same print layout
            // and zoom settings follow.
            this.reportViewer1.RefreshReport();
            this.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            this.reportViewer1.ZoomMode = ZoomMode.Percent;
            this.reportViewer1.ZoomPercent = 100;
        }
    }
}
