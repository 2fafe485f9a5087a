/*
 * Opens frmReport print previews against real .rdlc layout files and checks that the slip lines
 * reach the ReportViewer. Layouts are read from folders under Application.StartupPath, which is
 * the test runner's folder. Each test therefore copies Xiaoshou.rdlc from the test output folder
 * into place first and removes it afterwards.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using JXC.Forms;
using JXC.Models;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace JXC.Tests
{
    /// <summary>
    /// 打印预览：frmReport 按报表类型打开 reports\*.rdlc 模板，把单据明细交给报表。
    /// </summary>
    public class ReportTests
    {
        public ReportTests()
        {
            TestDb.Ensure();
        }

        // frmXiaoshouManage 打印：setInfo 后 Show，加载时读模板（默认设置不显示公司名，走 GenerateRdlc），
        // 明细作为 DataSet1 交给报表，而不是“报表模板文件不存在！”。
        // 程序从 Application.StartupPath\reports 读模板；测试进程的 StartupPath 是 xunit 运行器的目录，
        // 所以先把构建放在测试输出目录里的模板放到那里，用完删掉。
        [Fact]
        public void SalesBillPreviewGetsItsLinesFromTheLayoutBesideTheProgram()
        {
            string dir = Path.Combine(Application.StartupPath, "reports");
            string layout = Path.Combine(dir, "Xiaoshou.rdlc");
            // These flags record what the test itself creates, so the finally block removes only
            // those.
            bool madeDir = !Directory.Exists(dir);
            bool madeLayout = !File.Exists(layout);
            Directory.CreateDirectory(dir);
            if (madeLayout)
            {
                // Copied from the test output folder into the folder frmReport reads from.
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "reports", "Xiaoshou.rdlc"), layout);
            }

            DataTable lines = new DataTable();
            lines.Columns.Add("商品名称");
            lines.Columns.Add("数量", typeof(decimal));
            lines.Rows.Add("RPT-螺丝", 3m);
            lines.Rows.Add("RPT-螺母", 5m);
            Hashtable p = new Hashtable { { "pDanHao", "RPT-XS-1" }, { "pKeHu", "报表客户" } };

            frmReport report = new frmReport();
            report.setInfo(TReportType.Xiaoshou, p, lines, false, new TProject { ProjectCode = "001" });
            // Show runs inside Answer so any message box raised while loading is captured.
            string boxes = SalesTests.Answer(DialogResult.OK, () =>
            {
                report.Show();
                Application.DoEvents();
            });
            try
            {
                // An empty result means no message box came up during load.
                Assert.Equal("", boxes);
                ReportViewer viewer = (ReportViewer)typeof(frmReport).GetField("reportViewer1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(report);
                ReportDataSource source = Assert.Single(viewer.LocalReport.DataSources);
                Assert.Equal("DataSet1", source.Name);
                // The same DataTable instance must be bound as the data source.
                Assert.Same(lines, source.Value);
            }
            finally
            {
                report.Dispose();
                if (madeLayout)
                {
                    File.Delete(layout);
                }
                if (madeDir)
                {
                    Directory.Delete(dir);
                }
            }
        }

        // 销售、销退、销售单明细报表（frmReport.SaleBills）：本地版从 StartupPath\report\<报表名>.rdlc 读模板，
        // 模板在时报表打开（DisplayName 为 Reportname），而不是“报表模板没有找到”。
        [Fact]
        public void SaleBillReportsLoadTheirNamedLayoutFromTheReportFolder()
        {
            // These bills read from a "report" folder, not the "reports" folder of the test above.
            string dir = Path.Combine(Application.StartupPath, "report");
            bool madeDir = !Directory.Exists(dir);
            Directory.CreateDirectory(dir);
            string[] names = { "销售", "销退", "销售单明细" };
            string[] layouts = Array.ConvertAll(names, n => Path.Combine(dir, n + ".rdlc"));
            foreach (string layout in layouts)
            {
                // One layout is copied under all three report names, overwriting any file already
                // there.
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "reports", "Xiaoshou.rdlc"), layout, true);
            }
            DataTable lines = new DataTable();
            lines.Columns.Add("商品名称");
            lines.Rows.Add("RPT-销售件");
            Hashtable p = new Hashtable
            {
                { "Reportname", "销售报表" }, { "filterbillflag", "" }, { "StartDate", "2026-01-01" }, { "EndDate", "2026-12-31" },
                { "EmpCode", "" }, { "BillCode", "" }, { "GoodsCode", "" }, { "SumMoney", "12" }, { "RepType", "1" },
                { "ClientCode", "" }, { "TotalMoney", "12" }, { "BillDate", "2026-12-13" }, { "Remark", "" }
            };
            try
            {
                foreach (string method in new[] { "InitSaleBill", "InitReturnBill", "InitSale_BillDetail" })
                {
                    using (frmReport report = new frmReport())
                    {
                        // The "Reportname" entry in the parameters should become the report's
                        // DisplayName.
                        report.setInfo(TReportType.XiaoShouS, p, lines, false, new TProject { ProjectCode = "001" });
                        // Each init method is called directly without Show, so only layout loading
                        // is exercised.
                        typeof(frmReport).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(report, null);
                        ReportViewer viewer = (ReportViewer)typeof(frmReport).GetField("reportViewer1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(report);
                        Assert.Equal("销售报表", viewer.LocalReport.DisplayName);
                    }
                }
            }
            finally
            {
                foreach (string layout in layouts)
                {
                    File.Delete(layout);
                }
                if (madeDir)
                {
                    Directory.Delete(dir);
                }
            }
        }
    }
}
