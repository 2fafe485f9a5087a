/*
 * Three print routines on frmReport each set up reportViewer1 for one printed form, and they
 * follow the same steps. Each one picks a server template key and a local .rdlc path, gets the
 * template, and decides how to load it from the company-name settings in TSysInfo. It then sets
 * the F-numbered report parameters one call at a time, binds dtGoods as the only data source, and
 * renders in print layout at 100% zoom. The routines share the form's fields paraTable, dtGoods,
 * project, lNoPrice, rdlcFileName, xmlFileName and reportContent. A caller must fill paraTable and
 * dtGoods before calling.
 */
using System;
using System.Windows.Forms;
using System.IO;
using com.PelraVo;
using com.PelraVo.Common;
using Microsoft.Reporting.WinForms;
using JXC.Models;

namespace JXC.Forms {
    public partial class frmReport : Form {

        /// <summary>
        /// Prints a sales bill from prtBillSale.rdlc. The template comes from the server or the
        /// local Reports folder, and the header fields come from paraTable. Any missing or null
        /// key read here throws before the report is shown.
        /// </summary>
        private void doPrtBillSale() {
            // The caption is appended to the current title, not assigned, so running a print
            // routine twice on the same form shows the caption twice.
            this.Text += this.paraTable["FORM_CAPTION"].ToString();
            // rdlcFileName is only the lookup key for TReport.GetReportContent on the server path.
            // xmlFileName is the local file the viewer ends up reading on both paths.
            this.rdlcFileName = "销售单";
            this.xmlFileName = Application.StartupPath + "\\Reports\\prtBillSale.rdlc";
            if (TConst.IsServer) {
                this.reportContent = TReport.GetReportContent(this.rdlcFileName);
                // Only an exactly empty string counts as a missing template here.
                if (this.reportContent == "") {
                    throw new Exception("打印模板没找到！！");
                }
                // FileMode.Create overwrites any existing file, so on the server path the local
                // Reports copy is replaced on every print. The Reports folder must already exist,
                // or the FileStream constructor throws.
                using (FileStream fileStream = new FileStream(this.xmlFileName, FileMode.Create)) {
                    StreamWriter streamWriter = new StreamWriter(fileStream);
                    streamWriter.Write(this.reportContent);
                    streamWriter.Close();
                    fileStream.Close();
                }
            } else if (!File.Exists(this.xmlFileName)) {
                throw new Exception("打印模板没找到！！");
            }
            TSysInfo sysInfo = TSysInfo.GetSysInfo(this.project.ProjectCode);
            string companyName = sysInfo.CompanyName;
            // The comparison is exact and case-sensitive. Any value other than "True", such as
            // "true" or "1", blanks the company name.
            if (sysInfo.ReportDisplayCompanyName != "True") {
                companyName = "";
            }
            string reportTear = sysInfo.ReportTear;
            // When companyName is empty, because it is hidden or blank in TSysInfo, the definition
            // is loaded from the MemoryStream that GenerateRdlc builds from the template file.
            // Otherwise the viewer reads the file by path. The definition must be set before any
            // SetParameters call, because LocalReport rejects parameters it cannot find in a
            // loaded definition.
            if (companyName == "") {
                MemoryStream srcStream = this.GenerateRdlc(this.xmlFileName);
                this.reportViewer1.LocalReport.LoadReportDefinition(srcStream);
            } else {
                this.reportViewer1.LocalReport.ReportPath = this.xmlFileName;
            }
            this.reportViewer1.ProcessingMode = ProcessingMode.Local;
            // Each parameter is set in its own call. Every name used here, from F21 to F29, must
            // be declared in the template, or SetParameters throws.
            ReportParameter item = new ReportParameter("F21", this.paraTable["F21"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[]
            {
                item
            });
            item = new ReportParameter("F22", this.paraTable["F22"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[]
            {
                item
            });
            // F22_1 carries the value worked out above: the company name, or "" when the setting
            // hides it.
            item = new ReportParameter("F22_1", companyName);
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[]
            {
                item
            });
            // F23 is always set. It gets TConst.DemoInfo in the demo build and an empty string
            // otherwise, so the template never sees the parameter unset.
            if (TConst.isDemoVersion) {
                item = new ReportParameter("F23", TConst.DemoInfo);
            } else {
                item = new ReportParameter("F23", "");
            }
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[]
            {
                item
            });
            item = new ReportParameter("F24", this.paraTable["F24"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[]
            {
                item
            });
            item = new ReportParameter("F25", this.paraTable["F25"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[]
            {
                item
            });
            item = new ReportParameter("F26", this.paraTable["F26"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[]
            {
                item
            });
            item = new ReportParameter("F27", this.paraTable["F27"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[]
            {
                item
            });
            // F29 takes the ReportTear value read from the same TSysInfo record as the company
            // name.
            item = new ReportParameter("F29", reportTear);
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[]
            {
                item
            });
            // Clearing first drops any data source left on the viewer by an earlier report.
            // "prtBillSale" must match the dataset name declared inside the template, or the table
            // does not bind.
            this.reportViewer1.LocalReport.DataSources.Clear();
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("prtBillSale", this.dtGoods));
            this.reportViewer1.LocalReport.DisplayName = this.paraTable["FORM_CAPTION"].ToString();
            // RefreshReport renders with the definition, parameters and data set above. Display
            // mode and zoom are applied afterwards.
            this.reportViewer1.RefreshReport();
            this.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            this.reportViewer1.ZoomMode = ZoomMode.Percent;
            this.reportViewer1.ZoomPercent = 100;
        }

        /// <summary>
        /// Builds prtDHS.rdlc with the same steps, the same paraTable keys and the same F21 to F29
        /// parameters as doPrtBillSale. Only the server template key, the local file and the data
        /// source name prtDHS differ, so a missing key or template throws in the same way.
        /// </summary>
        private void doPrtDHS() {
            this.Text += this.paraTable["FORM_CAPTION"].ToString();
            this.rdlcFileName = "订货收款确认单";
            this.xmlFileName = Application.StartupPath + "\\Reports\\prtDHS.rdlc";
            // On the server the template is fetched and written over the local file before
            // loading. Off the server, only an existing local file is accepted.
            if (TConst.IsServer) {
                this.reportContent = TReport.GetReportContent(this.rdlcFileName);
                if (this.reportContent == "") {
                    throw new Exception("打印模板没找到！！");
                }
                using (FileStream fileStream = new FileStream(this.xmlFileName, FileMode.Create)) {
                    StreamWriter streamWriter = new StreamWriter(fileStream);
                    streamWriter.Write(this.reportContent);
                    streamWriter.Close();
                    fileStream.Close();
                }
            } else if (!File.Exists(this.xmlFileName)) {
                throw new Exception("打印模板没找到！！");
            }
            TSysInfo sysInfo = TSysInfo.GetSysInfo(this.project.ProjectCode);
            string companyName = sysInfo.CompanyName;
            if (sysInfo.ReportDisplayCompanyName != "True") {
                companyName = "";
            }
            string reportTear = sysInfo.ReportTear;
            // The company-name setting chooses between a stream built by GenerateRdlc and a direct
            // file path, exactly as in the sales bill.
            if (companyName == "") {
                MemoryStream srcStream = this.GenerateRdlc(this.xmlFileName);
                this.reportViewer1.LocalReport.LoadReportDefinition(srcStream);
            } else {
                this.reportViewer1.LocalReport.ReportPath = this.xmlFileName;
            }
            this.reportViewer1.ProcessingMode = ProcessingMode.Local;
            ReportParameter item = new ReportParameter("F21", this.paraTable["F21"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[]
            {
                item
            });
            item = new ReportParameter("F22", this.paraTable["F22"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[]
            {
                item
            });
            item = new ReportParameter("F22_1", companyName);
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[]
            {
                item
            });
            if (TConst.isDemoVersion) {
                item = new ReportParameter("F23", TConst.DemoInfo);
            } else {
                item = new ReportParameter("F23", "");
            }
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[]
            {
                item
            });
            item = new ReportParameter("F24", this.paraTable["F24"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[]
            {
                item
            });
            item = new ReportParameter("F25", this.paraTable["F25"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[]
            {
                item
            });
            item = new ReportParameter("F26", this.paraTable["F26"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[]
            {
                item
            });
            item = new ReportParameter("F27", this.paraTable["F27"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[]
            {
                item
            });
            item = new ReportParameter("F29", reportTear);
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[]
            {
                item
            });
            this.reportViewer1.LocalReport.DataSources.Clear();
            // The data source is named prtDHS, which must be the dataset name inside prtDHS.rdlc.
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("prtDHS", this.dtGoods));
            this.reportViewer1.LocalReport.DisplayName = this.paraTable["FORM_CAPTION"].ToString();
            this.reportViewer1.RefreshReport();
            this.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            this.reportViewer1.ZoomMode = ZoomMode.Percent;
            this.reportViewer1.ZoomPercent = 100;
        }

        /// <summary>
        /// Prints a sales ticket. lNoPrice picks the full template (prtSell) when true and the
        /// receipt-size template (prtSellSmall) when false. Each template has its own server key.
        /// </summary>
        private void doPrtSell() {
            this.Text += this.paraTable["FORM_CAPTION"].ToString();
            // The two templates also differ in their server keys, so each needs its own entry for
            // GetReportContent on the server path.
            if (this.lNoPrice) {
                this.rdlcFileName = "销售开单";
                this.xmlFileName = Application.StartupPath + "\\Reports\\prtSell.rdlc";
            } else {
                this.rdlcFileName = "销售开单(小票)";
                this.xmlFileName = Application.StartupPath + "\\Reports\\prtSellSmall.rdlc";
            }
            // The server fetch and the local-file check run unchanged for whichever template
            // lNoPrice selected above.
            if (TConst.IsServer) {
                this.reportContent = TReport.GetReportContent(this.rdlcFileName);
                if (this.reportContent == "") {
                    throw new Exception("打印模板没找到！！");
                }
                using (FileStream fileStream = new FileStream(this.xmlFileName, FileMode.Create)) {
                    StreamWriter streamWriter = new StreamWriter(fileStream);
                    streamWriter.Write(this.reportContent);
                    streamWriter.Close();
                    fileStream.Close();
                }
            } else if (!File.Exists(this.xmlFileName)) {
                throw new Exception("打印模板没找到！！");
            }
            TSysInfo sysInfo = TSysInfo.GetSysInfo(this.project.ProjectCode);
            string companyName = sysInfo.CompanyName;
            if (sysInfo.ReportDisplayCompanyName != "True") {
                companyName = "";
            }
            string reportTear = sysInfo.ReportTear;
            if (companyName == "") {
                MemoryStream srcStream = this.GenerateRdlc(this.xmlFileName);
                this.reportViewer1.LocalReport.LoadReportDefinition(srcStream);
            } else {
                this.reportViewer1.LocalReport.ReportPath = this.xmlFileName;
            }
            this.reportViewer1.ProcessingMode = ProcessingMode.Local;
            ReportParameter item = new ReportParameter("F21", this.paraTable["F21"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[]
            {
                item
            });
            item = new ReportParameter("F22", this.paraTable["F22"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[]
            {
                item
            });
            item = new ReportParameter("F22_1", companyName);
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[]
            {
                item
            });
            // The demo-text parameter F23 is set the same way for both templates.
            if (TConst.isDemoVersion) {
                item = new ReportParameter("F23", TConst.DemoInfo);
            } else {
                item = new ReportParameter("F23", "");
            }
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[]
            {
                item
            });
            // Receipt size only: F24_1, F26 and F27 come from the Note and OTAmount entries, so
            // both keys must be present when lNoPrice is false.
            if (!this.lNoPrice) {
                item = new ReportParameter("F24_1", this.paraTable["Note"].ToString());
                this.reportViewer1.LocalReport.SetParameters(new ReportParameter[]
                {
                    item
                });
                item = new ReportParameter("F26", this.paraTable["OTAmount"].ToString());
                this.reportViewer1.LocalReport.SetParameters(new ReportParameter[]
                {
                    item
                });
                item = new ReportParameter("F27", TMoney.MoneyToUpper(this.paraTable["OTAmount"].ToString()));
                this.reportViewer1.LocalReport.SetParameters(new ReportParameter[]
                {
                    item
                });
            }
            // These reads run for both templates, so paraTable needs F24 to F27 even on the
            // receipt path that has already read Note and OTAmount.
            item = new ReportParameter("F24", this.paraTable["F24"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[]
            {
                item
            });
            item = new ReportParameter("F25", this.paraTable["F25"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[]
            {
                item
            });
            item = new ReportParameter("F26", this.paraTable["F26"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[]
            {
                item
            });
            item = new ReportParameter("F27", this.paraTable["F27"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[]
            {
                item
            });
            // As in the other routines, F29 comes from TSysInfo rather than paraTable.
            item = new ReportParameter("F29", reportTear);
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[]
            {
                item
            });
            this.reportViewer1.LocalReport.DataSources.Clear();
            // Both templates bind dtGoods under the name prtSell, so prtSellSmall.rdlc must also
            // declare its dataset as prtSell.
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("prtSell", this.dtGoods));
            this.reportViewer1.LocalReport.DisplayName = this.paraTable["FORM_CAPTION"].ToString();
            this.reportViewer1.RefreshReport();
            // Print layout and a fixed 100% zoom are set after the refresh, as in the other two
            // routines, so every print preview opens at the same size.
            this.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            this.reportViewer1.ZoomMode = ZoomMode.Percent;
            this.reportViewer1.ZoomPercent = 100;
        }
    }
}
