using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace com.PelraVo.Common
{
	/// <summary>
	/// Process-wide settings read through static fields; nothing here is created per instance.
	/// </summary>
	public class TConst
	{
		public static readonly string ProgramName = "圆为技箱存(进销存系统)";

        public static readonly bool isFenvoLixCustom = false;

        public static readonly string ProgramVersion = "V5.1.2019.1002";

        public static readonly bool isDemoVersion = true;

		public static readonly bool IsServer = false;

        public static readonly Data.TDBType DBType = Data.TDBType.Sqlite;
        public static readonly bool isSupportFileDB = false;

        public static readonly bool isSupportMultiProject = false;
        public static readonly int  ProjectNum = 2; 

		public static readonly bool isSmallVersion = false;
        public static readonly bool isProVersion = true;
        public static readonly bool isSimpleVersion = false;

        public static readonly string ShelfLocationDictypeNo = "仓库库位";
        public static readonly string JXCSystemDictypeNo = "进销存系统";

        /// <summary>
        /// On .NET Framework this is the machine's ANSI code page, so output written on one machine
        /// may decode differently on another with a different code page.
        /// </summary>
        public static readonly System.Text.Encoding OutputEncoding = System.Text.Encoding.Default;

		public readonly static string DBPsw = "";

		public static readonly int UserNum = 15;  //支持多少个客户端同时在线

        public readonly static string demo = "yes";

        public static readonly string DemoInfo = "\r\n\r\n \u3000\u3000您正在使用的是演示版，演示期内可以任意使用，演示期到了后，会自动失效。如需要请联系示例软件公司。";

        public readonly static string HomePage = "www.vendor.example";

		public static readonly string DBName = "SQLEXPRESS02.mdf";
        /// <summary>
        /// Built once at type load from DBName above. It is not readonly, so code may repoint it
        /// later.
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
        /// The single-int FromArgb reads one packed 32-bit ARGB value, so a negative number only
        /// means the alpha byte's top bit is set.
        /// </summary>
        public static readonly Color BrightModeLinkForeColor = Color.FromArgb(-13685181);
        public static readonly Color BrightModeNavSelectedForeColor = Color.FromArgb(-32768);
        public static readonly Color BrightModeNavBorderColor = Color.FromArgb(-4210177);



        public static readonly int dKuCunCha = 10;
        public static readonly int DgvHeaderWidth = 48;

        public static readonly int ManagePageSize = 15;
        public static readonly int GoodsPageSize = 15;
        /// <summary>
        /// Plain concatenation, as in DirTrace and DirTemp below, so each forms a path only if
        /// getCurrentDir() ends with a directory separator.
        /// </summary>
        public static readonly string LogFileName = TSystemInfo.getCurrentDir() + "Log.txt";
        /// <summary>
        /// Extensions are separated by ", " and each keeps its dot, so any parsing must split on
        /// that exact separator.
        /// </summary>
        public static readonly string supportPicFileExts = ".jpg, .png, .bmp, .ico";
        public static readonly string DanJuUnShenHePrintTip = "";
        /// <summary>
        /// A two-character separator; values that contain ":;" will split in the wrong place.
        /// </summary>
        public static readonly string splitMark = ":;";
        public static readonly string splitEmptyString = " ";
        /// <summary>
        /// FileDialog.Filter takes "description|pattern" pairs joined by '|'. An odd number of
        /// parts makes the dialog throw.
        /// </summary>
        public static readonly string RDLCFileFilter = "报表文件 (*.rdlc)|*.rdlc|所有文件 (*.*)|*.*";
        /// <summary>
        /// FileDialog.DefaultExt is given without the leading dot.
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

        public readonly static string MySqlDBConectionStringOnlyIP = "server=203.0.113.10;User Id=root;password=<DB_PASSWORD>;database=sqmdb;Character Set=utf8;";

        public readonly static long JianYanReportFileSize = 4000000;
        public readonly static long AttachFileSize = 500000;

        /// <summary>
        /// Static fields initialise in text order, so HomePage must stay declared above this line.
        /// If it moved below, this would read null and yield just ":8083".
        /// </summary>
        public static string IPAdress = HomePage+":8083";

        public static readonly bool isWantTrace = false;
        public static string DirTrace = TSystemInfo.getCurrentDir()+@"Trace\";
        public static string DirTemp = TSystemInfo.getCurrentDir()+@"Temp\";


		public static readonly string LoginTipWord="请选择操作员姓名及输入登录口令";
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
        /// These labels are compared as plain text, and several pairs share the same "是"/"否".
        /// Changing one alters what every check against it matches, including rows already saved
        /// with the old text.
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
		/// The action name is stored as text, so renaming one separates new log rows from old ones.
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
        /// Both start with a space so they can be appended to a date string to build a within-day
        /// range.
        /// </summary>
        public static readonly string DayBeginTime = " 0:00:01";
        public static readonly string DayEndTime = " 23:59:59";

    }
}
