/*
 * Each of the three methods prepares reportViewer1 to show one local RDLC report. It picks a
 * definition name and makes sure the .rdlc file exists in the Report folder next to the
 * executable. It then loads the file, passes header and filter values as report parameters, binds
 * dtGoods as DataSet1 and refreshes. No arguments are taken: paraTable supplies the text values,
 * lNoPrice picks the priced or unpriced definition, and rdlcFileName, xmlFileName and
 * reportContent are overwritten on every call. Whether the company name is shown decides if the
 * file is loaded by path or through GenerateRdlc.
 */
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;
using Microsoft.Reporting.WinForms;
using System;
using System.IO;
using System.Windows.Forms;

namespace JXC.Forms
{
    /// <summary>进销存－－报表查询</summary>
    public partial class frmReport : Form
    {
        //报表
        private void LoadReport4()
        {
            // Loads Report_4 from the server or the local folder and sets caption, user, company,
            // demo notice, date, supplier, product and trader short name. It then binds
            // dtGoods and shows print layout at 100%. The module name is added to the existing
            // form text rather than replacing it.
            this.Text = this.Text + paraTable["ModuleName"].ToString();

            // rdlcFileName is the key passed to TReport.GetReportContent in server mode, while
            // xmlFileName is where the definition sits on disk; both stay set on the form after
            // the method returns.
            rdlcFileName = "Report_4" ;

            //设置路径
            xmlFileName = System.Windows.Forms.Application.StartupPath + "\\Report\\" + "Report_4.rdlc";

            //用 C/S 相同的方法，读取 XML ，存入本地
            if (TConst.IsServer)
            {
                // An empty reply is the only failure checked here, and it aborts before the local
                // file is opened, so any copy already on disk is left as it was.
                reportContent = TReport.GetReportContent(rdlcFileName);
                if (reportContent == "")
                {
                    throw new Exception("请求的对象失败");
                }
                // 创建一个FileStream，然后创建一个StreamWriter,利用StreamWriter类写文件
                using (System.IO.FileStream fs = new System.IO.FileStream(xmlFileName, System.IO.FileMode.Create))
                {
                    // FileMode.Create truncates an existing file, so the fetched text fully
                    // replaces the stored definition; closing the writer inside the using block
                    // flushes its buffer before the viewer reads the file.
                    System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);
                    sw.Write(reportContent);
                    sw.Close();
                    fs.Close();
                }
            }
            else
            {
                // Without a server the report depends on the local copy alone; a missing file
                // raises the same message as an empty server reply, so the two cases cannot be
                // told apart by the exception text.
                if (!File.Exists(xmlFileName)) throw new Exception("请求的对象失败");
            }
            // Settings are read by project code on every load, so a changed display flag or short
            // name takes effect the next time a report opens.
            TSysInfo cSysInfo = TSysInfo.GetSysInfo(project.ProjectCode);
            string CompanyName, ReportTear;
            CompanyName = cSysInfo.CompanyName;
            // Only the exact value "是" keeps the company name; any other setting blanks it. A
            // blank name also results when the flag is "是" but CompanyName itself is empty, and
            // that case takes the GenerateRdlc branch below as well.
            if (cSysInfo.ReportDisplayCompanyName != "是")
            {
                CompanyName = "";  //是否在报表中显示贸易公司的名称
            }
            ReportTear = cSysInfo.ReportTear;  //报表中显示贸易商的简称
            //通过读取XML内容到报表中显示数据
            if(CompanyName == "")
            {
                // With no company name the definition is passed through GenerateRdlc and loaded
                // from the returned stream, so the viewer renders that output rather than the file
                // as written.
                System.IO.MemoryStream ms = GenerateRdlc(xmlFileName);
                this.reportViewer1.LocalReport.LoadReportDefinition(ms);
            }
            else
            {
                // When a name is shown, the file at xmlFileName is loaded by path without passing
                // through GenerateRdlc.
                this.reportViewer1.LocalReport.ReportPath = xmlFileName;
            }
            // Local mode makes the viewer render from the loaded definition and the data sources
            // added below rather than from a report server.
            this.reportViewer1.ProcessingMode = ProcessingMode.Local;
            // One array slot is reused: each parameter is placed in QueueInfo[0] and sent with its
            // own SetParameters call, and each name has to match a parameter in the loaded
            // definition.
            ReportParameter[] QueueInfo = new ReportParameter[1];

            //设置 报表标题
            QueueInfo[0] = new ReportParameter("ReportCaption", paraTable["ModuleName"].ToString());
            // The caption is the same ModuleName value appended to the form title and used as
            // DisplayName further down.
            this.reportViewer1.LocalReport.SetParameters(QueueInfo);
            //打印人记录：格式中要设置获得登陆用户的名字
            QueueInfo[0] = new ReportParameter("BillMaker", paraTable["UserName"].ToString());
            this.reportViewer1.LocalReport.SetParameters(QueueInfo);
            //贸易公司的名字
            QueueInfo[0] = new ReportParameter("CompanyName", CompanyName);
            this.reportViewer1.LocalReport.SetParameters(QueueInfo);
            //系统的声明信息
            if (TConst.isDemoVersion)
            {
                QueueInfo[0] = new ReportParameter("Demo", TConst.DemoInfo);
            }
            else
            {
                QueueInfo[0] = new ReportParameter("Demo", "");
            }
            this.reportViewer1.LocalReport.SetParameters(QueueInfo);
            //打印日期
            QueueInfo[0] = new ReportParameter("PrintDate", paraTable["SearchEndDate"].ToString());
            this.reportViewer1.LocalReport.SetParameters(QueueInfo);
            // 我方出货
            QueueInfo[0] = new ReportParameter("OurSupplierValue", paraTable["InputSupplierName"].ToString());
            this.reportViewer1.LocalReport.SetParameters(QueueInfo);
            // 品名
            QueueInfo[0] = new ReportParameter("ProductNameValue", paraTable["InputProductName"].ToString());
            this.reportViewer1.LocalReport.SetParameters(QueueInfo);
            // ReportTear is passed as read from the settings, without the display check applied to
            // the company name.
            QueueInfo[0] = new ReportParameter("ReportTear", ReportTear);
            this.reportViewer1.LocalReport.SetParameters(QueueInfo);
            
            //构建报表数据源之前清空已有的报表数据源
            this.reportViewer1.LocalReport.DataSources.Clear();
            // Clearing first keeps a DataSet1 source from an earlier load from staying next to the
            // new one; the name must match the dataset the definition expects.
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", dtGoods));
            this.reportViewer1.LocalReport.DisplayName = paraTable["ModuleName"].ToString();
            // The data source is bound before the refresh, so the page renders rows from
            // dtGoods.
            this.reportViewer1.RefreshReport();
            this.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);  //报表的显示方式 
            this.reportViewer1.ZoomMode = ZoomMode.Percent; //报表的缩放比例 
            this.reportViewer1.ZoomPercent = 100;
        }

        //报表
        private void LoadReport41Or42()
        {
            // This follows the same flow as LoadReport4. It picks Report_41 when lNoPrice is
            // true and Report_42 otherwise, and it also sets SendCarNo.
            this.Text = this.Text + paraTable["ModuleName"].ToString();
            // Example: with lNoPrice true the key is Report_41 and the path is StartupPath +
            // \Report\Report_41.rdlc; with false both become Report_42, and the price parameters
            // further down are set too.
            if (lNoPrice == true)
            {
                rdlcFileName = "Report_41";
                xmlFileName = System.Windows.Forms.Application.StartupPath + "\\Report\\" + "Report_41.rdlc";
            }
            else
            {
                rdlcFileName = "Report_42";
                xmlFileName = System.Windows.Forms.Application.StartupPath + "\\Report\\" + "Report_42.rdlc";
            }
            //用 C/S 相同的方法，读取 XML ，存入本地
            if (TConst.IsServer)
            {
                // The key chosen above is used for the fetch, so Report_41 and Report_42 are each
                // written to their own file.
                reportContent = TReport.GetReportContent(rdlcFileName);
                if (reportContent == "")
                {
                    throw new Exception("请求的对象失败");
                }
                // 创建一个FileStream，然后创建一个StreamWriter,利用StreamWriter类写文件
                using (System.IO.FileStream fs = new System.IO.FileStream(xmlFileName, System.IO.FileMode.Create))
                {
                    System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);
                    sw.Write(reportContent);
                    sw.Close();
                    fs.Close();
                }
            }
            else
            {
                if (!File.Exists(xmlFileName)) throw new Exception("请求的对象失败");
            }
            TSysInfo cSysInfo = TSysInfo.GetSysInfo(project.ProjectCode);
            string CompanyName, ReportTear;
            CompanyName = cSysInfo.CompanyName;
            if (cSysInfo.ReportDisplayCompanyName != "是")
            {
                CompanyName = "";  //是否在报表中显示贸易公司的名称
            }
            ReportTear = cSysInfo.ReportTear;  //报表中显示贸易商的简称
            //通过读取XML内容到报表中显示数据
            if (CompanyName == "")
            {
                System.IO.MemoryStream ms = GenerateRdlc(xmlFileName);
                this.reportViewer1.LocalReport.LoadReportDefinition(ms);
            }
            else
            {
                this.reportViewer1.LocalReport.ReportPath = xmlFileName;
            }
            // The company-name rule above still chooses between GenerateRdlc and the plain path
            // for either definition.
            this.reportViewer1.ProcessingMode = ProcessingMode.Local;
            ReportParameter[] QueueInfo = new ReportParameter[1];

            //设置 报表标题
            QueueInfo[0] = new ReportParameter("ReportCaption", paraTable["ModuleName"].ToString());
            this.reportViewer1.LocalReport.SetParameters(QueueInfo);
            //贸易公司的名字
            QueueInfo[0] = new ReportParameter("CompanyName", CompanyName);
            this.reportViewer1.LocalReport.SetParameters(QueueInfo);
            //系统的声明信息
            if (TConst.isDemoVersion)
            {
                QueueInfo[0] = new ReportParameter("Demo", TConst.DemoInfo);
            }
            else
            {
                QueueInfo[0] = new ReportParameter("Demo", "");
            }
            this.reportViewer1.LocalReport.SetParameters(QueueInfo);
            //打印人记录：格式中要设置获得登陆用户的名字
            QueueInfo[0] = new ReportParameter("BillMaker", paraTable["UserName"].ToString());
            this.reportViewer1.LocalReport.SetParameters(QueueInfo);
            //打印日期
            QueueInfo[0] = new ReportParameter("PrintDate", paraTable["SearchEndDate"].ToString());
            this.reportViewer1.LocalReport.SetParameters(QueueInfo);
            // 我方出货
            QueueInfo[0] = new ReportParameter("OurSupplierValue", paraTable["InputSupplierName"].ToString());
            this.reportViewer1.LocalReport.SetParameters(QueueInfo);
            // 查询单号
            QueueInfo[0] = new ReportParameter("SendCarNo", paraTable["SendCarNoSign"].ToString());
            this.reportViewer1.LocalReport.SetParameters(QueueInfo);
            // 品名
            QueueInfo[0] = new ReportParameter("ProductNameValue", paraTable["InputProductName"].ToString());
            this.reportViewer1.LocalReport.SetParameters(QueueInfo);
            // FResultCarNum and its converted form are sent only for the priced definition;
            // Report_41 is loaded and shown without them.
            if (lNoPrice == false)
            {
                // Both values come from the same paraTable entry, once as its string and once
                // through TMoney.MoneyToUpper, so the two forms on the report describe the same
                // amount.
                QueueInfo[0] = new ReportParameter("FResultCarNum", paraTable["FResultCarNum"].ToString());
                this.reportViewer1.LocalReport.SetParameters(QueueInfo);
                //  大写
                QueueInfo[0] = new ReportParameter("MoneyUpperNumcarhead", TMoney.MoneyToUpper(paraTable["FResultCarNum"].ToString()));
                this.reportViewer1.LocalReport.SetParameters(QueueInfo);
            }

            // ReportTear is set for Report_41 and Report_42 alike, whatever lNoPrice is.
            QueueInfo[0] = new ReportParameter("ReportTear", ReportTear);
            this.reportViewer1.LocalReport.SetParameters(QueueInfo);
            //构建报表数据源之前清空已有的报表数据源
            this.reportViewer1.LocalReport.DataSources.Clear();
            // dtGoods is bound for both definitions, so its columns have to serve whichever of
            // Report_41 or Report_42 was loaded.
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", dtGoods));
            this.reportViewer1.LocalReport.DisplayName = paraTable["ModuleName"].ToString();
            this.reportViewer1.RefreshReport();
            this.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);  //报表的显示方式 
            this.reportViewer1.ZoomMode = ZoomMode.Percent; //报表的缩放比例 
            this.reportViewer1.ZoomPercent = 100;
        }

        //报表
        private void LoadReport51Or52()
        {
            // This follows the same flow as LoadReport41Or42, choosing Report_51 or Report_52 by
            // lNoPrice.
            this.Text = this.Text + paraTable["ModuleName"].ToString();
            // Report_51 is chosen when lNoPrice is true and Report_52 otherwise; with false the
            // path ends in \Report\Report_52.rdlc and the two price parameters below are set as
            // well.
            if (lNoPrice == true)
            {
                rdlcFileName = "Report_51";
                xmlFileName = System.Windows.Forms.Application.StartupPath + "\\Report\\" + "Report_51.rdlc";
            }
            else
            {
                rdlcFileName = "Report_52";
                xmlFileName = System.Windows.Forms.Application.StartupPath + "\\Report\\" + "Report_52.rdlc";
            }
            //用 C/S 相同的方法，读取 XML ，存入本地
            if (TConst.IsServer)
            {
                // The fetched text overwrites Report_51.rdlc or Report_52.rdlc; an empty reply
                // stops the load before the write.
                reportContent = TReport.GetReportContent(rdlcFileName);
                if (reportContent == "")
                {
                    throw new Exception("请求的对象失败");
                }
                // 创建一个FileStream，然后创建一个StreamWriter,利用StreamWriter类写文件
                using (System.IO.FileStream fs = new System.IO.FileStream(xmlFileName, System.IO.FileMode.Create))
                {
                    System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);
                    sw.Write(reportContent);
                    sw.Close();
                    fs.Close();
                }
            }
            else
            {
                if (!File.Exists(xmlFileName)) throw new Exception("请求的对象失败");
            }
            TSysInfo cSysInfo = TSysInfo.GetSysInfo(project.ProjectCode);
            string CompanyName, ReportTear;
            CompanyName = cSysInfo.CompanyName;
            // The same display flag governs these definitions, so a blank company name again
            // routes loading through GenerateRdlc.
            if (cSysInfo.ReportDisplayCompanyName != "是")
            {
                CompanyName = "";  //是否在报表中显示贸易公司的名称
            }
            ReportTear = cSysInfo.ReportTear;  //报表中显示贸易商的简称
            //通过读取XML内容到报表中显示数据
            if (CompanyName == "")
            {
                System.IO.MemoryStream ms = GenerateRdlc(xmlFileName);
                this.reportViewer1.LocalReport.LoadReportDefinition(ms);
            }
            else
            {
                this.reportViewer1.LocalReport.ReportPath = xmlFileName;
            }
            this.reportViewer1.ProcessingMode = ProcessingMode.Local;
            ReportParameter[] QueueInfo = new ReportParameter[1];

            //设置 报表标题
            QueueInfo[0] = new ReportParameter("ReportCaption", paraTable["ModuleName"].ToString());
            this.reportViewer1.LocalReport.SetParameters(QueueInfo);
            //贸易公司的名字
            QueueInfo[0] = new ReportParameter("CompanyName", CompanyName);
            this.reportViewer1.LocalReport.SetParameters(QueueInfo);
            //系统的声明信息
            if (TConst.isDemoVersion)
            {
                QueueInfo[0] = new ReportParameter("Demo", TConst.DemoInfo);
            }
            else
            {
                QueueInfo[0] = new ReportParameter("Demo", "");
            }
            this.reportViewer1.LocalReport.SetParameters(QueueInfo);
            //打印人记录：格式中要设置获得登陆用户的名字
            QueueInfo[0] = new ReportParameter("BillMaker", paraTable["UserName"].ToString());
            this.reportViewer1.LocalReport.SetParameters(QueueInfo);
            //打印日期
            QueueInfo[0] = new ReportParameter("PrintDate", paraTable["SearchEndDate"].ToString());
            this.reportViewer1.LocalReport.SetParameters(QueueInfo);
            // 我方出货
            QueueInfo[0] = new ReportParameter("OurSupplierValue", paraTable["InputSupplierName"].ToString());
            // SendCarNo is filled from the SendCarNoSign entry, so the parameter and the table key
            // have different names; LoadReport4 does not set it.
            this.reportViewer1.LocalReport.SetParameters(QueueInfo);
            // 查询单号
            QueueInfo[0] = new ReportParameter("SendCarNo", paraTable["SendCarNoSign"].ToString());
            this.reportViewer1.LocalReport.SetParameters(QueueInfo);
            // 品名
            QueueInfo[0] = new ReportParameter("ProductNameValue", paraTable["InputProductName"].ToString());
            this.reportViewer1.LocalReport.SetParameters(QueueInfo);
            QueueInfo[0] = new ReportParameter("ReportTear", ReportTear);
            this.reportViewer1.LocalReport.SetParameters(QueueInfo);
            // The price parameters follow ReportTear here; the unpriced Report_51 gets neither
            // FResultCarNum nor its converted amount.
            if (lNoPrice == false)
            {
                QueueInfo[0] = new ReportParameter("FResultCarNum", paraTable["FResultCarNum"].ToString());
                this.reportViewer1.LocalReport.SetParameters(QueueInfo);
                //  大写
                QueueInfo[0] = new ReportParameter("MoneyUpperNumcarhead", TMoney.MoneyToUpper(paraTable["FResultCarNum"].ToString()));
                this.reportViewer1.LocalReport.SetParameters(QueueInfo);
            }

            //构建报表数据源之前清空已有的报表数据源
            this.reportViewer1.LocalReport.DataSources.Clear();
            // As in the other two methods, the source is replaced and bound before RefreshReport,
            // so the rows shown reflect dtGoods as it is at the time of this call.
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", dtGoods));
            this.reportViewer1.LocalReport.DisplayName = paraTable["ModuleName"].ToString();
            this.reportViewer1.RefreshReport();
            this.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);  //报表的显示方式 
            this.reportViewer1.ZoomMode = ZoomMode.Percent; //报表的缩放比例 
            this.reportViewer1.ZoomPercent = 100;
        }

    }
}
