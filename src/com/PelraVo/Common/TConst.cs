/*
 * Holds the program's fixed settings as static fields of TConst. These cover the product name and
 * edition switches, database type and file names, and the bright and dark UI colors. They also
 * cover file dialog filters, date and number format strings, the status and yes/no words stored
 * with records, log action names, page permission codes and the prompt texts shown to users. There
 * are no methods: every field is set once when the type is first used, in textual order, and
 * several later fields copy or concatenate earlier ones. Many fields are aliases holding identical
 * strings, so a comparison by value treats them as the same marker.
 */
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace com.PelraVo.Common
{
	/// <summary>
	/// Every member is static, so no instance is needed; static readonly fields, unlike const, are
	/// read from this class at run time rather than copied into callers when they compile, so
	/// changing a value here reaches every user without rebuilding them.
	/// </summary>
	public class TConst
	{
		public static readonly string ProgramName = "圆为技箱存(进销存系统)";

        public static readonly bool isFenvoLixCustom = false;

        public static readonly string ProgramVersion = "V5.1.2019.1002";

        /// <summary>
        /// isDemoVersion is a bool while demo below is the string "yes"; they are separate fields,
        /// so changing one does not change the other.
        /// </summary>
        public static readonly bool isDemoVersion = true;

		public static readonly bool IsServer = false;

        /// <summary>
        /// DBType and FileDBType hold different TDBType members, Sqlite and MySql, so the two
        /// settings must be read separately rather than assumed equal.
        /// </summary>
        public static readonly Data.TDBType DBType = Data.TDBType.Sqlite;
        public static readonly bool isSupportFileDB = false;

        public static readonly bool isSupportMultiProject = false;
        public static readonly int  ProjectNum = 2; 

		/// <summary>
		/// Of the three edition switches here, only isProVersion is true.
		/// </summary>
		public static readonly bool isSmallVersion = false;
        public static readonly bool isProVersion = true;
        public static readonly bool isSimpleVersion = false;

        public static readonly string ShelfLocationDictypeNo = "仓库库位";
        public static readonly string JXCSystemDictypeNo = "进销存系统";

        /// <summary>
        /// Encoding.Default depends on the runtime: it is the system ANSI code page on .NET
        /// Framework and UTF-8 on .NET Core and later, so output written with it can differ between
        /// the two.
        /// </summary>
        public static readonly System.Text.Encoding OutputEncoding = System.Text.Encoding.Default;

		public readonly static string DBPsw = "";

		public static readonly int UserNum = 15;  //支持多少个客户端同时在线

        public readonly static string demo = "yes";

        /// <summary>
        /// The text starts with two CRLF pairs and two U+3000 ideographic spaces, so it reads as a
        /// separate, indented paragraph below any text it follows.
        /// </summary>
        public static readonly string DemoInfo = "\r\n\r\n \u3000\u3000您正在使用的是演示版，演示期内可以任意使用，演示期到了后，会自动失效。如需要请联系示例软件公司。";

        public readonly static string HomePage = "www.vendor.example";

		public static readonly string DBName = "SQLEXPRESS02.mdf";
        /// <summary>
        /// DBPath is plain static, not readonly, so it can be repointed at run time. Its start
        /// value joins the current directory and DBName with no separator added, so the directory
        /// string must already end in one for the result to be a valid path.
        /// </summary>
        public static string DBPath = TSystemInfo.getCurrentDir() + DBName;
		public static readonly string DBUserName = "";
        public static readonly bool isTabStyle = true;
        public static readonly string ManageAllProject = "〖全 部〗";
        public static readonly string AdminCode = "nothing";//管理员登录

        public static readonly string AdminNothing = "nothing";  //不限制权限

        public static readonly string MemoFileName = "MemoInfo.txt";
        public static readonly string configFileName = "lightinfo.xml";

        public static readonly Color TipMsgColor = Color.White;

        public static readonly Color DarkModeBackColor = Color.FromArgb(30, 30, 30);
        public static readonly Color DarkModeForeColor = Color.White;
        public static readonly Color BrightModeBackColor = Color.White;
        public static readonly Color BrightModeForeColor = Color.Black;
        public static readonly Color BrightModeNavMenubgColor = Color.FromArgb(238, 238, 238);
        public static readonly Color DarkModeNavMenubgColor = Color.FromArgb(45, 45, 48);
        public static readonly Color BrightModeNavMenuSelectedColor = Color.FromArgb(212, 212, 212);
        public static readonly Color DarkModeNavMenuSelectedColor = Color.FromArgb(37, 37, 38);
        public static readonly Color BrightModeNavMenuForeColor = Color.Black;
        public static readonly Color DarkModeNavMenuForeColor = Color.White;
        public static readonly Color BrightModeButtonBackColor = Color.FromArgb(212, 212, 212);
        public static readonly Color DarkModeButtonBackColor = Color.FromArgb(37, 37, 38);
        public static readonly Color BrightModeButtonForeColor = Color.Black;
        public static readonly Color DarkModeButtonForeColor = Color.White;

        public static readonly Color BrightModebgColor = Color.FromArgb(224, 255, 251);
        public static readonly Color BrightModebgColorT = Color.FromArgb(251, 249, 240);
        public static readonly Color BrightModebgColorSelected = Color.Silver;
        public static readonly Color BrightModefColor = Color.Black;
        /// <summary>
        /// The single-int FromArgb overload takes one packed 32-bit ARGB value, which is why these
        /// arguments are negative where the three-int calls above use separate 0 to 255 channels.
        /// </summary>
        public static readonly Color BrightModeLinkForeColor = Color.FromArgb(-13685181);
        public static readonly Color BrightModeNavSelectedForeColor = Color.FromArgb(-32768);
        public static readonly Color BrightModeNavBorderColor = Color.FromArgb(-4210177);



        public static readonly int dKuCunCha = 10;
        public static readonly int DgvHeaderWidth = 48;

        public static readonly int ManagePageSize = 15;
        public static readonly int GoodsPageSize = 15;
        /// <summary>
        /// LogFileName is built the same way as DBPath, with no separator added, but it is readonly
        /// and keeps the path computed when the type is first used.
        /// </summary>
        public static readonly string LogFileName = TSystemInfo.getCurrentDir() + "Log.txt";
        /// <summary>
        /// supportPicFileExts lists extensions with leading dots separated by comma and space, a
        /// different shape from the dialog filter in imgFilter, so the two cannot be swapped.
        /// </summary>
        public static readonly string supportPicFileExts = ".jpg, .png, .bmp, .ico";
        public static readonly string DanJuUnShenHePrintTip = "";
        public static readonly string splitMark = ":;";
        public static readonly string splitEmptyString = " ";
        /// <summary>
        /// Dialog filters are description|pattern pairs joined by '|', so this string holds two
        /// choices: report files and all files.
        /// </summary>
        public static readonly string RDLCFileFilter = "报表文件 (*.rdlc)|*.rdlc|所有文件 (*.*)|*.*";
        /// <summary>
        /// Default extensions are given without a leading dot, the form FileDialog.DefaultExt
        /// expects.
        /// </summary>
        public static readonly string RDLCDefaultExt = "rdlc";
        public static readonly string ReportFileFilter = "报表文件 (*.bjr)|*.bjr|所有文件 (*.*)|*.*";
        public static readonly string ReportDefaultExt = "bjr";

        public static readonly string AttachFileFilter = "附件文件 (*.att)|*.att";
        public static readonly string AttachDefaultExt = "att";

        public static readonly string CSVFileFilter = "Excel文件 (*.csv)|*.csv|所有文件 (*.*)|*.*";
        public static readonly string CSVDefaultExt = "csv";

        public static readonly string FileDBExt = "qdb";
        public static readonly string QDBExt = "qdbdat";
        public static readonly Data.TDBType FileDBType = Data.TDBType.MySql;

        /// <summary>
        /// The {0} placeholder takes the server host through String.Format; for example, formatting
        /// with host h yields a string beginning "server=h;".
        /// </summary>
        public readonly static string MySqlDBConectionStringOnlyIP = "server={0};User Id=root;password=<DB_PASSWORD>;database=sqmdb;Character Set=utf8;";

        /// <summary>
        /// Both limits are long; JianYanReportFileSize (4000000) is eight times AttachFileSize
        /// (500000).
        /// </summary>
        public readonly static long JianYanReportFileSize = 4000000;
        public readonly static long AttachFileSize = 500000;

        /// <summary>
        /// IPAdress is built from HomePage when the type is first used; this works because HomePage
        /// is declared earlier, and it is not readonly, so it can be replaced at run time without
        /// affecting HomePage.
        /// </summary>
        public static string IPAdress = HomePage+":8083";

        public static readonly bool isWantTrace = false;
        /// <summary>
        /// DirTrace and DirTemp end with a backslash, so a file name can be appended directly; both
        /// are reassignable.
        /// </summary>
        public static string DirTrace = TSystemInfo.getCurrentDir()+@"Trace\";
        public static string DirTemp = TSystemInfo.getCurrentDir()+@"Temp\";


		public static readonly string LoginTipWord="请选择操作员姓名及输入登录口令";
        /// <summary>
        /// All fourteen status words from HasReg to HasLingYong are distinct, so a stored status
        /// maps back to exactly one of these fields.
        /// </summary>
        public static readonly string HasReg = "已登记";
		public static readonly string HasShenHe="已审核";
		public static readonly string HasOver = "已完成";
		public static readonly string HasOK="已审定";
        public static readonly string HasCreate = "已生成";
        public static readonly string HasReady = "已计划";
		public static readonly string HasReadyed="已准备";
        public static readonly string HasWorking = "加工中";
        public static readonly string HasWorked = "已加工";
        public static readonly string HasSaled = "已出售";
        public static readonly string HasAction = "已安排";
        public static readonly string HasWait="待生产";
		public static readonly string HasRuku = "已入库";
        public static readonly string HasLingYong = "已领用";



        /// <summary>
        /// Yes, isWW, ShenHeMARK, TuihuoMark and the other "是" fields hold the same value, as do
        /// the "否" ones, so a record flag saved through one alias matches when it is checked
        /// through any other.
        /// </summary>
        public static readonly string Yes="是";
		public static readonly string No="否";
        public static readonly string isWW = "是";
        public static readonly string isWN = "否";
		public static readonly string ShenHeMARK="是";   //审核(初审、复审)，生产计划的销售订单方式
        public static readonly string UnShenHeMark = "否";   //审核(初审、复审)，生产计划的销售订单方式
        public static readonly string TuihuoMark = "是";   //退货
        public static readonly string UnTuihuoMark = "否";   
        public static readonly string IsCaigou="是";   //采购计划
		public static readonly string NotCaigou="否";   //采购计划
        public static readonly string IsXiaoshou = "是";   //销售计划
        public static readonly string NotXiaoshou = "否";   //销售计划
        public static readonly string GoodIsOk = "是";
		public static readonly string GoodIsNotOk = "否";
		public static readonly string GoodIsCaigou = "是";
		public static readonly string GoodIsNotCaigou = "否";
		public static readonly string GoodIsXiaoshou = "是";
		public static readonly string GoodIsNotXiaoshou = "否";


		/// <summary>
		/// All twelve log action names are distinct strings, so a logged action name identifies
		/// exactly one operation.
		/// </summary>
		public static readonly string LogActionNameInsert = "新增";
		public static readonly string LogActionNameUpdate = "修改";
		public static readonly string LogActionNameDelete = "删除";
		public static readonly string LogActionNameShenHe = "审核";
		public static readonly string LogActionNameCancelShenHe = "反审";
		public static readonly string LogActionNameXiaDa = "下达";
		public static readonly string LogActionNameCancelXiaDa = "反下";
		public static readonly string LogActionNameOutput = "输出";
		public static readonly string LogActionNameHeGe = "检验";
		public static readonly string LogActionNameCancelHeGe = "反检";
		public static readonly string LogActionNameEnter = "进入";
		public static readonly string LogActionNameStatusUpdate = "状态更新";


        /// <summary>
        /// Both bounds start with a space, so appending them to a day string in yyyy-MM-dd form
        /// gives a full timestamp covering the first and the last second of that day.
        /// </summary>
        public static readonly string DayBeginTime = " 00:00:00";
        public static readonly string DayEndTime = " 23:59:59";

        // 日期格式：单据日期按天保存，与界面上的 yyyy-MM-dd 一致
        public static readonly string Date = "yyyy-MM-dd";
        /// <summary>
        /// All these aliases hold the same pattern; MM and dd are zero-padded, so month 3 prints as
        /// 03, and MM in upper case means month, not minutes.
        /// </summary>
        public static readonly string DateFormat = "yyyy-MM-dd";
        public static readonly string DateFormatStr = "yyyy-MM-dd";
        public static readonly string DateFormatString = "yyyy-MM-dd";
        public static readonly string DateFormatYMD = "yyyy-MM-dd";
        public static readonly string DateDayFormatString = "yyyy-MM-dd";
        public static readonly string DateFormatToDayS = "yyyy-MM-dd";
        public static readonly string Date_Format_Date = "yyyy-MM-dd";
        public static readonly string Date_Short = "yyyy-MM-dd";
        public static readonly string Format_Date = "yyyy-MM-dd";
        public static readonly string DataTimeFormatString = "yyyy-MM-dd";
        public static readonly string DateTimeFormatString = "yyyy-MM-dd";
        public static readonly string SqlSelectDateString = "yyyy-MM-dd";
        public static readonly string TTODayStyle = "yyyy-MM-dd";
        public static readonly string XiaoShuDian2 = "yyyy-MM-dd";
        public static readonly string dtFormat_String_ymd = "yyyy-MM-dd";
        public static readonly string dayString = "yyyy-MM-dd";
        // 精确到时分秒
        public static readonly string DateLongFormatString = "yyyy-MM-dd HH:mm:ss";
        /// <summary>
        /// HH is the 24-hour clock, so three in the afternoon prints as 15, and mm in lower case is
        /// minutes.
        /// </summary>
        public static readonly string DateTimeLongFormat = "yyyy-MM-dd HH:mm:ss";
        public static readonly string StrDateTimeLongFormat = "yyyy-MM-dd HH:mm:ss";

        // 数字格式
        public static readonly string DoubleDot2Format = "0.00";
        /// <summary>
        /// The custom format "0.00" always shows two decimals: 3.14159 formats as "3.14" and 2 as
        /// "2.00".
        /// </summary>
        public static readonly string FormatPrecent2 = "0.00";
        public static readonly string PublicZero = "0";
        /// <summary>
        /// PublicZero and notNull are the string "0", not a number, so they compare only against
        /// text.
        /// </summary>
        public static readonly string notNull = "0";

        // 表格行头显示行号
        public static readonly string RowHeaderCell = "{0}";
        /// <summary>
        /// These "{0}" patterns are composite format strings; String.Format with 7 gives "7", which
        /// is just the value turned to text.
        /// </summary>
        public static readonly string DgvRowHeaderCell = "{0}";
        public static readonly string DGVRowStateFormatString = "{0}";
        public static readonly string RowNo = "{0}";

        /// <summary>
        /// NewLineChar is fixed CRLF, independent of Environment.NewLine on the running system.
        /// </summary>
        public static readonly string NewLineChar = "\r\n";

        // 列宽模式按钮的 Tag
        public static readonly string ForceDGVColumFill = "Fill";
        /// <summary>
        /// Both Tag values match member names of DataGridViewAutoSizeColumnMode, Fill and
        /// DisplayedCells.
        /// </summary>
        public static readonly string ReSettingDGVColumWidth = "DisplayedCells";

        // 是/否标志：商品的 gban、gIsWai、gIsHalfGood、gHasAttach 存 "1"/"0"
        public static readonly string Gbanyes = "1";
        /// <summary>
        /// The "1"/"0" fields and the "是" fields below are not interchangeable: a value stored as
        /// "1" never equals YES.
        /// </summary>
        public static readonly string Gbanno = "0";
        public static readonly string BoolIsYes = "1";
        public static readonly string IsTrueTran = "1";
        public static readonly string YesString = "1";
        // 系统设置(tSysInfo)的开关存 "是"/"否"
        public static readonly string YES = "是";
        public static readonly string ShowPrice = "是";
        public static readonly string CiShenHeType = "是";
        public static readonly string XiaoShouMarkOld = "是";
        // 配置文件 SmallReport 解密后 "1" 为开启小票
        public static readonly string OpenSmallReport = "1";
        /// <summary>
        /// CommitStatus holds the same text as HasOver, so a status set through one equals the
        /// other.
        /// </summary>
        public static readonly string CommitStatus = "已完成";

        public static readonly bool isSeeWinCustom = false;
        /// <summary>
        /// uploadSite copies HomePage once when the type is first used and is readonly, so it keeps
        /// that value.
        /// </summary>
        public static readonly string uploadSite = HomePage;

        // 图片选择：imgFilterDesc 作为默认扩展名传给 TDialog
        public static readonly string imgFilterDesc = "jpg";
        public static readonly string imgFilter = "图片文件 (*.jpg;*.png;*.bmp;*.ico)|*.jpg;*.png;*.bmp;*.ico";

        // 窗体标题、标签页标题
        public static readonly string AliasBaseName = "-仓库选择";
        /// <summary>
        /// CurrentSystemName is a readonly copy of ProgramName taken when the type is first used.
        /// </summary>
        public static readonly string CurrentSystemName = ProgramName;
        public static readonly string GoodsSunYiManageShenHeName = "存货损益单审核";
        public static readonly string AuthorizeXiaoshouTabString = "销售单";
        public static readonly string AuthorizeXiaoshouTuihuoTabString = "销售退货";
        public static readonly string AuthorizeLingyongTabString = "领用单";
        public static readonly string AuthorizeLingyongTuihuoTabString = "退还单";
        public static readonly string ValidXiaoShouReportName = "销售单";
        public static readonly string ValidXiaoshouTuiReportName = "销售退货";
        public static readonly string ValidLingYongReportName = "领用单";
        public static readonly string ValidLingyongReportTuiReportName = "退还单";
        public static readonly string MenuPreRukuInput = "预入库单";
        public static readonly string MenuPreSRukuInput = "预送货单";
        public static readonly string frmPreRukuText = "预入库单";
        public static readonly string frmPreRukuManageWindowsText = "采购管理";
        public static readonly string frmFPWindowsText = "收票管理";
        public static readonly string frmFPCaiGouSumWindowsText = "采购发票汇总表";
        public static readonly string frmFPXiaoGouSumWindowsText = "销售发票汇总表";
        public static readonly string frmMaintainWindowsText = "大保养";
        public static readonly string frmMaintainOverWindowsText = "保养完成";
        public static readonly string frmOrderText = "订单";
        public static readonly string frmPlanRukuText = "计划入库单";
        public static readonly string frmPlanSRukuText = "材料批复入库";
        public static readonly string programTips = "双击关闭";
        /// <summary>
        /// programTips, ClickCloseButton and sBottonStartHelpString share one text, so changing one
        /// alone makes them differ.
        /// </summary>
        public static readonly string ClickCloseButton = "双击关闭";
        public static readonly string sBottonStartHelpString = "双击关闭";

        // 表格列名
        public static readonly string CangKuName = "仓库名称";
        public static readonly string GoodCodeName = "商品编码";
        public static readonly string GoodBackupCodeName = "备用编码";
        public static readonly string GoodNameName = "商品名称";
        public static readonly string GoodSpecName = "规格型号";
        public static readonly string GoodBrandName = "品牌";
        public static readonly string GoodProduceAreaName = "产地";
        public static readonly string UnShenHeColCode = "单据编码";
        public static readonly string UnShenHeColCangKuCode = "仓库编码";
        public static readonly string UnShenHeColDate = "日期";
        public static readonly string UnShenHeColTotal = "合计";
        public static readonly string UnShenHeColUsername = "制单人";
        public static readonly string UnShenHeColRemark = "备注";
        public static readonly string UnShenHeDetailColGoodCode = "存货编码";
        public static readonly string UnShenHeDetailColGoodName = "存货名称";
        public static readonly string UnShenHeDetailColStyle = "规格型号";
        public static readonly string UnShenHeDetailColTypeName = "种类";
        public static readonly string UnShenHeDetailColUnitName = "单位";
        public static readonly string UnShenHeDetailColNumber = "数量";
        public static readonly string UnShenHeDetailColPrice = "单价";
        public static readonly string UnShenHeDetailColRemark = "备注";

        // 页面权限代码(TUserPages.PageID)
        public static readonly string frmFP = "205";
        /// <summary>
        /// Codes come in three forms, bare numbers, Power-prefixed codes and plain names; several
        /// fields share a code, such as Power3440 for two fields and GoodsAddPage for four, so they
        /// all refer to the same page right.
        /// </summary>
        public static readonly string frmPreRukuSum = "12";
        public static readonly string frmPreRuku = "Power3440";
        public static readonly string MenuPreRukuManage = "Power3440";
        public static readonly string MenuPreSRukuManage = "Power3528";
        public static readonly string frmOrder = "Power3486";
        public static readonly string PageOrder = "Power3486";
        public static readonly string PageOrderS = "Power7616";
        public static readonly string frmPlanRuku = "Power3500";
        public static readonly string frmPlanSRuku = "Power3514";
        public static readonly string frmMaintainAdd = "Power3396";
        public static readonly string LoadingManage = "Power7328";
        public static readonly string XiaoshouContentInputCode = "Power1702";
        public static readonly string XiaoshouTuihuoContentInputCode = "Power1716";
        public static readonly string LingyongContentInputCode = "Power1818";
        public static readonly string LingyongTuihuoContentInputCode = "Power1832";
        /// <summary>
        /// The four Valid report codes are distinct from the Power codes above, so they are
        /// separate rights.
        /// </summary>
        public static readonly string ValidXiaoshouReport = "validXiaoshouReport";
        public static readonly string ValidXiaoshouTuiReport = "validXiaoshouTuiReport";
        public static readonly string ValidLingyongReport = "validLingyongReport";
        public static readonly string ValidLingyongTuiReport = "validLingyongTuiReport";
        public static readonly string Cus020200 = "AddSupply";
        // frmSupplyAreaTreeSelect 新增区域: 与主窗口供应区域菜单同一页面权限
        public static readonly string PERMIT_SUPPLYAREA_ADD = "menuitemSupplyAreaInfo";
        public static readonly string GoodsAdd = "GoodsAddPage";
        public static readonly string GoodsManageCode = "GoodsAddPage";
        public static readonly string Function_WuliaoAdd = "GoodsAddPage";
        public static readonly string MenuStockPageCode = "GoodsAddPage";
        public static readonly string frmFPCaiGouSum = "frmFPCaiGouSum";
        public static readonly string frmFPXiaoGouSum = "frmFPXiaoGouSum";
        public static readonly string frmMaintainSum = "frmMaintainSum";
        public static readonly string frmMaintainOver = "frmMaintainOver";
        public static readonly string DanJuShenHeButton = "DanJuShenHeButton";
        public static readonly string modeGoodsAttachUpdateGoodsAttach = "modeGoodsAttachUpdateGoodsAttach";

        // 权限提示(与页面名拼接)
        public static readonly string MsgNotHaveMenuRight = "用户没有";
        public static readonly string MsgNotHaveMenuRight2 = "的权限！请联系管理员赋权限。";
        public static readonly string mccGQXTS_NOPAGE = "用户没有";
        public static readonly string mccGQXTS_NOPAGE2 = "的权限！请联系管理员赋权限。";
        public static readonly string NoAuthStr1 = "用户没有";
        public static readonly string NoAuthStr2 = "的权限！请联系管理员赋权限。";
        /// <summary>
        /// HasNotPowerTip ends with a full-width colon and HasNotPowerTip2 starts with a full-width
        /// comma, so they read as a pair around a function name; noRight and PageNotRight form a
        /// similar pair.
        /// </summary>
        public static readonly string HasNotPowerTip = "您没有权限使用：";
        public static readonly string HasNotPowerTip2 = "，请与管理员联系！";
        public static readonly string noRight = "您没有";
        public static readonly string PageNotRight = "，请与管理员联系！";
        public static readonly string mccGQXTS = "您没有使用该功能的权限！请联系管理员。";
        public static readonly string MsgNotHaveMenuUserDataExport = "只有管理员才能导出数据！";

        /// <summary>
        /// These fit as a prefix and suffix around a record count: 15 would give 共15条记录.
        /// </summary>
        public static readonly string PublicRecordSize = "共";
        public static readonly string PublicRecord = "条记录";

        // 提示信息
        public static readonly string AskCreateRuKu = "确定要生成入库单吗？";
        /// <summary>
        /// Several prompts repeat identical text under different names, such as DeleteWarn and
        /// Msg_DelRecord, so wording changes must be made in each field.
        /// </summary>
        public static readonly string AskDelete = "确定要删除吗？";
        public static readonly string DeleteWarn = "确定要删除该记录吗？";
        public static readonly string Msg_DelRecord = "确定要删除该记录吗？";
        public static readonly string Msg_DelDanJu = "确定要删除该单据吗？";
        public static readonly string IsSureDelGood = "确定要删除该商品吗？";
        public static readonly string ScrapDelete = "确定要删除该商品吗？";
        public static readonly string DelQueRenMsgLingYong = "确定要删除该领用商品吗？";
        public static readonly string infoDeleteQueRen = "确定要删除该附件吗？";
        public static readonly string isdeleteHasAllData = "取消后将删除全部附件信息，是否继续？";
        public static readonly string IsCanel = "确定要作废该单据吗？";
        public static readonly string ClearBillContainsGoods = "确定要清空单据中的全部商品吗？";
        public static readonly string CreateSuccess = "生成成功！";
        public static readonly string CloseMsg = "单据已修改但未保存，是否保存？";
        /// <summary>
        /// Msg_CloseFormCheck, CloseMsg, IsSureExit and IsSaveExistBillBeforeExit share one
        /// unsaved-changes question; SaveQueRenMsgLingYongClosingRef is the variant for requisition
        /// forms.
        /// </summary>
        public static readonly string Msg_CloseFormCheck = "单据已修改但未保存，是否保存？";
        public static readonly string IsSureExit = "单据已修改但未保存，是否保存？";
        public static readonly string IsSaveExistBillBeforeExit = "单据已修改但未保存，是否保存？";
        public static readonly string SaveQueRenMsgLingYongClosingRef = "领用单已修改但未保存，是否保存？";
        public static readonly string SaveQueRenMsgLingYong = "确定要保存领用单吗？";
        public static readonly string GoOnSaveDanJu = "确定要保存单据吗？";
        public static readonly string DataBeHidden = "该单据不存在或已被删除！";
        public static readonly string HasNotDanJuTip = "该单据不存在或已被删除！";
        public static readonly string DeletedByOtherUserMsg = "该单据已被其他用户删除！";
        public static readonly string OrderNoSaved = "该单据不存在或尚未保存！";
        public static readonly string UnFindDanJuMsg = "没有找到单据的商品记录";
        public static readonly string EmptyRecordTip = "该商品不存在或已被删除！";
        public static readonly string LostData = "该商品不存在或已被删除！";
        public static readonly string GOOD_NO_ = "该商品记录不存在或已被删除！";
        public static readonly string GoodQueDleMsg = "该商品记录不存在或已被删除！";
        public static readonly string ErrorEmptyBillNoSelect = "该商品记录不存在或已被删除！";
        /// <summary>
        /// ErrorEmpytBillNoSave and UnInputGoodThenClickSaveTip both concern saving a bill with no
        /// goods but are worded differently.
        /// </summary>
        public static readonly string ErrorEmpytBillNoSave = "单据中没有商品，不能保存！";
        public static readonly string UnInputGoodThenClickSaveTip = "请先录入商品再保存！";
        public static readonly string ExistGoodInfoMsg = "单据中已有该商品，是否继续添加？";
        public static readonly string GoodIsIn = "单据中已有该商品，是否继续添加？";
        public static readonly string DataIsExistErr1 = "单据中已有该商品，是否继续添加？";
        public static readonly string IsSureHasGoodNum = "商品数量不能为0！";
        /// <summary>
        /// IsSureHasGoodNum and NumOtherZero both reject a quantity of zero, while kcNumIsErr1
        /// requires a return quantity above zero.
        /// </summary>
        public static readonly string NumOtherZero = "数量不能为0！";
        public static readonly string kcNumIsErr1 = "退货数量必须大于0！";
        public static readonly string kcNumIsErr2 = "库存数量不足，是否继续添加？";
        public static readonly string IsOutMuchGood = "出库数量大于库存数量，是否继续？";
        public static readonly string OverOption_UpdateNum = "领用数量大于库存数量，是否继续？";
        public static readonly string KuCunUnLingYongMsg = "库存数量不足，是否继续领用？";
        public static readonly string tip_kucun_zhongdian = "有商品库存不足，是否继续？";
        public static readonly string TuihuoWillHuiDaoOld = "退货数量大于原单可退数量，是否继续？";
        public static readonly string GoodIsTuiHuoEd = "已退货";
        public static readonly string RuKuMemo_TuiHuo = "退货";
        public static readonly string DateMsg = "录入日期不在账本允许的范围内！";
        /// <summary>
        /// DateMsg, InputDateInOut and ErrorForKunCunDate share text; Msg_BillDateIsError says bill
        /// date where the others say entry date.
        /// </summary>
        public static readonly string Msg_BillDateIsError = "单据日期不在账本允许的范围内！";
        public static readonly string InputDateInOut = "录入日期不在账本允许的范围内！";
        public static readonly string ErrorForKunCunDate = "录入日期不在账本允许的范围内！";
        public static readonly string inventoryDateTip = "录入日期受账本限制！";
        public static readonly string ErrorForKunCunSuoDingDate = "尚未结存，录入日期不在允许的范围内！";
        /// <summary>
        /// ErrorForKunCunSuoDingDate and UnJieCunWarMsg are the same text, distinct from the lock
        /// message in lock_no_ruku_saverTip.
        /// </summary>
        public static readonly string UnJieCunWarMsg = "尚未结存，录入日期不在允许的范围内！";
        public static readonly string lock_no_ruku_saverTip = "单据日期已结存锁定，不能修改！";
        public static readonly string JieCunTimeHasToEnd = "尚未结存，单据时间未到";
        public static readonly string Msg_OperIsNotNull = "经办人不能为空！";
        public static readonly string UnSelectJingBanRenMsg = "请选择经办人！";
        public static readonly string MSG_NoQuerySelect = "请先选择查询条件！";
        public static readonly string IshasGoodFenLei = "没有商品分类，请先添加商品分类！";
        public static readonly string NoCangKuMsg = "没有仓库，请先添加仓库！";
        public static readonly string SelectError7 = "没有分类，请先添加分类！";
        public static readonly string NoNeedShenHeMsg = "当前账套不需要审核！";
        public static readonly string NotFindSDogError = "没有找到加密锁！";
        public static readonly string NotSupport = "该功能需要服务器版并开启文件数据库！";
        /// <summary>
        /// NotSupport and SerVersionTip are identical; Msg_NoSupportAttachFile gives the same
        /// condition for attachments.
        /// </summary>
        public static readonly string SerVersionTip = "该功能需要服务器版并开启文件数据库！";
        public static readonly string Msg_NoSupportAttachFile = "附件的保存需要服务器版并开启文件数据库！";
        public static readonly string msgMaintainOperator = "请输入维修内容！";
        /// <summary>
        /// msgMaintainComit is worded as a question, so it expects a yes/no answer, while
        /// msgMaintainOperator is a plain instruction.
        /// </summary>
        public static readonly string msgMaintainComit = "该维修单已完成，是否继续保存？";

    }
}
