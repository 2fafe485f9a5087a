/*
 * Holds one goods record in private fields and turns it into SQL text for the JXC.T_Good table,
 * which TDBManager.ExeSQL then runs. The instance methods read the object's fields when they are
 * called, so the properties must be filled first. Add inserts a new row. Update, UpdateHasAttach,
 * Delete and UpdateSupplyNo act on the row whose gNo equals _gNo. The static methods need no
 * object: they change one column for a given goods number, zero stock counts, delete by project,
 * or clear the table and reset its auto_increment counter. String values pass through SqlText and
 * are wrapped in single quotes, while decimals are written unquoted in invariant format.
 */
using System;
using System.Globalization;
using System.Text;
using System.Linq;
using System.Drawing.Design;



namespace JXC.Models
{
    /// <summary>
    /// 商品信息
    /// </summary>
    public class TGood
    {
        #region 字段

        /// <summary>
        /// Goods number. Update, UpdateHasAttach, Delete and UpdateSupplyNo use it as their only
        /// where condition, so it must be set before those calls. Update never changes the stored
        /// value.
        /// </summary>
        private String _gNo;
        private String _gName;
        private String _gLeiBie;
        private String _gDanWei;
        private String _gType;
        private String _gTiaoMa;
        private String _gMemo;
        /// <summary>
        /// Among the instance methods only Add writes this. Update leaves the stored value alone,
        /// and ResetAndInitGoodNum and InitOneProjectData set the column to 0.
        /// </summary>
        private Decimal _gCurrentNum;
        private Decimal _gLowNum;
        private Decimal _gBuyPrice;
        private Decimal _gSellPrice;
        private String _gUpdateUser;
        /// <summary>
        /// Kept as text rather than a date, so the caller's format is sent as-is inside quotes. Add
        /// also copies it into the CreateDate column.
        /// </summary>
        private String _gUpdateDate;
        private String _gHasAttach;
        private String _ProjectCode;
        private String _gColor;
        private Decimal _gWeight;
        private String _gWeightDanWei;
        private Decimal _gSize;
        private String _gSizeDanWei;
        private String _gPlace;
        private String _gPosition;
        private String _gSizeGuiGe;
        private String _gFenLeiNo;
        /// <summary>
        /// Update gives this three meanings. An empty string leaves the stored picture unchanged.
        /// The text 不变 also leaves it unchanged and then clears this field to an empty string. Any
        /// other value, null included, is written.
        /// </summary>
        private String _gPic;
        /// <summary>
        /// Not read by any statement built here. Add fills the CreateUser and CreateDate columns
        /// from _gUpdateUser and _gUpdateDate instead.
        /// </summary>
        private String _CreateUser;
        private String _CreateDate;
        private string _gSubName;
        private string _gSubType;
        private string _gSubColor;
        private Decimal _gSubWeight;
        private string _gSubWeightDanWei;
        private string _gIsWai;
        private string _gWaiProdunctTiaoma;
        private Decimal _gWaiPeiBi;
        /// <summary>
        /// Written by Add and by UpdateSuoShuCangku. Update does not touch the stored value.
        /// </summary>
        private string _gBaseNo;
        /// <summary>
        /// Written only by Add. No update statement in this class changes it afterwards.
        /// </summary>
        private Decimal _gShangqijieyu;
        private string _gRealSupplyNo;

        private string _gIsHalfGood;
        private string _gModuleNo;

        /// <summary>
        /// Not part of any statement built in this class, so it lives only on the object.
        /// </summary>
        private string _gGuid;

        private string _gtiaoxingma;
        private string _gban;
        private string _gdrawingno;
        private string _innerNo;
        private string _gProp;

        /// <summary>
        /// gb1 and gb2 are written by Add and Update. gb3 and gb4 appear in no statement here.
        /// </summary>
        private string _gb1;
        private string _gb2;
        private string _gb3;
        private string _gb4;

        private Decimal _ghighnum;

        /// <summary>
        /// Neither this nor _gSuoShuBaseName is written by any statement here. Only the matching
        /// codes gFenLeiNo and gBaseNo reach the table.
        /// </summary>
        private string _gFenLeiName;
        private string _gSuoShuBaseName;

        #endregion


        #region 构造函数
        /// <summary>
        /// Fields start at their defaults: null for strings and 0 for decimals. Add on an untouched
        /// object therefore writes '' for every string column, because a null operand concatenates
        /// as empty, and 0 for every number.
        /// </summary>
        public TGood()
        {
        }


        #endregion

        #region 公开属性

        /// <summary>
        /// 库管理-所属库代码
        /// </summary>
        public string gBaseNo
        {
            get { return _gBaseNo; }
            set { _gBaseNo = value; }
        }

        /// <summary>
        /// 上期结余数量
        /// </summary>
        public Decimal gShangqijieyu
        {
            get { return _gShangqijieyu; }
            set { _gShangqijieyu = value; }
        }

        /// <summary>
        /// Guid
        /// </summary>
        public String gGuid
        {
            get { return _gGuid; }
            set { _gGuid = value; }
        }
        /// <summary>
        /// 编号
        /// </summary>
        public String gNo
        {
            get { return _gNo; }
            set { _gNo = value; }
        }


        /// <summary>
        /// 名称
        /// </summary>
        public String gName
        {
            get { return _gName; }
            set { _gName = value; }
        }


        /// <summary>
        /// 类别
        /// </summary>
        public String gLeiBie
        {
            get { return _gLeiBie; }
            set { _gLeiBie = value; }
        }


        /// <summary>
        /// 单位
        /// </summary>
        public String gDanWei
        {
            get { return _gDanWei; }
            set { _gDanWei = value; }
        }


        /// <summary>
        /// 型号
        /// </summary>
        public String gType
        {
            get { return _gType; }
            set { _gType = value; }
        }


        /// <summary>
        /// 条码
        /// </summary>
        public String gTiaoMa
        {
            get { return _gTiaoMa; }
            set { _gTiaoMa = value; }
        }


        /// <summary>
        /// 备注
        /// </summary>
        public String gMemo
        {
            get { return _gMemo; }
            set { _gMemo = value; }
        }


        /// <summary>
        /// 初始库存
        /// </summary>
        public Decimal gCurrentNum
        {
            get { return _gCurrentNum; }
            set { _gCurrentNum = value; }
        }


        /// <summary>
        /// 库存下限
        /// </summary>
        public Decimal gLowNum
        {
            get { return _gLowNum; }
            set { _gLowNum = value; }
        }

        /// <summary>
        /// 库存上限
        /// </summary>
        public Decimal ghighnum
        {
            get { return _ghighnum; }
            set { _ghighnum = value; }
        }


        /// <summary>
        /// 进价
        /// </summary>
        public Decimal gBuyPrice
        {
            get { return _gBuyPrice; }
            set { _gBuyPrice = value; }
        }


        /// <summary>
        /// 售价
        /// </summary>
        public Decimal gSellPrice
        {
            get { return _gSellPrice; }
            set { _gSellPrice = value; }
        }


        /// <summary>
        /// 工程项目
        /// </summary>
        public String ProjectCode
        {
            get { return _ProjectCode; }
            set { _ProjectCode = value; }
        }


        /// <summary>
        /// 最后更改人
        /// </summary>
        public String gUpdateUser
        {
            get { return _gUpdateUser; }
            set { _gUpdateUser = value; }
        }


        /// <summary>
        /// 最后更改日期
        /// </summary>
        public String gUpdateDate
        {
            get { return _gUpdateDate; }
            set { _gUpdateDate = value; }
        }


        /// <summary>
        /// 是否存在附件0无附件1有附件
        /// </summary>
        public String gHasAttach
        {
            get { return _gHasAttach; }
            set { _gHasAttach = value; }
        }

        /// <summary>
        /// 颜色
        /// </summary>
        public String gColor
        {
            get { return _gColor; }
            set { _gColor = value; }
        }

        /// <summary>
        /// 重量
        /// </summary>
        public Decimal gWeight
        {
            get { return _gWeight; }
            set { _gWeight = value; }
        }

        /// <summary>
        /// 重量单位
        /// </summary>
        public String gWeightDanWei
        {
            get { return _gWeightDanWei; }
            set { _gWeightDanWei = value; }
        }

        /// <summary>
        /// 尺寸大小
        /// </summary>
        public Decimal gSize
        {
            get { return _gSize; }
            set { _gSize = value; }
        }

        /// <summary>
        /// 尺寸大小单位
        /// </summary>
        public String gSizeDanWei
        {
            get { return _gSizeDanWei; }
            set { _gSizeDanWei = value; }
        }

        /// <summary>
        /// 尺寸规格
        /// </summary>
        public String gSizeGuiGe
        {
            get { return _gSizeGuiGe; }
            set { _gSizeGuiGe = value; }
        }

        /// <summary>
        /// 产地
        /// </summary>
        public String gPlace
        {
            get { return _gPlace; }
            set { _gPlace = value; }
        }

        /// <summary>
        /// 存放位置
        /// </summary>
        public String gPosition
        {
            get { return _gPosition; }
            set { _gPosition = value; }
        }

        /// <summary>
        /// 分类编号
        /// </summary>
        public String gFenLeiNo
        {
            get { return _gFenLeiNo; }
            set { _gFenLeiNo = value; }
        }

        /// <summary>
        /// 图片
        /// </summary>
        public String gPic
        {
            get { return _gPic; }
            set { _gPic = value; }
        }

        /// <summary>
        /// 创建人
        /// </summary>
        public String CreateUser
        {
            get { return _CreateUser; }
            set { _CreateUser = value; }
        }

        /// <summary>
        /// 创建日期
        /// </summary>
        public String CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }

        }

        public string gSubName
        {
            get { return _gSubName; }
            set { _gSubName = value; }
        }

        public string gSubType
        {
            get { return _gSubType; }
            set { _gSubType = value; }
        }

        public string gSubColor
        {
            get { return _gSubColor; }
            set { _gSubColor = value; }
        }

        public decimal gSubWeight
        {
            get { return _gSubWeight; }
            set { _gSubWeight = value; }
        }

        public string gSubWeightDanWei
        {
            get { return _gSubWeightDanWei; }
            set { _gSubWeightDanWei = value; }
        }

        public string gIsWai
        {
            get { return _gIsWai; }
            set { _gIsWai = value; }
        }

        public string gWaiProdunctTiaoma
        {
            get { return _gWaiProdunctTiaoma; }
            set { _gWaiProdunctTiaoma = value; }
        }

        public decimal gWaiPeiBi
        {
            get { return _gWaiPeiBi; }
            set { _gWaiPeiBi = value; }
        }

        /// <summary>
        /// 是否是半成品
        /// </summary>
        public string gIsHalfGood
        {
            get { return _gIsHalfGood; }
            set { _gIsHalfGood = value; }
        }

        /// <summary>
        /// 模块编号
        /// </summary>
        public string gModuleNo
        {
            get { return _gModuleNo; }
            set { _gModuleNo = value; }
        }

        /// <summary>
        /// 物料条形码
        /// </summary>
        public string gtiaoxingma
        {
            get { return _gtiaoxingma; }
            set { _gtiaoxingma = value; }
        }

        /// <summary>
        /// 版
        /// </summary>
        public string gban
        {
            get { return _gban; }
            set { _gban = value; }
        }

        /// <summary>
        /// 图纸号
        /// </summary>
        public string gdrawingno
        {
            get { return _gdrawingno; }
            set { _gdrawingno = value; }
        }

        /// <summary>
        /// 内部编号
        /// </summary>
        public string innerNo
        {
            get { return _innerNo; }
            set { _innerNo = value; }
        }

        /// <summary>
        /// 属性
        /// </summary>
        public string gProp
        {
            get { return _gProp; }
            set { _gProp = value; }
        }


        /// <summary>
        /// 备用1
        /// </summary>
        public string gb1
        {
            get { return _gb1; }
            set { _gb1 = value; }
        }

        /// <summary>
        /// 备用2
        /// </summary>
        public string gb2
        {
            get { return _gb2; }
            set { _gb2 = value; }
        }

        /// <summary>
        /// 备用3
        /// </summary>
        public string gb3
        {
            get { return _gb3; }
            set { _gb3 = value; }
        }

        /// <summary>
        /// 备用4
        /// </summary>
        public string gb4
        {
            get { return _gb4; }
            set { _gb4 = value; }
        }

        /// <summary>
        /// 分类名称
        /// </summary>
        public string gFenLeiName
        {
            get { return _gFenLeiName; }
            set { _gFenLeiName = value; }
        }


        /// <summary>
        /// 所属库名称
        /// </summary>
        public string gSuoShuBaseName
        {
            get { return _gSuoShuBaseName; }
            set { _gSuoShuBaseName = value; }
        }

        /// <summary>
        /// 真实供应商编号
        /// </summary>
        public string gRealSupplyNo
        {
            get { return _gRealSupplyNo; ; }
            set { _gRealSupplyNo = value; }
        }
        #endregion

        #region 公开方法

        /// <summary>
        /// 转义SQL字符串中的特殊字符
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlText(string value)
        {
            // Null is passed through unchanged. Callers put the result between quotes, and C#
            // concatenation turns null into an empty string, so a null field ends up as '' in the
            // statement.
            if (value == null)
            {
                return null;
            }
            // Backslashes are doubled first, then single quotes. For example a'b becomes a''b and
            // a\b becomes a\\b, so the value stays inside one quoted literal where backslash acts
            // as an escape character, as in MySQL's default mode.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 增加新记录
        /// </summary>
        /// <returns>数据总数</returns>
        public int Add()
        {
            // Builds one insert of 48 columns. The column list and the values list are matched by
            // position, so a column added, removed or moved in one list must be changed at the
            // same place in the other.
            StringBuilder sbSql = new StringBuilder(); ;
            sbSql.Append("insert into JXC.T_Good(");
            sbSql.Append(" gNo,");
            sbSql.Append(" gName,");
            sbSql.Append(" gLeiBie,");
            sbSql.Append(" gDanWei,");
            sbSql.Append(" gType,");
            sbSql.Append(" gTiaoMa,");
            sbSql.Append(" gMemo,");
            sbSql.Append(" gCurrentNum,");
            sbSql.Append(" gLowNum,");
            sbSql.Append(" ghighnum,");
            sbSql.Append(" gBuyPrice,");
            sbSql.Append(" gSellPrice,");
            sbSql.Append(" ProjectCode,");
            sbSql.Append(" gUpdateUser,");
            sbSql.Append(" gUpdateDate,");
            sbSql.Append(" CreateUser,");
            sbSql.Append(" CreateDate,");
            sbSql.Append(" gHasAttach,");
            sbSql.Append(" gBaseNo,");
            sbSql.Append(" gShangqijieyu,");
            sbSql.Append(" gColor,");
            sbSql.Append(" gWeight,");
            sbSql.Append(" gWeightDanWei,");
            sbSql.Append(" gSize,");
            sbSql.Append(" gSizeDanWei,");
            sbSql.Append(" gPlace,");
            sbSql.Append(" gPosition,");
            sbSql.Append(" gSizeGuiGe,");
            sbSql.Append(" gFenLeiNo,");
            sbSql.Append(" gPic,");

            sbSql.Append(" gSubName,");
            sbSql.Append(" gSubType,");
            sbSql.Append(" gSubColor,");
            sbSql.Append(" gSubWeight,");
            sbSql.Append(" gSubWeightDanWei,");
            sbSql.Append(" gIsWai,");
            sbSql.Append(" gWaiProdunctTiaoma,");
            sbSql.Append(" gWaiPeiBi,");

            sbSql.Append(" gIsHalfGood,");
            sbSql.Append(" gModuleNo,");

            sbSql.Append(" gtiaoxingma,");
            sbSql.Append(" gban,");
            sbSql.Append(" gdrawingno,");
            sbSql.Append(" gProp,");
            sbSql.Append(" gb1,");
            sbSql.Append(" gb2,");
            sbSql.Append(" innerNo,");
            sbSql.Append(" gRealSupplyNo");
            // The values follow in exactly the column order above. Strings are escaped and quoted,
            // decimals are bare.
            sbSql.Append(" ) values(");
            sbSql.Append("'" + SqlText(_gNo) + "',");
            sbSql.Append("'" + SqlText(_gName) + "',");
            sbSql.Append("'" + SqlText(_gLeiBie) + "',");
            sbSql.Append("'" + SqlText(_gDanWei) + "',");
            sbSql.Append("'" + SqlText(_gType) + "',");
            sbSql.Append("'" + SqlText(_gTiaoMa) + "',");
            sbSql.Append("'" + SqlText(_gMemo) + "',");
            // The invariant culture always prints a dot as the separator. For example, 12.5 stays
            // 12.5 even under a culture that would print 12,5, which the database would read as
            // two separate values.
            sbSql.Append(_gCurrentNum.ToString(CultureInfo.InvariantCulture) + ",");
            sbSql.Append(_gLowNum.ToString(CultureInfo.InvariantCulture) + ",");
            sbSql.Append(_ghighnum.ToString(CultureInfo.InvariantCulture) + ",");
            sbSql.Append(_gBuyPrice.ToString(CultureInfo.InvariantCulture) + ",");
            sbSql.Append(_gSellPrice.ToString(CultureInfo.InvariantCulture) + ",");
            sbSql.Append("'" + SqlText(_ProjectCode) + "',");
            sbSql.Append("'" + SqlText(_gUpdateUser) + "',");
            sbSql.Append("'" + SqlText(_gUpdateDate) + "',");
            // The CreateUser and CreateDate columns receive the update user and date. On insert
            // the creator and the last editor are therefore the same, and _CreateUser and
            // _CreateDate are not consulted.
            sbSql.Append("'" + SqlText(_gUpdateUser) + "',");
            sbSql.Append("'" + SqlText(_gUpdateDate) + "',");
            sbSql.Append("'" + SqlText(_gHasAttach) + "',");
            sbSql.Append("'" + SqlText(_gBaseNo) + "',");
            sbSql.Append(_gShangqijieyu.ToString(CultureInfo.InvariantCulture) + ",");
            sbSql.Append("'" + SqlText(_gColor) + "',");
            sbSql.Append(_gWeight.ToString(CultureInfo.InvariantCulture) + ",");
            sbSql.Append("'" + SqlText(_gWeightDanWei) + "',");
            sbSql.Append(_gSize.ToString(CultureInfo.InvariantCulture) + ",");
            sbSql.Append("'" + SqlText(_gSizeDanWei) + "',");
            sbSql.Append("'" + SqlText(_gPlace) + "',");
            sbSql.Append("'" + SqlText(_gPosition) + "',");
            sbSql.Append("'" + SqlText(_gSizeGuiGe) + "',");
            sbSql.Append("'" + SqlText(_gFenLeiNo) + "',");
            sbSql.Append("'" + SqlText(_gPic) + "',");

            sbSql.Append("'" + SqlText(_gSubName) + "',");
            sbSql.Append("'" + SqlText(_gSubType) + "',");
            sbSql.Append("'" + SqlText(_gSubColor) + "',");
            sbSql.Append(_gSubWeight.ToString(CultureInfo.InvariantCulture) + ",");
            sbSql.Append("'" + SqlText(_gSubWeightDanWei) + "',");
            sbSql.Append("'" + SqlText(_gIsWai) + "',");
            sbSql.Append("'" + SqlText(_gWaiProdunctTiaoma) + "',");
            sbSql.Append(_gWaiPeiBi.ToString(CultureInfo.InvariantCulture) + ",");

            sbSql.Append("'" + SqlText(_gIsHalfGood) + "',");
            sbSql.Append("'" + SqlText(_gModuleNo) + "',");

            sbSql.Append("'" + SqlText(_gtiaoxingma) + "',");
            sbSql.Append("'" + SqlText(_gban) + "',");
            sbSql.Append("'" + SqlText(_gdrawingno) + "',");
            sbSql.Append("'" + SqlText(_gProp) + "',");
            sbSql.Append("'" + SqlText(_gb1) + "',");

            sbSql.Append("'" + SqlText(_gb2) + "',");
            sbSql.Append("'" + SqlText(_innerNo) + "',");
            // The last value closes the list with a parenthesis instead of a trailing comma.
            sbSql.Append("'" + SqlText(_gRealSupplyNo) + "')");
            try
            {
                // Returns whatever TDBManager.ExeSQL returns for the statement. An exception from
                // it reaches the caller through the catch below.
                return com.PelraVo.Common.TDBManager.ExeSQL(sbSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改记录
        /// </summary>
        /// <returns>数据总数</returns>
        public int Update()
        {
            // Rewrites most columns of the row whose gNo equals _gNo from the object's current
            // fields. gCurrentNum, gShangqijieyu, ProjectCode, gBaseNo, CreateUser, CreateDate,
            // gb3 and gb4 are left as stored. Every other listed column is overwritten, so unset
            // strings become '' and unset decimals 0.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("update JXC.T_Good set");
            sbSql.Append(" gName='" + SqlText(_gName) + "',");
            sbSql.Append(" gtiaoxingma='" + SqlText(_gtiaoxingma) + "',");
            sbSql.Append(" gLeiBie='" + SqlText(_gLeiBie) + "',");
            sbSql.Append(" gDanWei='" + SqlText(_gDanWei) + "',");
            sbSql.Append(" gType='" + SqlText(_gType) + "',");
            sbSql.Append(" gTiaoMa='" + SqlText(_gTiaoMa) + "',");
            sbSql.Append(" gMemo='" + SqlText(_gMemo) + "',");

            sbSql.Append(" gLowNum=" + _gLowNum.ToString(CultureInfo.InvariantCulture) + ",");
            sbSql.Append(" ghighnum=" + _ghighnum.ToString(CultureInfo.InvariantCulture) + ",");
            sbSql.Append(" gBuyPrice=" + _gBuyPrice.ToString(CultureInfo.InvariantCulture) + ",");
            sbSql.Append(" gSellPrice=" + _gSellPrice.ToString(CultureInfo.InvariantCulture) + ",");
            sbSql.Append(" gUpdateUser='" + SqlText(_gUpdateUser) + "',");
            sbSql.Append(" gUpdateDate='" + SqlText(_gUpdateDate) + "',");
            sbSql.Append(" gHasAttach='" + SqlText(_gHasAttach) + "',");

            sbSql.Append(" gColor='" + SqlText(_gColor) + "',");
            sbSql.Append(" gWeight=" + _gWeight.ToString(CultureInfo.InvariantCulture) + ",");
            sbSql.Append(" gWeightDanWei='" + SqlText(_gWeightDanWei) + "',");
            sbSql.Append(" gSize=" + _gSize.ToString(CultureInfo.InvariantCulture) + ",");
            sbSql.Append(" gSizeDanWei='" + SqlText(_gSizeDanWei) + "',");
            sbSql.Append(" gSizeGuiGe='" + SqlText(_gSizeGuiGe) + "',");
            sbSql.Append(" gPlace='" + SqlText(_gPlace) + "',");
            sbSql.Append(" gPosition='" + SqlText(_gPosition) + "',");

            sbSql.Append(" gSubName='" + SqlText(_gSubName) + "',");
            sbSql.Append(" gSubType='" + SqlText(_gSubType) + "',");
            sbSql.Append(" gSubColor='" + SqlText(_gSubColor) + "',");
            sbSql.Append(" gSubWeight=" + _gSubWeight.ToString(CultureInfo.InvariantCulture) + ",");
            sbSql.Append(" gSubWeightDanWei='" + SqlText(_gSubWeightDanWei) + "',");
            sbSql.Append(" gIsWai='" + SqlText(_gIsWai) + "',");
            sbSql.Append(" gWaiProdunctTiaoma='" + SqlText(_gWaiProdunctTiaoma) + "',");
            sbSql.Append(" gWaiPeiBi=" + _gWaiPeiBi.ToString(CultureInfo.InvariantCulture) + ",");

            sbSql.Append(" gban='" + SqlText(_gban) + "',");
            sbSql.Append(" gdrawingno='" + SqlText(_gdrawingno) + "',");

            sbSql.Append(" gProp='" + SqlText(_gProp) + "',");
            sbSql.Append(" gb1='" + SqlText(_gb1) + "',");
            sbSql.Append(" gb2='" + SqlText(_gb2) + "',");
            sbSql.Append(" innerNo='" + SqlText(_innerNo) + "',");
            sbSql.Append(" gRealSupplyNo='" + SqlText(_gRealSupplyNo) + "',");

            sbSql.Append(" gIsHalfGood='" + SqlText(_gIsHalfGood) + "',");
            // gModuleNo has no trailing comma because the optional gPic piece and the gFenLeiNo
            // piece each start with their own comma. The statement stays valid whether or not gPic
            // is added.
            sbSql.Append(" gModuleNo='" + SqlText(_gModuleNo) + "'");

            // There are three cases. An empty string skips gPic, so the stored picture stays. Null
            // passes this test, fails the next one, and writes gPic=''. Any other text except 不变
            // is written as the new picture.
            if (_gPic != "")
            {
                // 不变 also means keep the stored picture. The field is then cleared to an empty
                // string, so a later Update on the same object takes the empty-string path.
                if (_gPic == "不变")
                {
                    _gPic = "";
                }
                else
                {
                    sbSql.Append(",gPic='" + SqlText(_gPic) + "'");
                }
            }
            // Always appended, so the set list ends with gFenLeiNo whatever happened with gPic.
            sbSql.Append(" ,gFenLeiNo='" + SqlText(_gFenLeiNo) + "'");

            // If no row has this gNo, nothing changes. If several rows do, all of them receive the
            // same values.
            sbSql.Append(" where gNo='" + SqlText(_gNo) + "'");
            try
            {
                // The result of ExeSQL is returned unchanged. Failures propagate to the caller.
                return com.PelraVo.Common.TDBManager.ExeSQL(sbSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改是否存在附件标志
        /// </summary>
        /// <returns></returns>
        public int UpdateHasAttach()
        {
            // Touches only gHasAttach for the row keyed by _gNo, so attachment state can change
            // without rewriting the rest of the row. Per the property's summary, 0 means no
            // attachment and 1 means one exists.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("update JXC.T_Good set");
            sbSql.Append(" gHasAttach='" + SqlText(_gHasAttach) + "'");
            sbSql.Append(" where gNo='" + SqlText(_gNo) + "'");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(sbSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        /// <returns>数据总数</returns>
        public int Delete()
        {
            // Removes every row whose gNo equals _gNo. With _gNo left null, the condition becomes
            // gNo='' after SqlText and concatenation.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("delete from JXC.T_Good ");
            sbSql.Append(" where gNo='" + SqlText(_gNo) + "'");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(sbSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改供应商编号
        /// </summary>
        /// <returns></returns>
        public int UpdateSupplyNo()
        {
            // Same single-column pattern as UpdateHasAttach, writing only gRealSupplyNo for the
            // row keyed by _gNo.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("update JXC.T_Good set");
            sbSql.Append(" gRealSupplyNo='" + SqlText(_gRealSupplyNo) + "'");
            sbSql.Append(" where gNo='" + SqlText(_gNo) + "'");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(sbSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据商品编码，更改 商品类型 
        /// </summary>
        /// <param name="GoodCode"></param>
        /// <param name="NewValue"></param>
        /// <returns></returns>
        public static int UpdateGType(string GoodCode, string NewValue)
        {
            // Static, so it needs no loaded object. GoodCode is matched against gNo, and NewValue
            // replaces gType. Both strings go through SqlText before quoting.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("update JXC.T_Good set");
            sbSql.Append(" gType='" + SqlText(NewValue) + "'");
            sbSql.Append(" where gNo='" + SqlText(GoodCode) + "'");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(sbSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据商品编码，更改 商品类别 
        /// </summary>
        /// <param name="GoodCode"></param>
        /// <param name="NewValue"></param>
        /// <returns></returns>
        public static int UpdateGLeiBie(string GoodCode, string NewValue)
        {
            // Same shape as UpdateGType, writing only gLeiBie for the given goods number.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("update JXC.T_Good set");
            sbSql.Append(" gLeiBie='" + SqlText(NewValue) + "'");
            sbSql.Append(" where gNo='" + SqlText(GoodCode) + "'");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(sbSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 根据商品编码，更改 商品颜色 
        /// </summary>
        /// <param name="GoodCode"></param>
        /// <param name="NewValue"></param>
        /// <returns></returns>
        public static int UpdateGColor(string GoodCode, string NewValue)
        {
            // Same shape, writing only gColor. Other columns of the row are untouched.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("update JXC.T_Good set");
            sbSql.Append(" gColor='" + SqlText(NewValue) + "'");
            sbSql.Append(" where gNo='" + SqlText(GoodCode) + "'");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(sbSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 根据商品编码，更改 单位
        /// </summary>
        /// <param name="GoodCode"></param>
        /// <param name="NewValue"></param>
        /// <returns></returns>
        public static int UpdateGDanwei(string GoodCode, string NewValue)
        {
            // Same shape, writing only gDanWei for rows whose gNo equals GoodCode.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("update JXC.T_Good set");
            sbSql.Append(" gDanWei='" + SqlText(NewValue) + "'");
            sbSql.Append(" where gNo='" + SqlText(GoodCode) + "'");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(sbSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据商品编码，更改 库存下限
        /// </summary>
        /// <param name="GoodCode"></param>
        /// <param name="NewValue"></param>
        /// <returns></returns>
        public static int UpdateGLowNum(string GoodCode, Decimal NewValue)
        {
            // The decimal is written unquoted with invariant formatting, so 5.25 gives
            // gLowNum=5.25. The trailing empty-string append adds nothing.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("update JXC.T_Good set");
            sbSql.Append(" gLowNum=" + NewValue.ToString(CultureInfo.InvariantCulture) + "");
            sbSql.Append(" where gNo='" + SqlText(GoodCode) + "'");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(sbSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 根据商品编码，更改 库存上限
        /// </summary>
        /// <param name="GoodCode"></param>
        /// <param name="NewValue"></param>
        /// <returns></returns>
        public static int UpdateGHighNum(string GoodCode, Decimal NewValue)
        {
            // Writes ghighnum the same way as UpdateGLowNum writes gLowNum. The two limits are set
            // by separate calls.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("update JXC.T_Good set");
            sbSql.Append(" ghighnum=" + NewValue.ToString(CultureInfo.InvariantCulture) + "");
            sbSql.Append(" where gNo='" + SqlText(GoodCode) + "'");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(sbSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 根据商品编码，更改 所属仓库
        /// </summary>
        /// <param name="GoodCode"></param>
        /// <param name="NewValue"></param>
        /// <returns></returns>
        public static int UpdateSuoShuCangku(string GoodCode, string NewValue)
        {
            // Update does not write gBaseNo. This call therefore moves an existing goods record to
            // another base code after Add.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("update JXC.T_Good set");
            sbSql.Append(" gBaseNo='" + SqlText(NewValue) + "'");
            sbSql.Append(" where gNo='" + SqlText(GoodCode) + "'");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(sbSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据商品编码，更改 所属分类编号
        /// </summary>
        /// <param name="GoodCode"></param>
        /// <param name="NewValue"></param>
        /// <returns></returns>
        public static int UpdateGoodFenLei(string GoodCode, string NewValue)
        {
            // Writes only gFenLeiNo. Unlike Update, it leaves the picture and every other column
            // as stored.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("update JXC.T_Good set");
            sbSql.Append(" gFenLeiNo='" + SqlText(NewValue) + "'");
            sbSql.Append(" where gNo='" + SqlText(GoodCode) + "'");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(sbSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 重置期初库存数量=0
        /// </summary>
        /// <returns></returns>
        public static int ResetAndInitGoodNum()
        {
            // There is no where clause, so every row's gCurrentNum becomes 0 across all projects.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("update JXC.T_Good set gCurrentNum=0");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(sbSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 重置一个项目的期初库存数量=0
        /// </summary>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public static int InitOneProjectData(string ProjectCode)
        {
            // Applies the same zeroing only to rows whose ProjectCode matches. A null code is
            // compared as ''.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("update JXC.T_Good set gCurrentNum=0");
            sbSql.Append(" where ProjectCode='" + SqlText(ProjectCode) + "'");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(sbSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        ///删除一个项目的数据
        /// </summary>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            // Deletes every goods row of one project. Rows of other projects are kept.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("delete from JXC.T_Good");
            sbSql.Append(" where ProjectCode='" + SqlText(ProjectCode) + "'");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(sbSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 清除全部记录，回复自动计算ID
        /// </summary>
        /// <returns></returns>
        public static int DeleteAllAndRebuildID()
        {
            // Deletes every row first, then sets the auto_increment counter back to 1. The
            // delete's result is discarded and the returned value comes from the ALTER TABLE call.
            // If the delete throws, the reset is not attempted.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("delete from JXC.T_Good");
            try
            {
                com.PelraVo.Common.TDBManager.ExeSQL(sbSql.ToString());

                // This table option runs only after the delete has completed without throwing.
                return com.PelraVo.Common.TDBManager.ExeSQL("ALTER TABLE JXC.T_Good auto_increment = 1");

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 重建计算自动编号
        /// </summary>
        public static void RebuildID()
        {
            // Resets the counter only when the table is empty. With 5 rows nothing happens. After
            // every row has been deleted, the counter is set back to 1.
            try
            {
                StringBuilder sbSql = new StringBuilder();
                sbSql.Append("select count(*) from JXC.T_Good ");
                // count(*) comes back as one row with one cell. That cell is turned into text and
                // parsed as an int, so GetDataTable must return a first row and the count must fit
                // an int, or the indexer or Parse throws.
                int count = int.Parse(com.PelraVo.Common.TDBManager.GetDataTable(sbSql.ToString()).Rows[0][0].ToString());
                //如果表中没有数据了，重建ID
                if (count <= 0)
                {
                    com.PelraVo.Common.TDBManager.ExeSQL("ALTER TABLE JXC.T_Good auto_increment = 1");
                }
            }
            catch (Exception ex)
            {
                // Errors from the count query or the reset go to the caller. This method itself
                // returns nothing.
                throw ex;
            }

        }
        #endregion
    }




}
