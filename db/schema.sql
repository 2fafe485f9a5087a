-- Database schema for JXC (SQLite). The build makes SQLEXPRESS02.mdf from this file when none is there.
-- Tables and columns are the ones the SQL in src/ names; column types follow how the code writes and reads them
-- (numbers -> NUMERIC/INTEGER/REAL, codes and dates -> TEXT in the formats the code writes).
-- An id column is INTEGER PRIMARY KEY AUTOINCREMENT where the code reads one or resets the table's
-- sqlite_sequence entry (or TRUNCATE / DBCC CHECKIDENT). On goods-line tables that id is the line's
-- guid column (OGuid, rgGuid, xGuid): the inserts never write it and Update/Delete find the line by it,
-- so the database makes it. Views (after the tables) give the columns the code reads from them, built over
-- the base tables. Then the login tables and rows (helper E1) and the default dictionary types.
-- SQL Server-only statements in the code (select top n, getdate(), dbo./JXC. prefixes, ...) are not
-- changed here; see the note that came with this file.
-- SQL Server compares text ignoring case and trailing spaces: names the code checks for duplicates
-- (it lowers the typed name) are COLLATE NOCASE, codes split from tree texts ("code | name") RTRIM.

CREATE TABLE IF NOT EXISTS _RL_DICTYPE (
    No TEXT,
    Content TEXT,
    Seq TEXT,
    ParentNo TEXT,
    IsAllowDelete TEXT,
    Memo TEXT
);

CREATE TABLE IF NOT EXISTS _RL_EVENTLOG (
    ID INTEGER PRIMARY KEY AUTOINCREMENT  -- code names no column (select * / count only); SQLite needs one
);

CREATE TABLE IF NOT EXISTS _RL_SEQUENCE (
    _IDX INTEGER
);

CREATE TABLE IF NOT EXISTS AttachFileManage (
    filename TEXT,
    filesize NUMERIC,
    updatedate TEXT,
    updateuser TEXT,
    filecontent TEXT,
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    code TEXT,
    goodcode TEXT,
    projectcode TEXT,
    createdate TEXT,
    createuser TEXT
);

CREATE TABLE IF NOT EXISTS Base_Danwei (
    dGuid TEXT,
    dName TEXT
);

CREATE TABLE IF NOT EXISTS BaseJXCPlan (
    OGoodCode TEXT,
    OGoodHuoHao TEXT,
    OGoodName TEXT,
    OGoodType TEXT,
    OGoodGuiGe TEXT,
    OGoodColor TEXT,
    OGoodDanWei TEXT,
    OGoodNum NUMERIC,
    OGoodPrice NUMERIC,
    OGoodZongJia NUMERIC,
    OGoodMemo TEXT,
    OGoodDate TEXT,
    OGoodWeight NUMERIC,
    OGoodWeightDanWei TEXT,
    OGoodSize NUMERIC,
    OGoodSizeDanWei TEXT,
    OUsed_项目编号 TEXT,
    OUsed_号 TEXT,
    OGoodIsOk TEXT,
    OIsCaigou TEXT,
    OOrderNo TEXT,
    OUsed_供应商ID TEXT,
    OUpdateUser TEXT,
    OUpdateDate TEXT,
    OGuid INTEGER PRIMARY KEY AUTOINCREMENT,
    OCode GENERATED ALWAYS AS (OGoodCode) VIRTUAL,  -- TPlanGoodManage.Exists reads the goods code as OCode
    JXCPlanNo TEXT,
    JXCPlanGoodCode_计划项目编码 TEXT,
    OGoodOldDanWei_老单位 TEXT,
    OGoodDanWei_单位 TEXT,
    OGoodBase_数量系数 TEXT,
    OGoodBase_数量单位 TEXT,
    OGoodBase_数量单位系数 TEXT,
    OGoodBase_老数量系数 TEXT,
    OGoodBase_老数量单位 TEXT,
    OGoodBase_老数量单位系数 TEXT,
    OGoodOldMemo_老备注 TEXT,
    OGoodOldCode TEXT,
    JXCPlanGoodGuiGe3 TEXT,
    JXCPlanGoodCode_计划标识 TEXT,
    JXCPlanGoodCode_类型 TEXT,
    OUsed_供应商名称 TEXT,
    OUsed_业务员 TEXT,
    OUsed_职能部门ID TEXT,
    jxcPlanGoodUsed_指定单位 TEXT,
    jxcPlanGoodUsed_指定单价 NUMERIC,
    jxcPlanGoodUsed_方式 TEXT,
    -- the plan summaries (TPlanGoodManage) keep lines not deleted (SpecialFlag, JXCPlanStatus) and
    -- selected (OIsSelectedCode); no code sets them, so a line stays in until something does
    SpecialFlag TEXT DEFAULT '',
    OIsSelectedCode TEXT DEFAULT 'True',
    JXCPlanStatus TEXT DEFAULT ''
);

CREATE TABLE IF NOT EXISTS BasePanDianM (
    Guid TEXT,
    Code TEXT,
    dDate TEXT,
    BaseNo TEXT,
    ZongJia NUMERIC,
    Memo TEXT,
    CreateUser TEXT,
    CreateDate TEXT,
    UpdateUser TEXT,
    UpdateDate TEXT,
    ProjectCode TEXT,
    Danhao TEXT,
    JingBanRen TEXT,
    ShenHeMark TEXT,
    ShenHeUser TEXT,
    ShenHeDate TEXT
);

CREATE TABLE IF NOT EXISTS BaseSunYi (
    Code TEXT,
    dDate TEXT,
    BaseNo TEXT,
    ZongJia NUMERIC,
    Memo TEXT,
    UpdateUser TEXT,
    UpdateDate TEXT,
    CreateUser TEXT,
    CreateDate TEXT,
    ProjectCode TEXT,
    Danhao TEXT,
    JingBanRen TEXT,
    ShenHeMark TEXT,
    ShenHeUser TEXT,
    ShenHeDate TEXT
);

-- caigou / xiaoshou: the outsourced (rIsCaigou 是) and internal (否) stock-in slips TWTIn.Add writes
-- (TWT_In) as TWTInManage lists them; TWT_In holds no warehousing state, so rWarehousing is ''.
CREATE VIEW IF NOT EXISTS caigou AS
SELECT rCode, rSupplyNo, rBaseNo, rDate,
       CASE rTuihuoMark WHEN '是' THEN '退货' ELSE '非退货' END AS rTuihuoMark, '' AS rWarehousing,
       ProjectCode, rDanhao, rZongJia, rMemo, rShenHeMark, Rate, rSupplyNo AS rCustomerNo, jingbanren
FROM TWT_In WHERE rIsCaigou = '是';

CREATE TABLE IF NOT EXISTS caigouyuangong (
    base_Name TEXT,
    base_No TEXT
);

-- customer: the partners frmWNSRuku picks (frmCustomerSelect, written to TClient); the stock-in
-- summaries keep partners with sIsWW=1, and every partner can be picked for these slips.
CREATE VIEW IF NOT EXISTS customer AS
SELECT STR_CLIENTNO AS sNo, STR_CLIENTNAME AS sName, STR_FENLEINO AS sCategory, 1 AS sIsWW FROM TClient;

CREATE TABLE IF NOT EXISTS dictionarydata (
    no TEXT,
    content TEXT,
    seq TEXT,
    dictypeno TEXT,
    memo TEXT,
    id INTEGER PRIMARY KEY AUTOINCREMENT
);

-- The type names GetDicDataInfo joins to a value: the types written to _RL_DICTYPE.
CREATE VIEW IF NOT EXISTS dictionarydatatype AS SELECT Content AS content, No AS dictypeno FROM _RL_DICTYPE;

CREATE TABLE IF NOT EXISTS faPiao (
    fNo TEXT,
    fDate TEXT,
    ProjectCode TEXT,
    fHaoMa TEXT,
    fZong NUMERIC,
    fType TEXT,
    fJingbanren TEXT,
    fMemo TEXT,
    fCSNo TEXT,
    fIsSupply TEXT,
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS FILES (
    DATA TEXT,
    name TEXT
);

CREATE TABLE IF NOT EXISTS G_Pic (
    gPic TEXT,
    gNo TEXT,
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    ProjectCode TEXT
);

-- TGoodsManage's GoodAttach pickers: the goods-material link TGoodAttach writes to 张; the
-- material's code is the ID of TGoodsManage.
CREATE VIEW IF NOT EXISTS GoodAttach AS
SELECT GoodAttachGoodCode AS BaseGoodCodeID, GoodCode AS MainGoodCode, ProjectCode FROM "张";

CREATE TABLE IF NOT EXISTS Goods (
    gNo TEXT
);

CREATE TABLE IF NOT EXISTS input (
    xCode TEXT,
    xDanhao TEXT,
    xZongJia NUMERIC,
    Rate NUMERIC,
    xMemo TEXT,
    xDate TEXT,
    jingbanren TEXT,
    xBaseNo TEXT,
    xCustomerNo TEXT,
    xCustomerName TEXT,
    xShenHeMark TEXT,
    xShenHeUser TEXT,
    xShenHeDate TEXT,
    xUpdateUser TEXT,
    xUpdateDate TEXT,
    xCreateUser TEXT,
    xCreateDate TEXT,
    xIsXiaoshou TEXT,
    xProjectCode TEXT,
    xTuihuoMark TEXT
);

CREATE TABLE IF NOT EXISTS IOMainDataMingXiData (
    gNo TEXT
);

-- iteminfo: the warehouses (T_BaseManage) by code, for a stock-in slip's warehouse name.
CREATE VIEW IF NOT EXISTS iteminfo AS SELECT Name AS iName, Code AS iNo FROM T_BaseManage;

CREATE TABLE IF NOT EXISTS JXC_TGoodStorageB (
    rgGoodCode TEXT,
    GoodHuoHao TEXT,
    GoodName TEXT,
    GoodType TEXT,
    GoodGuiGe TEXT,
    GoodColor TEXT,
    GoodDanWei TEXT,
    rgGoodNum NUMERIC,
    rgGoodBuyPrice NUMERIC,
    rgGoodZongJia NUMERIC,
    rgGoodMemo TEXT,
    rgGoodDate TEXT,
    rgGoodWeight NUMERIC,
    GoodWeightDanWei TEXT,
    rgGoodSize NUMERIC,
    GoodSizeDanWei TEXT,
    GoodStorageNum NUMERIC,
    ProjectCode TEXT,
    Rate NUMERIC,
    BatchNo TEXT,
    rgGuid TEXT,
    rgCode TEXT,
    rgGoodStatus TEXT,
    OrgCreateTime TEXT,
    rgDate TEXT,
    GoodStatus TEXT
);

CREATE TABLE IF NOT EXISTS JXC_TPlanB (
    OCode TEXT,
    ODanhao TEXT,
    ODate TEXT,
    OEndDate TEXT,
    OJingbanren TEXT,
    OZongJia NUMERIC,
    OMemo TEXT,
    OStatus TEXT,
    OOrderNo TEXT,
    PIsCaigou TEXT,
    OBaseNo TEXT,
    ProjectCode TEXT,
    OShenHeMark TEXT,
    OShenHeUser TEXT,
    OShenHeDate TEXT,
    OUpdateUser TEXT,
    OUpdateDate TEXT,
    CreateUser TEXT,
    CreateDate TEXT,
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    OrgCreateTime GENERATED ALWAYS AS (CreateDate) VIRTUAL  -- TPlanManageB orders its plan lists by OrgCreateTime; TPlanB.Add writes CreateDate
);

CREATE TABLE IF NOT EXISTS JXC_TPlanGoodB (
    OGoodCode TEXT,
    GoodHuoHao TEXT,
    GoodName TEXT,
    GoodType TEXT,
    GoodGuiGe TEXT,
    GoodColor TEXT,
    GoodDanWei TEXT,
    OGoodNum NUMERIC,
    OGoodPrice NUMERIC,
    OGoodZongJia NUMERIC,
    OGoodMemo TEXT,
    GoodDate TEXT,
    OGoodWeight NUMERIC,
    GoodWeightDanWei TEXT,
    OGoodSize NUMERIC,
    GoodSizeDanWei TEXT,
    ProjectCode TEXT,
    OCode TEXT,
    OGoodIsOk TEXT,
    OIsCaigou TEXT,
    OOrderNo TEXT,
    OSupplyNo TEXT,
    OUpdateUser TEXT,
    OUpdateDate TEXT,
    OrgCreateTime TEXT,
    OGuid INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS JXC_YingFu (
    yCode TEXT,
    yDate TEXT,
    yName TEXT,
    SupplyNo TEXT,
    SupplyName TEXT,
    yZong NUMERIC,
    yJingBanUser TEXT,
    yMemo TEXT,
    ProjectCode TEXT,
    yUpdateDate TEXT,
    yUpdateUser TEXT,
    CreateDateTime TEXT,
    yGuid TEXT,
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS JXC_YingShou (
    yCode TEXT,
    yDate TEXT,
    yName TEXT,
    CustomerNo TEXT,
    CustomerName TEXT,
    yZong NUMERIC,
    yJingBanUser TEXT,
    yMemo TEXT,
    ProjectCode TEXT,
    yUpdateDate TEXT,
    yUpdateUser TEXT,
    CreateDateTime TEXT,
    yGuid TEXT,
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS kucun (
    rKucuncb TEXT,
    rDate TEXT,
    rSupplyNo TEXT
);

CREATE TABLE IF NOT EXISTS KunCun (
    GoodStorageNum NUMERIC,
    GoodNum NUMERIC,
    GoodCode TEXT,
    OperatingUnitNo TEXT
);

-- Goods-load documents are written to T_Load (one product each) and their material lines to rgGood;
-- the goods-load manager and detail read them as Load and LoadGoods (basenum is the warehouse code).
CREATE VIEW IF NOT EXISTS Load AS
SELECT l.rCode AS Code, l.GoodCode, l.GoodNum, l.rDate, l.rMemo, l.jingbanren, l.rDanhao, l.rBaseNo, b.Name AS BaseName, l.rBaseNo AS basenum, l.ProjectCode
FROM T_Load l LEFT JOIN T_BaseManage b ON b.Code = l.rBaseNo;

CREATE VIEW IF NOT EXISTS LoadGoods AS
SELECT g.rgGoodCode AS GoodCode, g.rgGoodDate AS rDate, l.rBaseNo AS basenum, g.rgGoodNum AS GoodNum, g.rgCode AS code, g.rowid AS ID, g.ProjectCode,
       t.gName AS GoodName, t.gName AS GoodsName, l.rDanhao
FROM rgGood g LEFT JOIN T_Load l ON l.rCode = g.rgCode LEFT JOIN T_Good t ON t.gNo = g.rgGoodCode AND t.ProjectCode = g.ProjectCode;

CREATE TABLE IF NOT EXISTS productbumen (
    p_no TEXT,
    p_projectcode TEXT,
    p_name TEXT
);

CREATE TABLE IF NOT EXISTS productrukuzonge (
    pr_bumenno TEXT,
    pr_code TEXT,
    pr_date TEXT,
    pr_zongjia NUMERIC,
    pr_memo TEXT,
    pr_jingbanren TEXT,
    pr_baseno TEXT,
    pr_danhao TEXT,
    pr_rate NUMERIC,
    pr_biaoji TEXT,
    pr_tuihuomark TEXT,
    pr_isweixiurk TEXT
);

CREATE TABLE IF NOT EXISTS rgGood (
    rgCode TEXT,
    rgGoodCode TEXT,
    rgGoodZongJia NUMERIC,
    rgGoodBuyPrice NUMERIC,
    Rate NUMERIC,
    rgGoodNum NUMERIC,
    rgGoodDate TEXT,
    rgGoodMemo TEXT,
    UpdateDate TEXT,
    UpdateUser TEXT,
    CreateDate TEXT,
    CreateUser TEXT,
    rgGoodIsOk TEXT,
    ProjectCode TEXT,
    rgGoodIsCaigou TEXT,
    rgGoodWeight NUMERIC,
    rgGoodSize NUMERIC
);

CREATE TABLE IF NOT EXISTS ST_Base (
    BaseName TEXT,
    BaseNo TEXT
);

CREATE TABLE IF NOT EXISTS ST_SRuku (
    rZongjia NUMERIC,
    rMemo TEXT,
    rJingbanren TEXT,
    rDanhao TEXT,
    rTuihuoMark TEXT,
    rSupplyNo TEXT,
    rDate TEXT,
    rBaseNo TEXT,
    rCode TEXT,
    rShouJingbanren TEXT,
    rFlag TEXT,
    rShenhe TEXT
);

CREATE TABLE IF NOT EXISTS ST_Supply (
    SupplyName TEXT,
    SupplyNo TEXT
);

CREATE TABLE IF NOT EXISTS suppcategory (
    suName TEXT
);

CREATE TABLE IF NOT EXISTS SY_JIANYAN_REPORT (
    FILENAME TEXT,
    FILESIZE NUMERIC,
    UPDATEDATE TEXT,
    UPDATEUSER TEXT,
    FILECONTENT TEXT,
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    CODE TEXT,
    GOODCODE TEXT,
    PROJECTCODE TEXT,
    CREATEDATE TEXT,
    CREATEUSER TEXT
);

CREATE TABLE IF NOT EXISTS T_Account (
    dNO TEXT,
    dName TEXT,
    dAccount NUMERIC,
    dAccountNumber TEXT,
    dMemo TEXT,
    ProjectCode TEXT,
    dUpdateUser TEXT,
    dUpdateDate TEXT,
    CreateUser TEXT,
    CreateDate TEXT,
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS T_AccountDetail (
    dNO TEXT
);

CREATE TABLE IF NOT EXISTS T_BASE_DIAOBO (
    ddate TEXT,
    ZongJia NUMERIC,
    Memo TEXT,
    UpdateUser TEXT,
    UpdateDate TEXT,
    Danhao TEXT,
    JingBanRen TEXT,
    Code TEXT,
    BaseNo TEXT,
    BaseNoTarget TEXT,
    CreateUser TEXT,
    CreateDate TEXT,
    ProjectCode TEXT,
    ShenHeMark TEXT,
    ShenHeDate TEXT,
    ShenHeUser TEXT,
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS T_BASE_DIAOBO_MA (
    ID INTEGER PRIMARY KEY AUTOINCREMENT  -- code names no column (select * / count only); SQLite needs one
);

-- The recovery grids (select *) read 0 as the goods code and the save reads 7 as the quantity.
CREATE TABLE IF NOT EXISTS t_base_HSGood (
    GoodCode TEXT,
    GoodHuoHao TEXT,
    GoodName TEXT,
    ddate TEXT,
    BaseNo TEXT,
    Price NUMERIC,
    ZongJinE NUMERIC,
    GoodNum NUMERIC,
    Code TEXT,
    IsOk TEXT,
    ProjectCode TEXT,
    UpdateDate TEXT,
    UpdateUser TEXT,
    CreateDate TEXT,
    CreateUser TEXT,
    IsSun TEXT,
    gRemark3 TEXT,
    SunPrint TEXT,
    id INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS t_base_HSGoodDetail (
    Code TEXT,
    Result TEXT,
    SunPrint TEXT,
    ddate TEXT,
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    GoodCode TEXT
);

-- Transfer lines are written to TBaseDiaoBo (TBaseDiaoBo.Add) and read under these two names:
-- TBaseDiaoBoManage.GetDiaoBoData reads T_BaseDiaoBo by position (8 the moved quantity), the
-- transfer pages list T_BaseDiaoBoHD by position (0 goods code, 7 quantity, 8 price, 9 amount).
CREATE VIEW IF NOT EXISTS T_BaseDiaoBo AS
SELECT d.dDate, d.GoodCode, g.gTiaoMa AS GoodHuoHao, g.gName AS GoodName, g.gType AS GoodType, g.gLeiBie AS GoodGuiGe,
       g.gColor AS GoodColor, g.gDanWei AS GoodDanWei, d.GoodNumTarget AS GoodNum, d.Price, d.ZongJinE,
       d.BaseNo, s.Name AS BaseName, d.BaseNoTarget, t.Name AS BaseNameTarget,
       (SELECT n.GoodNum FROM TBASE_GOODNUM n WHERE n.BaseNo=d.BaseNo AND n.GoodCode=d.GoodCode) AS GoodStorageNum,
       d.ProjectCode, d.Code, CASE WHEN d.IsOk='是' THEN 1 ELSE 0 END AS isOK,
       CASE WHEN m.ShenHeMark='是' THEN 1 ELSE 0 END AS isAudit
FROM TBaseDiaoBo d LEFT JOIN T_Good g ON g.gNo=d.GoodCode AND g.ProjectCode=d.ProjectCode
LEFT JOIN T_BaseManage s ON s.Code=d.BaseNo LEFT JOIN T_BaseManage t ON t.Code=d.BaseNoTarget
LEFT JOIN T_BASE_DIAOBO m ON m.Code=d.Code;

CREATE VIEW IF NOT EXISTS T_BaseDiaoBoHD AS
SELECT GoodCode, GoodHuoHao, GoodName, GoodType, GoodGuiGe, GoodColor, GoodDanWei, GoodNum, Price, ZongJinE,
       GoodStorageNum, BaseName, isOK, isAudit, Code
FROM T_BaseDiaoBo;

CREATE TABLE IF NOT EXISTS T_BaseManage (
    Code TEXT,
    Name TEXT,
    Phone TEXT,
    Address TEXT,
    ContactName TEXT,
    Memo TEXT,
    ProjectCode TEXT,
    UpdateDate TEXT,
    UpdateUser TEXT,
    Type TEXT,
    Description TEXT,
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS T_BaseManage_Composite (
    BaseNo TEXT,
    CompositeNo TEXT
);

-- TBaseDiaoBoManage.GetOneCodeAllGoodKunCunNum(Target): each transfer line with the stock of the
-- warehouse it leaves (BaseNo, Num the negative quantity) and of the one it enters (BaseNoTarget,
-- Num the positive quantity); the callers read 0 goods code, 6 Num and 7 that warehouse's stock.
CREATE VIEW IF NOT EXISTS T_BaseStockInfo AS
SELECT d.GoodCode, d.BaseNo, d.Code, d.ProjectCode, d.dDate, d.GoodNumTarget AS GoodNumTarget, d.GoodNum AS Num, n.GoodNum AS StockNum
FROM TBaseDiaoBo d JOIN TBASE_GOODNUM n ON n.BaseNo=d.BaseNo AND n.GoodCode=d.GoodCode
UNION ALL
SELECT d.GoodCode, d.BaseNoTarget, d.Code, d.ProjectCode, d.dDate, d.GoodNumTarget, d.GoodNumTarget, n.GoodNum
FROM TBaseDiaoBo d JOIN TBASE_GOODNUM n ON n.BaseNo=d.BaseNoTarget AND n.GoodCode=d.GoodCode;

CREATE TABLE IF NOT EXISTS T_CashInLogInfo (
    ComeFrom TEXT
);

CREATE TABLE IF NOT EXISTS T_CashOutLogInfo (
    ComeFrom TEXT
);

-- TOrderManage: the departments (TBumen) under the names the order lists and summaries read.
CREATE VIEW IF NOT EXISTS t_code_bumen AS
SELECT STR_BUMENNO AS mBumenNo, STR_NAME AS mBumenName, STR_ProjectCode AS mProjectCode FROM TBumen;

CREATE TABLE IF NOT EXISTS T_EnterKind (
    ComeFrom TEXT
);

CREATE TABLE IF NOT EXISTS T_Good (
    gNo TEXT,
    gName TEXT,
    gLeiBie TEXT,
    gDanWei TEXT,
    gType TEXT,
    gTiaoMa TEXT,
    gMemo TEXT,
    gCurrentNum NUMERIC,
    gLowNum NUMERIC,
    ghighnum NUMERIC,
    gBuyPrice NUMERIC,
    gSellPrice NUMERIC,
    ProjectCode TEXT,
    gUpdateUser TEXT,
    gUpdateDate TEXT,
    CreateUser TEXT,
    CreateDate TEXT,
    gHasAttach TEXT,
    gBaseNo TEXT,
    gShangqijieyu NUMERIC,
    gColor TEXT,
    gWeight NUMERIC,
    gWeightDanWei TEXT,
    gSize NUMERIC,
    gSizeDanWei TEXT,
    gPlace TEXT,
    gPosition TEXT,
    gSizeGuiGe TEXT,
    gFenLeiNo TEXT,
    gPic TEXT,
    gSubName TEXT,
    gSubType TEXT,
    gSubColor TEXT,
    gSubWeight NUMERIC,
    gSubWeightDanWei TEXT,
    gIsWai TEXT,
    gWaiProdunctTiaoma TEXT,
    gWaiPeiBi NUMERIC,
    gIsHalfGood TEXT,
    gModuleNo TEXT,
    gtiaoxingma TEXT,
    gban TEXT,
    gdrawingno TEXT,
    gProp TEXT,
    gb1 TEXT,
    gb2 TEXT,
    innerNo TEXT,
    gRealSupplyNo TEXT,
    GoodHuoHao TEXT,
    GoodName TEXT,
    GoodType TEXT,
    GoodGuige TEXT,
    GoodColor TEXT,
    GoodDanWei TEXT,
    GoodCode TEXT
);

CREATE TABLE IF NOT EXISTS t_GoodAddTemp_Type (
    gSupplyNo TEXT,
    ProjectCode TEXT,
    gIsCaiGou TEXT,
    gGoodAttachCode TEXT,
    gGoodCode TEXT,
    gFlag TEXT
);

-- TGoodsAttachManage: a goods item's materials, the link TGoodAttach writes to 张, with the
-- material's own fields from T_Good. The BOM tree and export read by position: 0 material code,
-- 1 name, 2 quantity, 3 '1' when the material has materials of its own (TConst.YesString),
-- 4 article number, 5 memo, 6 sub-name, 7 unit, 9 type, 10 category, 11 colour; they filter on
-- gGoodCode (frmGoodsDisp's export on goodno), the goods the material belongs to.
CREATE VIEW IF NOT EXISTS t_GoodAttach_type AS
SELECT a.GoodAttachGoodCode AS gGoodAttachCode, g.gName AS gaName, a.GoodAttachGoodNum AS gAttachAmount,
       CASE WHEN EXISTS (SELECT 1 FROM "张" c WHERE c.GoodCode = a.GoodAttachGoodCode AND c.ProjectCode = a.ProjectCode) THEN '1' ELSE '0' END AS gHasAttach,
       g.gTiaoMa, g.gMemo, g.gSubName, g.gDanWei, a.IsCaiGou AS gIsCaiGou, g.gType, g.gLeiBie, g.gColor,
       a.GoodCode AS gGoodCode, a.GoodCode AS goodno, a.ProjectCode, 1 AS gFlag, a.SupplyNo AS gSupplyNo,
       a.GoodAttachIsOK AS gCheckStatus
FROM "张" a LEFT JOIN T_Good g ON g.gNo = a.GoodAttachGoodCode AND g.ProjectCode = a.ProjectCode;

CREATE VIEW IF NOT EXISTS T_GoodBaseInfo AS SELECT g.gNo GoodCode, g.gTiaoMa GoodHuoHao, g.gName GoodName, g.gType GoodType, g.gLeiBie GoodGuiGe, g.gColor GoodColor, g.gDanWei GoodDanWei, n.GoodNum, n.BaseNo, g.ProjectCode, g.gtiaoxingma GoodTiaoMa, g.gNo GoodGUID, g.gFenLeiNo GoodFenLeiNo, g.gBaseNo SuoShuBaseNo, g.gNo, g.gName, g.gType, g.gTiaoMa FROM TBASE_GOODNUM n JOIN T_Good g ON g.gNo=n.GoodCode AND g.ProjectCode=n.ProjectCode;

CREATE TABLE IF NOT EXISTS t_Goods (
    gCode TEXT,
    gName TEXT
);

CREATE TABLE IF NOT EXISTS T_In_Plan (
    MemberID TEXT,
    GoodNum NUMERIC,
    ProjectCode TEXT,
    GoodAllMoney NUMERIC
);

CREATE TABLE IF NOT EXISTS T_InYunPayLogInfo (
    ComeFrom TEXT
);

CREATE TABLE IF NOT EXISTS T_JC (
    BaseNo TEXT
);

CREATE TABLE IF NOT EXISTS T_JCExpress (
    BaseNo TEXT
);

CREATE TABLE IF NOT EXISTS T_JCExtend (
    BaseNo TEXT
);

CREATE TABLE IF NOT EXISTS T_JCTest (
    BaseNo TEXT
);

CREATE TABLE IF NOT EXISTS T_JCTestExpress (
    BaseNo TEXT
);

CREATE TABLE IF NOT EXISTS T_JCTestExtend (
    BaseNo TEXT
);

CREATE TABLE IF NOT EXISTS T_JCTestExtendExpress (
    BaseNo TEXT
);

-- Pre-stock-in lines (T_PreRukuGoods) as the copy and the stock-in made from a pre-stock-in read them
-- (frmPreRukuManage, frmPreRukuRukuCreate): 0 goods, 1 quantity, 2 price, 3 memo, 5 weight, 6 size,
-- 7 buy price, 8 total, 9 booked quantity, 10 batch.
CREATE VIEW IF NOT EXISTS T_Kucun AS
SELECT rgGoodCode AS kGoodCode, rgGoodNum, rgGoodBuyPrice AS kPrice, rgGoodMemo, rgGoodDate, rgGoodWeight, rgGoodSize,
       rgGoodBuyPrice, rgGoodZongJia, rgGoodNumSrc, rgBatchNo, rgCode AS kJxcCode, rgGuid AS kGuid
FROM T_PreRukuGoods;

CREATE TABLE IF NOT EXISTS T_Load (
    rCode TEXT,
    rDanhao TEXT,
    rZongJia NUMERIC,
    Rate NUMERIC,
    rMemo TEXT,
    rDate TEXT,
    jingbanren TEXT,
    rSupplyNo TEXT,
    rShenHeMark TEXT,
    rShenHeUser TEXT,
    rShenHeDate TEXT,
    rUpdateUser TEXT,
    rUpdateDate TEXT,
    CreateUser TEXT,
    CreateDate TEXT,
    rIsCaigou TEXT,
    rTuihuoMark TEXT,
    ProjectCode TEXT,
    GoodCode TEXT,
    GoodNum NUMERIC,
    rBaseNo TEXT
);

CREATE TABLE IF NOT EXISTS T_LSProduct (
    BaseNo TEXT
);

CREATE TABLE IF NOT EXISTS T_LSProductExpress (
    BaseNo TEXT
);

CREATE TABLE IF NOT EXISTS T_LSProductExtend (
    BaseNo TEXT
);

CREATE TABLE IF NOT EXISTS T_LSProductExtendExpress (
    BaseNo TEXT
);

CREATE TABLE IF NOT EXISTS T_LSProductExtendPriceDetailsTest (
    BaseNo TEXT
);

CREATE TABLE IF NOT EXISTS T_LSProductTest (
    BaseNo TEXT
);

CREATE TABLE IF NOT EXISTS T_LSProductTestExpress (
    BaseNo TEXT
);

CREATE TABLE IF NOT EXISTS T_LSProductTestExtend (
    BaseNo TEXT
);

CREATE TABLE IF NOT EXISTS T_LSProductTestExtendExpress (
    BaseNo TEXT
);

CREATE TABLE IF NOT EXISTS t_order (
    mOCode TEXT,
    mODanhao TEXT,
    mODate TEXT,
    mOEndDate TEXT,
    mCustomerName TEXT,
    mOCustomerNo TEXT,
    mOJingbanren TEXT,
    mOZongJia NUMERIC,
    mOMemo TEXT,
    mOStatus TEXT,
    mOProductNo TEXT,
    mPIsCaigou TEXT,
    mOProjectCode TEXT,
    mOXiaDaNo TEXT,
    mOBaseNo TEXT,
    mOUpdateUser TEXT,
    mOUpdateDate TEXT,
    mOCreateDate TEXT,
    mOShenHeUser TEXT,
    mOShenHeDate TEXT,
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE VIEW IF NOT EXISTS t_order_bumen AS
SELECT STR_NAME AS mBumenName, STR_ProjectCode AS mProjectCode, STR_BUMENNO AS mBumenNo FROM TBumen;

CREATE TABLE IF NOT EXISTS T_OtherIn (
    dRecordDate TEXT,
    dMakeNo TEXT,
    dUnitPrice NUMERIC,
    dMemo TEXT,
    dChoiceAccount NUMERIC
);

CREATE TABLE IF NOT EXISTS T_Out_Plan (
    MemberID TEXT,
    GoodNum NUMERIC,
    ProjectCode TEXT,
    GoodAllMoney NUMERIC
);

CREATE TABLE IF NOT EXISTS T_OutYunPayLogInfo (
    ComeFrom TEXT
);

CREATE TABLE IF NOT EXISTS T_PreRuku (
    rCode TEXT,
    rDanhao TEXT,
    rDate TEXT,
    rZongJia NUMERIC,
    rMemo TEXT,
    jingbanren TEXT,
    rSupplyNo TEXT,
    SupplyName TEXT,
    rShenHeMark TEXT,
    rShenHeUser TEXT,
    rShenHeDate TEXT,
    rUpdateUser TEXT,
    rUpdateDate TEXT,
    rIsCaigou TEXT,
    rTuihuoMark TEXT,
    ProjectCode TEXT,
    rBaseNo TEXT,
    CreateUser TEXT,
    CreateDate TEXT,
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS T_PreRukuGoods (
    rgCode TEXT,
    rgGoodCode TEXT,
    rgGoodNum NUMERIC,
    rgGoodNumSrc TEXT,
    rgGoodBuyPrice NUMERIC,
    rgGoodZongJia NUMERIC,
    rgGoodMemo TEXT,
    rgGoodDate TEXT,
    rgGoodWeight NUMERIC,
    rgGoodWeightDanWei TEXT,
    rgGoodSize NUMERIC,
    rgGoodSizeDanWei TEXT,
    rgBatchNo TEXT,
    rgGoodIsCaigou TEXT,
    rgGoodIsOk TEXT,
    ProjectCode TEXT,
    UpdateUser TEXT,
    UpdateDate TEXT,
    CreateUser TEXT,
    CreateDate TEXT,
    rgGuid INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS T_PriceStock (
    BaseNo TEXT
);

-- t_order.mOProductNo holds the producing department's code (frmOrder/frmOrderS), which the
-- order lists look up as a product whose type is a department: each department is its own product.
CREATE VIEW IF NOT EXISTS t_product AS
SELECT STR_BUMENNO AS mPType, STR_BUMENNO AS mPNo FROM TBumen;

-- TOrderManage.GetOrder(S)DataForTongji: order lines (tOrderGood) with their header (t_order);
-- mPBumen is the header's producing department.
CREATE VIEW IF NOT EXISTS t_product_order_detail AS
SELECT g.OGoodCode AS mOProductNo, o.mOCustomerNo, g.GoodName AS mPName, g.GoodGuiGe AS mPGuige,
       g.GoodDanWei AS mPUnits, g.OGoodNum AS mOProductCount, g.OGoodPrice AS mPPrice,
       g.OGoodZongJia AS mOZongPrice, o.mOProductNo AS mPBumen, o.mOCreateDate, o.mOXiaDaNo
FROM tOrderGood g INNER JOIN t_order o ON o.mOCode = g.OCode;

-- Money into and out of an account (TAccountManage: cash journal, CanDelete): the receipts
-- (TShouKuan, tShoukuan) and payments (TFuKuan, tfukuan) made on it.
CREATE VIEW IF NOT EXISTS T_StockInMoney AS
SELECT AccountNo AS dChoiceAccount, yDate AS dRecordDate, yCode AS dMakeNo, XiaoshouCode AS dBillNo, yZong AS dUnitPrice, yMemo AS dMemo FROM tShoukuan;

CREATE VIEW IF NOT EXISTS T_StockOutMoney AS
SELECT AccountNo AS dChoiceAccount, yDate AS dRecordDate, yCode AS dMakeNo, yZong AS dUnitPrice, yMemo AS dMemo FROM tfukuan;

CREATE TABLE IF NOT EXISTS T_SupplyArea (
    No TEXT COLLATE RTRIM,
    Name TEXT,
    ParentID TEXT COLLATE RTRIM,
    ProjectCode TEXT,
    UpdateDate TEXT,
    UpdateUser TEXT,
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);
-- AR00000001 is held back from the area trees (GetAllAreaDataForTree) and CreateCode counts on from the
-- highest code, so a fresh database holds it: the areas a user makes start at AR00000002.
INSERT INTO T_SupplyArea (No, Name, ParentID, ProjectCode, UpdateDate, UpdateUser)
SELECT 'AR00000001', '默认区域', '', '001', '2026-01-01 00:00:00', 'admin'
WHERE NOT EXISTS (SELECT 1 FROM T_SupplyArea WHERE No = 'AR00000001');

CREATE TABLE IF NOT EXISTS T_SupplyCheckRecord (
    ComeFrom TEXT
);

CREATE TABLE IF NOT EXISTS T_SupplyInvoiceApply (
    ComeFrom TEXT
);

CREATE TABLE IF NOT EXISTS T_SupplyInvoiceFill (
    ComeFrom TEXT
);

CREATE TABLE IF NOT EXISTS T_SupplyLinkedRecord1 (
    ComeFrom TEXT
);

CREATE TABLE IF NOT EXISTS T_SupplyLinkedRecord2 (
    ComeFrom TEXT
);

CREATE TABLE IF NOT EXISTS T_SupplyLinkedRecord3 (
    ComeFrom TEXT
);

-- GetSupplierDataForDGV (select *) is read by position in frmSupply, frmDataTranlate,
-- frmKuanYingFuDetailAll and frmRukuDetail: 0 SupplyNo, 1 SupplyName, 2 LinkMan, 3 LeiHeJieYu ...
-- 8 fpShangQi, 9 FenLeiNo, 10 AreaNo, 11 ComeFrom.
CREATE TABLE IF NOT EXISTS T_SupplyManage (
    SupplyNo TEXT,
    SupplyName TEXT,
    LinkMan TEXT,
    LeiHeJieYu TEXT,
    Phone TEXT,
    Address TEXT,
    SimpleName TEXT,
    Memo TEXT,
    fpShangQi TEXT,
    FenLeiNo TEXT COLLATE RTRIM,
    AreaNo TEXT COLLATE RTRIM,
    ComeFrom TEXT,
    EditDate TEXT,
    EditUser TEXT,
    ProjectCode TEXT,
    OSupplyNo GENERATED ALWAYS AS (SupplyNo) VIRTUAL,  -- the supplier under the names TPlanManage joins and reads
    OSupplyName GENERATED ALWAYS AS (SupplyName) VIRTUAL,
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS t_UserPage (
    PageID TEXT,
    PageName TEXT,
    ParentID TEXT,
    Guid TEXT DEFAULT (lower(hex(randomblob(16))))  -- TUserPage.Add writes none; Update and Delete find the row by it
);

CREATE TABLE IF NOT EXISTS T_WT_InGoodSrc (
    rgCode TEXT,
    rgGoodCode TEXT,
    rgGoodZongJia NUMERIC,
    rgGoodBuyPrice NUMERIC,
    Rate NUMERIC,
    rgGoodNum NUMERIC,
    rgGoodDate TEXT,
    rgGoodMemo TEXT,
    UpdateDate TEXT,
    UpdateUser TEXT,
    CreateDate TEXT,
    CreateUser TEXT,
    rgGoodIsOk TEXT,
    ProjectCode TEXT,
    rgGoodIsCaigou TEXT,
    BatchNo TEXT,
    rgGoodWeight NUMERIC,
    rgGoodSize NUMERIC,
    rgGuid INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS T_XiaoShouGood (
    xCode TEXT,
    xGoodCode TEXT,
    xGoodLeibie TEXT,
    xGoodZongJia NUMERIC,
    xGoodSellPrice NUMERIC,
    Rate NUMERIC,
    xGoodNum NUMERIC,
    xGoodDate TEXT,
    xGoodMemo TEXT,
    UpdateDate TEXT,
    UpdateUser TEXT,
    CreateDate TEXT,
    CreateUser TEXT,
    xGoodIsOk TEXT,
    xProjectCode TEXT,
    xGoodIsXiaoshou TEXT,
    BatchNo TEXT,
    xGoodWeight NUMERIC,
    xGoodSize NUMERIC,
    xGuid INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS TAssembleRelationship (
    STR_BUMENNO TEXT
);

CREATE TABLE IF NOT EXISTS TBarCodeEx (
    GoodBaseNo TEXT,
    Del TEXT
);

CREATE TABLE IF NOT EXISTS TBase (
    CodeNo TEXT
);

CREATE TABLE IF NOT EXISTS TBASE_GOODNUM (
    BaseNo TEXT,
    GoodCode TEXT,
    GoodNum NUMERIC,
    ProjectCode TEXT
);

CREATE TABLE IF NOT EXISTS TBaseBFGood (
    DDATE TEXT,
    BaseNo TEXT,
    GoodCode TEXT,
    GoodNum NUMERIC,
    Price NUMERIC,
    ZongJinE NUMERIC,
    Code TEXT,
    IsOk TEXT,
    ProjectCode TEXT,
    UpdateDate TEXT,
    UpdateUser TEXT,
    CreateDate TEXT,
    CreateUser TEXT,
    IsSun TEXT,
    GoodName TEXT,
    BFFlag TEXT,
    GoodHuoHao TEXT,
    GoodType TEXT,
    GoodGuiGe TEXT,
    GoodColor TEXT,
    GoodDanWei TEXT,
    BaseName TEXT,
    GoodStorageNum NUMERIC
);

CREATE TABLE IF NOT EXISTS TBaseBFHS (
    Code TEXT,
    dDate TEXT,
    ProjectCode TEXT,
    BaseNo TEXT,
    BaseName TEXT,
    ZongJia NUMERIC,
    Memo TEXT,
    CreateUser TEXT,
    CreateDate TEXT,
    UpdateUser TEXT,
    UpdateDate TEXT,
    Danhao TEXT,
    JingBanRen TEXT,
    ShenHeMark TEXT,
    ShenHeUser TEXT,
    ShenHeDate TEXT,
    "资料日期" TEXT,
    "项目编码" TEXT
);

CREATE TABLE IF NOT EXISTS TBaseDiaoBo (
    dDate TEXT,
    BaseNo TEXT,
    BaseNoTarget TEXT,
    GoodCode TEXT,
    GoodNum NUMERIC,
    GoodNumTarget NUMERIC,
    Price NUMERIC,
    ZongJinE NUMERIC,
    Code TEXT,
    ProjectCode TEXT,
    UpdateDate TEXT,
    UpdateUser TEXT,
    CreateDate TEXT,
    CreateUser TEXT,
    IsOk TEXT
);

CREATE TABLE IF NOT EXISTS TBaseGoodNumInit (
    GoodNum NUMERIC,
    BaseNo TEXT,
    GoodCode TEXT,
    ProjectCode TEXT,
    EndDate TEXT,
    Id INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS TBaseGoodNumJieCun (
    ProjectCode TEXT,
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    BaseNo TEXT,
    GoodCode TEXT,
    GoodNum NUMERIC,
    JieCunMonth TEXT,
    IsOk TEXT,
    UpdateDate TEXT
);

CREATE TABLE IF NOT EXISTS TBasePan (
    ID INTEGER PRIMARY KEY AUTOINCREMENT  -- code names no column (select * / count only); SQLite needs one
);

CREATE TABLE IF NOT EXISTS TBasePanDian (
    PDate TEXT,
    GoodCode TEXT,
    GoodHuoHao TEXT,
    GoodName TEXT,
    GoodType TEXT,
    GoodGuiGe TEXT,
    GoodColor TEXT,
    GoodDanWei TEXT,
    GoodNum NUMERIC,
    GoodNumS NUMERIC,
    GoodNumD NUMERIC,
    BaseName TEXT,
    GoodStorageNum NUMERIC,
    projectCode TEXT,
    Price NUMERIC,
    ZongJinE NUMERIC,
    GUID TEXT,
    BaseNo TEXT,
    Code TEXT,
    UpdateDate TEXT,
    UpdateUser TEXT,
    CreateDate TEXT,
    CreateUser TEXT,
    IsOk TEXT,
    "物品名称" TEXT,
    "物品类型" TEXT,
    "规格" TEXT,
    "单价" NUMERIC,
    "颜色" TEXT,
    "单位" TEXT,
    DDate TEXT,
    "日期" TEXT,
    Lot TEXT
);

-- Stocktaking slips are written to BasePanDianM (TBasePanDianM.Add) and read under this name;
-- TBasePanDianMManage.GetPanDianData reads by position, IsZaiGuo=0 marks the unreviewed ones.
CREATE VIEW IF NOT EXISTS TBasePanDianM AS
SELECT m.Code, m.dDate AS Date, m.BaseNo, m.Danhao, b.Name AS BaseName, m.ZongJia, m.Memo, m.JingBanRen, m.ProjectCode,
       m.ShenHeMark, CASE WHEN m.ShenHeMark='是' THEN 1 ELSE 0 END AS IsZaiGuo
FROM BasePanDianM m LEFT JOIN T_BaseManage b ON b.Code=m.BaseNo;

CREATE TABLE IF NOT EXISTS TBaseSunyi (
    dDate TEXT,
    BaseNo TEXT,
    GoodCode TEXT,
    GoodNum NUMERIC,
    Price NUMERIC,
    ZongJinE NUMERIC,
    Code TEXT,
    IsOk TEXT,
    ProjectCode TEXT,
    UpdateDate TEXT,
    UpdateUser TEXT,
    CreateDate TEXT,
    CreateUser TEXT,
    IsSun TEXT
);

-- Loss and gain lines are written to TBaseSunyi (TBaseSunYi.Add) and read by TBaseSunYiManage
-- under TBaseSunYiD (frmGoodsSunYi's grid: 0 goods code, 7 quantity; PDCode and PDMasterCode are
-- the slip code) and TBasePanDianD (GetSunYiData(code): 1 goods code, 2 warehouse, 3 quantity).
-- BillState '00' is a line whose stock has moved, '03' one that has not.
CREATE VIEW IF NOT EXISTS TBaseSunYiD AS
SELECT y.GoodCode, g.gTiaoMa AS GoodHuoHao, g.gName AS GoodName, g.gType AS GoodType, g.gLeiBie AS GoodGuiGe,
       g.gColor AS GoodColor, g.gDanWei AS GoodDanWei, y.GoodNum, y.Price, y.ZongJinE, y.BaseNo, b.Name AS BaseName,
       y.dDate AS Date, y.ProjectCode, y.Code, y.Code AS PDCode, y.Code AS PDMasterCode,
       CASE WHEN y.IsOk='是' THEN '00' ELSE '03' END AS BillState, y.IsSun,
       (SELECT n.GoodNum FROM TBASE_GOODNUM n WHERE n.BaseNo=y.BaseNo AND n.GoodCode=y.GoodCode) AS GoodStorageNum
FROM TBaseSunyi y LEFT JOIN T_Good g ON g.gNo=y.GoodCode AND g.ProjectCode=y.ProjectCode
LEFT JOIN T_BaseManage b ON b.Code=y.BaseNo;

CREATE VIEW IF NOT EXISTS TBasePanDianD AS
SELECT Code, GoodCode, BaseNo, GoodNum, Date, GoodHuoHao, GoodName, GoodType, GoodGuiGe, GoodColor, GoodDanWei,
       BaseName, GoodStorageNum, ProjectCode, Price, ZongJinE, IsSun, PDCode, BillState
FROM TBaseSunYiD;

-- tblOutStorageGoodsSource: the stock-out source lines TWTOutGoodSrc.Add writes (TWTOutGoodSrc),
-- with the goods' names from T_Good; Code is the slip code, BaseNo the goods' warehouse, ID the xGuid.
CREATE VIEW IF NOT EXISTS tblOutStorageGoodsSource AS
SELECT w.xGoodCode, g.gTiaoMa AS GoodHuoHao, g.gName AS GoodName, g.gType AS GoodType,
       g.gLeiBie AS GoodGuiGe, g.gColor AS GoodColor, g.gDanWei AS GoodDanWei, w.xGoodNum,
       w.xGoodSellPrice, w.xGoodZongJia, w.xGoodMemo, w.xGoodDate, w.xGoodWeight,
       g.gWeightDanWei AS GoodWeightDanWei, w.xGoodSize, g.gSizeDanWei AS GoodSizeDanWei,
       g.gCurrentNum AS GoodStorageNum, w.ProjectCode, w.Rate, w.BatchNo, w.xGuid, w.xCode,
       g.gBaseNo AS BaseNo, w.xCode AS Code, w.xGuid AS ID
FROM TWTOutGoodSrc w LEFT JOIN T_Good g ON g.gNo = w.xGoodCode AND g.ProjectCode = w.ProjectCode;

CREATE TABLE IF NOT EXISTS tblRuku (
    rCode TEXT,
    rDanhao TEXT,
    rZongJia NUMERIC,
    Rate NUMERIC,
    rMemo TEXT,
    rDate TEXT,
    jingbanren TEXT,
    rSupplyNo TEXT,
    rShenHeMark TEXT,
    rShenHeUser TEXT,
    rShenHeDate TEXT,
    rUpdateUser TEXT,
    rUpdateDate TEXT,
    CreateUser TEXT,
    CreateDate TEXT,
    rIsCaigou TEXT,
    rTuihuoMark TEXT,
    ProjectCode TEXT,
    rBaseNo TEXT,
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

-- tblStorage: the stock-out slip headers TWTOut.Add writes (input) as the source-line summary reads them.
CREATE VIEW IF NOT EXISTS tblStorage AS SELECT xDate AS xRQ, xCode, xCustomerNo AS xSPXX FROM input;

CREATE TABLE IF NOT EXISTS tBomGood (
    BPGoodCode TEXT,
    BGoodType TEXT,
    BGoodCode TEXT,
    OGoodCode TEXT,
    OGuid TEXT,
    OCode TEXT,
    PGoodCode TEXT,
    PGoodHuoHao TEXT
);

CREATE TABLE IF NOT EXISTS tBomGoodAttachDetail (
    BGoodCode TEXT
);

-- TOrderGoodManage.GetOrderSGoods*ForDGV (frmOrderSSum): order lines (tOrderGood) with their
-- header (t_order), by the department the order was issued to (mOXiaDaNo).
CREATE VIEW IF NOT EXISTS tBomGoodOut AS
SELECT g.OCode AS ODetailNo, g.OGoodCode, g.GoodName AS OGoodName, g.OGoodNum AS OGoodSum, g.OGoodMemo,
       o.mOXiaDaNo AS XiadaBumenNo, o.mOProductNo AS OrderBumenNo, g.OGuid AS IndexNo, o.mODate AS OrderDate,
       o.mOProjectCode AS ProjectCode, o.mOCreateDate AS XiadaTime1
FROM tOrderGood g INNER JOIN t_order o ON o.mOCode = g.OCode;

CREATE TABLE IF NOT EXISTS tBomGoodsAttach (
    OCode TEXT,
    UIDBom TEXT,
    PID TEXT,
    UID TEXT
);

CREATE TABLE IF NOT EXISTS TBook (
    bookAuthor TEXT,
    bookContent TEXT,
    bookPostTime TEXT,
    bookReply TEXT,
    bookReplyTime TEXT,
    bookReplyAuthor TEXT,
    bookIp TEXT,
    bookPhone TEXT,
    bookTitle TEXT
);

CREATE TABLE IF NOT EXISTS TBumen (
    STR_BUMENNO TEXT,
    STR_NAME TEXT COLLATE NOCASE,
    STR_CONTACTNAME TEXT,
    STR_PHONE TEXT,
    STR_MEMO TEXT,
    STR_ProjectCode TEXT,
    STR_LastUpdateDate TEXT,
    STR_LastUpdateUser TEXT,
    INT_FLAG TEXT,
    int_Id INTEGER PRIMARY KEY AUTOINCREMENT,
    OBumenNo GENERATED ALWAYS AS (STR_BUMENNO) VIRTUAL,  -- the department under the names TPlanManage joins and reads
    OBumenName GENERATED ALWAYS AS (STR_NAME) VIRTUAL
);

CREATE TABLE IF NOT EXISTS tBumenManageBommable (
    Onum NUMERIC,
    OGoodCode TEXT,
    OCode TEXT
);

CREATE TABLE IF NOT EXISTS TCableGuideTubeStandards (
    STR_BUMENNO TEXT
);

CREATE TABLE IF NOT EXISTS TClient (
    STR_CLIENTNO TEXT,
    STR_CLIENTNAME TEXT COLLATE NOCASE,
    STR_CONTACTNAME TEXT,
    NUM_QICHU TEXT,
    STR_PHONE TEXT,
    STR_ADDRESS TEXT,
    STR_NearName TEXT,
    STR_MEMO TEXT,
    NUM_KAIPIAOQICHU TEXT,
    STR_FENLEINO TEXT,
    STR_AREANO TEXT,
    STR_INNERNO TEXT COLLATE NOCASE,
    STR_LastUpdateDate TEXT,
    STR_LastUpdateUser TEXT,
    STR_ProjectCode TEXT,
    INT_FLAG TEXT,
    int_Id INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS TCompany (
    CompanyName TEXT,
    CompanyCode TEXT
);

CREATE TABLE IF NOT EXISTS TContainerStockData (
    STR_BUMENNO TEXT
);

CREATE TABLE IF NOT EXISTS TCustomer (
    CustomerNo TEXT,
    CustomerName TEXT
);

-- The dictionary types written to _RL_DICTYPE, as CanDelete and RebuildID read them. CanDelete
-- allows '1' (AddDicTypeData's flag); frmDictionaryTypeAdd writes '是'/'否' for its check box.
CREATE VIEW IF NOT EXISTS TDIC_DICTYPE AS
SELECT CASE IsAllowDelete WHEN '是' THEN '1' ELSE IsAllowDelete END AS ISALLOWDELETE, No FROM _RL_DICTYPE;

CREATE TABLE IF NOT EXISTS TDictionary (
    OValue TEXT,
    OCode TEXT,
    OIsCaigou TEXT
);

CREATE TABLE IF NOT EXISTS TDLog (
    BaseCreatorId TEXT,
    BaseCreateTime TEXT,
    logstatus TEXT,
    ipaddress TEXT,
    IpLocation TEXT,
    remark TEXT,
    logtype TEXT,
    BusinessType TEXT,
    ExecuteUrl TEXT,
    ExecuteParam TEXT,
    ExecuteResult TEXT,
    ExecuteTime TEXT,
    pagename TEXT,
    ostype TEXT,
    projectcode TEXT,
    id INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS tfukuan (
    yCode TEXT,
    yDate TEXT,
    yName TEXT,
    SupplyNo TEXT,
    SupplyName TEXT,
    yZong NUMERIC,
    AccountNo TEXT,
    AccountName TEXT,
    yJingBanUser TEXT,
    yType TEXT,
    yMemo TEXT,
    ProjectCode TEXT,
    yShenHeUser TEXT,
    yUpdateDate TEXT,
    yUpdateUser TEXT,
    yGuid TEXT,
    ymoney NUMERIC GENERATED ALWAYS AS (yZong) VIRTUAL,  -- TFukuanManage sums paid amounts over it; TFuKuan writes yZong
    Outid TEXT,
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS tFuKuanSupplyPrice (
    ycode TEXT
);

CREATE TABLE IF NOT EXISTS TGood (
    OGoodName TEXT,
    OGUID TEXT,
    OGoodCode TEXT,
    OGoodHuoHao TEXT,
    OGoodWeight NUMERIC,
    OGoodSize NUMERIC
);

CREATE TABLE IF NOT EXISTS TGoodColor (
    Name TEXT,
    No INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS TGoodFenLei (
    FenLeiNO TEXT,
    FenLeiName TEXT,
    UpdateUser TEXT,
    ProjectCode TEXT,
    UpdateDate TEXT,
    ParentID TEXT,
    CreateDate TEXT,
    CreateUser TEXT,
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE VIEW IF NOT EXISTS TGoods AS SELECT g.gNo, g.gName, g.gType, g.gDanWei, g.gSellPrice, g.gBuyPrice, g.gMemo, n.GoodNum gCurrentNum, g.gLowNum, g.gLeiBie, g.gTiaoMa, g.gUpdateUser, g.gUpdateDate, g.gHasAttach, g.gShangqijieyu gshangqijieyu, n.BaseNo gBaseNo, g.gColor, g.gWeight, g.gWeightDanWei, g.gSize, g.gSizeDanWei, g.gPlace, g.gPosition, g.gFenLeiNo, g.gSizeGuiGe, g.gRealSupplyNo, g.gIsHalfGood, g.gtiaoxingma, g.ProjectCode, g.gWaiPeiBi, g.gProp, g.innerNo ginnerNo, g.ghighnum, g.CreateDate gbegindate, '' gStatus, '' gWeiXinBind, '' gIsOnSale, '' haopinNumberGoodisPointed, '' gshardui, '' description, '' gdetailType, '' gSpecGuiGe, '' restrictDateBegin, '' restrictDays, '' isShop, '' shopCode, g.gFenLeiNo FenLeiNo, n.BaseNo GoodBaseNo, 0 Del, g.gPosition GoodHuoWeiNo, g.gTiaoMa GoodHuoHao, g.gName GoodName, g.gType GoodType, g.gLeiBie GoodGuiGe, g.gColor GoodColor, g.gDanWei GoodDanWei, CASE WHEN n.rowid=(SELECT min(m.rowid) FROM TBASE_GOODNUM m WHERE m.GoodCode=n.GoodCode AND m.ProjectCode=n.ProjectCode) THEN g.gNo END GoodCode, g.gProp GoodXingHao, g.ProjectCode FKProjectCode, NULL GoodPeopleCount, g.gLowNum GoodMinAmt, g.gPosition d_HuoWeiCode, g.ghighnum GoodMaxAmt, NULL GoodWarningOpenOrNot, NULL PiHao, g.gMemo GoodDescript, NULL ReserveString1, NULL ReserveString2, g.gtiaoxingma GoodTiaoMa, g.gFenLeiNo GoodFenLeiCode, g.gBaseNo GoodSuoShu, g.gNo Code FROM TBASE_GOODNUM n JOIN T_Good g ON g.gNo=n.GoodCode AND g.ProjectCode=n.ProjectCode;

CREATE TABLE IF NOT EXISTS TGoodsKunCun (
    GoodCode TEXT,
    BaseNo TEXT,
    KunCunNum NUMERIC
);

CREATE VIEW IF NOT EXISTS TGoodsManage AS SELECT g.gNo GoodCode, g.gTiaoMa GoodHuoHao, g.gName GoodName, g.gType GoodType, g.gLeiBie GoodGuiGe, g.gColor GoodColor, g.gDanWei GoodDanWei, sum(n.GoodNum) GoodNum, g.gSellPrice GoodPrice, g.gMemo GoodMemo, n.BaseNo, g.ProjectCode, g.gFenLeiNo GoodFenLeiNo, g.gBaseNo SuoShuBaseNo, g.gtiaoxingma GoodTiaoMa, g.gRealSupplyNo supplyNo, g.gRealSupplyNo SuoShuSupply, g.gNo Code, NULL GoodOutOrIn, g.CreateDate AddTime, count(*) Count, g.gLowNum GoodLowNum, g.ghighnum GoodHighNum, g.gSizeGuiGe GoodSizeGuiGe, g.gWeight GoodWeight, g.gWeightDanWei GoodWeightDanWei, g.gSize GoodSize, g.gSizeDanWei GoodSizeDanWei, g.gPlace GoodPlace, g.gPosition GoodPosition, g.gProp GoodProp, g.gNo ID FROM TBASE_GOODNUM n JOIN T_Good g ON g.gNo=n.GoodCode AND g.ProjectCode=n.ProjectCode GROUP BY n.BaseNo, g.gNo, g.ProjectCode;

CREATE TABLE IF NOT EXISTS tJXCMerch (
    MerchName TEXT,
    Code TEXT,
    flag TEXT,
    SupplyNo TEXT,
    cPersonCode TEXT,
    CustomerNo TEXT
);

CREATE TABLE IF NOT EXISTS TKuanProject (
    Name TEXT,
    No INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS TKuanType (
    Name TEXT,
    No INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS TMaintain (
    mID TEXT,
    mDate TEXT,
    mCustomerNo TEXT,
    mContactMan TEXT,
    mPhone TEXT,
    mAddress TEXT,
    mProductNo TEXT,
    mProdectName TEXT,
    mErrorContent TEXT,
    mMaintainContent TEXT,
    mOrderDate TEXT,
    mMaintainMan TEXT,
    mStatus TEXT,
    mUpdateUser TEXT,
    mUpdateDate TEXT,
    mCreateUser TEXT,
    mCreateDate TEXT,
    mMemo TEXT,
    mJingbanren TEXT,
    ProjectCode TEXT,
    mEndDate TEXT
);

CREATE TABLE IF NOT EXISTS TMaterial (
    STR_BUMENNO TEXT,
    STR_CLIENTNO TEXT
);

CREATE TABLE IF NOT EXISTS TMaterialFlow (
    STR_BUMENNO TEXT
);

CREATE TABLE IF NOT EXISTS TMaterialHis (
    STR_BUMENNO TEXT
);

CREATE TABLE IF NOT EXISTS TMaterialPlanum (
    STR_BUMENNO TEXT
);

CREATE TABLE IF NOT EXISTS TMaterialState (
    STR_BUMENNO TEXT
);

CREATE TABLE IF NOT EXISTS TMaterialStockUse (
    STR_BUMENNO TEXT
);

CREATE TABLE IF NOT EXISTS tOperateType (
    Code TEXT
);

CREATE TABLE IF NOT EXISTS TOrder (
    OCode TEXT,
    ODanhao TEXT,
    ODate TEXT,
    OEndDate TEXT,
    CustomerName TEXT,
    OCustomerNo TEXT,
    OJingbanren TEXT,
    OZongJia NUMERIC,
    OMemo TEXT,
    OStatus TEXT,
    OProductNo TEXT,
    PIsCaigou TEXT,
    ProjectCode TEXT,
    OXiaDaNo TEXT,
    OBaseNo TEXT,
    OUpdateUser TEXT,
    OUpdateDate TEXT,
    CreateUser TEXT,
    CreateDate TEXT,
    OShenHeUser TEXT,
    OShenHeDate TEXT,
    OGoodCode TEXT,
    OGoodHuoHao TEXT,
    OGoodName TEXT,
    OGoodGuiGe TEXT,
    OGoodType TEXT,
    OGoodDanWei TEXT,
    OGoodNum NUMERIC,
    OGoodPrice NUMERIC,
    OGoodZongJia NUMERIC,
    OGoodMemo TEXT,
    OGoodSize NUMERIC,
    OGoodWeight NUMERIC,
    BumenNo TEXT,
    OGuid TEXT,
    OrderDate TEXT,
    XiadaBumenNo TEXT,
    createtime TEXT,
    SupplyName TEXT,
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS tOrderGood (
    OGoodCode TEXT,
    GoodHuoHao TEXT,
    GoodName TEXT,
    GoodType TEXT,
    GoodGuiGe TEXT,
    GoodColor TEXT,
    GoodDanWei TEXT,
    OGoodNum NUMERIC,
    OGoodPrice NUMERIC,
    OGoodZongJia NUMERIC,
    OGoodMemo TEXT,
    OGoodDate TEXT,
    OGoodWeight NUMERIC,
    GoodWeightDanWei TEXT,
    OGoodSize NUMERIC,
    GoodSizeDanWei TEXT,
    OSupplyNo TEXT,
    OIsCaigou TEXT,
    OIsBOM TEXT,
    ProjectCode TEXT,
    OGuid INTEGER PRIMARY KEY AUTOINCREMENT,
    OCode TEXT,
    OGoodIsOk TEXT,
    OUpdateUser TEXT,
    OUpdateDate TEXT,
    createtime TEXT,
    OGoodID TEXT
);

CREATE TABLE IF NOT EXISTS TOrderGoodDetail (
    OGuid INTEGER PRIMARY KEY AUTOINCREMENT,
    OCode TEXT,
    ProjectCode TEXT,
    OIsCaigou TEXT,
    OMainGoodCode TEXT,
    OGoodCode TEXT,
    OGoodDate TEXT,
    OGoodNum NUMERIC,
    OGoodPrice NUMERIC,
    OSupplyName TEXT,
    OGoodWeight NUMERIC,
    OGoodSize NUMERIC,
    OUpdateDate TEXT,
    OUpdateUser TEXT,
    OGoodMemo TEXT,
    OSupplyNo TEXT,
    OIsBOM TEXT,
    ONum NUMERIC,
    OIsHalfGood TEXT,
    GoodName TEXT
);

CREATE TABLE IF NOT EXISTS TOtherRuku (
    rCode TEXT,
    rDanhao TEXT,
    rZongJia NUMERIC,
    Rate NUMERIC,
    rMemo TEXT,
    rDate TEXT,
    jingbanren TEXT,
    rSupplyNo TEXT,
    rShenHeMark TEXT,
    rShenHeUser TEXT,
    rShenHeDate TEXT,
    CreateUser TEXT,
    CreateDate TEXT,
    rUpdateUser TEXT,
    rUpdateDate TEXT,
    rIsCaigou TEXT,
    rTuihuoMark TEXT,
    ProjectCode TEXT,
    rBaseNo TEXT,
    rCompanyCode TEXT,
    rType TEXT,
    rProject_Code TEXT
);

-- Other stock-in/out headers are written to TOtherRuku and read by TOtherRukuManage as ST_Ruku:
-- every stored document is listed (rFlag '1', rShenhe '0'); rSupplyNo is the department, SupplyName its name.
CREATE VIEW IF NOT EXISTS ST_Ruku AS
SELECT r.Rate, r.rCode, '1' AS rFlag, r.rBaseNo, r.rZongJia AS rZongjia, r.rMemo, r.jingbanren AS rJingbanren, r.rDanhao,
       r.rTuihuoMark, r.rSupplyNo, r.rDate, (SELECT STR_NAME FROM TBumen d WHERE d.STR_BUMENNO = r.rSupplyNo) AS SupplyName,
       '0' AS rShenhe, (SELECT Name FROM T_BaseManage b WHERE b.Code = r.rBaseNo) AS BaseName, NULL AS rSpecial,
       r.rShenHeUser AS rShenheren, 0 AS Lirun
FROM TOtherRuku r;

CREATE TABLE IF NOT EXISTS TOtherRukuGood (
    rgCode TEXT,
    rgGoodCode TEXT,
    rgGoodZongJia NUMERIC,
    rgGoodBuyPrice NUMERIC,
    Rate NUMERIC,
    rgGoodNum NUMERIC,
    rgGoodDate TEXT,
    rgGoodMemo TEXT,
    UpdateDate TEXT,
    UpdateUser TEXT,
    CreateDate TEXT,
    CreateUser TEXT,
    rgGoodIsOk TEXT,
    ProjectCode TEXT,
    rgGoodIsCaigou TEXT,
    rgGoodWeight NUMERIC,
    rgGoodSize NUMERIC,
    rgGoodName TEXT,
    rgGoodHuoHao TEXT,
    rgGoodType TEXT,
    rgGoodGuiGe TEXT,
    rgGoodColor TEXT,
    rgGoodDanWei TEXT,
    rgGoodWeightDanWei TEXT,
    rgGoodSizeDanWei TEXT,
    rgGoodStorageNum NUMERIC,
    rProject_Code TEXT,
    rBaseNo TEXT
);

CREATE TABLE IF NOT EXISTS TPlan (
    OCode TEXT,
    ODanhao TEXT,
    ODate TEXT,
    OEndDate TEXT,
    SupplyName TEXT,
    OSupplyNo TEXT,
    OJingbanren TEXT,
    OZongJia NUMERIC,
    OMemo TEXT,
    OStatus TEXT,
    OOrderNo TEXT,
    PIsCaigou TEXT,
    OBaseNo TEXT,
    ProjectCode TEXT,
    OShenHeMark TEXT,
    OShenHeUser TEXT,
    OShenHeDate TEXT,
    OUpdateUser TEXT,
    OUpdateDate TEXT,
    CreateUser TEXT,
    CreateDate TEXT,
    OBillMan GENERATED ALWAYS AS (CreateUser) VIRTUAL,  -- the plan's maker (TPlan.Add writes CreateUser)
    OBumenNo GENERATED ALWAYS AS (OSupplyNo) VIRTUAL,  -- a requisition plan keeps its department in OSupplyNo (frmPlanSRuku)
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS TProject (
    TPFenLeiNo TEXT
);

CREATE TABLE IF NOT EXISTS TReport (
    ReportContent TEXT,
    ReportName TEXT
);

CREATE TABLE IF NOT EXISTS tRoleView (
    Name TEXT,
    Code TEXT,
    cPersonCode TEXT
);

CREATE TABLE IF NOT EXISTS TruckInfo (
    StartOrgName TEXT,
    EndOrgName TEXT,
    MiddleSetOut TEXT,
    MiddleSetIn TEXT,
    FType TEXT
);

CREATE TABLE IF NOT EXISTS tRukuGood (
    rgGoodCode TEXT,
    rgGoodHuoHao TEXT,
    rgGoodName TEXT,
    rgGoodType TEXT,
    rgGoodGuiGe TEXT,
    rgGoodColor TEXT,
    rgGoodDanWei TEXT,
    rgGoodNum NUMERIC,
    rgGoodBuyPrice NUMERIC,
    rgGoodZongJia NUMERIC,
    rgGoodMemo TEXT,
    rgGoodWeight NUMERIC,
    rgGoodWeightDanWei TEXT,
    rgGoodSize NUMERIC,
    rgGoodSizeDanWei TEXT,
    rProject_Code TEXT,
    Rate NUMERIC,
    rgCode TEXT,
    rgGoodDate TEXT,
    UpdateDate TEXT,
    UpdateUser TEXT,
    CreateDate TEXT,
    CreateUser TEXT,
    rgGoodIsOk TEXT,
    ProjectCode TEXT,
    rgGoodIsCaigou TEXT,
    BatchNo TEXT,
    rgGuid INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS tShoukuan (
    yCode TEXT,
    yDate TEXT,
    yName TEXT,
    CustomerName TEXT,
    yZong NUMERIC,
    AccountNo TEXT,
    AccountName TEXT,
    yJingBanUser TEXT,
    yType TEXT,
    XiaoshouCode TEXT,
    yMemo TEXT,
    ProjectCode TEXT,
    yShenHeUser TEXT,
    yUpdateDate TEXT,
    yUpdateUser TEXT,
    yGuid TEXT DEFAULT (lower(hex(randomblob(16)))),  -- the list's 流水号 (column 0); TShouKuan.Add writes none
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS tSRuku (
    rCode TEXT,
    rBaseNo TEXT,
    rCompanyCode TEXT,
    rProject_Code TEXT
);

CREATE TABLE IF NOT EXISTS tSRukuGood (
    rgGoodCode TEXT,
    rgGoodHuoHao TEXT,
    rgGoodName TEXT,
    rgGoodType TEXT,
    rgGoodGuiGe TEXT,
    rgGoodColor TEXT,
    rgDanWei TEXT,
    rgGoodNum NUMERIC,
    rgSalerPrice NUMERIC,
    rgGoodZongJia NUMERIC,
    rgGoodMemo TEXT,
    rgCode TEXT,
    rgGoodDate TEXT
);

CREATE TABLE IF NOT EXISTS TSupplier (
    OSupplyName TEXT,
    OGUID TEXT,
    OSupplyNo TEXT,
    ProjectCode TEXT
);

CREATE TABLE IF NOT EXISTS TSupply (
    SupplyNo TEXT,
    SupplyName TEXT
);

CREATE TABLE IF NOT EXISTS TSupplyFenLei (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    FenLeiNO TEXT COLLATE RTRIM,
    FenLeiName TEXT,
    UpdateUser TEXT,
    ProjectCode TEXT,
    UpdateDate TEXT,
    ParentID TEXT COLLATE RTRIM,
    CreateDate TEXT,
    CreateUser TEXT
);

CREATE TABLE IF NOT EXISTS TTiHuoDan (
    STR_CLIENTNO TEXT
);

CREATE TABLE IF NOT EXISTS TUserGroup (
    GroupID TEXT,
    GroupName TEXT,
    ProjectCode TEXT,
    CreateUser TEXT,
    CreateDate TEXT,
    UpdateUser TEXT,
    UpdateDate TEXT
);

-- The pages of the rights tree: the menu pages frmUserPageManage writes to t_UserPage.
CREATE VIEW IF NOT EXISTS TUserPages AS SELECT PageID, PageName, ParentID FROM t_UserPage;

CREATE TABLE IF NOT EXISTS TUserRights (
    Guid TEXT,
    GroupID TEXT,
    PageID TEXT
);


CREATE TABLE IF NOT EXISTS TWT_In (
    rCode TEXT,
    rDanhao TEXT,
    rZongJia NUMERIC,
    Rate NUMERIC,
    rMemo TEXT,
    rDate TEXT,
    jingbanren TEXT,
    rSupplyNo TEXT,
    rShenHeMark TEXT,
    rShenHeUser TEXT,
    rShenHeDate TEXT,
    CreateUser TEXT,
    CreateDate TEXT,
    rUpdateUser TEXT,
    rUpdateDate TEXT,
    rIsCaigou TEXT,
    rTuihuoMark TEXT,
    ProjectCode TEXT,
    rBaseNo TEXT
);

CREATE TABLE IF NOT EXISTS TWT_InGood (
    rgCode TEXT,
    rgGoodCode TEXT,
    rgGoodZongJia NUMERIC,
    rgGoodBuyPrice NUMERIC,
    Rate NUMERIC,
    rgGoodNum NUMERIC,
    rgGoodDate TEXT,
    rgGoodMemo TEXT,
    UpdateDate TEXT,
    UpdateUser TEXT,
    CreateDate TEXT,
    CreateUser TEXT,
    rgGoodIsOk TEXT,
    ProjectCode TEXT,
    rgGoodIsCaigou TEXT,
    BatchNo TEXT,
    rgGoodWeight NUMERIC,
    rgGoodSize NUMERIC,
    rgGuid INTEGER PRIMARY KEY AUTOINCREMENT
);

-- tWNInMerch / tWNInGood: the internal stock-in slips (rIsCaigou 否) and their lines that TWTIn.Add /
-- TWTInGood.Add write (TWT_In / TWT_InGood), under the names frmWNRukuSum's summaries read: SubCode
-- is the slip code, ZongE the line amount, OperateMan the handler; IsOK is '2' once the line is completed.
CREATE VIEW IF NOT EXISTS tWNInGood AS
SELECT rgCode AS Code, rgGoodCode, rgCode, rgGoodNum, NULL AS Type,
       CASE rgGoodIsOk WHEN '是' THEN '2' ELSE '0' END AS IsOK, rgGoodDate, rgGoodZongJia AS ZongE, rgCode AS SubCode
FROM TWT_InGood WHERE rgGoodIsCaigou = '否';

CREATE VIEW IF NOT EXISTS tWNInMerch AS
SELECT rDate AS Date, rCode AS Code, rDanhao AS PiNo, rMemo AS Memo, rSupplyNo AS CustomerNo,
       jingbanren AS OperateMan, NULL AS OperateTypeCode
FROM TWT_In WHERE rIsCaigou = '否';

-- tWTGood: the goods (T_Good) as the stock-in grid joins them on Code.
CREATE VIEW IF NOT EXISTS tWTGood AS
SELECT gTiaoMa AS HuoHao, gName AS Name, gType AS Type, gLeiBie AS GuiGe, gColor AS Color,
       gWeight AS Weight, gWeightDanWei AS WeightUnit, gSize AS Size, gSizeDanWei AS SizeUnit, gNo AS Code
FROM T_Good;

-- tWTInGood: the stock-in lines TWTInGood.Add writes (TWT_InGood) under the names TWTInGoodManage
-- reads: rgCode is the goods code (Exists, the grid's join to tWTGood), SubCode the slip code,
-- SubGuid the line's rgGuid, BaseNo its goods' warehouse; IsOK is '2' once the line is completed.
CREATE VIEW IF NOT EXISTS tWTInGood AS
SELECT w.rgGoodCode AS rgCode, w.rgCode AS SubCode, g.gDanWei AS Unit,
       w.rgGoodNum AS Num, w.rgGoodBuyPrice AS price, w.rgGoodZongJia AS ZongE, w.rgGoodMemo AS Memo,
       w.rgGoodDate AS Date, g.gCurrentNum AS BuyStorage, w.ProjectCode, w.Rate, w.rgGoodCode,
       g.gTiaoMa AS rgGoodHuoHao, g.gName AS rgGoodName, g.gType AS rgGoodType, g.gLeiBie AS rgGoodGuiGe,
       g.gColor AS rgGoodColor, g.gDanWei AS rgGoodDanWei, w.rgGoodNum, w.rgGoodBuyPrice AS rgGoodPrice,
       w.rgGoodZongJia, w.rgGoodMemo, w.rgGoodDate, w.rgGoodWeight, g.gWeightDanWei AS rgGoodWeightDanWei,
       w.rgGoodSize, g.gSizeDanWei AS rgGoodSizeDanWei, g.gCurrentNum AS rgGoodStorageNum,
       w.ProjectCode AS rgGoodProjectCode, w.Rate AS rgGoodRate, w.BatchNo AS rgGoodBatchNo, w.rgGuid,
       w.rgGuid AS SubGuid, g.gBaseNo AS BaseNo, w.rgGoodBuyPrice,
       CASE w.rgGoodIsOk WHEN '是' THEN '2' ELSE '0' END AS IsOK
FROM TWT_InGood w LEFT JOIN T_Good g ON g.gNo = w.rgGoodCode AND g.ProjectCode = w.ProjectCode;

CREATE TABLE IF NOT EXISTS tWTInMerch (
    SupplyNo TEXT,
    Date TEXT,
    SubCode TEXT,
    Code TEXT,
    OperateMan TEXT,
    PiNo TEXT,
    Memo TEXT,
    OperateTypeCode TEXT
);

CREATE TABLE IF NOT EXISTS tWTOutGood (
    rgGoodNum NUMERIC,
    SubCode TEXT,
    BaseNo TEXT,
    rgCode TEXT,
    rgGoodDate TEXT,
    xCode TEXT,
    xGoodCode TEXT,
    xGoodZongJia NUMERIC,
    xGoodSellPrice NUMERIC,
    Rate NUMERIC,
    xGoodNum NUMERIC,
    xGoodDate TEXT,
    xGoodMemo TEXT,
    UpdateDate TEXT,
    UpdateUser TEXT,
    CreateUser TEXT,
    CreateDate TEXT,
    xGoodIsOk TEXT,
    ProjectCode TEXT,
    xGoodIsXiaoshou TEXT,
    BatchNo TEXT,
    xGoodWeight NUMERIC,
    xGoodSize NUMERIC,
    xGuid INTEGER PRIMARY KEY AUTOINCREMENT,
    rgGoodCode TEXT
);

CREATE TABLE IF NOT EXISTS TWTOutGoodSrc (
    xCode TEXT,
    xGoodCode TEXT,
    xGoodZongJia NUMERIC,
    xGoodSellPrice NUMERIC,
    Rate NUMERIC,
    xGoodNum NUMERIC,
    xGoodDate TEXT,
    xGoodMemo TEXT,
    UpdateDate TEXT,
    UpdateUser TEXT,
    CreateDate TEXT,
    CreateUser TEXT,
    xGoodIsOk TEXT,
    ProjectCode TEXT,
    xGoodIsXiaoshou TEXT,
    BatchNo TEXT,
    xGoodWeight NUMERIC,
    xGoodSize NUMERIC,
    xGuid INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS tWTOutMerch (
    Code TEXT
);

CREATE TABLE IF NOT EXISTS tWTPitch (
    JingZongE TEXT,
    SubCode TEXT
);

CREATE TABLE IF NOT EXISTS tWWOutGood (
    Code TEXT,
    rgGoodCode TEXT,
    rgCode TEXT,
    rgGoodNum NUMERIC,
    Type TEXT,
    IsOK TEXT,
    rgGoodDate TEXT
);

CREATE TABLE IF NOT EXISTS TXiaoShou (
    xCode TEXT,
    xDanhao TEXT,
    xZongJia NUMERIC,
    Rate NUMERIC,
    xMemo TEXT,
    xDate TEXT,
    jingbanren TEXT,
    xBaseNo TEXT,
    xCustomerNo TEXT,
    xCustomerName TEXT,
    xShenHeMark TEXT,
    xShenHeUser TEXT,
    xShenHeDate TEXT,
    xUpdateUser TEXT,
    xUpdateDate TEXT,
    CreateUser TEXT,
    CreateDate TEXT,
    xIsXiaoshou TEXT,
    ProjectCode TEXT,
    xTuihuoMark TEXT
);

CREATE TABLE IF NOT EXISTS TXiaoShouDan (
    STR_CLIENTNO TEXT
);

CREATE TABLE IF NOT EXISTS TYangGuang (
    STR_BUMENNO TEXT
);

CREATE TABLE IF NOT EXISTS TYuangongYingCaiGouDan (
    STR_CLIENTNO TEXT
);

CREATE TABLE IF NOT EXISTS TYuangongYingCaiGouThDan (
    STR_CLIENTNO TEXT
);

CREATE TABLE IF NOT EXISTS TYuangongyingfukuandan (
    STR_CLIENTNO TEXT
);

CREATE TABLE IF NOT EXISTS TYuanGongYingJiHuo (
    STR_CLIENTNO TEXT
);

CREATE TABLE IF NOT EXISTS TYuangongyingshoukuandan (
    STR_CLIENTNO TEXT
);

CREATE TABLE IF NOT EXISTS would (
    GoodNum NUMERIC,
    GoodNumTarget NUMERIC,
    Price NUMERIC,
    UpdateDate TEXT,
    UpdateUser TEXT,
    ZongJinE NUMERIC,
    Code TEXT,
    GoodCode TEXT,
    dDate TEXT,
    IsOk TEXT,
    BaseNo TEXT,
    BaseNoTarget TEXT,
    ProjectCode TEXT,
    CreateDate TEXT,
    CreateUser TEXT
);

-- WTOutGood: the outsourced-issue lines TWTOutGood.Add writes (TWTOutGood), with the goods'
-- names from T_Good; GetWTOutGoodByID finds a line by ID = xGuid in its goods' warehouse.
CREATE VIEW IF NOT EXISTS WTOutGood AS
SELECT w.xGoodCode AS GoodCode, g.gTiaoMa AS GoodHuoHao, g.gName AS GoodName, g.gType AS GoodType,
       g.gLeiBie AS GoodGuiGe, g.gColor AS GoodColor, g.gDanWei AS GoodDanWei, w.xGoodNum AS GoodNum,
       w.xGoodSellPrice AS GoodSellPrice, w.xGoodZongJia AS GoodZongJia, w.xGoodMemo AS GoodMemo,
       w.xGoodDate AS GoodDate, w.xGoodWeight AS GoodWeight, g.gWeightDanWei AS GoodWeightDanWei,
       w.xGoodSize AS GoodSize, g.gSizeDanWei AS GoodSizeDanWei, g.gCurrentNum AS GoodStorageNum,
       w.ProjectCode, w.Rate, w.BatchNo, w.xGuid, w.xCode AS Code, w.xGuid AS ID,
       g.gBaseNo AS OperatingUnitNo, w.xGuid AS Orders, w.xCode, w.xGoodIsOk
FROM TWTOutGood w LEFT JOIN T_Good g ON g.gNo = w.xGoodCode AND g.ProjectCode = w.ProjectCode;

CREATE VIEW IF NOT EXISTS xiaoshou AS
SELECT rCode, rSupplyNo, rBaseNo, rDate,
       CASE rTuihuoMark WHEN '是' THEN '退货' ELSE '非退货' END AS rTuihuoMark, '' AS rWarehousing,
       ProjectCode, rDanhao, rZongJia, rMemo, rShenHeMark, Rate, rSupplyNo AS rCustomerNo, jingbanren
FROM TWT_In WHERE rIsCaigou = '否';

CREATE TABLE IF NOT EXISTS yDaily (
    yCode TEXT,
    yName TEXT,
    yShuoMing TEXT,
    yDate TEXT,
    yJingBanUser TEXT,
    yMemo TEXT,
    yleibie TEXT,
    yZong NUMERIC,
    yUpdateDate TEXT,
    yUpdateUser TEXT,
    yType TEXT,
    yProjectCode TEXT,
    yAccountNo TEXT,
    yAccountName TEXT,
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS "供应商外采物品货比表" (
    "物品编码" TEXT
);

CREATE VIEW IF NOT EXISTS "入库申请单物品数据表" AS SELECT rgGoodCode "物品编码" FROM tRukuGood UNION ALL SELECT rgGoodCode FROM T_PreRukuGoods;

CREATE VIEW IF NOT EXISTS "出库明细数据表" AS SELECT xGoodCode "物品编码" FROM T_XiaoShouGood;

CREATE TABLE IF NOT EXISTS "委外加工指令领用和退货明细表" (
    "物品编码" TEXT
);

CREATE VIEW IF NOT EXISTS "委外加工退货明细表" AS SELECT rgGoodCode "物品编码" FROM TWT_InGood;

CREATE VIEW IF NOT EXISTS "委外加工领用明细表" AS SELECT xGoodCode "物品编码" FROM TWTOutGood;

CREATE TABLE IF NOT EXISTS "小5" (
    GoodCode TEXT,
    DiaoBoOutNoFP TEXT,
    DiaoBoInNoFP TEXT,
    ProjectCode TEXT,
    ClassID TEXT,
    PandianOutNoFP TEXT,
    SunYiNoFP TEXT,
    ShengChanNoFP TEXT,
    LingYongNoFP TEXT,
    CaiGouNoFP TEXT,
    ChuKuNoFP TEXT,
    SupplyNo TEXT,
    CustomNo TEXT,
    YearMonth TEXT,
    DataStatus TEXT
);

CREATE TABLE IF NOT EXISTS "小B" (
    BarCodeID TEXT,
    BusTypeOutType TEXT,
    NewFPNo TEXT,
    CaiGouNewFPNo TEXT,
    ChuKuNewFPNo TEXT
);

CREATE TABLE IF NOT EXISTS "张" (
    GoodCode TEXT,
    GoodAttachGoodCode TEXT,
    GoodAttachGoodNum NUMERIC,
    GoodAttachIsOK TEXT,
    ProjectCode TEXT,
    IsCaiGou TEXT,
    SupplyNo TEXT
);

CREATE TABLE IF NOT EXISTS "征用单物品数据表" (
    "物品编码" TEXT
);

CREATE VIEW IF NOT EXISTS "报废单物品数据表" AS SELECT GoodCode "物品编码" FROM TBaseBFGood;

CREATE VIEW IF NOT EXISTS "报损单物品数据" AS SELECT GoodCode "物品编码" FROM TBaseSunyi;

CREATE TABLE IF NOT EXISTS "拆卸调拨单明细" (
    "物品编码" TEXT,
    "组成物品编码" TEXT
);

CREATE VIEW IF NOT EXISTS "盘点数据表" AS SELECT GoodCode "物品编码" FROM TBasePanDian;

CREATE TABLE IF NOT EXISTS "组装调拨单明细" (
    "物品编码" TEXT,
    "组成物品编码" TEXT
);

CREATE TABLE IF NOT EXISTS "表名入库明细管理" (
    "随行条码" TEXT,
    "退库批号" TEXT
);

-- Sale and issue lines are written to T_XiaoShouGood (issue lines have xGoodIsXiaoshou '否') and read
-- under this name; 销售清单号 is every line's document code, 领用清单号 only an issue line's.
-- 销售类型 1 is a return; 基地代码, 客户代码 and the 领用登记人 columns come from the document head.
-- xGuid is the line id the line grids carry last (delete, "complete" and change read it from there).
-- 仓位号 is the goods' stock: the line change dialogs read it (GoodStorageNum) as the stock on hand.
CREATE VIEW IF NOT EXISTS "表名销售明细管理" AS
SELECT g.xGoodCode AS "原条码", CASE h.xTuihuoMark WHEN '是' THEN '1' ELSE '0' END AS "销售类型", '' AS "工序", '' AS "合格类别",
       g.xGoodCode AS "货号", t.gName AS "品名", t.gType AS "材料类别", t.gLeiBie AS "规格", t.gColor AS "颜色", t.gDanWei AS "单位",
       g.xGoodNum AS "销售数量", g.xGoodSellPrice AS "销售价格", g.xGoodZongJia AS "销售总价", g.xGoodDate AS "销售日期",
       g.xGoodWeight AS "净重", t.gWeightDanWei AS "重量单位", g.xGoodSize AS "体积", t.gSizeDanWei AS "体积单位", t.gCurrentNum AS "仓位号",
       g.xProjectCode AS "项目代码", g.Rate AS "汇率", g.xGoodLeibie AS "品类", g.xGoodMemo AS "备注",
       CASE g.xGoodIsXiaoshou WHEN '是' THEN '' ELSE g.xCode END AS "领用清单号", g.xCode AS "销售清单号", g.BatchNo AS "批次号",
       h.xBaseNo AS "基地代码", h.xCustomerNo AS "客户代码", h.xIsXiaoshou AS "出库类别", h.xCustomerNo AS "领用登记人卡号",
       h.xCustomerName AS "领用登记人名", '' AS "市编", g.xGuid
FROM T_XiaoShouGood g LEFT JOIN TXiaoShou h ON h.xCode = g.xCode LEFT JOIN T_Good t ON t.gNo = g.xGoodCode;

CREATE VIEW IF NOT EXISTS "调拨单明细表" AS SELECT GoodCode "物品编码" FROM T_BaseDiaoBo;

CREATE TABLE IF NOT EXISTS "货架温度对应物品" (
    "物品编码" TEXT
);

CREATE TABLE IF NOT EXISTS "超领申请物品数据表" (
    "物品编码" TEXT
);

CREATE TABLE IF NOT EXISTS "进价更改记录" (
    "物品编码" TEXT
);

CREATE VIEW IF NOT EXISTS "退货明细数据表" AS SELECT rgGoodCode "物品编码" FROM TOtherRukuGood;

CREATE TABLE IF NOT EXISTS "配送任务入库与微信任务入库和退货与微信退货" (
    "物品编码" TEXT
);

CREATE VIEW IF NOT EXISTS "采购订单明细表" AS SELECT OGoodCode "物品编码" FROM tOrderGood;

CREATE VIEW IF NOT EXISTS "销售订单明细表" AS SELECT OGoodCode "物品编码" FROM TOrderGoodDetail;

CREATE TABLE IF NOT EXISTS "附件物品数据表" (
    "物品编码" TEXT
);

-- Tables the upgrade menu (frmMain.TitleBarAndDatabase.cs menuUpgradeDatabase_Click) creates; same columns as its SQLite statements.
CREATE TABLE IF NOT EXISTS t_material_price ('s_no' TEXT, 's_supplier' TEXT, 's_purchase_no' TEXT, 'n_badnumber' INTEGER, 'n_number' INTEGER, 'n_supplier' REAL, 'n_pieces_price' REAL, 'n_money' REAL, 's_client' TEXT, 'n_pieces_price2' REAL, 'n_money2' REAL);
CREATE TABLE IF NOT EXISTS 't_material_output' ('s_no' TEXT, 's_task_no' TEXT, 's_task_xh' TEXT, 's_customer' TEXT, 's_sales_no' TEXT, 's_supplier' TEXT, 's_purchase_no' TEXT, 's_consumer' TEXT, 's_consume_no' TEXT, 's_production' TEXT, 'n_number' INTEGER, 'd_order_date' DATETIME, 's_remark' TEXT);
CREATE TABLE IF NOT EXISTS 't_material_stock' ('s_no' TEXT NOT NULL, 's_shelfnumber' TEXT NOT NULL, 'n_number' INTEGER, PRIMARY KEY ('s_no', 's_shelfnumber'));


-- ---------------------------------------------------------------------------------------------
-- Views. Each one gives the columns the code reads from it, built over the base tables above.
-- Where the code reads a view's columns by position, the order here follows that code.
-- ---------------------------------------------------------------------------------------------

-- TFaPiaoManage.GetCustomerFaPiaoData / GetSupplyFaPiaoData read by position:
-- fNo, fDate, fHaoMa, name, fZong, fType, fJingbanren, fMemo, fCSNo, fIsSupply, project code;
-- the lists filter on Code (the project code), gysNo (the customer/supplier no), gysName and fDate.
-- Units, transfer slips and loss slips are written to Base_Danwei, T_BASE_DIAOBO and BaseSunYi and
-- read under these names.
CREATE VIEW IF NOT EXISTS btuTtype AS SELECT dName AS FType FROM Base_Danwei;
CREATE VIEW IF NOT EXISTS bduTType AS SELECT dGuid AS FId, dName AS FType, '' AS FNumber, 0 AS FEmptyWeight FROM Base_Danwei;
CREATE VIEW IF NOT EXISTS tBaseDiaoBo_M AS
SELECT d.Code, d.ddate AS dDate, d.BaseNo, d.BaseNoTarget, s.Name AS BaseName, t.Name AS DesBaseName, d.ZongJia, d.Memo, d.Danhao, d.JingBanRen, d.ProjectCode, d.ShenHeMark, d.ID AS id,
       CASE WHEN d.ShenHeMark='是' THEN 1 ELSE 0 END AS AppraisalTotalWeight
FROM T_BASE_DIAOBO d LEFT JOIN T_BaseManage s ON s.Code=d.BaseNo LEFT JOIN T_BaseManage t ON t.Code=d.BaseNoTarget;
CREATE VIEW IF NOT EXISTS JXC_BaseSunYiM AS
SELECT m.Code, m.dDate, m.BaseNo, m.Danhao, b.Name AS BaseName, m.ZongJia, m.Memo, m.JingBanRen, m.ProjectCode, m.ShenHeMark FROM BaseSunYi m LEFT JOIN T_BaseManage b ON b.Code=m.BaseNo;

-- Older names the code reads the same documents and goods under (written to tblRuku, TXiaoShou, T_Good).
-- t_xiaoshou's CustomerName is the customer's (sales) or department's (issues) name, BaseName the warehouse's.
-- The sales and issue summaries (TXiaoshouManage) also read t_xiaoshou's customer/department columns
-- and columns that TXiaoShou has no counterpart for; those are given empty.
CREATE VIEW IF NOT EXISTS supply AS SELECT SupplyNo s_no, ProjectCode s_projectcode, SupplyName s_name FROM T_SupplyManage;
CREATE VIEW IF NOT EXISTS rukuzonge AS SELECT r.rCode r_code, r.rDate r_date, s.SupplyName s_name, r.rZongJia r_zongjia, r.rMemo r_memo, r.rSupplyNo r_supplyno, r.jingbanren r_jingbanren, 0 r_unused, r.rDanhao r_danhao, r.rTuihuoMark r_tuihuomark, r.rBaseNo r_baseno, '' base_name, r.Rate r_rate, 0 r_isweixiurk, 2 r_biaoji FROM tblRuku r LEFT JOIN T_SupplyManage s ON s.SupplyNo=r.rSupplyNo WHERE r.rIsCaigou='是';
CREATE VIEW IF NOT EXISTS t_xiaoshou AS SELECT xCode, xDate, COALESCE((SELECT STR_CLIENTNAME FROM TClient c WHERE c.STR_CLIENTNO=xCustomerNo), (SELECT STR_NAME FROM TBumen d WHERE d.STR_BUMENNO=xCustomerNo), xCustomerName) CustomerName, xZongJia, xMemo, xCustomerNo, 0 DataStatus, jingbanren, Rate, xDanhao, CASE xTuihuoMark WHEN '是' THEN '1' ELSE '0' END xTuihuoMark, xBaseNo, (SELECT Name FROM T_BaseManage b WHERE b.Code=xBaseNo) BaseName, xCustomerName, CAST(ProjectCode AS NUMERIC) ProjectCode,
  xCustomerNo CustomerNo, xCustomerNo BumenNo, xCustomerName CName, '' ComIdentity, '' youyou, '' ZhuShoubiLi, '' Xiaoshoubili, '' JingBannianDu, '' BaoZhuangMethod, '' BZchicun, '' MemberJifen,
  '' TName, '' TXingHao, '' TWeight, '' TChicun, '' xNumber, '' TPrice, '' TbzName FROM TXiaoShou;
CREATE VIEW IF NOT EXISTS 物品数据 AS SELECT gNo COLLATE NOCASE gno, gBaseNo, gName COLLATE NOCASE gname, gTiaoMa COLLATE NOCASE gphotoNo, gType COLLATE NOCASE gtype, gLeiBie COLLATE NOCASE gguige, gColor COLLATE NOCASE gcolor, gDanWei COLLATE NOCASE gdanwei, ProjectCode projectcode, innerNo COLLATE NOCASE ginnerNo, gtiaoxingma COLLATE NOCASE gtiaoxingma, gTiaoMa COLLATE NOCASE gTiaoMa, gban, gCurrentNum gcurrentnum, gSellPrice gselprice, gBuyPrice gbuyprice, gMemo gmemo, gLowNum glownum, gLeiBie gleibie, gUpdateUser, gUpdateDate, gHasAttach ghasAttach, gShangqijieyu, gWeight, gWeightDanWei, gSize, gSizeDanWei, gPlace, gPosition, gFenLeiNo, gPic, gSizeGuiGe gSizeguige, gSubName gsubname, gSubType gsubtype, gSubColor gsubcolor, gSubWeight gsubweight, gSubWeightDanWei gsubweightdanwei, (SELECT FenLeiName FROM TGoodFenLei f WHERE f.FenLeiNO=T_Good.gFenLeiNo AND f.ProjectCode=T_Good.ProjectCode) gfenleiname, gFenLeiNo gcaigouleixing, gIsWai, gWaiProdunctTiaoma gWaiProductTiaoMa, gWaiPeiBi, gRealSupplyNo, gIsHalfGood, gModuleNo, gdrawingno, gProp, innerNo, ghighnum, gb1, (SELECT Name FROM T_BaseManage b WHERE b.Code=T_Good.gb1 AND b.ProjectCode=T_Good.ProjectCode) gsuoshubasename, gb2 FROM T_Good;
CREATE TRIGGER IF NOT EXISTS 物品数据_upd INSTEAD OF UPDATE ON 物品数据 BEGIN UPDATE T_Good SET gCurrentNum=NEW.gcurrentnum WHERE gNo=OLD.gno; END;
CREATE VIEW IF NOT EXISTS tbsetgoods AS SELECT gNo tRecordId, (SELECT FenLeiName FROM TGoodFenLei f WHERE f.FenLeiNO=T_Good.gFenLeiNo AND f.ProjectCode=T_Good.ProjectCode) tFenLeiName, gTiaoMa tHuoHao, gName tName, gTiaoMa tBarCode, gtiaoxingma tBarCode2, gType tguigexinghao, '' tghzt, 0 tinbuycount, gBuyPrice tinbuycost, 0 toutsellcount, gSellPrice toutsellpay, '' twaregrade, '正常' twarestatus, '' tsetter, '' tsetdata, '' tchanger, '' tchangedata, gMemo tremark, gWeight tweight, gSize tvolum, '' tpackinfo, '' twaretype, '' tstorage, '' tfax, 0 tusequantity, '' tBaseName, '' tParameter1, '' tParameter2, '' tSetType, ProjectCode tProjectCode, '' tMpn, '' tManufacturer, '' tGuiGe, gDanWei tUnit, '' tlinkman, '' tlinkphone, '' tshenqingdanwei, 0 tCost, gLowNum tMinWare, ghighnum tMaxWare, gCurrentNum tWareHouseStock FROM T_Good;

CREATE VIEW IF NOT EXISTS faPiaoCustomerView AS
SELECT f.fNo, f.fDate, f.fHaoMa, c.STR_CLIENTNAME AS gysName, f.fZong, f.fType, f.fJingbanren, f.fMemo,
       f.fCSNo AS gysNo, f.fIsSupply, f.ProjectCode AS Code
FROM faPiao f INNER JOIN TClient c ON c.STR_CLIENTNO = f.fCSNo AND c.STR_ProjectCode = f.ProjectCode;

CREATE VIEW IF NOT EXISTS faPiaoSupplyView AS
SELECT f.fNo, f.fDate, f.fHaoMa, s.SupplyName AS gysName, f.fZong, f.fType, f.fJingbanren, f.fMemo,
       f.fCSNo AS gysNo, f.fIsSupply, f.ProjectCode AS Code
FROM faPiao f INNER JOIN T_SupplyManage s ON s.SupplyNo = f.fCSNo AND s.ProjectCode = f.ProjectCode;

-- TMaintainManage.GetMaintainData reads by position: 0 mID ... 15 mEndDate.
CREATE VIEW IF NOT EXISTS MIVOVIK_tMaintain AS
SELECT mID, mDate, mCustomerNo, mContactMan, mPhone, mAddress, mProductNo, mProdectName, mErrorContent,
       mMaintainContent, mOrderDate, mMaintainMan, mStatus, mMemo, mJingbanren, mEndDate, ProjectCode
FROM TMaintain;

-- frmMaintain's list: cell 0 mID, cell 2 mCustomerNo, cell 9 mMaintainMan; filters on ProjectCode,
-- mStatus, CustomerName, ProductNo, mMaintainMan; ordered by mDate.
CREATE VIEW IF NOT EXISTS MIVOVIK_view_tMaintainForDGV AS
SELECT m.mID, m.mDate, m.mCustomerNo, c.STR_CLIENTNAME AS CustomerName, m.mContactMan, m.mPhone,
       m.mProductNo AS ProductNo, m.mProdectName, m.mStatus, m.mMaintainMan, m.mOrderDate, m.mEndDate,
       m.mErrorContent, m.mMaintainContent, m.mMemo, m.mJingbanren, m.ProjectCode
FROM TMaintain m LEFT JOIN TClient c ON c.STR_CLIENTNO = m.mCustomerNo AND c.STR_ProjectCode = m.ProjectCode;

-- TSupplyAreaManage.CanDelete: an area is in use while a supplier names it.
CREATE VIEW IF NOT EXISTS V_Material_Base_Area AS
SELECT SupplyNo, SupplyName, AreaNo, ProjectCode FROM T_SupplyManage;

-- TSupplyAreaManage.CanDelete, second check ("供电区域有客户记录"): an area is in use while a
-- customer names it.
CREATE VIEW IF NOT EXISTS V_CirculateOut_Base_Area AS
SELECT STR_AREANO AS AreaNo FROM TClient;

-- TGoodsAttachManage: goods and their attached goods (BOM). The goods views carry only gCode,
-- because the joins filter on gGoodCode/ProjectCode/eBaseNo/gFlag/gIsCaiGou unqualified.
-- v_JXC_Goods is the goods list (T_Good), gCode the good's code.
CREATE VIEW IF NOT EXISTS v_JXC_Goods AS SELECT DISTINCT gNo gCode FROM T_Good;
CREATE VIEW IF NOT EXISTS v_JXC_NoRevisionGoods AS SELECT gCode FROM t_Goods;
-- The link (t_GoodAttach_type over 张) once per warehouse of the material (eBaseNo), read by
-- position: 0 material code, 1 quantity, 2 '是' when the material has materials of its own,
-- 7 the material's stock in that warehouse, 8 '是' when it is bought (gIsCaiGou).
CREATE VIEW IF NOT EXISTS V_JXC_Goods_Bom AS
SELECT t.gGoodAttachCode, t.gAttachAmount, CASE t.gHasAttach WHEN '1' THEN '是' ELSE '否' END AS gCheckStatus,
       t.gType AS gGoodModel, t.gaName AS gGoodName, t.gaName, t.gSupplyNo, ifnull(n.GoodNum, 0) AS gBaseNum,
       t.gIsCaiGou, t.gGoodCode, t.gFlag, n.BaseNo AS eBaseNo, t.ProjectCode
FROM t_GoodAttach_type t LEFT JOIN TBASE_GOODNUM n ON n.GoodCode = t.gGoodAttachCode AND n.ProjectCode = t.ProjectCode;
CREATE VIEW IF NOT EXISTS v_JXC_ProduceManage_Bom AS SELECT * FROM V_JXC_Goods_Bom;
CREATE VIEW IF NOT EXISTS v_JXC_LingYongDanJuAdd_Bom AS SELECT * FROM V_JXC_Goods_Bom;
CREATE VIEW IF NOT EXISTS v_JXC_CaiGouDanJuAdd_Bom AS SELECT * FROM V_JXC_Goods_Bom;
CREATE VIEW IF NOT EXISTS v_JXC_RuKunDanJuAdd_ruku_Bom AS SELECT * FROM V_JXC_Goods_Bom;
CREATE VIEW IF NOT EXISTS v_JXC_XiaoShouDanJuAdd_Bom AS SELECT * FROM V_JXC_Goods_Bom;

-- TDataSumManage: stock movement lines by bill type. Columns read: Id, BaseNo, BumenNo (the
-- supplier no for 采购入库, the customer no for 销售出库: frmPlanRukuSum passes the supplier code),
-- Number (bill code), Good_Code, Good_Name, Good_Num (item no), GoodName, Good_Unit,
-- Good_count (quantity), Good_Price, Type, CreateDate.
CREATE VIEW IF NOT EXISTS v_Billmingxi AS
SELECT g.rowid AS Id, r.rBaseNo AS BaseNo, r.rSupplyNo AS BumenNo, r.rCode AS Number,
       g.rgGoodCode AS Good_Code, g.rgGoodName AS Good_Name, g.rgGoodHuoHao AS Good_Num, g.rgGoodName AS GoodName,
       g.rgGoodDanWei AS Good_Unit, g.rgGoodNum AS Good_count, g.rgGoodBuyPrice AS Good_Price,
       '采购入库' AS Type, g.CreateDate AS CreateDate
FROM tRukuGood g INNER JOIN tblRuku r ON r.rCode = g.rgCode
UNION ALL
SELECT x.rowid, s.xBaseNo, s.CustomerNo, s.xCode,
       x.xGoodCode, gd.gName, gd.GoodHuoHao, gd.gName,
       gd.gDanWei, x.xGoodNum, x.xGoodSellPrice,
       '销售出库', x.CreateDate
FROM T_XiaoShouGood x INNER JOIN t_xiaoshou s ON s.xCode = x.xCode
LEFT JOIN T_Good gd ON gd.gNo = x.xGoodCode
UNION ALL
SELECT d.rowid, d.BaseNo, NULL, d.Code,
       d.GoodCode, d.GoodName, d.GoodHuoHao, d.GoodName,
       NULL, d.GoodNum, NULL,
       '调拨调出', d.dDate
FROM T_BaseDiaoBo d
UNION ALL
SELECT d.rowid, d.BaseNoTarget, NULL, d.Code,
       d.GoodCode, d.GoodName, d.GoodHuoHao, d.GoodName,
       NULL, d.GoodNum, NULL,
       '调拨调入', d.dDate
FROM T_BaseDiaoBo d
UNION ALL
SELECT p.rowid, p.BaseNo, NULL, p.Code,
       p.GoodCode, p.GoodName, p.GoodHuoHao, p.GoodName,
       p.GoodDanWei, p.GoodNumD, p.Price,
       '盘点入库', p.CreateDate
FROM TBasePanDian p
UNION ALL
SELECT y.rowid, y.BaseNo, NULL, y.Code,
       y.GoodCode, NULL, NULL, NULL,
       NULL, y.GoodNum, y.Price,
       '报损出库', y.CreateDate
FROM TBaseSunyi y;

-- TDataSumManage: production receipts/issues. Columns read: Id, RukuBaseNo, ChukuBaseNo, Number,
-- Good_Code, Good_Num, GoodName, Good_Unit, Good_Count, Good_Price, ChukuBumen, RukuBumen,
-- CreateDate. No base table the code names holds production bill lines (the production receipt
-- header productrukuzonge has no goods lines), so this view has the columns and no rows.
CREATE VIEW IF NOT EXISTS v_BillShengChan AS
SELECT NULL AS Id, NULL AS RukuBaseNo, NULL AS ChukuBaseNo, NULL AS Number, NULL AS Good_Code,
       NULL AS Good_Num, NULL AS GoodName, NULL AS Good_Unit, NULL AS Good_Count, NULL AS Good_Price,
       NULL AS ChukuBumen, NULL AS RukuBumen, NULL AS CreateDate
WHERE 0;

-- TWTOutGoodManage: outsourced-issue lines (WTOutGood) for the slip's grid: goods code at 0,
-- quantity at 7, price and total at 8 and 9, xGuid last. isOK is '1' once the line is completed
-- (xGoodIsOk, set on save or approval); IsState is '0' as no replenishment slip is made from them.
CREATE VIEW IF NOT EXISTS vw_WTOutData AS
SELECT w.GoodCode, w.GoodHuoHao, w.GoodName, w.GoodType, w.GoodGuiGe, w.GoodColor, w.GoodDanWei,
       w.GoodNum, w.GoodSellPrice, w.GoodZongJia, w.GoodMemo, w.GoodDate, w.GoodWeight,
       w.GoodWeightDanWei, w.GoodSize, w.GoodSizeDanWei, w.GoodStorageNum, w.ProjectCode, w.Rate,
       w.BatchNo, w.xCode, w.Code, w.ID, w.OperatingUnitNo, w.GoodDate AS xGoodDate,
       CASE w.xGoodIsOk WHEN '是' THEN '1' ELSE '0' END AS isOK, '0' AS IsState, w.xGuid
FROM WTOutGood w;

CREATE VIEW IF NOT EXISTS vw_WTOutData_XiaoLiang AS
SELECT w.xGuid, h.xCustomerNo AS CustomerNo, w.Code, NULL AS ManageUnitNo, w.OperatingUnitNo, w.GoodCode,
       w.GoodHuoHao, w.GoodName, w.GoodType, w.GoodGuiGe, w.GoodColor, w.GoodDanWei, w.GoodNum,
       w.GoodSellPrice, w.GoodZongJia, w.GoodMemo, w.GoodDate, w.GoodWeight, w.GoodWeightDanWei,
       w.GoodSize, w.GoodSizeDanWei, NULL AS ManageUnitName, NULL AS OperatingUnitName,
       h.xCustomerName AS CustomerName, h.xCreateDate AS CreateTime, w.GoodStorageNum, w.ProjectCode,
       w.Rate, w.BatchNo, NULL AS YSYGuid, NULL AS GDGuid, h.xDate AS xGoodDate
FROM WTOutGood w LEFT JOIN input h ON h.xCode = w.xCode;

CREATE VIEW IF NOT EXISTS vw_WNOutDetail AS
SELECT w.xGuid, w.xCode, w.Orders, h.xCustomerNo AS CustomerNo, h.xCustomerName AS CustomerName,
       h.xCustomerNo AS SupplyNo, w.GoodCode, w.GoodHuoHao, w.GoodName, w.GoodType, w.GoodGuiGe, w.GoodColor,
       w.GoodDanWei, w.GoodNum, w.GoodSellPrice, w.GoodZongJia, w.GoodMemo, w.GoodDate, w.GoodWeight,
       w.GoodWeightDanWei, w.GoodSize, w.GoodSizeDanWei, NULL AS ManageUnitName, NULL AS OperatingUnitName,
       h.xDate AS OrderTime
FROM WTOutGood w LEFT JOIN input h ON h.xCode = w.xCode;

CREATE VIEW IF NOT EXISTS vw_WTOutAndWNOutData AS
SELECT w.GoodCode, w.GoodName, w.GoodNum, w.xCode, h.xCreateDate AS CreateTime
FROM WTOutGood w LEFT JOIN input h ON h.xCode = w.xCode;

CREATE VIEW IF NOT EXISTS vw_WNOutAndWNGoodsReturnData AS
SELECT w.GoodCode, w.GoodName, w.GoodNum, w.xCode, h.xCreateDate AS CreateTime
FROM WTOutGood w LEFT JOIN input h ON h.xCode = w.xCode;

-- ---------------------------------------------------------------------------------------------
-- Login tables and their rows, as helper E1 wrote them (login_tables.sql)
-- ---------------------------------------------------------------------------------------------
-- Tables the login path reads or writes, and the rows a fresh install needs (helper E1).
-- For db/schema.sql (owned by helper F). Plain SQLite.
--
-- Who reads what:
--   TProjectManage.GetAllProjectDataForDGV  t_ProjectManage (columns by position 0..4)
--   TUserManage.UserLogin / ExistsUserName / CreateCode, TUser.Add/Update/UpdateExceptPSW
--                                           User_Internal, left join T_MemberInfo (MemberID, MemberName)
--   TSysInfo.isStartLogMark -> GetSysInfo   tSysInfo (columns by position 0..23; no row needed)
--   TUserRightsManage.HasRight / UserRights t_UserRightsManage (GroupID, PageID)
--   TUserRightsManage.IsDataOver (demo)     SELECT * of t_BaseAssetInfo, t_BaseMainType,
--                                           t_BaseMoveType, t_SpaceMain, t_UserGroupManage,
--                                           User_Internal: these six must exist
--   TUserGroupManage                        t_UserGroupManage (GroupID, GroupName, GroupCode, Remark, ProjectCode)
--   TVersion (server builds only)           t_VersionInfo (Version, IsMustUpdate)
--   TLogHelper.LogInfo (login log)          whatever helper A/B's TLogHelper writes
--
-- Passwords: userpsw = TMd5.MD5(password + userpswsalt), lower-case hex MD5 of the UTF-8 text
-- (frmUserAdd writes it so, TUserManage.UserLogin checks it so). usertype = GroupID;
-- GroupID 'nothing' (TConst.AdminCode) is the administrator, who passes every right check.
-- ProjectCode '〖全 部〗' (TConst.ManageAllProject) lets a user into every data set.

CREATE TABLE IF NOT EXISTS t_ProjectManage (
    ProjectCode TEXT PRIMARY KEY,
    ProjectName TEXT,
    ProjectMemo TEXT,
    ProjectStartDate TEXT,
    isNeedJieCun TEXT,
    OCode GENERATED ALWAYS AS (ProjectCode) VIRTUAL  -- named by the joins in TPlanManage (DBTableNameLIB)
);

CREATE TABLE IF NOT EXISTS User_Internal (
    usercode TEXT PRIMARY KEY,
    username TEXT,
    userpsw TEXT,
    userpswsalt TEXT,
    GroupID TEXT,
    usermemo TEXT,
    ProjectCode TEXT,
    userRealNameID TEXT,
    userUpdateDate TEXT,
    userUpdateUser TEXT,
    ID GENERATED ALWAYS AS (username) VIRTUAL  -- named by the joins in TPlanManage (DBTableNameLIB): TPlan.OBillMan holds the user name
);

-- frmUserAdd and TFormUtil.FillJingBanRenComboBox read "select *" of this table with column 0 as
-- the shown member name and column 1 as the member code, so MemberName comes first, MemberID second.
-- Rowguid is made by the database (TMember.Add never writes it, and the reset clears the
-- table's sqlite_sequence entry); MemberManage takes the highest MemberID for the next code.
CREATE TABLE IF NOT EXISTS T_MemberInfo (
    MemberName TEXT,
    MemberID TEXT,
    Rowguid INTEGER PRIMARY KEY AUTOINCREMENT,
    ProjectCode TEXT,
    MemberFlag TEXT,
    MemberFenLeiNo TEXT,
    MemberPhone TEXT,
    MemberAddress TEXT,
    MemberMemo TEXT,
    UpdateDate TEXT,
    UpdateUser TEXT
);

-- User groups and their rights are written by TUserGroup and TUserRights (frmUserGroupAdd).
CREATE VIEW IF NOT EXISTS t_UserGroupManage AS
SELECT GroupID, GroupName, ProjectCode, NULL AS GroupCode, NULL AS Remark FROM TUserGroup;

CREATE VIEW IF NOT EXISTS t_UserRightsManage AS SELECT PageID, GroupID FROM TUserRights;

CREATE TABLE IF NOT EXISTS t_VersionInfo (
    Version TEXT,
    IsMustUpdate TEXT
);
-- The one row TVersion.UpdateVersionInfo rewrites (it has no where clause).
INSERT INTO t_VersionInfo (Version, IsMustUpdate) SELECT 'V5.1.2019.1002', '0' WHERE NOT EXISTS (SELECT 1 FROM t_VersionInfo);

-- Only counted by IsDataOver; nothing else uses them.
CREATE TABLE IF NOT EXISTS t_BaseAssetInfo (ID INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE IF NOT EXISTS t_BaseMainType (ID INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE IF NOT EXISTS t_BaseMoveType (ID INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE IF NOT EXISTS t_SpaceMain (ID INTEGER PRIMARY KEY AUTOINCREMENT);

-- tSysInfo: GetSysInfo reads columns 0..23 by position, in exactly this order.
CREATE TABLE IF NOT EXISTS tSysInfo (
    SmallReport TEXT, NoPriceReport TEXT, ChaZhi NUMERIC, CompanyName TEXT, CompanyAddress TEXT,
    CompanyPhone TEXT, NoPriceSystem TEXT, ProgramName TEXT, b1 TEXT, b2 TEXT, b3 TEXT, b4 TEXT,
    b5 TEXT, Order1 TEXT, Plan TEXT, DiaoBo TEXT, Ruku TEXT, SRuku TEXT, XiaoShou TEXT,
    LingYong TEXT, ShenHeMark TEXT, CompanyFax TEXT, ReportDisplayCompanyName TEXT, ReportTear TEXT,
    ProjectCode TEXT, UpdateDate TEXT, UpdateUser TEXT
);

-- Rows a fresh install needs --------------------------------------------------------------

-- One data set, or the login refuses ("no data set saved").
INSERT INTO t_ProjectManage (ProjectCode, ProjectName, ProjectMemo, ProjectStartDate, isNeedJieCun)
SELECT '001', '默认账套', '', '2026-01-01', '否'
WHERE NOT EXISTS (SELECT 1 FROM t_ProjectManage WHERE ProjectCode = '001');

-- The administrator: user name admin, password 0 (the demo build's own login tooltip gives the
-- initial password as 0). userpsw = md5('0' || 'Jx8kQm').
INSERT INTO User_Internal (usercode, username, userpsw, userpswsalt, GroupID, usermemo, ProjectCode,
                           userRealNameID, userUpdateDate, userUpdateUser)
SELECT '0001', 'admin', 'd0c96755c8df4a2f8730f8686d5fa292', 'Jx8kQm', 'nothing', '系统管理员', '〖全 部〗',
       '', '2026-01-01 00:00:00', 'admin'
WHERE NOT EXISTS (SELECT 1 FROM User_Internal WHERE usercode = '0001');

-- The administrator's group (TConst.AdminCode), the one group frmUserAdd offers in a fresh install;
-- frmUserGroup lists it and refuses to change or delete it.
INSERT INTO TUserGroup (GroupID, GroupName, ProjectCode, CreateUser, CreateDate, UpdateUser, UpdateDate)
SELECT 'nothing', '管理员', '001', 'admin', '2026-01-01 00:00:00', 'admin', '2026-01-01 00:00:00'
WHERE NOT EXISTS (SELECT 1 FROM TUserGroup WHERE GroupID = 'nothing');


-- ---------------------------------------------------------------------------------------------
-- Rows a fresh install needs.
-- Dictionary types looked up by fixed code: TConst.JXCSystemDictypeNo ("进销存系统", content "系统")
-- and TConst.ShelfLocationDictypeNo ("仓库库位", content "货位", under the system type), as
-- frmMain's "初始化数据库" (menuInitDatabase_Click) adds them through
-- TDictionaryTypeManage.AddDicTypeData: IsAllowDelete '1', Memo '', Seq a number 100..999.
-- ---------------------------------------------------------------------------------------------
INSERT INTO _RL_DICTYPE (No, Content, Seq, ParentNo, IsAllowDelete, Memo)
SELECT '进销存系统', '系统', '100', '', '1', ''
WHERE NOT EXISTS (SELECT 1 FROM _RL_DICTYPE WHERE No = '进销存系统');
INSERT INTO _RL_DICTYPE (No, Content, Seq, ParentNo, IsAllowDelete, Memo)
SELECT '仓库库位', '货位', '101', '进销存系统', '1', ''
WHERE NOT EXISTS (SELECT 1 FROM _RL_DICTYPE WHERE No = '仓库库位');

-- The settings row of the default project (TSysInfo.Add is never called; the settings form updates
-- this row). The values are the ones GetSysInfo gives when no row exists.
INSERT INTO tSysInfo (SmallReport,NoPriceReport,ChaZhi,CompanyName,CompanyAddress,CompanyPhone,NoPriceSystem,ProgramName,b1,b2,b3,b4,b5,Order1,Plan,DiaoBo,Ruku,SRuku,XiaoShou,LingYong,ShenHeMark,CompanyFax,ReportDisplayCompanyName,ReportTear,ProjectCode,UpdateDate,UpdateUser)
SELECT '0','1',10,'','','','1','','','','','','','采购','采购','采购','采购','采购','采购','采购','采购','','采购','','001','2026-01-01 00:00:00','admin'
WHERE NOT EXISTS (SELECT 1 FROM tSysInfo WHERE ProjectCode='001');
