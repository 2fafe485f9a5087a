/*
 * Prepares reportViewer1 on frmReport for one of two local RDLC reports: the customer
 * payment-collection report and the goods bill. Both methods follow the same order: pick a
 * template key and a file under the startup folder, make sure that file holds the template, point
 * the viewer at it, and set every parameter from paraTable and system info. They then set data
 * sources, refresh, and switch to print layout at page width. In server mode the template text
 * comes from TReport and overwrites the local file; otherwise the file must already exist. The
 * methods share the form's Text, rdlcFileName, xmlFileName, reportContent, paraTable and
 * reportViewer1, and the bill also reads lNoPrice and dtGoods.
 */
using System;
using System.IO;
using System.Windows.Forms;
using com.PelraVo.Common;
using JXC.Models;
using Microsoft.Reporting.WinForms;

namespace JXC.Forms
{
    /// <summary>
    /// 统一报表
    /// </summary>
    public partial class frmReport : Form
    {
        /// <summary>
        /// Builds the customer payment-collection report from the BackCash template. It takes its
        /// values from paraTable and has no data sources, only parameters.
        /// </summary>
        private void RecycleReportPrint()
        {
            // The title is appended to whatever caption the form already has, and is used again
            // below as the viewer's DisplayName.
            Text += paraTable[RunDataSetName.Title].ToString();
            rdlcFileName = ReportNumberKey.BackCash;
            xmlFileName = Application.StartupPath + FileAndFolderName.BackCashPath;
            // Server mode fetches the template text by rdlcFileName and writes it over the local
            // file, so the viewer loads the server's copy. An empty result stops the report with
            // the missing-template message before any file is touched.
            if (TConst.IsServer)
            {
                reportContent = TReport.GetReportContent(rdlcFileName); //报表格式
                if (reportContent == "")
                {
                    throw new Exception(FileAndFolderName.NotFoundReportTemplate);
                }
                // FileMode.Create creates the file or truncates an existing one, so a shorter
                // template leaves nothing of the old one behind. Closing the writer flushes the
                // text before the viewer reads the path.
                using (FileStream fs = new FileStream(xmlFileName, FileMode.Create))
                {
                    StreamWriter sw = new StreamWriter(fs);
                    sw.Write(reportContent);
                    sw.Close();
                    fs.Close();
                }
            }
            else
            {
                // Client mode has no fallback: a missing file throws the same message as an empty
                // server template.
                if (!File.Exists(xmlFileName))
                {
                    throw new Exception(FileAndFolderName.NotFoundReportTemplate);
                }
            }

            // Each parameter name set below must be declared in the template loaded from this
            // path, so the path is set before any SetParameters call.
            this.reportViewer1.LocalReport.ReportPath = xmlFileName;
            this.reportViewer1.ProcessingMode = ProcessingMode.Local;

            // The dates are passed as whatever text paraTable holds; no date formatting happens
            // here.
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter(ParameterNames.CustomerName, paraTable[RunDataSetName.CustomerName].ToString()));
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter(ParameterNames.BeginDate, paraTable[RunDataSetName.BeginDate].ToString()));
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter(ParameterNames.EndDate, paraTable[RunDataSetName.EndDate].ToString()));

            // Here the company name always comes from TSysInfo.GetDisplayCompanyName; unlike the
            // bill, this method makes no ReportDisplayCompanyName check.
            string sCompanyName = TSysInfo.GetDisplayCompanyName(project.ProjectCode);
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter(ParameterNames.CompanyName, sCompanyName));  //单位名称，从系统信息中取

            // DemoInfo is set on every run so the template always receives a value; outside the
            // demo build it is an empty string.
            if (TConst.isDemoVersion)
            {
                this.reportViewer1.LocalReport.SetParameters(new ReportParameter(ParameterNames.DemoInfo, TConst.DemoInfo)); //演示信息 
            }
            else
            {
                this.reportViewer1.LocalReport.SetParameters(new ReportParameter(ParameterNames.DemoInfo, ""));    //演示信息 
            }

            // The customer details copy paraTable entries one to one, and each RunDataSetName key
            // has the same text as its ParameterNames counterpart.
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter(ParameterNames.CustomerCompany, paraTable[RunDataSetName.CustomerCompany].ToString()));
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter(ParameterNames.CustomerSalesman, paraTable[RunDataSetName.CustomerSalesman].ToString()));
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter(ParameterNames.CustomerCreditCode, paraTable[RunDataSetName.CustomerCreditCode].ToString()));
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter(ParameterNames.CustomerAddress, paraTable[RunDataSetName.CustomerAddress].ToString()));
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter(ParameterNames.CustomerLinkman, paraTable[RunDataSetName.CustomerLinkman].ToString()));
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter(ParameterNames.CustomerPhone, paraTable[RunDataSetName.CustomerPhone].ToString()));
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter(ParameterNames.CustomerMobilePhone, paraTable[RunDataSetName.CustomerMobilePhone].ToString()));
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter(ParameterNames.CustomerFax, paraTable[RunDataSetName.CustomerFax].ToString()));
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter(ParameterNames.CustomerEmail, paraTable[RunDataSetName.CustomerEmail].ToString()));
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter(ParameterNames.CustomerRemark, paraTable[RunDataSetName.CustomerRemark].ToString()));
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter(ParameterNames.CustomerArea, paraTable[RunDataSetName.CustomerArea].ToString()));

            // This report binds no data sets. Clearing drops any source an earlier report, such as
            // the bill's BillDetail, left on the shared viewer.
            this.reportViewer1.LocalReport.DataSources.Clear();
            this.reportViewer1.LocalReport.DisplayName = paraTable[RunDataSetName.Title].ToString();
            // The refresh runs after all parameters are set, so the render uses the final values;
            // the display and zoom settings follow it.
            this.reportViewer1.RefreshReport();
            this.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            this.reportViewer1.ZoomMode = ZoomMode.PageWidth;
            this.reportViewer1.ZoomPercent = 100;

        }

        /// <summary>
        /// Builds the goods bill. lNoPrice chooses the pre-printed form template or the plain
        /// bill template. Both share the same parameters and the BillDetail data.
        /// </summary>
        private void PrintingReport()
        {
            // As in RecycleReportPrint, the title is appended to the caption and later becomes the
            // DisplayName.
            Text += paraTable[RunDataSetName.Title].ToString();
            // The key and the path change together, so the server fetch and the local file always
            // refer to the same template. lNoPrice true selects PrintingBill and false selects
            // Bill.
            if (this.lNoPrice)  //是套打模板
            {
                this.rdlcFileName = ReportNumberKey.PrintingBill;
                this.xmlFileName = Application.StartupPath + FileAndFolderName.PrintingBillPath;
            }
            else //是普通商品单据模板
            {
                this.rdlcFileName = ReportNumberKey.Bill;
                this.xmlFileName = Application.StartupPath + FileAndFolderName.BillPath;
            }
            // Template resolution is the same as in RecycleReportPrint: server text overwrites the
            // file, and client mode requires the file to exist.
            if (TConst.IsServer)
            {
                reportContent = TReport.GetReportContent(rdlcFileName); //报表格式
                if (reportContent == "")
                {
                    throw new Exception(FileAndFolderName.NotFoundReportTemplate);
                }
                using (FileStream fs = new FileStream(xmlFileName, FileMode.Create))
                {
                    StreamWriter sw = new StreamWriter(fs);
                    //开始写入
                    sw.Write(reportContent);
                    //清空缓冲区
                    sw.Close();
                    //关闭流
                    fs.Close();
                }
            }
            else
            {
                if (!File.Exists(xmlFileName))
                {
                    throw new Exception(FileAndFolderName.NotFoundReportTemplate);
                }
            }
            // The company name is kept only when ReportDisplayCompanyName is exactly "2". For
            // example, "1", "0" or an empty value all blank it.
            TSysInfo info = TSysInfo.GetSysInfo(project.ProjectCode);
            string sCompanyName = info.CompanyName;
            if (info.ReportDisplayCompanyName != "2")
            {
                sCompanyName = "";
            }

            // The tear setting is passed through unchanged as the ReportTear parameter.
            string sReportTear = info.ReportTear;

            // A blank company name decides how the template is loaded. With no name, the
            // definition comes from the MemoryStream that GenerateRdlc returns for the same file;
            // otherwise the viewer reads the file by path. For example, "2" with a non-empty
            // CompanyName goes by path, while "1", or "2" with an empty CompanyName, goes through
            // GenerateRdlc.
            if (sCompanyName == "")
            {
                MemoryStream stream = GenerateRdlc(this.xmlFileName);
                this.reportViewer1.LocalReport.LoadReportDefinition(stream);
            }
            else
            {
                this.reportViewer1.LocalReport.ReportPath = this.xmlFileName;
            }
            this.reportViewer1.ProcessingMode = ProcessingMode.Local;

            // Parameters are set only after the definition is loaded by either route, because
            // their names are matched against it.
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter(ParameterNames.KD_DATE, paraTable[RunDataSetName.KD_DATE].ToString()));              //开单日期
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter(ParameterNames.KD_ORDER, paraTable[RunDataSetName.KD_ORDER].ToString()));            //编号
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter(ParameterNames.CompanyName, sCompanyName));  //单位名称，从系统信息中取

            if (TConst.isDemoVersion)
            {
                this.reportViewer1.LocalReport.SetParameters(new ReportParameter(ParameterNames.DemoInfo, TConst.DemoInfo)); //演示信息 
            }
            else
            {
                this.reportViewer1.LocalReport.SetParameters(new ReportParameter(ParameterNames.DemoInfo, ""));    //演示信息 
            }
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter(ParameterNames.CustomerName, paraTable[RunDataSetName.CustomerName].ToString()));      //客户名称
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter(ParameterNames.CustomerArea, paraTable[RunDataSetName.CustomerArea].ToString()));      //客户分区
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter(ParameterNames.CustomerRemark, paraTable[RunDataSetName.CustomerRemark].ToString()));

            this.reportViewer1.LocalReport.SetParameters(new ReportParameter(ParameterNames.ReportTear, sReportTear));

            //清除数据源
            this.reportViewer1.LocalReport.DataSources.Clear();
            // The ReportDataSource name must equal the data set name inside the template for the
            // rows to bind, and dtGoods must already hold the bill lines when this runs.
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(DataTableNames.BillDetail, this.dtGoods)); //数据源
            this.reportViewer1.LocalReport.DisplayName = paraTable[RunDataSetName.Title].ToString();
            this.reportViewer1.RefreshReport();
            this.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            this.reportViewer1.ZoomMode = ZoomMode.PageWidth;
            this.reportViewer1.ZoomPercent = 100;
        }

        // The names the two reports above use; each key and parameter is named as the constant.
        // paraTable 的键
        private static class RunDataSetName
        {
            /// <summary>
            /// These are the keys read from paraTable, and the caller must fill each one the chosen
            /// report reads. BackCash reads Title, BeginDate, EndDate and every Customer* key; the
            /// bill reads Title, KD_DATE, KD_ORDER, CustomerName, CustomerArea and CustomerRemark.
            /// </summary>
            public const string Title = "Title";
            public const string BeginDate = "BeginDate";
            public const string EndDate = "EndDate";
            public const string CustomerName = "CustomerName";
            public const string CustomerCompany = "CustomerCompany";
            public const string CustomerSalesman = "CustomerSalesman";
            public const string CustomerCreditCode = "CustomerCreditCode";
            public const string CustomerAddress = "CustomerAddress";
            public const string CustomerLinkman = "CustomerLinkman";
            public const string CustomerPhone = "CustomerPhone";
            public const string CustomerMobilePhone = "CustomerMobilePhone";
            public const string CustomerFax = "CustomerFax";
            public const string CustomerEmail = "CustomerEmail";
            public const string CustomerArea = "CustomerArea";
            public const string CustomerRemark = "CustomerRemark";
            public const string KD_DATE = "KD_DATE";
            public const string KD_ORDER = "KD_ORDER";
        }

        // 报表参数名
        private static class ParameterNames
        {
            /// <summary>
            /// These must match the parameter names declared in the templates. BackCash uses
            /// BeginDate and EndDate, the bill uses KD_DATE, KD_ORDER and ReportTear, and both use
            /// CompanyName and DemoInfo.
            /// </summary>
            public const string BeginDate = "BeginDate";
            public const string EndDate = "EndDate";
            public const string CompanyName = "CompanyName";
            public const string DemoInfo = "DemoInfo";
            public const string ReportTear = "ReportTear";
            public const string CustomerName = "CustomerName";
            public const string CustomerCompany = "CustomerCompany";
            public const string CustomerSalesman = "CustomerSalesman";
            public const string CustomerCreditCode = "CustomerCreditCode";
            public const string CustomerAddress = "CustomerAddress";
            public const string CustomerLinkman = "CustomerLinkman";
            public const string CustomerPhone = "CustomerPhone";
            public const string CustomerMobilePhone = "CustomerMobilePhone";
            public const string CustomerFax = "CustomerFax";
            public const string CustomerEmail = "CustomerEmail";
            public const string CustomerArea = "CustomerArea";
            public const string CustomerRemark = "CustomerRemark";
            public const string KD_DATE = "KD_DATE";
            public const string KD_ORDER = "KD_ORDER";
        }

        // 报表格式名 (TReport.ReportName)
        private static class ReportNumberKey
        {
            /// <summary>
            /// These keys are passed to TReport.GetReportContent in server mode, and each pairs
            /// with the file of the same name in FileAndFolderName.
            /// </summary>
            public const string BackCash = "BackCash";
            public const string Bill = "Bill";
            public const string PrintingBill = "PrintingBill";
        }

        // 报表格式文件 (under the startup folder) and the message for a missing one
        private static class FileAndFolderName
        {
            /// <summary>
            /// Each path starts with a backslash because it is appended straight to
            /// Application.StartupPath, giving the startup folder followed by
            /// \Report\BackCash.rdlc.
            /// </summary>
            public const string BackCashPath = "\\Report\\BackCash.rdlc";
            public const string BillPath = "\\Report\\Bill.rdlc";
            public const string PrintingBillPath = "\\Report\\PrintingBill.rdlc";
            /// <summary>
            /// This message is thrown both for an empty server template and for a missing local
            /// file.
            /// </summary>
            public const string NotFoundReportTemplate = "报表模板文件不存在！";
        }

        // 报表数据集名
        private static class DataTableNames
        {
            /// <summary>
            /// Only the bill binds this data set; the payment-collection report binds none.
            /// </summary>
            public const string BillDetail = "BillDetail";
        }
    }
}
