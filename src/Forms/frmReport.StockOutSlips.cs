/*
 * Both methods fill reportViewer1 with a local RDLC stock-out slip. Each one picks a layout code
 * and builds the path StartupPath\Reports\report{code}.rdlc from it. In server mode the layout
 * text is downloaded and written over that file; otherwise the file must already exist. Each then
 * loads the layout either through GenerateRdlc or directly by path, and sets the report parameters
 * one call at a time from paraTable and the system settings. Finally it binds dtGoods as
 * "DataSet1", renders, and switches to print layout at 100%. The fields rdlcFileName, xmlFileName
 * and reportContent are overwritten on every call.
 */
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.IO;
using com.PelraVo.Common;
namespace JXC.Forms 
{
    public partial class frmReport : Form 
    {
        /// <summary>
        /// Prints the stock-out slip with layout 300016, taking header fields from paraTable and
        /// detail rows from dtGoods.
        /// </summary>
        private void PrintStOutOrder()
        {
            // The STOUTDATE value is appended to the window title and later becomes the report's
            // DisplayName, which the viewer uses as the default name when the report is exported.
            this.Text = this.Text + paraTable["STOUTDATE"].ToString();

            rdlcFileName = "300016";

            // For example, code "300016" gives StartupPath + "\Reports\report300016.rdlc", and
            // every later load reads that file.
            xmlFileName = System.Windows.Forms.Application.StartupPath + "\\Reports\\report" +  rdlcFileName + ".rdlc";

            // In server mode the downloaded text replaces any local copy, so the file the viewer
            // reads matches what GetReportContent returned. An empty result counts as a failure
            // and aborts before the file is touched.
            if (TConst.IsServer)
            {
                reportContent = JXC.Models.TReport.GetReportContent(rdlcFileName);
                if (reportContent == "")
                    throw (new Exception("报表获取失败,请检查网络是否连接正常"));

                // FileMode.Create truncates an existing file. The Reports folder must already
                // exist, or FileStream throws.
                using (FileStream fs = new FileStream(xmlFileName, FileMode.Create))
                {                   
                    StreamWriter w = new StreamWriter(fs);
                    w.Write(reportContent);
                    w.Close();
                    fs.Close();
                }
            }
            else
            {
                // Outside server mode nothing is downloaded, so printing depends on a layout file
                // already being on disk.
                if (!System.IO.File.Exists(xmlFileName))
                {
                    throw (new Exception("报表获取失败,请检查网络是否连接正常"));
                }

            }

            // The company name is shown only when ReportDisplayCompanyName equals the literal "是"
            // exactly. Any other value blanks it. ReportTear is passed on unchanged as the TEAR
            // parameter.
            Models.TSysInfo sys = Models.TSysInfo.GetSysInfo(project.ProjectCode);
            string CompanyName=sys.CompanyName;
            if (sys.ReportDisplayCompanyName != "是") CompanyName = "";
            string Tear = sys.ReportTear;

            // An empty CompanyName, whether the setting is off or the stored name is blank, loads
            // the definition from the stream GenerateRdlc returns. Otherwise the file is used
            // directly as ReportPath.
            if (CompanyName == "")
            {
                System.IO.MemoryStream import = GenerateRdlc(xmlFileName);
                reportViewer1.LocalReport.LoadReportDefinition(import);
            }
            else
            {
                //报表路径
                reportViewer1.LocalReport.ReportPath = xmlFileName;
            }
            reportViewer1.ProcessingMode = ProcessingMode.Local;

            // Each name given to SetParameters must be declared in the loaded layout, so these
            // calls have to come after the definition is loaded above.
            ReportParameter Params = new ReportParameter("Customer", paraTable["Customer"].ToString()  );
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { Params});

            Params = new ReportParameter("Operator", paraTable["OPERATOR"].ToString());             
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { Params});

            Params = new ReportParameter("CompanyName", CompanyName );
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { Params});
            // Demo is always set, to an empty string outside the demo version, so the layout never
            // lacks a value for it.
            if (TConst.isDemoVersion)
            {
                Params = new ReportParameter("Demo", TConst.DemoInfo);
            }
            else
            {
                Params = new ReportParameter("Demo", "");
            }

            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { Params});

            Params = new ReportParameter("BillCode", paraTable["ORDERCODE"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { Params});

            Params = new ReportParameter("BillDate", paraTable["STOUTDATE"].ToString() );
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { Params});

            Params = new ReportParameter("StoreHouse", paraTable["ORDERSTORE"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { Params});

            Params = new ReportParameter("Depart", paraTable["ORDERCENTER"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { Params});

            // Both the parameter name and the paraTable key are whatever pvlE7kMsLZB returns for
            // these two numbers.
            Params = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(120966), paraTable[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(120984)].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { Params});

            Params = new ReportParameter("Memo", paraTable["MEMO"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { Params});

            Params = new ReportParameter("TEAR", Tear);
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { Params});

            // Clearing first stops a data source left from an earlier print on this viewer from
            // staying bound. The name "DataSet1" must match the dataset declared in the layout.
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", dtGoods));
            reportViewer1.LocalReport.DisplayName = paraTable["STOUTDATE"].ToString();

            // Rendering happens after all parameters and data are in place. Display mode and zoom
            // are applied to the rendered report.
            reportViewer1.RefreshReport();
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.Percent;   //设置以固定的参数现实
            reportViewer1.ZoomPercent = 100;              
        }

        /// <summary>
        /// Prints the outbound slip with layout 300037 when lNoPrice is true, otherwise 300010;
        /// the rest follows PrintStOutOrder.
        /// </summary>
        private void PrintOrder2() 
        {        
            //不论是什么报表,标题都是一样
            this.Text = this.Text + "出库单";

            // lNoPrice selects the layout: true gives "300037", false gives "300010". The title
            // and display name stay the same either way.
            if (lNoPrice) 
            {
                rdlcFileName = "300037";       
            }
            else
            {                
                rdlcFileName = "300010";                      
            }                      
            xmlFileName = System.Windows.Forms.Application.StartupPath + "\\Reports\\report" +  rdlcFileName + ".rdlc";
            // Fetching or checking the layout works as in PrintStOutOrder: in server mode an empty
            // download throws, and outside it a missing file throws.
            if (TConst.IsServer)
            {
                reportContent = JXC.Models.TReport.GetReportContent(rdlcFileName);
                if (reportContent == "")
                    throw (new Exception("报表获取失败,请检查网络是否连接正常"));

                using (FileStream fs = new FileStream(xmlFileName, FileMode.Create))
                {                   
                    StreamWriter w = new StreamWriter(fs);
                    w.Write(reportContent);
                    w.Close();
                    fs.Close();
                }
            }
            else
            {
                if (!System.IO.File.Exists(xmlFileName))
                {
                    throw (new Exception("报表获取失败,请检查网络是否连接正常"));
                }

            }

            // The company-name and tear settings are read and applied exactly as in
            // PrintStOutOrder, including the choice between GenerateRdlc and ReportPath.
            Models.TSysInfo sys = Models.TSysInfo.GetSysInfo(project.ProjectCode);
            string CompanyName=sys.CompanyName;
            if (sys.ReportDisplayCompanyName != "是") CompanyName = "";
            string Tear = sys.ReportTear;

            if (CompanyName == "")
            {
                System.IO.MemoryStream import = GenerateRdlc(xmlFileName);
                reportViewer1.LocalReport.LoadReportDefinition(import);
            }
            else
            {
                //报表路径
                reportViewer1.LocalReport.ReportPath = xmlFileName;
            }
            reportViewer1.ProcessingMode = ProcessingMode.Local;

            ReportParameter Params = new ReportParameter("Customer", paraTable["Customer"].ToString() );
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { Params});

            Params = new ReportParameter("Operator", paraTable["OPERATOR"].ToString());             
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { Params});

            Params = new ReportParameter("CompanyName", CompanyName );
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { Params});

            if (TConst.isDemoVersion)
            {
                Params = new ReportParameter("Demo", TConst.DemoInfo);
            }
            else
            {
                Params = new ReportParameter("Demo", "");
            }

            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { Params});

            // Only the layout chosen when lNoPrice is false receives BigAmount, the order
            // amount in words from the "ORDERAMOUTN" column; the other layout never gets it.
            if (lNoPrice == false)
            {
                // MoneyToUpper receives the amount as a string taken from paraTable, not as a
                // number.
                Params = new ReportParameter("BigAmount", com.PelraVo.TMoney.MoneyToUpper(paraTable["ORDERAMOUTN"].ToString()));
                reportViewer1.LocalReport.SetParameters(new ReportParameter[] { Params});
            }

            Params = new ReportParameter("BillCode", paraTable["ORDERCODE"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { Params});

            // Unlike PrintStOutOrder, the bill date here comes from the OUTDATE key, not
            // STOUTDATE.
            Params = new ReportParameter("BillDate", paraTable["OUTDATE"].ToString() );
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { Params});

            Params = new ReportParameter("StoreHouse", paraTable["ORDERSTORE"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { Params});

            Params = new ReportParameter("Depart", paraTable["ORDERCENTER"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { Params});

            Params = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(120966), paraTable[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(120984)].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { Params});

            Params = new ReportParameter("Memo", paraTable["MEMO"].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { Params});

            // This extra parameter is set by this method only, so both layouts it can choose must
            // declare it. Its name and key come from pvlE7kMsLZB with these numbers.
            Params = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(121304), paraTable[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(121332)].ToString());
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { Params});

            Params = new ReportParameter("TEAR", Tear);
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { Params});

            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", dtGoods));
            // The display name is fixed text here, so exports from either layout share the same
            // default file name.
            reportViewer1.LocalReport.DisplayName = "出库单";

            reportViewer1.RefreshReport();
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.Percent;   //设置以固定的参数现实
            reportViewer1.ZoomPercent = 100;                   
        }
    }
}
