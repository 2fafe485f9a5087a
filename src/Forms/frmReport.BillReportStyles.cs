/*
 * Builds the print preview of a sales bill in reportViewer1, in three layouts that share one
 * sequence. Each picks a template code and file path, makes sure the template file is on disk, and
 * decides from the account set's settings whether to load it by path or through GenerateRdlc. It
 * then sets the report parameters from paraTable, binds dtGoods as the only data source and
 * renders at page width. On a server the template text is fetched from the database by its code
 * and written over the local file first; elsewhere the file must already exist. All three read
 * form state (paraTable, dtGoods, project, lNoPrice) and overwrite the fields rdlcFileName,
 * xmlFileName and reportContent.
 */
using System;
using System.IO;
using System.Windows.Forms;
using JXC.Models;
using com.PelraVo;
using com.PelraVo.Common;
using Microsoft.Reporting.WinForms;

namespace JXC.Forms
{
	/// <summary>
	/// frmReport 的摘要说明。
	/// </summary>
	public partial class frmReport : System.Windows.Forms.Form
	{
		#region        报表名称
        /// <summary>
        /// Template paths and two parameter names are read once, when the type is first used. Each
        /// path is appended directly to Application.StartupPath, which has no trailing separator,
        /// so the path must carry its own.
        /// </summary>
        private static readonly string AlternateBillReportFile = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(119954);
        private static readonly string BillReportFile = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(120038);
        private static readonly string BillReportFileStyleC = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(120200);
        /// <summary>
        /// CompanyNameParameter names the template parameter that receives the company header.
        /// AmountParameter and AmountKey pair a template parameter with the paraTable key that
        /// feeds it, and are used only when prices are shown.
        /// </summary>
        private static readonly string CompanyNameParameter = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(116632);
        private static readonly string AmountParameter = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(119576);
        private static readonly string AmountKey = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(119592);
        // The keys, parameter names and texts below are named only; their texts are not in the
        // tree, so each answers with its own name (as Properties/Resources.cs does).
        private static readonly string AppConfig_date = "AppConfig_date";
        private static readonly string AppConfig_notElem = "AppConfig_notElem";
        private static readonly string AttributeLookup_ToArray = "AttributeLookup_ToArray";
        private static readonly string DBYear_gte = "DBYear_gte";
        private static readonly string DBprojectCode_align = "DBprojectCode_align";
        private static readonly string ExceptionMessage_lte = "ExceptionMessage_lte";
        private static readonly string ListObjects_limit = "ListObjects_limit";
        private static readonly string PObjects_else = "PObjects_else";
        private static readonly string ReportContentEmptyException_left = "ReportContentEmptyException_left";
        private static readonly string ReportDesignFilePath_left = "ReportDesignFilePath_left";
        private static readonly string SaleRecord_startYearMonth = "SaleRecord_startYearMonth";
        private static readonly string downloadFiles_concat = "downloadFiles_concat";
        private static readonly string invRows_match = "invRows_match";
        private static readonly string inventoryCode_lte = "inventoryCode_lte";
        private static readonly string isMultiBillType_attrCode = "isMultiBillType_attrCode";
        private static readonly string noSaleBillPriceStatistics_value = "noSaleBillPriceStatistics_value";
        private static readonly string projectCode_this = "projectCode_this";
        private static readonly string projectName_dateFrom = "projectName_dateFrom";
        private static readonly string saleBillCode_avg = "saleBillCode_avg";
        private static readonly string saleBills_lastIndexOf = "saleBills_lastIndexOf";
        private static readonly string saleBills_noDataFileIcon = "saleBills_noDataFileIcon";
        private static readonly string sku_outputStore = "sku_outputStore";
        private static readonly string srlSaleBill_push = "srlSaleBill_push";
        private static readonly string tableLayoutPanel3_toLower = "tableLayoutPanel3_toLower";
		#endregion

		#region        私有函数 

        /// <summary>
        /// Loads the default or alternate sales bill layout, fills its parameters from paraTable,
        /// binds dtGoods as the rows and shows the print preview. Every parameter name set
        /// below must be declared in the chosen template, or ReportViewer throws when it is set.
        /// </summary>
        void LoadBillReport()
        {
            // The bill title from paraTable is appended to the current caption, so each call adds
            // it again. The same value becomes the report's DisplayName further down.
            this.Text = this.Text + paraTable[ListObjects_limit].ToString();
            // lNoPrice picks the template. True gives code 024 and AlternateBillReportFile; false
            // gives 028 and BillReportFile. The same flag later decides whether the amount
            // parameters are set, so each template must declare exactly the parameters its branch
            // sets.
            if (lNoPrice)
            {
                rdlcFileName = "024";
                xmlFileName = Application.StartupPath + AlternateBillReportFile;
            }
            else
            {
                rdlcFileName = "028";
                xmlFileName = Application.StartupPath + BillReportFile;
            }


            if (TConst.IsServer )
            {//如果是服务器端，则数据从数据库中读 
                // On the server the template text stored under rdlcFileName is fetched and written
                // to xmlFileName with FileMode.Create, replacing any older copy, so the later
                // steps read the database version from disk. An empty result throws before the
                // file is touched.
                reportContent = TReport.GetReportContent( rdlcFileName);                 
                if (reportContent  == "")
                    throw new Exception(ReportContentEmptyException_left);
                using (FileStream fb = new FileStream(xmlFileName, FileMode.Create))
                {
                    StreamWriter sw = new StreamWriter(fb);
                    sw.Write(reportContent );
                    sw.Close();
                    fb.Close();
                }
            }
            else
            {
                // Off the server nothing is downloaded, so a template missing from the startup
                // folder ends the load with the same exception as an empty database result.
                if (System.IO.File.Exists(xmlFileName) == false) throw new Exception(ReportContentEmptyException_left);
            };

            //获得当前账套的信息
            TSysInfo sysInfo;
            // Settings for the current account set, looked up by project.ProjectCode, supply the
            // company header and the tear-off text.
            sysInfo = TSysInfo.GetSysInfo(project.ProjectCode);
            //如果是套打报表，则需要先清空公司头，以免产生上下冲突
            string 公司名称 = sysInfo.CompanyName;           
            // The company name is kept only when ReportDisplayCompanyName equals the text of
            // ReportDesignFilePath_left. Any other value blanks it, so the header parameter below
            // gets an empty string.
            if (sysInfo.ReportDisplayCompanyName != ReportDesignFilePath_left) 公司名称 = "";
           
            string 单据背后标识 = sysInfo.ReportTear;       

            #region 如果是调整模板格式，则动态设置报表
            // An empty name selects the stream route: GenerateRdlc turns the file at xmlFileName
            // into a MemoryStream, which is loaded as the definition. A non-empty name loads the
            // file by path as it is. A company whose stored CompanyName is itself empty also takes
            // the stream route.
            if (公司名称 == "")
            {
                //套打，直接从文件中加载报表设计模板
                MemoryStream RPX文件流;
                RPX文件流 = GenerateRdlc(xmlFileName);
                reportViewer1.LocalReport.LoadReportDefinition(RPX文件流);
            }
            else
            {
                reportViewer1.LocalReport.ReportPath = xmlFileName;
            }
            #endregion

            #region  设置基本参数
            // The definition is already loaded at this point, before any SetParameters call,
            // because LocalReport checks each parameter against the loaded definition.
            reportViewer1.ProcessingMode = ProcessingMode.Local;  //本地报表

            ReportParameter param;
            // Each parameter is set on its own, using the paraTable entry under its paired key
            // converted with ToString. The template name and the key differ: for example, the
            // template parameter projectCode_this receives the entry stored under
            // SaleRecord_startYearMonth.
            param = new ReportParameter(projectCode_this, paraTable[SaleRecord_startYearMonth].ToString());
            reportViewer1.LocalReport.SetParameters(param);
            param = new ReportParameter(PObjects_else, paraTable[DBYear_gte].ToString());
            reportViewer1.LocalReport.SetParameters(param);
            //公司名称         
            param = new ReportParameter(CompanyNameParameter, 公司名称);
            reportViewer1.LocalReport.SetParameters(param);

            #region  演示版设置公司名称
            //演示版设置公司名称
            if (TConst.isDemoVersion)
                param = new ReportParameter(saleBillCode_avg, TConst.DemoInfo);
            else
                param = new ReportParameter(saleBillCode_avg, "");
            // The demo-text parameter is set in both cases: to TConst.DemoInfo on a demo build and
            // to an empty string otherwise, so the template always receives a value.
            reportViewer1.LocalReport.SetParameters(param);
            #endregion

            //打印日期
            param = new ReportParameter(invRows_match, paraTable[DBprojectCode_align].ToString());
            reportViewer1.LocalReport.SetParameters(param);
            //制单人名字
            param = new ReportParameter(AppConfig_notElem, paraTable[srlSaleBill_push].ToString());
            reportViewer1.LocalReport.SetParameters(param);
            //款项到帐日期            
            param = new ReportParameter(saleBills_lastIndexOf, paraTable[sku_outputStore].ToString());
            // The payment-date parameter is set only in this default layout; styles B and C never
            // set it.
            reportViewer1.LocalReport.SetParameters(param);

            // Only when prices are shown (template 028) are the amount, the receivable and its
            // converted form set. Template 024 receives none of them.
            if (lNoPrice == false)
            {
                param = new ReportParameter(AmountParameter, paraTable[AmountKey].ToString());
                reportViewer1.LocalReport.SetParameters(param);
                //大写应收
                param = new ReportParameter(tableLayoutPanel3_toLower, paraTable[inventoryCode_lte].ToString());
                reportViewer1.LocalReport.SetParameters(param);
                // This parameter and the previous one both come from the paraTable entry under
                // inventoryCode_lte: once as stored, and once passed through TMoney.MoneyToUpper.
                param = new ReportParameter(AppConfig_date, TMoney.MoneyToUpper(paraTable[inventoryCode_lte].ToString()));
                reportViewer1.LocalReport.SetParameters(param);
            }

            //已收金额
            param = new ReportParameter(AttributeLookup_ToArray, paraTable[noSaleBillPriceStatistics_value].ToString());
            reportViewer1.LocalReport.SetParameters(param);   
            //经办           
            param = new ReportParameter(downloadFiles_concat, paraTable[projectName_dateFrom].ToString());
            reportViewer1.LocalReport.SetParameters(param);
            //销售单信息后印（标识）
            param = new ReportParameter(saleBills_noDataFileIcon, 单据背后标识);
            // The tear-off text comes from the account settings, not from paraTable, so it is the
            // same for every bill of that account set.
            reportViewer1.LocalReport.SetParameters(param);
            #endregion

            //设置报表数据源
            reportViewer1.LocalReport.DataSources.Clear();
            // Clearing first leaves exactly one data source, named by isMultiBillType_attrCode.
            // Reloading on the same form therefore does not add a second copy of dtGoods.
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(isMultiBillType_attrCode, dtGoods));

            reportViewer1.LocalReport.DisplayName = paraTable[ListObjects_limit].ToString();
            #region 刷新报表 
            // RefreshReport renders with the definition, parameters and rows set above. The viewer
            // then switches to print layout, scaled to the page width.
            reportViewer1.RefreshReport();
            reportViewer1.SetDisplayMode( DisplayMode.PrintLayout);
            //设置报表的显示状态  PageWidth
            reportViewer1.ZoomMode = ZoomMode.PageWidth;
            reportViewer1.ZoomPercent = 100;
            #endregion
        }
     /// <summary>
     /// Follows the same steps as LoadBillReport with template code 029 and one fixed file. It sets
     /// no payment-date, amount or receivable parameters, so its template must not require them.
     /// </summary>
     void LoadBillReportStyleB()
        {
            this.Text = this.Text + paraTable[ListObjects_limit].ToString();
            rdlcFileName = "029";
            // The path is built from ExceptionMessage_lte with an explicit separator and the .rpx
            // extension. With the key texts above this gives StartupPath\ExceptionMessage_lte.rpx.
            xmlFileName =  Application.StartupPath + "\\" + ExceptionMessage_lte + ".rpx";

            // Same fetch-or-check step as the default layout: on a server the database copy
            // overwrites the local file; otherwise the file must already exist.
            if (TConst.IsServer)
            {//如果是服务器端，则数据从数据库中读 
                reportContent = TReport.GetReportContent(rdlcFileName);               
                if (reportContent == "")
                    throw new Exception(ReportContentEmptyException_left);
                using (FileStream fb = new FileStream(xmlFileName, FileMode.Create))
                {
                    StreamWriter sw = new StreamWriter(fb);
                    sw.Write(reportContent);
                    sw.Close();
                    fb.Close();
                }
            }
            else
            {
                if (System.IO.File.Exists(xmlFileName) == false) throw new Exception(ReportContentEmptyException_left);
            };

            //获得当前账套的信息
            TSysInfo sysInfo;
            sysInfo = TSysInfo.GetSysInfo(project.ProjectCode);
            //如果是套打报表，则需要先清空公司头，以免产生上下冲突
            string 公司名称 = sysInfo.CompanyName;           
            // Same header rule: any setting other than the text of ReportDesignFilePath_left
            // blanks the name and routes loading through GenerateRdlc.
            if (sysInfo.ReportDisplayCompanyName != ReportDesignFilePath_left) 公司名称 = "";
           
            string 单据背后标识 = sysInfo.ReportTear;

            #region 如果是调整模板格式，则动态设置报表
            // The stream route and the path route end with the same definition source, the file at
            // xmlFileName. Only the way it is loaded differs.
            if (公司名称 == "")
            {
                //套打，直接从文件中加载报表设计模板
                MemoryStream RPX文件流;
                RPX文件流 = GenerateRdlc(xmlFileName);
                reportViewer1.LocalReport.LoadReportDefinition(RPX文件流);
            }
            else
            {
                reportViewer1.LocalReport.ReportPath = xmlFileName;
            }
            #endregion

            #region  设置基本参数
            reportViewer1.ProcessingMode = ProcessingMode.Local;  //本地报表
            //明细

            ReportParameter param;
            // The parameters set here are the subset shared with the default layout, set in the
            // same order, each still one SetParameters call.
            param = new ReportParameter(projectCode_this, paraTable[SaleRecord_startYearMonth].ToString());
            reportViewer1.LocalReport.SetParameters(param);
            //小计
            param = new ReportParameter(PObjects_else, paraTable[DBYear_gte].ToString()); ;
            reportViewer1.LocalReport.SetParameters(param);
            //公司名称         
            param = new ReportParameter(CompanyNameParameter, 公司名称);
            reportViewer1.LocalReport.SetParameters(param);

            #region  演示版设置公司名称
            //演示版设置公司名称
            if (TConst.isDemoVersion)
                param = new ReportParameter(saleBillCode_avg, TConst.DemoInfo);
            else
                param = new ReportParameter(saleBillCode_avg, "");
            reportViewer1.LocalReport.SetParameters(param);
            #endregion

            //打印日期
            param = new ReportParameter(invRows_match, paraTable[DBprojectCode_align].ToString());
            reportViewer1.LocalReport.SetParameters(param);
            //制单人名字
            param = new ReportParameter(AppConfig_notElem, paraTable[srlSaleBill_push].ToString());
            reportViewer1.LocalReport.SetParameters(param);

            //已收金额
            param = new ReportParameter(AttributeLookup_ToArray, paraTable[noSaleBillPriceStatistics_value].ToString());
            reportViewer1.LocalReport.SetParameters(param);   
            //经办           
            param = new ReportParameter(downloadFiles_concat, paraTable[projectName_dateFrom].ToString());
            reportViewer1.LocalReport.SetParameters(param);

            //销售单信息后印（标识）
            param = new ReportParameter(saleBills_noDataFileIcon, 单据背后标识);
            reportViewer1.LocalReport.SetParameters(param);
            #endregion

            //设置报表数据源
            reportViewer1.LocalReport.DataSources.Clear();
            // Rows come from dtGoods, the same table the other two layouts bind.
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(isMultiBillType_attrCode, dtGoods));

            reportViewer1.LocalReport.DisplayName = paraTable[ListObjects_limit].ToString();
            #region 刷新报表 
            reportViewer1.RefreshReport();
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            //设置报表的显示状态  PageWidth
            reportViewer1.ZoomMode = ZoomMode.PageWidth;
            reportViewer1.ZoomPercent = 100;
            #endregion
        }
     /// <summary>
     /// Matches style B, except for template code 030 and the path BillReportFileStyleC appended to
     /// the startup folder.
     /// </summary>
     void LoadBillReportStyleC()
        {
            this.Text = this.Text + paraTable[ListObjects_limit].ToString();
            rdlcFileName = "030";
            xmlFileName =  Application.StartupPath + BillReportFileStyleC;

            if (TConst.IsServer)
            {//如果是服务器端，则数据从数据库中读 
                reportContent = TReport.GetReportContent(rdlcFileName);               
                // As in the other layouts, an empty database result throws before xmlFileName is
                // recreated, so an existing local copy survives.
                if (reportContent == "")
                    throw new Exception(ReportContentEmptyException_left);
                using (FileStream fb = new FileStream(xmlFileName, System.IO.FileMode.Create))
                {
                    StreamWriter sw = new StreamWriter(fb);
                    sw.Write(reportContent);
                    sw.Close();
                    fb.Close();
                }
            }
            else
            {
                if (System.IO.File.Exists(xmlFileName) == false) throw new Exception(ReportContentEmptyException_left);
            };

            //获得当前账套的信息
            TSysInfo sysInfo;
            sysInfo = TSysInfo.GetSysInfo(project.ProjectCode);
            //如果是套打报表，则需要先清空公司头，以免产生上下冲突
            string 公司名称 = sysInfo.CompanyName;
            // The company header is blanked here whenever the display setting differs, which also
            // decides the loading route just below.
            if (sysInfo.ReportDisplayCompanyName != ReportDesignFilePath_left) 公司名称 = "";

            string 单据背后标识 = sysInfo.ReportTear;


            #region 如果是调整模板格式，则动态设置报表
            if (公司名称 == "")
            {
                //套打，直接从文件中加载报表设计模板
                MemoryStream RPX文件流;
                RPX文件流 = GenerateRdlc(xmlFileName);
                reportViewer1.LocalReport.LoadReportDefinition(RPX文件流);
            }
            else
            {
                reportViewer1.LocalReport.ReportPath = xmlFileName;
            }
            #endregion

            #region  设置基本参数
            reportViewer1.ProcessingMode = ProcessingMode.Local;  //本地报表
            //明细

            ReportParameter param;
            // From here on the parameter list is identical to style B's. A parameter added to one
            // style's template must be added in its own method too.
            param = new ReportParameter(projectCode_this, paraTable[SaleRecord_startYearMonth].ToString());
            reportViewer1.LocalReport.SetParameters(param);
            //小计
            param = new ReportParameter(PObjects_else, paraTable[DBYear_gte].ToString()); ;
            reportViewer1.LocalReport.SetParameters(param);
            //公司名称         
            param = new ReportParameter(CompanyNameParameter, 公司名称);
            reportViewer1.LocalReport.SetParameters(param);

            #region  演示版设置公司名称
            //演示版设置公司名称
            if (TConst.isDemoVersion)
                param = new ReportParameter(saleBillCode_avg, TConst.DemoInfo);
            else
                param = new ReportParameter(saleBillCode_avg, "");
            reportViewer1.LocalReport.SetParameters(param);
            #endregion

            //打印日期
            param = new ReportParameter(invRows_match, paraTable[DBprojectCode_align].ToString());
            reportViewer1.LocalReport.SetParameters(param);
            //制单人名字
            param = new ReportParameter(AppConfig_notElem, paraTable[srlSaleBill_push].ToString());
            reportViewer1.LocalReport.SetParameters(param);

            //已收金额
            param = new ReportParameter(AttributeLookup_ToArray, paraTable[noSaleBillPriceStatistics_value].ToString());
            reportViewer1.LocalReport.SetParameters(param);   
            //经办           
            param = new ReportParameter(downloadFiles_concat, paraTable[projectName_dateFrom].ToString());
            reportViewer1.LocalReport.SetParameters(param);

            //销售单信息后印（标识）
            param = new ReportParameter(saleBills_noDataFileIcon, 单据背后标识);
            reportViewer1.LocalReport.SetParameters(param);
            #endregion

            //设置报表数据源
            reportViewer1.LocalReport.DataSources.Clear();
            // The data source name must match the dataset name declared in template 030, or
            // rendering finds no rows for it.
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(isMultiBillType_attrCode, dtGoods));

            reportViewer1.LocalReport.DisplayName = paraTable[ListObjects_limit].ToString();
            #region 刷新报表 
            reportViewer1.RefreshReport();
            // The display settings follow RefreshReport, as in the other layouts, so the preview
            // opens in print layout at page width.
            reportViewer1.SetDisplayMode( DisplayMode.PrintLayout);
            //设置报表的显示状态  PageWidth
            reportViewer1.ZoomMode = ZoomMode.PageWidth;
            reportViewer1.ZoomPercent = 100;
            #endregion
        }
        #endregion
    }
}
