/*
 * Builds two purchase-document previews in a report viewer form and handles the form's window and
 * cleanup events. Each builder picks a report name and a temporary RDLC path under the startup
 * folder, then gets the definition: in server mode it writes TReport content to that file,
 * otherwise the file must already exist. It loads the definition from that path or from the stream
 * GenerateRdlc returns, sets header values from paraTable and system info as parameters, and binds
 * dtGoods as DataSet1. The closing handler deletes whichever file the last builder recorded in
 * xmlFileName.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 通用报表预览窗口
    /// </summary>
    public partial class frmReport : Form
    {
        #region 生成采购单明细报表

        /// <summary>
        /// 生成采购单明细报表
        /// </summary>
        private void BuildCGDDetailReport()
        {
            // Appends to the existing caption rather than replacing it, so running a builder twice
            // on one form repeats the suffix.
            this.Text += "采购明细单";

            // In server mode this name is passed as-is to TReport.GetReportContent, so it must
            // match the stored report key exactly, spelling included.
            rdlcFileName = "PurhcaseDetailReport";

            xmlFileName = Application.StartupPath + "\\temp_cgdd.rdlc";

            // In server mode the definition text is fetched and written over any earlier temp
            // file. Otherwise nothing is fetched, and a missing file at xmlFileName fails with the
            // same message.
            if (TConst.IsServer)
            {
                reportContent = TReport.GetReportContent(rdlcFileName);

                if (reportContent == "")
                {
                    throw new Exception("读取报表内容失败");
                }

                // FileMode.Create truncates an existing file. Closing the StreamWriter flushes the
                // text (UTF-8 by default) and also closes the underlying stream, so the later
                // fs.Close and the using block's dispose have nothing left to do.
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
                if (!File.Exists(xmlFileName))
                {
                    throw new Exception("读取报表内容失败");
                }
            }

            string companyName, reportTear;

            // CompanyName and ReportTear come from the system info for the current project. Unlike
            // the order report, this one does not check ReportDisplayCompanyName, so any non-empty
            // company name is shown.
            TSysInfo sysInfo = TSysInfo.GetSysInfo(project.ProjectCode);
            companyName = sysInfo.CompanyName;
            reportTear = sysInfo.ReportTear;

            // With no company name the definition is loaded from the stream GenerateRdlc builds
            // from the temp file; otherwise the viewer reads the file directly through ReportPath.
            if (companyName == "")
            {
                MemoryStream reportDefinition = GenerateRdlc(xmlFileName);
                this.reportViewer1.LocalReport.LoadReportDefinition(reportDefinition);
            }
            else
            {
                reportViewer1.LocalReport.ReportPath = xmlFileName;
            }
            
            reportViewer1.ProcessingMode = ProcessingMode.Local;

            // The definition is set before any parameter, since LocalReport checks each parameter
            // name against the loaded report. Every paraTable key read below must hold a non-null
            // value, or ToString throws before the preview appears.
            ReportParameter p1 = new ReportParameter("DepartmentName", paraTable["DepartmentName"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p1 });

            ReportParameter p2 = new ReportParameter("Caption", paraTable["Caption"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p2 });
            //公司名称
            ReportParameter p3 = new ReportParameter("CompanyName", companyName);
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p3 });

            // DemoInfo gets a value in both builds: TConst.DemoInfo in the demo build and an empty
            // string otherwise.
            if (TConst.isDemoVersion)
            {
                ReportParameter p4 = new ReportParameter("DemoInfo", TConst.DemoInfo);
                this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p4 });
            }
            else
            {
                ReportParameter p4 = new ReportParameter("DemoInfo", "");
                this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p4 });
            }

            // The RMMoney entry is passed as text to TMoney.MoneyToUpper, and its result, not the
            // raw amount, fills BigRMMoney.
            ReportParameter p5 = new ReportParameter("BigRMMoney", TMoney.MoneyToUpper(paraTable["RMMoney"].ToString()));
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p5 });

            ReportParameter p6 = new ReportParameter("DocNo", paraTable["DocNo"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p6 });

            ReportParameter p7 = new ReportParameter("Creator", paraTable["CreatorName"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p7 });

            ReportParameter p8 = new ReportParameter("SalesManName", paraTable["SalesmanName"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p8 });

            ReportParameter p9 = new ReportParameter("BillToName", paraTable["BillToName"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p9 });

            ReportParameter p10 = new ReportParameter("ReportTear", reportTear);
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p10 });

            ReportParameter p11 = new ReportParameter("Memo", paraTable["Memo"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p11 });
            
            // Clearing first leaves DataSet1, bound to dtGoods, as the only source even if the
            // viewer was used before. The name must match the dataset declared in the RDLC.
            this.reportViewer1.LocalReport.DataSources.Clear();
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", dtGoods));

            // DisplayName becomes the default file name when the report is exported or printed to
            // file.
            reportViewer1.LocalReport.DisplayName = "采购明细单"; //打印文件名
            // Rendering starts only once parameters and data are in place; the print-layout view
            // and 100 percent zoom are applied after it.
            reportViewer1.RefreshReport();

            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.Percent;
            reportViewer1.ZoomPercent = 100;
        }

        #endregion

        #region 生成采购单报表

        /// <summary>
        /// 生成采购单报表
        /// </summary>
        private void BuildCGDReport()
        {
            // Follows the same flow as the detail report with a different report name, temp file
            // and parameter set: it adds ToFullName and DeliveryDate and has no Caption or
            // BigRMMoney.
            this.Text += "采购订单";

            rdlcFileName = "PurhcaseReport";

            xmlFileName = Application.StartupPath + "\\temp_cgd.rdlc";

            if (TConst.IsServer)
            {
                reportContent = TReport.GetReportContent(rdlcFileName);

                if (reportContent == "")
                {
                    throw new Exception("读取报表内容失败");
                }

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
                if (!File.Exists(xmlFileName))
                {
                    throw new Exception("读取报表内容失败");
                }
            }

            string companyName, reportTear;

            TSysInfo sysInfo = TSysInfo.GetSysInfo(project.ProjectCode);
            companyName = sysInfo.CompanyName;
            // The company name is kept only when ReportDisplayCompanyName is exactly "是". Any
            // other value, including empty, blanks it, which also sends the definition down the
            // GenerateRdlc branch below.
            if (sysInfo.ReportDisplayCompanyName != "是")
            {
                companyName = "";
            }
            reportTear = sysInfo.ReportTear;

            if (companyName == "")
            {
                MemoryStream reportDefinition = GenerateRdlc(xmlFileName);
                this.reportViewer1.LocalReport.LoadReportDefinition(reportDefinition);
            }
            else
            {
                reportViewer1.LocalReport.ReportPath = xmlFileName;
            }
            
            reportViewer1.ProcessingMode = ProcessingMode.Local;

            ReportParameter p1 = new ReportParameter("DepartmentName", paraTable["DepartmentName"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p1 });
            //公司名称
            ReportParameter p2 = new ReportParameter("CompanyName", companyName);
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p2 });

            if (TConst.isDemoVersion)
            {
                ReportParameter p3 = new ReportParameter("DemoInfo", TConst.DemoInfo);
                this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p3 });
            }
            else
            {
                ReportParameter p3 = new ReportParameter("DemoInfo", "");
                this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p3 });
            }

            ReportParameter p4 = new ReportParameter("DocNo", paraTable["DocNo"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p4 });

            ReportParameter p5 = new ReportParameter("Creator", paraTable["CreatorName"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p5 });

            ReportParameter p6 = new ReportParameter("SalesManName", paraTable["SalesmanName"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p6 });

            ReportParameter p7 = new ReportParameter("ToFullName", paraTable["ToFullName"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p7 });

            ReportParameter p8 = new ReportParameter("BillToName", paraTable["BillToName"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p8 });

            ReportParameter p9 = new ReportParameter("DeliveryDate", paraTable["DeliveryDate"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p9 });

            ReportParameter p10 = new ReportParameter("ReportTear", reportTear);
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p10 });

            ReportParameter p11 = new ReportParameter("Memo", paraTable["Memo"].ToString());
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p11 });
            
            // Same binding as the detail report: one DataSet1 source over dtGoods, replacing
            // whatever was there.
            this.reportViewer1.LocalReport.DataSources.Clear();
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", dtGoods));

            reportViewer1.LocalReport.DisplayName = "采购订单"; //打印文件名
            reportViewer1.RefreshReport();

            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.Percent;
            reportViewer1.ZoomPercent = 100;
        }

        #endregion



        #region 窗口操作

        /// <summary>
        /// 窗口失去焦点时将其前置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmReport_Deactivate(object sender, EventArgs e)
        {
            // Whenever the form loses activation it brings itself forward and reactivates, keeping
            // the preview above the application's other windows while it is open.
            this.BringToFront();
            this.Activate();
        }

        /// <summary>
        /// 关闭窗口时删除临时报表文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only server mode wrote the temp file, so only then is it removed; in client mode the
            // file at the same path stays for the next run.
            try
            {
                if (TConst.IsServer && File.Exists(xmlFileName))
                {
                    File.Delete(xmlFileName);
                }
            }
            catch (Exception ex)
            {
                // A failed delete is logged with the form's caption and the exception message and
                // not rethrown, so the form still closes.
                TLog log = new TLog(TConst.LogFileName)
                    {
                        PageName = this.Text,
                        Message = ex.Message
                    };
                log.ErrorLog();
            }
        }

        #endregion

        #region 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, when disposing is true, and
            // only if the designer created it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the viewer to fill the form with the back, stop and find controls hidden, centres
        /// the form on screen, and wires Deactivate, FormClosing and Load to their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReport));
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ServerReport.BearerToken = null;
            this.reportViewer1.ShowBackButton = false;
            this.reportViewer1.ShowFindControls = false;
            this.reportViewer1.ShowStopButton = false;
            this.reportViewer1.Size = new System.Drawing.Size(957, 534);
            this.reportViewer1.TabIndex = 0;
            // 
            // frmReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(957, 534);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmReport";
            this.Deactivate += new System.EventHandler(this.frmReport_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmReport_FormClosing);
            this.Load += new System.EventHandler(this.frmReport_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
