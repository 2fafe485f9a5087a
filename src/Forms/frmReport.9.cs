using System;
using System.IO;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;
using Microsoft.Reporting.WinForms;

namespace JXC.Forms
{
	public partial class frmReport : Form
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ShowInReport()
		{
			// This appends, so each call adds the title again.
			this.Text += QstyUnhLQ9e["F34hCMynGk5vjwEVIu"].ToString();
			if (k0vyUtDFWlO)
			{
				this.hqiyUeS8vE0 = "PSI.rdlc";
				this.xKmyUBwtFQ0 = Application.StartupPath + "/report/PSI.rdlc";
			}
			else
			{
				this.hqiyUeS8vE0 = "PSIPI.rdlc";
				this.xKmyUBwtFQ0 = Application.StartupPath + "/report/PSIPI.rdlc";
			}
			if (TConst.IsServer)
			{
				this.PVUyUTbvoXd = TReport.GetReportContent(this.hqiyUeS8vE0);
				// An empty string from the server counts as a deleted template.
				if (this.PVUyUTbvoXd == "")
				{
					throw new Exception("报表文件样板被删除，请与管理员联系。");
				}
				// FileMode.Create truncates any existing local copy, so in server mode the file
				// always holds the server's template. The empty-content check above throws first
				// and leaves the old copy untouched.
				using (FileStream fileStream = new FileStream(this.xKmyUBwtFQ0, FileMode.Create))
				{
					StreamWriter streamWriter = new StreamWriter(fileStream);
					streamWriter.Write(this.PVUyUTbvoXd);
					streamWriter.Close();
					fileStream.Close();
				}
			}
			else if (!File.Exists(this.xKmyUBwtFQ0))
			{
				throw new Exception("报表文件样板被删除，请与管理员联系。");
			}
			TSysInfo sysInfo = TSysInfo.GetSysInfo(YWYyUvbNqFX.ProjectCode);
			string companyName = sysInfo.CompanyName;
			// Only the exact value "1" shows the company name. Any other value, including null,
			// blanks it.
			if (sysInfo.ReportDisplayCompanyName != "1")
			{
				companyName = "";
			}
			string reportTear = sysInfo.ReportTear;
			if (companyName == "")
			{
				// With a blank company name, the definition is built by GenerateRdlc instead of
				// being loaded by path. Both branches rely on the template file checked or written
				// above.
				MemoryStream reportStream = this.GenerateRdlc(this.xKmyUBwtFQ0);
				this.fI2yUxAf8XR.LocalReport.LoadReportDefinition(reportStream);
			}
			else
			{
				this.fI2yUxAf8XR.LocalReport.ReportPath = this.xKmyUBwtFQ0;
			}
			this.fI2yUxAf8XR.ProcessingMode = ProcessingMode.Local;
			ReportParameter reportParameter = new ReportParameter("PeriodBegin", QstyUnhLQ9e["Id4vC5qo67e"].ToString());
			this.fI2yUxAf8XR.LocalReport.SetParameters(reportParameter);
			reportParameter = new ReportParameter("PeriodEnd", QstyUnhLQ9e["W8OvC52nk6j"].ToString());
			this.fI2yUxAf8XR.LocalReport.SetParameters(reportParameter);
			reportParameter = new ReportParameter("CompanyName", companyName);
			this.fI2yUxAf8XR.LocalReport.SetParameters(reportParameter);
			// DemoInfo is always set, empty outside the demo build, so both templates always
			// receive it.
			if (TConst.isDemoVersion)
			{
				reportParameter = new ReportParameter("DemoInfo", TConst.DemoInfo);
			}
			else
			{
				reportParameter = new ReportParameter("DemoInfo", "");
			}
			this.fI2yUxAf8XR.LocalReport.SetParameters(reportParameter);
			// The totals are set only when k0vyUtDFWlO is false, the case that loads PSIPI.rdlc.
			// LocalReport.SetParameters throws for a parameter the loaded definition does not
			// declare, so each parameter must match its template.
			if (!this.k0vyUtDFWlO)
			{
				reportParameter = new ReportParameter("TotalQty", QstyUnhLQ9e["mQEvCdmxD84IgWB"].ToString());
				this.fI2yUxAf8XR.LocalReport.SetParameters(reportParameter);
				reportParameter = new ReportParameter("TotalAmt", QstyUnhLQ9e["DXTvCXTTBwT"].ToString());
				this.fI2yUxAf8XR.LocalReport.SetParameters(reportParameter);
				// TotalAmt2 carries the same amount as TotalAmt, converted by TMoney.MoneyToUpper.
				reportParameter = new ReportParameter("TotalAmt2", TMoney.MoneyToUpper(QstyUnhLQ9e["DXTvCXTTBwT"].ToString()));
				this.fI2yUxAf8XR.LocalReport.SetParameters(reportParameter);
			}
			reportParameter = new ReportParameter("FKBegin", QstyUnhLQ9e["KU1vCi1gG"].ToString());
			this.fI2yUxAf8XR.LocalReport.SetParameters(reportParameter);
			reportParameter = new ReportParameter("FKAmt", QstyUnhLQ9e["iz2vC31LkfA7vWJ"].ToString());
			this.fI2yUxAf8XR.LocalReport.SetParameters(reportParameter);
			reportParameter = new ReportParameter("KXAmt", QstyUnhLQ9e["PpcvCpFnbUa0vCu04"].ToString());
			this.fI2yUxAf8XR.LocalReport.SetParameters(reportParameter);
			reportParameter = new ReportParameter("YSAmt", QstyUnhLQ9e["AksvCjBRsUy"].ToString());
			this.fI2yUxAf8XR.LocalReport.SetParameters(reportParameter);
			reportParameter = new ReportParameter("Address", reportTear);
			this.fI2yUxAf8XR.LocalReport.SetParameters(reportParameter);
			// Clearing first keeps repeated calls from stacking a second "PSI" source. That name
			// must match the dataset name in every template used here.
			this.fI2yUxAf8XR.LocalReport.DataSources.Clear();
			this.fI2yUxAf8XR.LocalReport.DataSources.Add(new ReportDataSource("PSI", rt6yUi2FVWx));
			this.fI2yUxAf8XR.LocalReport.DisplayName = QstyUnhLQ9e["F34hCMynGk5vjwEVIu"].ToString();
			this.fI2yUxAf8XR.RefreshReport();
			// Print layout and zoom are applied after RefreshReport, so the preview opens at 100%.
			this.fI2yUxAf8XR.SetDisplayMode(DisplayMode.PrintLayout);
			this.fI2yUxAf8XR.ZoomMode = ZoomMode.Percent;
			this.fI2yUxAf8XR.ZoomPercent = 100;
		}

		/// <summary>
		/// This mirrors ShowInReport but uses the PSO/PSIPO templates and adds XFAmt. Keep the two
		/// in step.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ShowOutReport()
		{
			this.Text += QstyUnhLQ9e["F34hCMynGk5vjwEVIu"].ToString();
			if (k0vyUtDFWlO)
			{
				this.hqiyUeS8vE0 = "PSO.rdlc";
				this.xKmyUBwtFQ0 = Application.StartupPath + "/report/PSO.rdlc";
			}
			else
			{
				this.hqiyUeS8vE0 = "PSIPO.rdlc";
				this.xKmyUBwtFQ0 = Application.StartupPath + "/report/PSIPO.rdlc";
			}
			if (TConst.IsServer)
			{
				this.PVUyUTbvoXd = TReport.GetReportContent(this.hqiyUeS8vE0);
				if (this.PVUyUTbvoXd == "")
				{
					throw new Exception("报表文件样板被删除，请与管理员联系。");
				}
				using (FileStream fileStream = new FileStream(this.xKmyUBwtFQ0, FileMode.Create))
				{
					StreamWriter streamWriter = new StreamWriter(fileStream);
					streamWriter.Write(this.PVUyUTbvoXd);
					streamWriter.Close();
					fileStream.Close();
				}
			}
			else if (!File.Exists(this.xKmyUBwtFQ0))
			{
				throw new Exception("报表文件样板被删除，请与管理员联系。");
			}
			TSysInfo sysInfo = TSysInfo.GetSysInfo(YWYyUvbNqFX.ProjectCode);
			string companyName = sysInfo.CompanyName;
			if (sysInfo.ReportDisplayCompanyName != "1")
			{
				companyName = "";
			}
			string reportTear = sysInfo.ReportTear;
			if (companyName == "")
			{
				MemoryStream reportStream = this.GenerateRdlc(this.xKmyUBwtFQ0);
				this.fI2yUxAf8XR.LocalReport.LoadReportDefinition(reportStream);
			}
			else
			{
				this.fI2yUxAf8XR.LocalReport.ReportPath = this.xKmyUBwtFQ0;
			}
			this.fI2yUxAf8XR.ProcessingMode = ProcessingMode.Local;
			ReportParameter reportParameter = new ReportParameter("PeriodBegin", QstyUnhLQ9e["Id4vC5qo67e"].ToString());
			this.fI2yUxAf8XR.LocalReport.SetParameters(reportParameter);
			reportParameter = new ReportParameter("PeriodEnd", QstyUnhLQ9e["W8OvC52nk6j"].ToString());
			this.fI2yUxAf8XR.LocalReport.SetParameters(reportParameter);
			reportParameter = new ReportParameter("CompanyName", companyName);
			this.fI2yUxAf8XR.LocalReport.SetParameters(reportParameter);
			if (TConst.isDemoVersion)
			{
				reportParameter = new ReportParameter("DemoInfo", TConst.DemoInfo);
			}
			else
			{
				reportParameter = new ReportParameter("DemoInfo", "");
			}
			this.fI2yUxAf8XR.LocalReport.SetParameters(reportParameter);
			reportParameter = new ReportParameter("FKBegin", QstyUnhLQ9e["KU1vCi1gG"].ToString());
			this.fI2yUxAf8XR.LocalReport.SetParameters(reportParameter);
			// Same rule as the stock-in report. Here these totals go with PSIPO.rdlc.
			if (!this.k0vyUtDFWlO)
			{
				reportParameter = new ReportParameter("TotalQty", QstyUnhLQ9e["mQEvCdmxD84IgWB"].ToString());
				this.fI2yUxAf8XR.LocalReport.SetParameters(reportParameter);
				reportParameter = new ReportParameter("TotalAmt", QstyUnhLQ9e["DXTvCXTTBwT"].ToString());
				this.fI2yUxAf8XR.LocalReport.SetParameters(reportParameter);
				reportParameter = new ReportParameter("TotalAmt2", TMoney.MoneyToUpper(QstyUnhLQ9e["DXTvCXTTBwT"].ToString()));
				this.fI2yUxAf8XR.LocalReport.SetParameters(reportParameter);
			}
			reportParameter = new ReportParameter("FKAmt", QstyUnhLQ9e["iz2vC31LkfA7vWJ"].ToString());
			this.fI2yUxAf8XR.LocalReport.SetParameters(reportParameter);
			// XFAmt is set only in the stock-out report. Adding it to ShowInReport needs the
			// parameter in both stock-in templates.
			reportParameter = new ReportParameter("XFAmt", QstyUnhLQ9e["KTh7vPnbDF3"].ToString());
			this.fI2yUxAf8XR.LocalReport.SetParameters(reportParameter);
			reportParameter = new ReportParameter("KXAmt", QstyUnhLQ9e["PpcvCpFnbUa0vCu04"].ToString());
			this.fI2yUxAf8XR.LocalReport.SetParameters(reportParameter);
			reportParameter = new ReportParameter("YSAmt", QstyUnhLQ9e["AksvCjBRsUy"].ToString());
			this.fI2yUxAf8XR.LocalReport.SetParameters(reportParameter);
			reportParameter = new ReportParameter("Address", reportTear);
			this.fI2yUxAf8XR.LocalReport.SetParameters(reportParameter);
			this.fI2yUxAf8XR.LocalReport.DataSources.Clear();
			// All four templates share the "PSI" data source name, so the out templates need a
			// dataset of that name too.
			this.fI2yUxAf8XR.LocalReport.DataSources.Add(new ReportDataSource("PSI", rt6yUi2FVWx));
			this.fI2yUxAf8XR.LocalReport.DisplayName = QstyUnhLQ9e["F34hCMynGk5vjwEVIu"].ToString();
			this.fI2yUxAf8XR.RefreshReport();
			this.fI2yUxAf8XR.SetDisplayMode(DisplayMode.PrintLayout);
			this.fI2yUxAf8XR.ZoomMode = ZoomMode.Percent;
			this.fI2yUxAf8XR.ZoomPercent = 100;
		}
	}
}
