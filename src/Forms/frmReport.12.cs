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
        /// Prints the stock-out slip with layout 300016, taking header fields from QstyUnhLQ9e and
        /// detail rows from rt6yUi2FVWx.
        /// </summary>
        private void PrintStOutOrder()
        {
            this.Text = this.Text + QstyUnhLQ9e["STOUTDATE"].ToString();

            hqiyUeS8vE0 = "300016";

            xKmyUBwtFQ0 = System.Windows.Forms.Application.StartupPath + "\\Reports\\report" +  hqiyUeS8vE0 + ".rdlc";

            if (TConst.IsServer)
            {
                PVUyUTbvoXd = JXC.Models.TReport.GetReportContent(hqiyUeS8vE0);
                // An empty reply from the server is treated as a failed download, and nothing is
                // written to disk.
                if (PVUyUTbvoXd == "")
                    throw (new Exception("报表获取失败,请检查网络是否连接正常"));

                // FileMode.Create truncates any existing local copy, so the server's layout
                // replaces the file on every print before it is loaded below.
                using (FileStream fs = new FileStream(xKmyUBwtFQ0, FileMode.Create))
                {                   
                    StreamWriter w = new StreamWriter(fs);
                    w.Write(PVUyUTbvoXd);
                    w.Close();
                    fs.Close();
                }
            }
            else
            {
                // Without a server the layout must already exist under Reports next to the
                // executable.
                if (!System.IO.File.Exists(xKmyUBwtFQ0))
                {
                    throw (new Exception("报表获取失败,请检查网络是否连接正常"));
                }

            }

            Models.TSysInfo sys = Models.TSysInfo.GetSysInfo(YWYyUvbNqFX.ProjectCode);
            string CompanyName=sys.CompanyName;
            // The company name stays only when the setting is exactly "是"; any other value,
            // including empty, hides it and also selects the stream-loading branch below.
            if (sys.ReportDisplayCompanyName != "是") CompanyName = "";
            string Tear = sys.ReportTear;

            // With no company name to show, the layout is loaded through GenerateRdlc as a stream;
            // otherwise the file path is used directly. Both branches read the file written or
            // checked above.
            if (CompanyName == "")
            {
                System.IO.MemoryStream import = GenerateRdlc(xKmyUBwtFQ0);
                fI2yUxAf8XR.LocalReport.LoadReportDefinition(import);
            }
            else
            {
                //报表路径
                fI2yUxAf8XR.LocalReport.ReportPath = xKmyUBwtFQ0;
            }
            fI2yUxAf8XR.ProcessingMode = ProcessingMode.Local;

            // Each parameter is set in its own call, and every name must be one the loaded layout
            // declares.
            ReportParameter Params = new ReportParameter("Customer", QstyUnhLQ9e["Customer"].ToString()  );
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { Params});

            Params = new ReportParameter("Operator", QstyUnhLQ9e["OPERATOR"].ToString());             
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { Params});

            Params = new ReportParameter("CompanyName", CompanyName );
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { Params});
            // Demo is always set, as an empty string outside demo builds, so the layout always has
            // a value for it.
            if (TConst.isDemoVersion)
            {
                Params = new ReportParameter("Demo", TConst.DemoInfo);
            }
            else
            {
                Params = new ReportParameter("Demo", "");
            }

            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { Params});

            Params = new ReportParameter("BillCode", QstyUnhLQ9e["ORDERCODE"].ToString());
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { Params});

            Params = new ReportParameter("BillDate", QstyUnhLQ9e["STOUTDATE"].ToString() );
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { Params});

            Params = new ReportParameter("StoreHouse", QstyUnhLQ9e["ORDERSTORE"].ToString());
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { Params});

            Params = new ReportParameter("Depart", QstyUnhLQ9e["ORDERCENTER"].ToString());
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { Params});

            Params = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(120966), QstyUnhLQ9e[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(120984)].ToString());
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { Params});

            Params = new ReportParameter("Memo", QstyUnhLQ9e["MEMO"].ToString());
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { Params});

            Params = new ReportParameter("TEAR", Tear);
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { Params});

            // Clearing first keeps repeated prints from stacking data sources; "DataSet1" must
            // match the dataset name declared in the layout.
            fI2yUxAf8XR.LocalReport.DataSources.Clear();
            fI2yUxAf8XR.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", rt6yUi2FVWx));
            // The export and print name is the bill's STOUTDATE value, the same text appended to
            // the window title.
            fI2yUxAf8XR.LocalReport.DisplayName = QstyUnhLQ9e["STOUTDATE"].ToString();

            // Refresh only after the layout, parameters and data source are all in place, so the
            // first render uses them.
            fI2yUxAf8XR.RefreshReport();
            fI2yUxAf8XR.SetDisplayMode(DisplayMode.PrintLayout);
            fI2yUxAf8XR.ZoomMode = ZoomMode.Percent;   //设置以固定的参数现实
            fI2yUxAf8XR.ZoomPercent = 100;              
        }

        /// <summary>
        /// Prints the outbound slip with layout 300037 when k0vyUtDFWlO is true, otherwise 300010;
        /// the rest follows PrintStOutOrder.
        /// </summary>
        private void PrintOrder2() 
        {        
            //不论是什么报表,标题都是一样
            this.Text = this.Text + "出库单";

            if (k0vyUtDFWlO) 
            {
                hqiyUeS8vE0 = "300037";       
            }
            else
            {                
                hqiyUeS8vE0 = "300010";                      
            }                      
            xKmyUBwtFQ0 = System.Windows.Forms.Application.StartupPath + "\\Reports\\report" +  hqiyUeS8vE0 + ".rdlc";
            if (TConst.IsServer)
            {
                PVUyUTbvoXd = JXC.Models.TReport.GetReportContent(hqiyUeS8vE0);
                if (PVUyUTbvoXd == "")
                    throw (new Exception("报表获取失败,请检查网络是否连接正常"));

                using (FileStream fs = new FileStream(xKmyUBwtFQ0, FileMode.Create))
                {                   
                    StreamWriter w = new StreamWriter(fs);
                    w.Write(PVUyUTbvoXd);
                    w.Close();
                    fs.Close();
                }
            }
            else
            {
                if (!System.IO.File.Exists(xKmyUBwtFQ0))
                {
                    throw (new Exception("报表获取失败,请检查网络是否连接正常"));
                }

            }

            Models.TSysInfo sys = Models.TSysInfo.GetSysInfo(YWYyUvbNqFX.ProjectCode);
            string CompanyName=sys.CompanyName;
            if (sys.ReportDisplayCompanyName != "是") CompanyName = "";
            string Tear = sys.ReportTear;

            if (CompanyName == "")
            {
                System.IO.MemoryStream import = GenerateRdlc(xKmyUBwtFQ0);
                fI2yUxAf8XR.LocalReport.LoadReportDefinition(import);
            }
            else
            {
                //报表路径
                fI2yUxAf8XR.LocalReport.ReportPath = xKmyUBwtFQ0;
            }
            fI2yUxAf8XR.ProcessingMode = ProcessingMode.Local;

            ReportParameter Params = new ReportParameter("Customer", QstyUnhLQ9e["Customer"].ToString() );
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { Params});

            Params = new ReportParameter("Operator", QstyUnhLQ9e["OPERATOR"].ToString());             
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { Params});

            Params = new ReportParameter("CompanyName", CompanyName );
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { Params});

            if (TConst.isDemoVersion)
            {
                Params = new ReportParameter("Demo", TConst.DemoInfo);
            }
            else
            {
                Params = new ReportParameter("Demo", "");
            }

            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { Params});

            // Only the layout chosen when k0vyUtDFWlO is false receives BigAmount, the order
            // amount in words from the "ORDERAMOUTN" column; the other layout never gets it.
            if (k0vyUtDFWlO == false)
            {
                Params = new ReportParameter("BigAmount", com.PelraVo.TMoney.MoneyToUpper(QstyUnhLQ9e["ORDERAMOUTN"].ToString()));
                fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { Params});
            }

            Params = new ReportParameter("BillCode", QstyUnhLQ9e["ORDERCODE"].ToString());
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { Params});

            // Here the bill date comes from OUTDATE, not STOUTDATE as on the stock-out slip.
            Params = new ReportParameter("BillDate", QstyUnhLQ9e["OUTDATE"].ToString() );
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { Params});

            Params = new ReportParameter("StoreHouse", QstyUnhLQ9e["ORDERSTORE"].ToString());
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { Params});

            Params = new ReportParameter("Depart", QstyUnhLQ9e["ORDERCENTER"].ToString());
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { Params});

            Params = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(120966), QstyUnhLQ9e[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(120984)].ToString());
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { Params});

            Params = new ReportParameter("Memo", QstyUnhLQ9e["MEMO"].ToString());
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { Params});

            Params = new ReportParameter(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(121304), QstyUnhLQ9e[amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(121332)].ToString());
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { Params});

            Params = new ReportParameter("TEAR", Tear);
            fI2yUxAf8XR.LocalReport.SetParameters(new ReportParameter[] { Params});

            fI2yUxAf8XR.LocalReport.DataSources.Clear();
            fI2yUxAf8XR.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", rt6yUi2FVWx));
            fI2yUxAf8XR.LocalReport.DisplayName = "出库单";

            fI2yUxAf8XR.RefreshReport();
            fI2yUxAf8XR.SetDisplayMode(DisplayMode.PrintLayout);
            fI2yUxAf8XR.ZoomMode = ZoomMode.Percent;   //设置以固定的参数现实
            fI2yUxAf8XR.ZoomPercent = 100;                   
        }
    }
}
