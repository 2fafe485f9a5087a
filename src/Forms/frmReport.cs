/*
 * Shows a business document as a local RDLC report in a ReportViewer form. A caller creates the
 * form, passes the report type, a Hashtable of header values, the goods table and the project
 * through setInfo, and then shows it. On Load, the report type selects one print routine. Each
 * routine shown locates its template under the reports folder, first rewriting it from
 * TReport.GetReportContent when TConst.IsServer is set. It reads the company name and tear-off
 * text from TSysInfo for the project, loads the definition, sets the header parameters one at a
 * time, binds the goods table as DataSet1 and renders in print layout.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.IO;
using com.PelraVo;
using System.Collections;
using JXC.Models;
using com.PelraVo.Common;
using System.Xml.Serialization;
using System.Xml;

namespace JXC.Forms
{
    public partial class frmReport : Form
    {
        /// <summary>
        /// Header values keyed by lower-case names such as "title", "danhao" and "riqi". Each print
        /// routine calls ToString on the keys it reads, so a missing key makes the Hashtable return
        /// null and throw. The Load handler then reports the error and closes the form.
        /// </summary>
        private Hashtable paraTable;
        /// <summary>
        /// Rows bound to the report as the "DataSet1" data source.
        /// </summary>
        private DataTable dtGoods;
        private DataTable dtNext;
        /// <summary>
        /// Chooses the print routine in frmReport_Load; it is set only by setInfo, so setInfo must
        /// run before the form is shown.
        /// </summary>
        private TReportType myReport;
        private TConfigFile vInstance;
        private bool lNoPrice;
        private string myAppPath;
        private string rdlcFileName;
        /// <summary>
        /// Template text fetched from TReport in server mode; an empty result is treated as a
        /// missing template.
        /// </summary>
        private string reportContent;
        /// <summary>
        /// Full local path of the template, set by each print routine and used both as the write
        /// target in server mode and as the load source.
        /// </summary>
        private string xmlFileName;
        private TUser user;
        private TProject project;
        private System.ComponentModel.IContainer components;
        private ReportViewer reportViewer1;

        public frmReport()
        {
            InitializeComponent();//初始化该窗口
            vInstance = TConfigFile.Instance;//初始化配置文件
            // Example: for an app started as C:\App\JXC.exe this is C:\App\reports\, the
            // folder created on load.
            myAppPath = Application.StartupPath + "\\reports\\";
            rdlcFileName = "";
            reportContent = "";
            xmlFileName = "";
            // Defaults so that project.ProjectCode can be read even before a project is set;
            // setInfo replaces project with its tp argument.
            user = new TUser();
            project = new TProject();
        }

        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            this.project = _tp;
        }

        #region setInfo设置模板信息及数据
        /// <summary>
        /// 设置报表信息
        /// </summary>
        /// <param name="TR">报表类型</param>
        /// <param name="_dtGoods">表格显示数据</param>
        public void setInfo(TReportType TR, Hashtable _ht, DataTable _dtGoods,bool isNoPrice,TProject tp, DataTable dtNext = null)
        {
            // Only references are kept, and Load reads them later, so changes the caller makes to
            // these objects before the form loads show up in the report.
            paraTable = _ht;
            dtGoods = _dtGoods;
            myReport = TR;
            this.lNoPrice = isNoPrice;
            this.SetProjectInfo(tp);
            this.dtNext = dtNext;
        }
        #endregion

        /// <summary>
        /// Loads the template and sets each direct AutoRefresh child of a Report element in the
        /// 2016 report-definition namespace to 0. It returns the document as an in-memory stream
        /// and is used only when the company name is blank; otherwise the viewer loads the file
        /// path directly.
        /// </summary>
        public MemoryStream GenerateRdlc(string RdlcFileName)
        {
            XmlDocument xmldoc = new XmlDocument();
            // With no resolver, external resources referenced by the template are not fetched
            // while it loads.
            xmldoc.XmlResolver = null;
            xmldoc.Load(RdlcFileName);

            var nList = xmldoc.GetElementsByTagName("Report");

            for (int nodeIndex = 0; nodeIndex < nList.Count; nodeIndex++)
            {
                var node = nList.Item(nodeIndex);

                // A Report element without an xmlns attribute makes this lookup throw, which ends
                // in the Load handler's error path.
                if (node.Attributes["xmlns"].Value == "http://schemas.microsoft.com/sqlserver/reporting/2016/01/reportdefinition")
                {
                    // Only direct children are checked, so an AutoRefresh element nested deeper is
                    // left unchanged.
                    for (int childIndex = 0; childIndex < node.ChildNodes.Count; childIndex++)
                    {
                        var childNode = node.ChildNodes[childIndex];

                        if (childNode.Name == "AutoRefresh")
                        {
                            childNode.InnerText = "0";
                        }
                    }
                }
            }

            MemoryStream ms = new MemoryStream();
            XmlSerializer serializer = new XmlSerializer(typeof(System.Xml.XmlDocument));

            // Serializing an XmlDocument writes its XML markup into the stream.
            serializer.Serialize(ms, xmldoc);
            // Rewind so LoadReportDefinition reads from the start, not from the end where writing
            // stopped.
            ms.Position = 0;
            return ms;
        }

        private void frmReport_Load(object sender, EventArgs e)
        {
            try
            {
                // The chosen print routine appends the report title to this text.
                this.Text = TConst.ProgramName + " - 报表－";
                TLoadingHelper.ShowLoadingScreen();//加载waiting窗口
                // Server mode writes templates into this folder, so it must exist before the
                // switch runs a print routine.
                if (!Directory.Exists(myAppPath))
                {
                    Directory.CreateDirectory(myAppPath);
                }
                // A report type with no case leaves the viewer empty without raising an error.
                switch ( myReport)
                {
                    case TReportType.Order:Print_Order();  break;
                    case TReportType.OrderB:Print_OrderB ();break;
                    case TReportType.OrderS:Print_OrderS();break;
                    case TReportType.Plan:Print_Plan ();break;
                    case TReportType.PlanB:Print_PlanB();break;
                    case TReportType.PlanS:Print_PlanS();break;
                    case TReportType.RukuSum:Print_RukuSum();break;
                    case TReportType.XiaoShouSum:Print_XiaoShouSum();break;
                    case TReportType.SRukuSum:Print_SRukuSum();break;
                    case TReportType.LingYongSum:LingYongSum();break;
                    case TReportType.Lingyong:Print_Lingyong();break;
                    case TReportType.LingYongS:LingYongS();break;
                    case TReportType.Xiaoshou:Print_Xiaoshou();break;
                    case TReportType.XiaoShouS:Print_XiaoShouS();break;
                    case TReportType.Ruku: Print_Ruku(); break;
                    case TReportType.SRuku:Print_SRuku(); break;
                    case TReportType.SRukuS:Print_SRukuS(); break;
                    case TReportType.DiaoBo:Print_Diaobo(); break;
                    case TReportType.DiaoBoS:DiaoBoS(); break;
                    case TReportType.PanDian:Print_PanDian();break;
                    case TReportType.RukuS:rukusum();break;
                    case TReportType.DaiJian:Print_Daijian();break;
                    case TReportType.DaiJianC:Print_Daijianc();break;
                    case TReportType.WeiXiuDan:Print_WeixiuDan();break;
                    case TReportType.PanDianS:Print_PanDianS();break;
                    case TReportType.SunYi:Print_SunYi();break;
                    case TReportType.SunYiS:Print_SunYiS();break;
                    case TReportType.BFHS :Print_BFHS();break;
                    case TReportType.BFHSS:Print_BFHSS();break;
                    case TReportType.KuanFu:Print_KuanFu();break;
                    case TReportType.KuanShou:Print_KuanShou();break;
                    case TReportType.DailyShouFu:Print_DailySouFu();break;
                    case TReportType.WWRukuS: PRINT_WWRUKUS();break;
                    case TReportType.WNRukuS: PRINT_WNRUKUS();break;
                    case TReportType.WWChukuS: PRINT_WWCHUKUS();break;
                    case TReportType.WNChukuS:PRINT_WNCHUKUS();break;
                }
                TLoadingHelper.CloseForm();
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
               // The log entry carries the window title, which includes the report title if the
               // routine got that far.
               new TLog(TConst.LogFileName){ PageName="报表:"+this.Text, Message = ex.Message}.ErrorLog();
                this.Close();
            }
            finally
            {
                // Runs on both paths, so the loading screen is closed even when an exception
                // escapes the catch block.
                TLoadingHelper.CloseForm();//结束waiting
            }
        }

        /// <summary>
        /// Renders the WNChukuS template with the header parameters and goods table; unlike
        /// PRINT_WWCHUKUS, it also sets pDaXie from the "heji" value.
        /// </summary>
        private void PRINT_WNCHUKUS()
        {
            this.Text = this.Text + paraTable["title"].ToString();
            rdlcFileName = "WNChukuS.rdlc";
            xmlFileName = Application.StartupPath + "\\reports\\WNChukuS.rdlc";
            string companyName, reportTear;
            ReportParameter rp;
            if (TConst.IsServer)
            {
                // In server mode the stored template always wins over any local copy.
                reportContent = TReport.GetReportContent(rdlcFileName);
                if (reportContent == "")
                {
                    throw new Exception("报表模板文件不存在！");
                }
                // FileMode.Create truncates an existing file, so the fetched text fully replaces
                // the local template before it is loaded.
                using (FileStream fs = new FileStream(xmlFileName, FileMode.Create))
                {
                    StreamWriter sw = new StreamWriter(fs);
                    sw.Write(reportContent);
                    // Closing the writer flushes its buffer into the file; the using block then
                    // disposes fs.
                    sw.Close();
                    fs.Close();
                }
            }
            else if (!File.Exists(xmlFileName))
            {
                // Outside server mode, the template must already exist in the local reports
                // folder.
                throw new Exception("报表模板文件不存在！");
            }
            TSysInfo sysInfo = TSysInfo.GetSysInfo(project.ProjectCode);
            companyName = sysInfo.CompanyName;
            // The company name is shown only when the setting is exactly "1"; any other value
            // blanks it.
            if (sysInfo.ReportDisplayCompanyName != "1")
            {
                companyName = "";
            }
            reportTear = sysInfo.ReportTear;
            // Example: with ReportDisplayCompanyName "0", companyName becomes "" and the template
            // goes through GenerateRdlc. With "1" and a non-empty name, the file path is used as
            // is. A setting of "1" with an empty CompanyName also takes the GenerateRdlc branch.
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

            // The definition is loaded above before any parameter is set, because the viewer
            // checks each parameter name against those the template declares.
            rp = new ReportParameter("pDanHao", paraTable["danhao"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            rp = new ReportParameter("pRiQi", paraTable["riqi"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            rp = new ReportParameter("pCompanyName", companyName);
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            // Demo builds print TConst.DemoInfo; other builds pass an empty string so the
            // parameter still receives a value.
            if (TConst.isDemoVersion)
            {
                rp = new ReportParameter("pDemoInfo", TConst.DemoInfo);
            }
            else
            {
                rp = new ReportParameter("pDemoInfo", "");
            }
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            rp = new ReportParameter("pKeHu", paraTable["kehu"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            rp = new ReportParameter("pJingShouRen", paraTable["jingshouren"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            rp = new ReportParameter("pBeiZhu", paraTable["beizhu"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            rp = new ReportParameter("pZhiDan", paraTable["zhidan"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            rp = new ReportParameter("pReportTear", reportTear);
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            // The "heji" string is converted by TMoney.MoneyToUpper, and the result fills pDaXie.
            rp = new ReportParameter("pDaXie", TMoney.MoneyToUpper(paraTable["heji"].ToString()));
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });

            // Clearing first leaves exactly one source; its name must match the dataset name
            // declared in the template.
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", dtGoods));
            reportViewer1.LocalReport.DisplayName = paraTable["title"].ToString();
            // Rendering happens after the parameters and data are in place, so the first view
            // already shows them.
            reportViewer1.RefreshReport();
            // Print layout at full-page zoom shows each page as it will be printed.
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.FullPage;
            reportViewer1.ZoomPercent = 100;
        }

        /// <summary>
        /// Follows the same flow as PRINT_WNCHUKUS for the WWChukuS template, but sets no pDaXie,
        /// so "heji" is not read here.
        /// </summary>
        private void PRINT_WWCHUKUS()
        {
            this.Text = this.Text + paraTable["title"].ToString();
            rdlcFileName = "WWChukuS.rdlc";
            xmlFileName = Application.StartupPath + "\\reports\\WWChukuS.rdlc";
            string companyName, reportTear;
            ReportParameter rp;
            if (TConst.IsServer)
            {
                reportContent = TReport.GetReportContent(rdlcFileName);
                if (reportContent == "")
                {
                    throw new Exception("报表模板文件不存在！");
                }
                using (FileStream fs = new FileStream(xmlFileName, FileMode.Create))
                {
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
            // Settings are looked up by the project given to setInfo, or by the default project
            // built in the constructor.
            TSysInfo sysInfo = TSysInfo.GetSysInfo(project.ProjectCode);
            companyName = sysInfo.CompanyName;
            if (sysInfo.ReportDisplayCompanyName != "1")
            {
                companyName = "";
            }
            reportTear = sysInfo.ReportTear;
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

            // The keys read are danhao, riqi, kehu, jingshouren, beizhu, zhidan and title; each
            // must be present in paraTable.
            rp = new ReportParameter("pDanHao", paraTable["danhao"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            rp = new ReportParameter("pRiQi", paraTable["riqi"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            rp = new ReportParameter("pCompanyName", companyName);
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            if (TConst.isDemoVersion)
            {
                rp = new ReportParameter("pDemoInfo", TConst.DemoInfo);
            }
            else
            {
                rp = new ReportParameter("pDemoInfo", "");
            }
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            rp = new ReportParameter("pKeHu", paraTable["kehu"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            rp = new ReportParameter("pJingShouRen", paraTable["jingshouren"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            rp = new ReportParameter("pBeiZhu", paraTable["beizhu"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            rp = new ReportParameter("pZhiDan", paraTable["zhidan"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });
            rp = new ReportParameter("pReportTear", reportTear);
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp });

            // The goods table is bound under the DataSet1 name that the template expects.
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", dtGoods));
            reportViewer1.LocalReport.DisplayName = paraTable["title"].ToString();
            reportViewer1.RefreshReport();
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.FullPage;
            reportViewer1.ZoomPercent = 100;
        }
    }
}
