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
        /// values from QstyUnhLQ9e and has no data sources, only parameters.
        /// </summary>
        private void RecycleReportPrint()
        {
            // Appends the title to the window caption rather than replacing it, so each call
            // lengthens the caption.
            Text += QstyUnhLQ9e[RunDataSetName.Title].ToString();
            hqiyUeS8vE0 = ReportNumberKey.BackCash;
            xKmyUBwtFQ0 = Application.StartupPath + FileAndFolderName.BackCashPath;
            // On the server the template is fetched fresh and written over the local file.
            // Otherwise the copy already on disk must exist.
            if (TConst.IsServer)
            {
                PVUyUTbvoXd = TReport.GetReportContent(hqiyUeS8vE0); //报表格式
                // An empty template from the server is treated as missing, so no empty file is
                // written.
                if (PVUyUTbvoXd == "")
                {
                    throw new Exception(FileAndFolderName.NotFoundReportTemplate);
                }
                // FileMode.Create truncates any older copy, so a shorter template leaves no stale
                // tail behind.
                using (FileStream fs = new FileStream(xKmyUBwtFQ0, FileMode.Create))
                {
                    StreamWriter sw = new StreamWriter(fs);
                    sw.Write(PVUyUTbvoXd);
                    // Closing the writer flushes its buffered text. Without it the file can be
                    // left empty or cut short before the viewer reads it.
                    sw.Close();
                    fs.Close();
                }
            }
            else
            {
                if (!File.Exists(xKmyUBwtFQ0))
                {
                    throw new Exception(FileAndFolderName.NotFoundReportTemplate);
                }
            }

            // The definition is assigned before any SetParameters call. The viewer checks
            // parameter names against the loaded definition and throws for unknown ones.
            this.fI2yUxAf8XR.LocalReport.ReportPath = xKmyUBwtFQ0;
            this.fI2yUxAf8XR.ProcessingMode = ProcessingMode.Local;

            this.fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter(ParameterNames.CustomerName, QstyUnhLQ9e[RunDataSetName.CustomerName].ToString()));
            this.fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter(ParameterNames.BeginDate, QstyUnhLQ9e[RunDataSetName.BeginDate].ToString()));
            this.fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter(ParameterNames.EndDate, QstyUnhLQ9e[RunDataSetName.EndDate].ToString()));

            string sCompanyName = TSysInfo.GetDisplayCompanyName(YWYyUvbNqFX.ProjectCode);
            this.fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter(ParameterNames.CompanyName, sCompanyName));  //单位名称，从系统信息中取

            // DemoInfo is set in both branches, so the template always receives a value. It is an
            // empty string outside the demo version.
            if (TConst.isDemoVersion)
            {
                this.fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter(ParameterNames.DemoInfo, TConst.DemoInfo)); //演示信息 
            }
            else
            {
                this.fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter(ParameterNames.DemoInfo, ""));    //演示信息 
            }

            this.fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter(ParameterNames.CustomerCompany, QstyUnhLQ9e[RunDataSetName.CustomerCompany].ToString()));
            this.fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter(ParameterNames.CustomerSalesman, QstyUnhLQ9e[RunDataSetName.CustomerSalesman].ToString()));
            this.fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter(ParameterNames.CustomerCreditCode, QstyUnhLQ9e[RunDataSetName.CustomerCreditCode].ToString()));
            this.fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter(ParameterNames.CustomerAddress, QstyUnhLQ9e[RunDataSetName.CustomerAddress].ToString()));
            this.fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter(ParameterNames.CustomerLinkman, QstyUnhLQ9e[RunDataSetName.CustomerLinkman].ToString()));
            this.fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter(ParameterNames.CustomerPhone, QstyUnhLQ9e[RunDataSetName.CustomerPhone].ToString()));
            this.fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter(ParameterNames.CustomerMobilePhone, QstyUnhLQ9e[RunDataSetName.CustomerMobilePhone].ToString()));
            this.fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter(ParameterNames.CustomerFax, QstyUnhLQ9e[RunDataSetName.CustomerFax].ToString()));
            this.fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter(ParameterNames.CustomerEmail, QstyUnhLQ9e[RunDataSetName.CustomerEmail].ToString()));
            this.fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter(ParameterNames.CustomerRemark, QstyUnhLQ9e[RunDataSetName.CustomerRemark].ToString()));
            this.fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter(ParameterNames.CustomerArea, QstyUnhLQ9e[RunDataSetName.CustomerArea].ToString()));

            this.fI2yUxAf8XR.LocalReport.DataSources.Clear();
            this.fI2yUxAf8XR.LocalReport.DisplayName = QstyUnhLQ9e[RunDataSetName.Title].ToString();
            // Refresh runs after all parameters are set. Display mode and zoom are applied to the
            // rendered report.
            this.fI2yUxAf8XR.RefreshReport();
            this.fI2yUxAf8XR.SetDisplayMode(DisplayMode.PrintLayout);
            this.fI2yUxAf8XR.ZoomMode = ZoomMode.PageWidth;
            this.fI2yUxAf8XR.ZoomPercent = 100;

        }

        /// <summary>
        /// Builds the goods bill. k0vyUtDFWlO chooses the pre-printed form template or the plain
        /// bill template. Both share the same parameters and the BillDetail data.
        /// </summary>
        private void PrintingReport()
        {
            Text += QstyUnhLQ9e[RunDataSetName.Title].ToString();
            if (this.k0vyUtDFWlO)  //是套打模板
            {
                this.hqiyUeS8vE0 = ReportNumberKey.PrintingBill;
                this.xKmyUBwtFQ0 = Application.StartupPath + FileAndFolderName.PrintingBillPath;
            }
            else //是普通商品单据模板
            {
                this.hqiyUeS8vE0 = ReportNumberKey.Bill;
                this.xKmyUBwtFQ0 = Application.StartupPath + FileAndFolderName.BillPath;
            }
            if (TConst.IsServer)
            {
                PVUyUTbvoXd = TReport.GetReportContent(hqiyUeS8vE0); //报表格式
                if (PVUyUTbvoXd == "")
                {
                    throw new Exception(FileAndFolderName.NotFoundReportTemplate);
                }
                using (FileStream fs = new FileStream(xKmyUBwtFQ0, FileMode.Create))
                {
                    StreamWriter sw = new StreamWriter(fs);
                    //开始写入
                    sw.Write(PVUyUTbvoXd);
                    //清空缓冲区
                    sw.Close();
                    //关闭流
                    fs.Close();
                }
            }
            else
            {
                if (!File.Exists(xKmyUBwtFQ0))
                {
                    throw new Exception(FileAndFolderName.NotFoundReportTemplate);
                }
            }
            TSysInfo info = TSysInfo.GetSysInfo(YWYyUvbNqFX.ProjectCode);
            string sCompanyName = info.CompanyName;
            // The company name is printed only when the setting is exactly "2". Any other value
            // blanks it.
            if (info.ReportDisplayCompanyName != "2")
            {
                sCompanyName = "";
            }

            string sReportTear = info.ReportTear;

            // A blank company name loads the definition from the stream GenerateRdlc returns for
            // the template file. Otherwise the file path is used directly.
            if (sCompanyName == "")
            {
                MemoryStream stream = GenerateRdlc(this.xKmyUBwtFQ0);
                this.fI2yUxAf8XR.LocalReport.LoadReportDefinition(stream);
            }
            else
            {
                this.fI2yUxAf8XR.LocalReport.ReportPath = this.xKmyUBwtFQ0;
            }
            this.fI2yUxAf8XR.ProcessingMode = ProcessingMode.Local;

            this.fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter(ParameterNames.KD_DATE, QstyUnhLQ9e[RunDataSetName.KD_DATE].ToString()));              //开单日期
            this.fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter(ParameterNames.KD_ORDER, QstyUnhLQ9e[RunDataSetName.KD_ORDER].ToString()));            //编号
            this.fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter(ParameterNames.CompanyName, sCompanyName));  //单位名称，从系统信息中取

            if (TConst.isDemoVersion)
            {
                this.fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter(ParameterNames.DemoInfo, TConst.DemoInfo)); //演示信息 
            }
            else
            {
                this.fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter(ParameterNames.DemoInfo, ""));    //演示信息 
            }
            this.fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter(ParameterNames.CustomerName, QstyUnhLQ9e[RunDataSetName.CustomerName].ToString()));      //客户名称
            this.fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter(ParameterNames.CustomerArea, QstyUnhLQ9e[RunDataSetName.CustomerArea].ToString()));      //客户分区
            this.fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter(ParameterNames.CustomerRemark, QstyUnhLQ9e[RunDataSetName.CustomerRemark].ToString()));

            // The tear setting from system info is passed through unchanged.
            this.fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter(ParameterNames.ReportTear, sReportTear));

            //清除数据源
            this.fI2yUxAf8XR.LocalReport.DataSources.Clear();
            // The data source name must match the dataset name inside the template, or the bill
            // lines are not bound.
            this.fI2yUxAf8XR.LocalReport.DataSources.Add(new ReportDataSource(DataTableNames.BillDetail, this.rt6yUi2FVWx)); //数据源
            this.fI2yUxAf8XR.LocalReport.DisplayName = QstyUnhLQ9e[RunDataSetName.Title].ToString();
            this.fI2yUxAf8XR.RefreshReport();
            this.fI2yUxAf8XR.SetDisplayMode(DisplayMode.PrintLayout);
            this.fI2yUxAf8XR.ZoomMode = ZoomMode.PageWidth;
            this.fI2yUxAf8XR.ZoomPercent = 100;
        }


    }
}
