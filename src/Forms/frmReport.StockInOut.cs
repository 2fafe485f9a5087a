/*
 * Two report routines on the report form display an incoming or an outgoing stock report in
 * reportViewer1. Each picks an RDLC template by lNoPrice. On a server install it fetches the
 * template text through TReport and writes it to disk; otherwise the file must already exist. It
 * then loads the definition, fills the report parameters from paraTable and TSysInfo, binds
 * dtGoods and renders in print layout. Both read the shared fields paraTable, lNoPrice, dtGoods
 * and project, and both overwrite rdlcFileName, xmlFileName and reportContent on every call.
 */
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
		private void ShowInReport()
		{
			// The title is appended rather than assigned, so each call adds the report name to
			// whatever the caption already holds.
			this.Text += paraTable["F34hCMynGk5vjwEVIu"].ToString();
			// rdlcFileName is the name passed to TReport, and xmlFileName is the local path the
			// viewer reads. For example, with lNoPrice true the path is Application.StartupPath +
			// "/report/PSI.rdlc".
			if (lNoPrice)
			{
				this.rdlcFileName = "PSI.rdlc";
				this.xmlFileName = Application.StartupPath + "/report/PSI.rdlc";
			}
			else
			{
				this.rdlcFileName = "PSIPI.rdlc";
				this.xmlFileName = Application.StartupPath + "/report/PSIPI.rdlc";
			}
			if (TConst.IsServer)
			{
				// On a server the stored template is written over the local file on every call, so
				// the disk copy always follows TReport's content.
				this.reportContent = TReport.GetReportContent(this.rdlcFileName);
				// An empty result is treated as a deleted template, and the report stops with an
				// exception before anything is shown.
				if (this.reportContent == "")
				{
					throw new Exception("报表文件样板被删除，请与管理员联系。");
				}
				// FileMode.Create replaces any existing file at xmlFileName.
				using (FileStream fileStream = new FileStream(this.xmlFileName, FileMode.Create))
				{
					StreamWriter streamWriter = new StreamWriter(fileStream);
					streamWriter.Write(this.reportContent);
					streamWriter.Close();
					fileStream.Close();
				}
			}
			else if (!File.Exists(this.xmlFileName))
			{
				// A non-server install never downloads the template, so a missing local file ends
				// the report here.
				throw new Exception("报表文件样板被删除，请与管理员联系。");
			}
			TSysInfo sysInfo = TSysInfo.GetSysInfo(project.ProjectCode);
			string companyName = sysInfo.CompanyName;
			// The company name is shown only when the setting is exactly "1". Any other value
			// blanks it, and that blank also selects the loading branch below.
			if (sysInfo.ReportDisplayCompanyName != "1")
			{
				companyName = "";
			}
			string reportTear = sysInfo.ReportTear;
			if (companyName == "")
			{
				// With no company name, the definition comes from the stream GenerateRdlc returns
				// for the file, not straight from the path.
				MemoryStream reportStream = this.GenerateRdlc(this.xmlFileName);
				this.reportViewer1.LocalReport.LoadReportDefinition(reportStream);
			}
			else
			{
				this.reportViewer1.LocalReport.ReportPath = this.xmlFileName;
			}
			this.reportViewer1.ProcessingMode = ProcessingMode.Local;
			// Parameters are set only after the definition is chosen above, because each
			// SetParameters call refers to the loaded definition.
			ReportParameter reportParameter = new ReportParameter("PeriodBegin", paraTable["Id4vC5qo67e"].ToString());
			this.reportViewer1.LocalReport.SetParameters(reportParameter);
			reportParameter = new ReportParameter("PeriodEnd", paraTable["W8OvC52nk6j"].ToString());
			this.reportViewer1.LocalReport.SetParameters(reportParameter);
			reportParameter = new ReportParameter("CompanyName", companyName);
			this.reportViewer1.LocalReport.SetParameters(reportParameter);
			// DemoInfo is always given a value, an empty string outside the demo build, so both
			// templates can declare it unconditionally.
			if (TConst.isDemoVersion)
			{
				reportParameter = new ReportParameter("DemoInfo", TConst.DemoInfo);
			}
			else
			{
				reportParameter = new ReportParameter("DemoInfo", "");
			}
			this.reportViewer1.LocalReport.SetParameters(reportParameter);
			// The totals are set only when lNoPrice is false, the case that loads PSIPI.rdlc.
			// LocalReport.SetParameters throws for a parameter the loaded definition does not
			// declare, so each parameter must match its template.
			if (!this.lNoPrice)
			{
				reportParameter = new ReportParameter("TotalQty", paraTable["mQEvCdmxD84IgWB"].ToString());
				this.reportViewer1.LocalReport.SetParameters(reportParameter);
				reportParameter = new ReportParameter("TotalAmt", paraTable["DXTvCXTTBwT"].ToString());
				this.reportViewer1.LocalReport.SetParameters(reportParameter);
				// TotalAmt2 is derived from the same paraTable entry as TotalAmt, passed through
				// TMoney.MoneyToUpper.
				reportParameter = new ReportParameter("TotalAmt2", TMoney.MoneyToUpper(paraTable["DXTvCXTTBwT"].ToString()));
				this.reportViewer1.LocalReport.SetParameters(reportParameter);
			}
			reportParameter = new ReportParameter("FKBegin", paraTable["KU1vCi1gG"].ToString());
			this.reportViewer1.LocalReport.SetParameters(reportParameter);
			reportParameter = new ReportParameter("FKAmt", paraTable["iz2vC31LkfA7vWJ"].ToString());
			this.reportViewer1.LocalReport.SetParameters(reportParameter);
			reportParameter = new ReportParameter("KXAmt", paraTable["PpcvCpFnbUa0vCu04"].ToString());
			this.reportViewer1.LocalReport.SetParameters(reportParameter);
			reportParameter = new ReportParameter("YSAmt", paraTable["AksvCjBRsUy"].ToString());
			this.reportViewer1.LocalReport.SetParameters(reportParameter);
			// The Address parameter carries the ReportTear setting read from TSysInfo.
			reportParameter = new ReportParameter("Address", reportTear);
			this.reportViewer1.LocalReport.SetParameters(reportParameter);
			// Clearing first keeps a single PSI source when the viewer is reused, instead of
			// adding to earlier ones.
			this.reportViewer1.LocalReport.DataSources.Clear();
			// Both templates read their rows from a data source named "PSI", filled by dtGoods.
			this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("PSI", dtGoods));
			this.reportViewer1.LocalReport.DisplayName = paraTable["F34hCMynGk5vjwEVIu"].ToString();
			// RefreshReport runs after all parameters and the data source are in place, so the
			// first render already has them.
			this.reportViewer1.RefreshReport();
			this.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
			this.reportViewer1.ZoomMode = ZoomMode.Percent;
			this.reportViewer1.ZoomPercent = 100;
		}

		private void ShowOutReport()
		{
			// The steps match ShowInReport except for the PSO/PSIPO templates, FKBegin set before
			// the totals, and the extra XFAmt parameter.
			this.Text += paraTable["F34hCMynGk5vjwEVIu"].ToString();
			if (lNoPrice)
			{
				this.rdlcFileName = "PSO.rdlc";
				this.xmlFileName = Application.StartupPath + "/report/PSO.rdlc";
			}
			else
			{
				this.rdlcFileName = "PSIPO.rdlc";
				this.xmlFileName = Application.StartupPath + "/report/PSIPO.rdlc";
			}
			if (TConst.IsServer)
			{
				this.reportContent = TReport.GetReportContent(this.rdlcFileName);
				if (this.reportContent == "")
				{
					throw new Exception("报表文件样板被删除，请与管理员联系。");
				}
				// As in the incoming report, the fetched template overwrites the local copy before
				// the viewer reads it.
				using (FileStream fileStream = new FileStream(this.xmlFileName, FileMode.Create))
				{
					StreamWriter streamWriter = new StreamWriter(fileStream);
					streamWriter.Write(this.reportContent);
					streamWriter.Close();
					fileStream.Close();
				}
			}
			else if (!File.Exists(this.xmlFileName))
			{
				throw new Exception("报表文件样板被删除，请与管理员联系。");
			}
			TSysInfo sysInfo = TSysInfo.GetSysInfo(project.ProjectCode);
			string companyName = sysInfo.CompanyName;
			if (sysInfo.ReportDisplayCompanyName != "1")
			{
				companyName = "";
			}
			string reportTear = sysInfo.ReportTear;
			if (companyName == "")
			{
				// The company name decides whether the file is loaded through GenerateRdlc or by
				// its path, in the same way as in the incoming report.
				MemoryStream reportStream = this.GenerateRdlc(this.xmlFileName);
				this.reportViewer1.LocalReport.LoadReportDefinition(reportStream);
			}
			else
			{
				this.reportViewer1.LocalReport.ReportPath = this.xmlFileName;
			}
			this.reportViewer1.ProcessingMode = ProcessingMode.Local;
			ReportParameter reportParameter = new ReportParameter("PeriodBegin", paraTable["Id4vC5qo67e"].ToString());
			this.reportViewer1.LocalReport.SetParameters(reportParameter);
			reportParameter = new ReportParameter("PeriodEnd", paraTable["W8OvC52nk6j"].ToString());
			this.reportViewer1.LocalReport.SetParameters(reportParameter);
			reportParameter = new ReportParameter("CompanyName", companyName);
			this.reportViewer1.LocalReport.SetParameters(reportParameter);
			if (TConst.isDemoVersion)
			{
				reportParameter = new ReportParameter("DemoInfo", TConst.DemoInfo);
			}
			else
			{
				reportParameter = new ReportParameter("DemoInfo", "");
			}
			this.reportViewer1.LocalReport.SetParameters(reportParameter);
			reportParameter = new ReportParameter("FKBegin", paraTable["KU1vCi1gG"].ToString());
			this.reportViewer1.LocalReport.SetParameters(reportParameter);
			// The totals block runs only with prices, the case that loads PSIPO.rdlc.
			if (!this.lNoPrice)
			{
				reportParameter = new ReportParameter("TotalQty", paraTable["mQEvCdmxD84IgWB"].ToString());
				this.reportViewer1.LocalReport.SetParameters(reportParameter);
				reportParameter = new ReportParameter("TotalAmt", paraTable["DXTvCXTTBwT"].ToString());
				this.reportViewer1.LocalReport.SetParameters(reportParameter);
				reportParameter = new ReportParameter("TotalAmt2", TMoney.MoneyToUpper(paraTable["DXTvCXTTBwT"].ToString()));
				this.reportViewer1.LocalReport.SetParameters(reportParameter);
			}
			reportParameter = new ReportParameter("FKAmt", paraTable["iz2vC31LkfA7vWJ"].ToString());
			this.reportViewer1.LocalReport.SetParameters(reportParameter);
			// XFAmt is set only in this outgoing report, so only the PSO/PSIPO templates receive
			// it.
			reportParameter = new ReportParameter("XFAmt", paraTable["KTh7vPnbDF3"].ToString());
			this.reportViewer1.LocalReport.SetParameters(reportParameter);
			reportParameter = new ReportParameter("KXAmt", paraTable["PpcvCpFnbUa0vCu04"].ToString());
			this.reportViewer1.LocalReport.SetParameters(reportParameter);
			reportParameter = new ReportParameter("YSAmt", paraTable["AksvCjBRsUy"].ToString());
			this.reportViewer1.LocalReport.SetParameters(reportParameter);
			reportParameter = new ReportParameter("Address", reportTear);
			this.reportViewer1.LocalReport.SetParameters(reportParameter);
			this.reportViewer1.LocalReport.DataSources.Clear();
			// The outgoing templates also use the data source name "PSI", so dtGoods binds under
			// the same name as in the incoming report.
			this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("PSI", dtGoods));
			this.reportViewer1.LocalReport.DisplayName = paraTable["F34hCMynGk5vjwEVIu"].ToString();
			this.reportViewer1.RefreshReport();
			this.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
			this.reportViewer1.ZoomMode = ZoomMode.Percent;
			this.reportViewer1.ZoomPercent = 100;
		}
	}
}
