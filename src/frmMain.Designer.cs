namespace JXC
{
    partial class frmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.menuGroup5 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGroup6 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGroup7 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGroup8 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGroup9 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGroup10 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGroup11 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGroup12 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGroup13 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGroup15 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGroup16 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGroup17 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGroup18 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGroup19 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGroup20 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGroup21 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGroup22 = new System.Windows.Forms.ToolStripMenuItem();
            this.scWebAdmin = new System.Windows.Forms.ToolStripMenuItem();
            this.scShieldingSoftDog = new System.Windows.Forms.ToolStripMenuItem();
            this.miniCustomWiness = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIBackData = new System.Windows.Forms.ToolStripMenuItem();
            this.回传备案数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tbdzJiaFeng = new System.Windows.Forms.ToolStripMenuItem();
            this.tiemAnalyseDai = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLinJinBeian = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBeianSet = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBeiAnSheHe = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBeiAnFanKui = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBeiAnSheHeBu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBeianShenPi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBeiAnCaoZuoBuShenHua = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBeiAnFanKuiShuoMing = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBeiAnFeangDaoQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBeiAnPiZhuCaoZuoCaoGaoQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportBeian = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportBeianHeZi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportBeianSuiShenQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportUsedCaiLiao = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportBirthQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportGaiZaoHouFenJianShu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportPrintJiaDiZhaDanQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportPingQianAndPingHou = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportFenJianQi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportCLMonthSum = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportCaiLiaoTuOut = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportHeckTask = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportHeckTaskTongJi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportPiZhuTongJi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportPiShuTongJi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmProductTiaoZhengBeiAn = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmKCProduct = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportProductUsedCaiLiao = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportProductTiaoZhengBeiAn = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportProductQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmProductKeHuBeiAn = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTheDateReport = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmYuCaiLingLiao = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportCaiLiaoShiYongLv = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmXieWaDine = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmYuanCaiLiaoWhenDing = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmOrderQueDingWuLiao = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmXieTiaoJian = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmWhJiaoFeng = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmProductionTaskQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportXieWagYuCai = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportProductWaiGouShengChan = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportYunWeiGongWei = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportYuanCaiLiaoLingLiao = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportMapMonitor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportMapMonitorMobile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportMap = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportMapPingQian = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportMapPingQianMobile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportMapXCPLL = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportMapXCPLLChaXun = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportMapYuanCaiLiaoLingLiao = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportMapCaiLiaoShiYongLv = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportMapYuanCaiLiaoShengYu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportMapCLJKSH = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportMapCLZLZB = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportHeckOKTask = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportHeckOKTaskTongJi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReport30DaysSell = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmQueryYearYearQueryProduction = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmQueryYearAndYearQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmProductChange = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmOrderWuliaoChange = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmQuerySelectCunHuo = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsQueryGongHuoHeTongQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmQueryCuiHuo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmQueryYouShiJingPin = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmQueryPlanQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmQueryPlanMonthQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmQueryNeedPurchase = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmQueryNeedPurchaseManage = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsQueryGongHuoHeTongHuTuiManage = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsQueryContactQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsQueryTongJiDangTianQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsQueryMonthSumQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmQueryDangTianXiaoShouCaiLiao = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmQueryYewuQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmQueryKaoHe = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmQueryKaoHeFenLei = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsQueryKaoHePiLiangLuRu = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsQueryKaoHeBuTong = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsQueryCheXiaoShenPi = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsQueryBiaoZhiShenPi = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsQueryOrderContactShenPi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmQueryBaoJia = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmQueryXiaoShouOrderProduceCaiShen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmQueryCunHuoAlarmQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsQueryMyWork = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsQueryDaFaAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsQueryHeTongWuLiaoQueDingQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmQueryBaoJiaAnalyse = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsQueryXiaoShouFaZhanQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsQueryCompanyEmailSendReceive = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMaterialUsed = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmXieWaYuCaiLiaoUsed = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmProductionAdvanceOut = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmProduceYetPurchaseUsed = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmProductProdate = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmWaterManage = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsStockCountResults = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmStockCarLengthQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsStockCarLengthUpdateBen = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsStockCarLengthUpdateTi = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsShipMentEditReturn = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFhOrderPaperComplete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFhCompleteQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBasicProduct = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBasicProductParam = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBasicXieWaApplyYuCai = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBasicXieWaApplyChrome = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBasicBasePinMing = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBasicMaterielType = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMaterielChange = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmProductionHeck = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPackage = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmProductionPaigongbiao = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmOrderPlanDai = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmProductionCompanyValue = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmProductionOverTime = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmXhtiaojian = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmProductionTaskMonthPlan = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmShengChanFankui = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsProductionBeiAnFeiLiaoShengHuo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmProductionPaiGongRenWuGenZong = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmProductionChanLiangZiDongPiShuBuZu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmProductionOperation = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmProductionKeRenXinXi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmProductionFaZhanGongWei = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmProductionWorkHour = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmWorkHourBiAn = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmProductionWorkHourChengBen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmProductionXiaoShouBiXuCaiLiao = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmProductionWorkHourWork = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmProductionWorkHourByMonth = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmProductionWorkHourEmployee = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmProductionWorkHourBanZu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmQuality = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmQualityReturn = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPackageType = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmQualityWaiGouZhiJian = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmQualityYiChang = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmQualityYiChangChuLi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmQualityWaiGou = new System.Windows.Forms.ToolStripMenuItem();
            this.PartnerAccountsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.SuppliersMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.CustomersMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.barButtonItem24 = new System.Windows.Forms.ToolStripMenuItem();
            this.PurchaseStockInMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.PurchaseReturnMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.SalesMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.SalesReturnMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.BaseInfoMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.DepartmentMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.StockInMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.StockInReturnMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.IssueMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.IssueReturnMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ReceivableMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.PayableMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ReceiptMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.PaymentMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.EmptyMenuA = new System.Windows.Forms.ToolStripMenuItem();
            this.SalesSummaryMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.EmptyMenuB = new System.Windows.Forms.ToolStripMenuItem();
            this.StockInSummaryMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.EmptyMenuC = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemASRuku = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemLYRuku = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemBackup = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemKehuWangLaiZhangDanMingXi = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemGongYingShangWangLaiZhangDanMingXi = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDataTranlate = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemMax = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSet = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemPicText = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemPreviewDialog = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDownloadExcelFromLog = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDownloadExcelFromLogSRuku = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDownloadExcelFromLogRuku = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDownloadExcelFromLogXiaoshou = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDownloadExcelFromMenuLog = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemKuanLiuSh = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemPicSet = new System.Windows.Forms.ToolStripMenuItem();
            this.m_quanxian_6Item = new System.Windows.Forms.ToolStripMenuItem();
            this.m_quanxian_14Item = new System.Windows.Forms.ToolStripMenuItem();
            this.m_quanxian_17Item = new System.Windows.Forms.ToolStripMenuItem();
            this.m_quanxian_26Item = new System.Windows.Forms.ToolStripMenuItem();
            this.m_quanxian_28Item = new System.Windows.Forms.ToolStripMenuItem();
            this.m_quanxian_59Item = new System.Windows.Forms.ToolStripMenuItem();
            this.m_quanxian_63Item = new System.Windows.Forms.ToolStripMenuItem();
            this.m_quanxian_60Item = new System.Windows.Forms.ToolStripMenuItem();
            this.m_quanxian_66Item = new System.Windows.Forms.ToolStripMenuItem();
            this.m_quanxian_61Item = new System.Windows.Forms.ToolStripMenuItem();
            this.m_quanxian_62Item = new System.Windows.Forms.ToolStripMenuItem();
            this.m_quanxian_64Item = new System.Windows.Forms.ToolStripMenuItem();
            this.m_quanxian_65Item = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiUserLog = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiUserPswChange = new System.Windows.Forms.ToolStripMenuItem();
            this.frmFP_tsmi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFPCaiGouSum = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFPXiaoGouSum = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCaiGouXunJia = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiXuPan = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDownLoadFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMaintainSum = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMaintain = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMaintainOver = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPreRuku = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPreRukuSum = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.加工点ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退货ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPlanRuku = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPlanSRuku = new System.Windows.Forms.ToolStripMenuItem();
            this.预入库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_入库管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_出库管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.退出ToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_货币管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_日报表 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_收入支出 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_库存查询报表 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenu_入库报表 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenu_出库报表 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenu_入库明细表 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenu_出库明细表 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenu_销售报表 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenu_退货报表 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_商品明细表 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenu_商品库存帐 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenu_导出数据 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenu_支账本 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_项目明细报表 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSysSetProject = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCloseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuProject = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUser = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUserGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRuChuKuManage = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuXiaoShouChuKu = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGoodsDiaobo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPlanManage = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGoodsDisp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDeleteAllOrderNO = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSysServerSet = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOrderSale = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSysServerInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDataBackup = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDataImport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBaseData = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGoodsFenLeiTree = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_goodsFuzhuPanDian = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_goodsFuzhuSunYi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_check_rk_no_price = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_check_rk_has_price = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_check_xiaoshou_no_price = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_check_xiaoshou_has_price = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_order_sum = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_jiecun = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_xiaoshou_fp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_supplyer_fenlei = new System.Windows.Forms.ToolStripMenuItem();
            this.数据统计 = new System.Windows.Forms.ToolStripMenuItem();
            this.boWizard = new System.Windows.Forms.ToolStripMenuItem();
            this.cboWizard = new System.Windows.Forms.ToolStripMenuItem();
            this.cboVersionUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.biPlanManage = new System.Windows.Forms.ToolStripMenuItem();
            this.biPostFormManageEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.biGoodsInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.biStaffInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.biGoodsPetrochemical = new System.Windows.Forms.ToolStripMenuItem();
            this.biGoodsKC = new System.Windows.Forms.ToolStripMenuItem();
            this.cjKCForm = new System.Windows.Forms.ToolStripMenuItem();
            this.stPanDian = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitemSunYiShenHe = new System.Windows.Forms.ToolStripMenuItem();
            this.stPlanRuKu = new System.Windows.Forms.ToolStripMenuItem();
            this.stPlanSRuKu = new System.Windows.Forms.ToolStripMenuItem();
            this.stGoodColor = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitemKuanType = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitemKuanProject = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitemHomePage = new System.Windows.Forms.ToolStripMenuItem();
            this.stUpate = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitemSupplyAreaInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.stLookLog = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitemBakDbImg = new System.Windows.Forms.ToolStripMenuItem();
            this.stRuku = new System.Windows.Forms.ToolStripMenuItem();
            this.stChuku = new System.Windows.Forms.ToolStripMenuItem();
            this.PurchaseStockInRequestsItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReturnStockInManageItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GoodsLoadItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GoodsLoadManageItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GoodsLoadProgressItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GoodsLoadReturnsItem = new System.Windows.Forms.ToolStripMenuItem();
            this.IssueAddItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpFileItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ClearTestDataItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OperationLogItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PurchaseOrderReceiptItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PurchaseOrderForwardItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SupplierOrdersItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PurchaseOrderItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VersionManageItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UserPageManageItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemJianYanReport = new System.Windows.Forms.ToolStripMenuItem();
            this.menuProcessManageMakerOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.menuProcessManageMakerPlan = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemProcessManageAllUp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemProcessManageReBack = new System.Windows.Forms.ToolStripMenuItem();
            this.menuProcessManageChangeStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDigProduceOrderManage = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemProcessManageMakerPlanChange = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemProcessManageMakerPlanChange2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemProcessManageMakerPlanChangeAll = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemProcessManageMakerPlanChangeAll2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemProcessAudit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemProcessAudit2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemJianYanReport_Shenhe = new System.Windows.Forms.ToolStripMenuItem();
            this.jhcl = new System.Windows.Forms.ToolStripMenuItem();
            this.kafk = new System.Windows.Forms.ToolStripMenuItem();
            this.lyppsp = new System.Windows.Forms.ToolStripMenuItem();
            this.lzddsh = new System.Windows.Forms.ToolStripMenuItem();
            this.ClientGoodsDispatchMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ClientGoodsReturnMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ClientGoodsRecoveryMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenWTInManage = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenWWLingyong = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenWWSRuku = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenWNSRuku = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenWNChuku = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenWTOutManageFull = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenWTInManageFull = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenWTInManagePartial = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenWTOutManagePartial = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenWWChukuSum = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenWNRukuSum = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenWNChukuSum = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdWWKD = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdRuKuShenHeManageHavePrice = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdRuKuShenHeManageNoPrice = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdXiaoshouShenHeManageHavePrice = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdXiaoshouShenHeManageNoPrice = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdDiaoBo = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdWWChuRukuSum = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdWNChuRukuSum = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdTableAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdBatchNo = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdBatchNoSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdBatchNoZhuiSu = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdUseSystem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdUserManual = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdWebSite = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdContact = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdOpenExeDir = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdMenuAction6 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdMenuAction7 = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_IO_FormControl = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_IO_FormItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_BF_Item_Manage = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_HT_HuiTiao_Manage = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_LP_Item_Manage = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_HD_User_Manage = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_Item_Manage = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_Item_Ruku = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_Item_Ruku_Manage = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_BackOrder_HT_BYtuihui_ManageB = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_Out_Ruku_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.user1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_Item_ruku_Statistics = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_Backup_DataBuild = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_Backup_DataFormExcelOut = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_Query_AllItem_And_Detail = new System.Windows.Forms.ToolStripMenuItem();
            this.B4_DateBackup_SelectIn18Over18 = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_FrmBackSubtownSheet = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_HT_Shenhe_HuiTiao_04 = new System.Windows.Forms.ToolStripMenuItem();
            this.B4_Button_DataClear_SurTerced = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_BF_List_Query = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_TJ = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_TJ_Reset = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_TJ_To_Reset = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_HT_List_ExcelOut = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_TJ_Query_By_Date = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_Backlist_Query = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_Query_Suoding_Count = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_Query_Tyijin_Count = new System.Windows.Forms.ToolStripMenuItem();
            this.Item_History_Stock_Within_Period = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_ProductStatistics = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_UploadAlinkageData = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_NewUploadAlinkageData = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_UploadAlinkageConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripMemo = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonItalic = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonUnderLine = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonFont = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonBGColor = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonForeColor = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonLeft = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCenter = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRight = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonIndent = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutIndent = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonUl = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonStrikeLine = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSubScript = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSuperScript = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPic = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDel = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonFontSize = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSelectAll = new System.Windows.Forms.ToolStripButton();
            this.btnPrintDenovate = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.SimStockInIssueButton = new System.Windows.Forms.ToolStripButton();
            this.SimStockOutApprovalButton = new System.Windows.Forms.ToolStripButton();
            this.OutRequestReviewButton = new System.Windows.Forms.ToolStripButton();
            this.OutReturnReviewButton = new System.Windows.Forms.ToolStripButton();
            this.InRequestReviewButton = new System.Windows.Forms.ToolStripButton();
            this.InReturnReviewButton = new System.Windows.Forms.ToolStripButton();
            this.tbtnyiwu_diao = new System.Windows.Forms.ToolStripButton();
            this.contextMenuUser = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuDictionary = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCommand = new System.Windows.Forms.ToolStripMenuItem();
            this.noAction1 = new System.Windows.Forms.ToolStripMenuItem();
            this.noAction2 = new System.Windows.Forms.ToolStripMenuItem();
            this.noAction3 = new System.Windows.Forms.ToolStripMenuItem();
            this.noAction4 = new System.Windows.Forms.ToolStripMenuItem();
            this.noAction5 = new System.Windows.Forms.ToolStripMenuItem();
            this.noAction6 = new System.Windows.Forms.ToolStripMenuItem();
            this.noAction7 = new System.Windows.Forms.ToolStripMenuItem();
            this.noAction8 = new System.Windows.Forms.ToolStripMenuItem();
            this.noAction9 = new System.Windows.Forms.ToolStripMenuItem();
            this.noAction10 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTask1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTask2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuInitDatabase = new System.Windows.Forms.ToolStripMenuItem();
            this.menuUpgradeDatabase = new System.Windows.Forms.ToolStripMenuItem();
            this.colorContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tMenu_SelrPaifa = new System.Windows.Forms.ToolStripMenuItem();
            this.toolWuziBaofei = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenu_ywsenh_diao = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenu_Serach_BaoFeiOut = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenu_Search_BaoFeiIn = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenu_SearchWuziBF = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenu_BaoFeiShenHe = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStripMain = new System.Windows.Forms.StatusStrip();
            this.lblUsers = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblSystemTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblAppInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblProgramVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblInit = new System.Windows.Forms.ToolStripStatusLabel();
            this.ilvWindowData = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.panelClose = new System.Windows.Forms.Panel();
            this.panelButton2 = new System.Windows.Forms.Panel();
            this.panelButton3 = new System.Windows.Forms.Panel();
            this.panelMinimize = new System.Windows.Forms.Panel();
            this.panelMaximize = new System.Windows.Forms.Panel();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.panelHome = new System.Windows.Forms.Panel();
            this.panelUser = new System.Windows.Forms.Panel();
            this.panelPicHome = new System.Windows.Forms.Panel();
            this.BottmPan = new System.Windows.Forms.Panel();
            this.pnlWordLogin = new System.Windows.Forms.Panel();
            this.pnlBusiness = new System.Windows.Forms.Panel();
            this.pnlReport = new System.Windows.Forms.Panel();
            this.pnlBasic = new System.Windows.Forms.Panel();
            this.pnlSystem = new System.Windows.Forms.Panel();
            this.pnlExit = new System.Windows.Forms.Panel();
            this.uscHome = new System.Windows.Forms.Panel();
            this.picTitle = new System.Windows.Forms.PictureBox();
            this.picUser = new System.Windows.Forms.PictureBox();
            this.picHome = new System.Windows.Forms.PictureBox();
            this.picButton3 = new System.Windows.Forms.PictureBox();
            this.picButton2 = new System.Windows.Forms.PictureBox();
            this.picMinimize = new System.Windows.Forms.PictureBox();
            this.picMaximize = new System.Windows.Forms.PictureBox();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.picSetting = new System.Windows.Forms.PictureBox();
            this.picUserAdmin = new System.Windows.Forms.PictureBox();
            this.picChangePass = new System.Windows.Forms.PictureBox();
            this.picLogin = new System.Windows.Forms.PictureBox();
            this.lblProgramName = new System.Windows.Forms.Label();
            this.lblUser = new System.Windows.Forms.Label();
            this.lblPreversion = new System.Windows.Forms.Label();
            this.lblCopyRight = new System.Windows.Forms.Label();
            this.lblAlert = new System.Windows.Forms.Label();
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.btnMenuSwitch = new System.Windows.Forms.Button();
            this.btnHome = new System.Windows.Forms.Button();
            this.btnOpenLink = new System.Windows.Forms.Button();
            this.menuTree = new System.Windows.Forms.TreeView();
            this.rtxtMemo = new System.Windows.Forms.RichTextBox();
            this.tabControlMain = new ZenraTor.TabControlColor();
            this.navItem01 = new JXC.Controls.ImgWordDispV();
            this.navItem02 = new JXC.Controls.ImgWordDispV();
            this.navItem03 = new JXC.Controls.ImgWordDispV();
            this.navItem04 = new JXC.Controls.ImgWordDispV();
            this.navItem05 = new JXC.Controls.ImgWordDispV();
            this.navItem06 = new JXC.Controls.ImgWordDispV();
            this.navItem07 = new JXC.Controls.ImgWordDispV();
            this.navItem08 = new JXC.Controls.ImgWordDispV();
            this.navItem09 = new JXC.Controls.ImgWordDispV();
            this.navItem10 = new JXC.Controls.ImgWordDispV();
            this.navItem11 = new JXC.Controls.ImgWordDispV();
            this.navItem12 = new JXC.Controls.ImgWordDispV();
            this.navItem13 = new JXC.Controls.ImgWordDispV();
            this.navItem14 = new JXC.Controls.ImgWordDispV();
            this.navItem15 = new JXC.Controls.ImgWordDispV();
            this.navItem16 = new JXC.Controls.ImgWordDispV();
            this.navItem17 = new JXC.Controls.ImgWordDispV();
            this.navItem18 = new JXC.Controls.ImgWordDispV();
            this.navItem19 = new JXC.Controls.ImgWordDispV();
            this.navItem20 = new JXC.Controls.ImgWordDispV();
            this.navItem21 = new JXC.Controls.ImgWordDispV();
            this.navItem22 = new JXC.Controls.ImgWordDispV();
            this.navItem23 = new JXC.Controls.ImgWordDispV();
            this.navItem24 = new JXC.Controls.ImgWordDispV();
            this.navItem25 = new JXC.Controls.ImgWordDispV();
            this.navItem26 = new JXC.Controls.ImgWordDispV();
            this.navItem27 = new JXC.Controls.ImgWordDispV();
            this.navItem28 = new JXC.Controls.ImgWordDispV();
            this.navItem29 = new JXC.Controls.ImgWordDispV();
            this.navItem30 = new JXC.Controls.ImgWordDispV();
            this.navItem31 = new JXC.Controls.ImgWordDispV();
            this.navItem32 = new JXC.Controls.ImgWordDispV();
            this.navItem33 = new JXC.Controls.ImgWordDispV();
            this.navItem34 = new JXC.Controls.ImgWordDispV();
            this.navItem35 = new JXC.Controls.ImgWordDispV();
            this.navItem36 = new JXC.Controls.ImgWordDispV();
            this.navItem37 = new JXC.Controls.ImgWordDispV();
            this.navItem38 = new JXC.Controls.ImgWordDispV();
            this.navItem39 = new JXC.Controls.ImgWordDispV();
            this.navItem40 = new JXC.Controls.ImgWordDispV();
            this.navItem41 = new JXC.Controls.ImgWordDispV();
            this.navItem42 = new JXC.Controls.ImgWordDispV();
            this.navItem43 = new JXC.Controls.ImgWordDispV();
            this.navItem44 = new JXC.Controls.ImgWordDispV();
            this.navItem45 = new JXC.Controls.ImgWordDispV();
            this.navItem46 = new JXC.Controls.ImgWordDispV();
            this.navItem47 = new JXC.Controls.ImgWordDispV();
            this.navItem48 = new JXC.Controls.ImgWordDispV();
            this.navItem49 = new JXC.Controls.ImgWordDispV();
            this.navItem50 = new JXC.Controls.ImgWordDispV();
            this.navItem51 = new JXC.Controls.ImgWordDispV();
            this.navItem52 = new JXC.Controls.ImgWordDispV();
            this.navItem53 = new JXC.Controls.ImgWordDispV();
            this.navItem54 = new JXC.Controls.ImgWordDispV();
            this.navItem55 = new JXC.Controls.ImgWordDispV();
            this.navItem56 = new JXC.Controls.ImgWordDispV();
            this.navItem57 = new JXC.Controls.ImgWordDispV();
            this.navItem58 = new JXC.Controls.ImgWordDispV();
            this.navItem59 = new JXC.Controls.ImgWordDispV();
            this.navItem60 = new JXC.Controls.ImgWordDispV();
            this.navItem61 = new JXC.Controls.ImgWordDispV();
            this.navItem62 = new JXC.Controls.ImgWordDispV();
            this.navItem63 = new JXC.Controls.ImgWordDispV();
            this.navItem64 = new JXC.Controls.ImgWordDispV();
            this.navItem65 = new JXC.Controls.ImgWordDispV();
            this.navItem66 = new JXC.Controls.ImgWordDispV();
            this.navItem67 = new JXC.Controls.ImgWordDispV();
            this.navItem68 = new JXC.Controls.ImgWordDispV();
            this.navItem69 = new JXC.Controls.ImgWordDispV();
            this.navItem70 = new JXC.Controls.ImgWordDispV();
            this.navItem71 = new JXC.Controls.ImgWordDispV();
            this.navItem72 = new JXC.Controls.ImgWordDispV();
            this.navItem73 = new JXC.Controls.ImgWordDispV();
            this.navItem74 = new JXC.Controls.ImgWordDispV();
            this.navItem75 = new JXC.Controls.ImgWordDispV();
            this.navItem76 = new JXC.Controls.ImgWordDispV();
            this.navItem77 = new JXC.Controls.ImgWordDispV();
            this.navItem78 = new JXC.Controls.ImgWordDispV();
            this.navItem79 = new JXC.Controls.ImgWordDispV();
            this.navItem80 = new JXC.Controls.ImgWordDispV();
            this.navItem81 = new JXC.Controls.ImgWordDispV();
            this.navItem82 = new JXC.Controls.ImgWordDispV();
            this.navItem83 = new JXC.Controls.ImgWordDispV();
            this.navItem84 = new JXC.Controls.ImgWordDispV();
            this.navItem85 = new JXC.Controls.ImgWordDispV();
            this.navItem86 = new JXC.Controls.ImgWordDispV();
            this.navItem87 = new JXC.Controls.ImgWordDispV();
            this.navItem88 = new JXC.Controls.ImgWordDispV();
            this.navItem89 = new JXC.Controls.ImgWordDispV();
            this.navItem90 = new JXC.Controls.ImgWordDispV();
            this.navItem91 = new JXC.Controls.ImgWordDispV();
            this.navItem92 = new JXC.Controls.ImgWordDispV();
            this.navItem93 = new JXC.Controls.ImgWordDispV();
            this.navItem94 = new JXC.Controls.ImgWordDispV();
            this.navItem95 = new JXC.Controls.ImgWordDispV();
            this.navItem96 = new JXC.Controls.ImgWordDispV();
            this.navItem97 = new JXC.Controls.ImgWordDispV();
            this.navItem98 = new JXC.Controls.ImgWordDispV();
            this.navItem99 = new JXC.Controls.ImgWordDispV();
            this.navItem100 = new JXC.Controls.ImgWordDispV();
            this.navItem101 = new JXC.Controls.ImgWordDispV();
            this.navItem102 = new JXC.Controls.ImgWordDispV();
            this.navItem103 = new JXC.Controls.ImgWordDispV();
            this.navItem104 = new JXC.Controls.ImgWordDispV();
            this.navItem105 = new JXC.Controls.ImgWordDispV();
            this.navItem106 = new JXC.Controls.ImgWordDispV();
            this.navItem107 = new JXC.Controls.ImgWordDispV();
            this.navItem108 = new JXC.Controls.ImgWordDispV();
            this.navItem109 = new JXC.Controls.ImgWordDispV();
            this.navItem110 = new JXC.Controls.ImgWordDispV();
            this.navItem111 = new JXC.Controls.ImgWordDispV();
            this.navItem112 = new JXC.Controls.ImgWordDispV();
            this.navItem113 = new JXC.Controls.ImgWordDispV();
            this.navItem114 = new JXC.Controls.ImgWordDispV();
            this.navItem115 = new JXC.Controls.ImgWordDispV();
            this.navItem116 = new JXC.Controls.ImgWordDispV();
            this.navItem117 = new JXC.Controls.ImgWordDispV();
            this.navItem118 = new JXC.Controls.ImgWordDispV();
            this.navItem119 = new JXC.Controls.ImgWordDispV();
            this.navItem120 = new JXC.Controls.ImgWordDispV();
            this.navItem121 = new JXC.Controls.ImgWordDispV();
            this.navItem122 = new JXC.Controls.ImgWordDispV();
            this.navItem123 = new JXC.Controls.ImgWordDispV();
            this.navItem124 = new JXC.Controls.ImgWordDispV();
            this.navItem125 = new JXC.Controls.ImgWordDispV();
            this.navItem126 = new JXC.Controls.ImgWordDispV();
            this.navItem127 = new JXC.Controls.ImgWordDispV();
            this.navItem128 = new JXC.Controls.ImgWordDispV();
            this.navItem129 = new JXC.Controls.ImgWordDispV();
            this.navItem130 = new JXC.Controls.ImgWordDispV();
            this.navItem131 = new JXC.Controls.ImgWordDispV();
            this.navItem132 = new JXC.Controls.ImgWordDispV();
            this.navItem133 = new JXC.Controls.ImgWordDispV();
            this.navItem134 = new JXC.Controls.ImgWordDispV();
            this.navItem135 = new JXC.Controls.ImgWordDispV();
            this.navItem136 = new JXC.Controls.ImgWordDispV();
            this.navItem137 = new JXC.Controls.ImgWordDispV();
            this.navItem138 = new JXC.Controls.ImgWordDispV();
            this.navItem139 = new JXC.Controls.ImgWordDispV();
            this.navItem140 = new JXC.Controls.ImgWordDispV();
            this.navItem141 = new JXC.Controls.ImgWordDispV();
            this.navItem142 = new JXC.Controls.ImgWordDispV();
            this.navItem143 = new JXC.Controls.ImgWordDispV();
            this.navItem144 = new JXC.Controls.ImgWordDispV();
            this.navItem145 = new JXC.Controls.ImgWordDispV();
            this.navItem146 = new JXC.Controls.ImgWordDispV();
            this.navItem147 = new JXC.Controls.ImgWordDispV();
            this.navItem148 = new JXC.Controls.ImgWordDispV();
            this.navItem149 = new JXC.Controls.ImgWordDispV();
            this.navItem150 = new JXC.Controls.ImgWordDispV();
            this.navItem151 = new JXC.Controls.ImgWordDispV();
            this.navItem152 = new JXC.Controls.ImgWordDispV();
            this.navItem153 = new JXC.Controls.ImgWordDispV();
            this.navItem154 = new JXC.Controls.ImgWordDispV();
            this.navItem155 = new JXC.Controls.ImgWordDispV();
            this.navItem156 = new JXC.Controls.ImgWordDispV();
            this.navItem157 = new JXC.Controls.ImgWordDispV();
            this.navItem158 = new JXC.Controls.ImgWordDispV();
            this.navItem159 = new JXC.Controls.ImgWordDispV();
            this.navItem160 = new JXC.Controls.ImgWordDispV();
            this.navItem161 = new JXC.Controls.ImgWordDispV();
            this.navItem162 = new JXC.Controls.ImgWordDispV();
            this.navItem163 = new JXC.Controls.ImgWordDispV();
            this.navItem164 = new JXC.Controls.ImgWordDispV();
            this.navItem165 = new JXC.Controls.ImgWordDispV();
            this.navItem166 = new JXC.Controls.ImgWordDispV();
            this.navItem167 = new JXC.Controls.ImgWordDispV();
            this.navItem168 = new JXC.Controls.ImgWordDispV();
            this.navItem169 = new JXC.Controls.ImgWordDispV();
            this.navItem170 = new JXC.Controls.ImgWordDispV();
            this.navItem171 = new JXC.Controls.ImgWordDispV();
            this.navItem172 = new JXC.Controls.ImgWordDispV();
            this.navItem173 = new JXC.Controls.ImgWordDispV();
            this.navItem174 = new JXC.Controls.ImgWordDispV();
            this.navItem175 = new JXC.Controls.ImgWordDispV();
            this.navItem176 = new JXC.Controls.ImgWordDispV();
            this.navItem177 = new JXC.Controls.ImgWordDispV();
            this.navItem178 = new JXC.Controls.ImgWordDispV();
            this.navItem179 = new JXC.Controls.ImgWordDispV();
            this.navItem180 = new JXC.Controls.ImgWordDispV();
            this.navItem181 = new JXC.Controls.ImgWordDispV();
            this.navItem182 = new JXC.Controls.ImgWordDispV();
            this.navItem183 = new JXC.Controls.ImgWordDispV();
            this.navItem184 = new JXC.Controls.ImgWordDispV();
            this.navItem185 = new JXC.Controls.ImgWordDispV();
            this.navItem186 = new JXC.Controls.ImgWordDispV();
            this.navItem187 = new JXC.Controls.ImgWordDispV();
            this.navItem188 = new JXC.Controls.ImgWordDispV();
            this.navItem189 = new JXC.Controls.ImgWordDispV();
            this.navItem190 = new JXC.Controls.ImgWordDispV();
            this.navItem191 = new JXC.Controls.ImgWordDispV();
            this.navItem192 = new JXC.Controls.ImgWordDispV();
            this.navItem193 = new JXC.Controls.ImgWordDispV();
            this.navItem194 = new JXC.Controls.ImgWordDispV();
            this.navItem195 = new JXC.Controls.ImgWordDispV();
            this.navItem196 = new JXC.Controls.ImgWordDispV();
            this.navItem197 = new JXC.Controls.ImgWordDispV();
            this.navItem198 = new JXC.Controls.ImgWordDispV();
            this.navItem199 = new JXC.Controls.ImgWordDispV();
            this.navItem200 = new JXC.Controls.ImgWordDispV();
            this.navItem201 = new JXC.Controls.ImgWordDispV();
            this.navItem202 = new JXC.Controls.ImgWordDispV();
            this.navItem203 = new JXC.Controls.ImgWordDispV();
            this.navItem204 = new JXC.Controls.ImgWordDispV();
            this.navItem205 = new JXC.Controls.ImgWordDispV();
            this.navItem206 = new JXC.Controls.ImgWordDispV();
            this.navItem207 = new JXC.Controls.ImgWordDispV();
            this.navLink1 = new JXC.Controls.ImgWordDispLinkH();
            this.navLink2 = new JXC.Controls.ImgWordDispLinkH();
            this.navLink3 = new JXC.Controls.ImgWordDispLinkH();
            this.navLink4 = new JXC.Controls.ImgWordDispLinkH();
            this.navLink5 = new JXC.Controls.ImgWordDispLinkH();
            this.navLink6 = new JXC.Controls.ImgWordDispLinkH();
            this.navLink7 = new JXC.Controls.ImgWordDispLinkH();
            this.navLink8 = new JXC.Controls.ImgWordDispLinkH();
            this.navLink9 = new JXC.Controls.ImgWordDispLinkH();
            this.navLink10 = new JXC.Controls.ImgWordDispLinkH();
            this.navLink11 = new JXC.Controls.ImgWordDispLinkH();
            this.navLink12 = new JXC.Controls.ImgWordDispLinkH();
            this.navLink13 = new JXC.Controls.ImgWordDispLinkH();
            this.navLink14 = new JXC.Controls.ImgWordDispLinkH();
            this.navLink15 = new JXC.Controls.ImgWordDispLinkH();
            this.navLink16 = new JXC.Controls.ImgWordDispLinkH();
            this.navLink17 = new JXC.Controls.ImgWordDispLinkH();
            this.navLink18 = new JXC.Controls.ImgWordDispLinkH();
            this.navLink19 = new JXC.Controls.ImgWordDispLinkH();
            this.navLink20 = new JXC.Controls.ImgWordDispLinkH();
            this.navLink21 = new JXC.Controls.ImgWordDispLinkH();
            this.navLink22 = new JXC.Controls.ImgWordDispLinkH();
            this.navLink23 = new JXC.Controls.ImgWordDispLinkH();
            this.navLink24 = new JXC.Controls.ImgWordDispLinkH();
            this.navLink25 = new JXC.Controls.ImgWordDispLinkH();
            this.navLink26 = new JXC.Controls.ImgWordDispLinkH();
            this.navLink27 = new JXC.Controls.ImgWordDispLinkH();
            this.navLink28 = new JXC.Controls.ImgWordDispLinkH();
            this.navLink29 = new JXC.Controls.ImgWordDispLinkH();
            this.navLink30 = new JXC.Controls.ImgWordDispLinkH();
            this.navLink31 = new JXC.Controls.ImgWordDispLinkH();
            this.navLink32 = new JXC.Controls.ImgWordDispLinkH();
            this.navLink33 = new JXC.Controls.ImgWordDispLinkH();
            this.navLink34 = new JXC.Controls.ImgWordDispLinkH();
            this.navLink35 = new JXC.Controls.ImgWordDispLinkH();
            this.navLink36 = new JXC.Controls.ImgWordDispLinkH();
            this.navLink37 = new JXC.Controls.ImgWordDispLinkH();
            this.timerMenu = new System.Windows.Forms.Timer(this.components);
            this.timerFadeIn = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.menuStripMain.SuspendLayout();
            this.toolStripMain.SuspendLayout();
            this.toolStripMemo.SuspendLayout();
            this.contextMenuUser.SuspendLayout();
            this.colorContextMenuStrip1.SuspendLayout();
            this.statusStripMain.SuspendLayout();
            this.panelTitle.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.panelHome.SuspendLayout();
            this.panelUser.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuGroup5,
                this.menuGroup6,
                this.menuGroup7,
                this.menuGroup8,
                this.menuGroup9,
                this.menuGroup10,
                this.menuGroup11,
                this.menuGroup12,
                this.menuGroup13,
                this.menuGroup15,
                this.menuGroup16,
                this.menuGroup17,
                this.menuGroup18,
                this.menuGroup19,
                this.menuGroup20,
                this.menuGroup21,
                this.menuGroup22});
            this.menuStripMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.TabIndex = 0;
            // 
            // menuGroup5
            // 
            this.menuGroup5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.scWebAdmin,
                this.scShieldingSoftDog,
                this.miniCustomWiness,
                this.TSMIBackData,
                this.回传备案数据ToolStripMenuItem,
                this.tbdzJiaFeng,
                this.tiemAnalyseDai,
                this.tsmLinJinBeian,
                this.tsmBeianSet,
                this.tsmBeiAnSheHe,
                this.tsmBeiAnFanKui,
                this.tsmBeiAnSheHeBu,
                this.tsmBeianShenPi,
                this.tsmBeiAnCaoZuoBuShenHua,
                this.tsmBeiAnFanKuiShuoMing,
                this.tsmBeiAnFeangDaoQuery,
                this.tsmBeiAnPiZhuCaoZuoCaoGaoQuery,
                this.tsmReportBeian,
                this.tsmReportBeianHeZi,
                this.tsmReportBeianSuiShenQuery,
                this.tsmReportUsedCaiLiao,
                this.tsmReportBirthQuery,
                this.tsmReportGaiZaoHouFenJianShu,
                this.tsmReportPrintJiaDiZhaDanQuery,
                this.tsmReportPingQianAndPingHou,
                this.tsmReportFenJianQi,
                this.tsmReportCLMonthSum,
                this.tsmReportCaiLiaoTuOut,
                this.tsmReportHeckTask,
                this.tsmReportHeckTaskTongJi,
                this.tsmReportPiZhuTongJi,
                this.tsmReportPiShuTongJi,
                this.tsmProductTiaoZhengBeiAn,
                this.tsmKCProduct,
                this.tsmReportProductUsedCaiLiao,
                this.tsmReportProductTiaoZhengBeiAn,
                this.tsmReportProductQuery,
                this.tsmProductKeHuBeiAn,
                this.tsmTheDateReport,
                this.tsmYuCaiLingLiao,
                this.tsmReportCaiLiaoShiYongLv,
                this.tsmXieWaDine,
                this.tsmYuanCaiLiaoWhenDing,
                this.tsmOrderQueDingWuLiao,
                this.tsmXieTiaoJian,
                this.tsmWhJiaoFeng,
                this.tsmProductionTaskQuery,
                this.tsmReportXieWagYuCai,
                this.tsmReportProductWaiGouShengChan,
                this.tsmReportYunWeiGongWei,
                this.tsmReportYuanCaiLiaoLingLiao,
                this.tsmReportMapMonitor,
                this.tsmReportMapMonitorMobile,
                this.tsmReportMap,
                this.tsmReportMapPingQian,
                this.tsmReportMapPingQianMobile,
                this.tsmReportMapXCPLL,
                this.tsmReportMapXCPLLChaXun,
                this.tsmReportMapYuanCaiLiaoLingLiao,
                this.tsmReportMapCaiLiaoShiYongLv,
                this.tsmReportMapYuanCaiLiaoShengYu,
                this.tsmReportMapCLJKSH,
                this.tsmReportMapCLZLZB,
                this.tsmReportHeckOKTask,
                this.tsmReportHeckOKTaskTongJi,
                this.tsmReport30DaysSell,
                this.tsmQueryYearYearQueryProduction,
                this.tsmQueryYearAndYearQuery,
                this.tsmProductChange,
                this.tsmOrderWuliaoChange,
                this.tsmQuerySelectCunHuo,
                this.tmsQueryGongHuoHeTongQuery,
                this.tsmQueryCuiHuo,
                this.tsmQueryYouShiJingPin,
                this.tsmQueryPlanQuery,
                this.tsmQueryPlanMonthQuery,
                this.tsmQueryNeedPurchase,
                this.tsmQueryNeedPurchaseManage,
                this.tmsQueryGongHuoHeTongHuTuiManage,
                this.tmsQueryContactQuery,
                this.tmsQueryTongJiDangTianQuery,
                this.tmsQueryMonthSumQuery,
                this.tsmQueryDangTianXiaoShouCaiLiao,
                this.tsmQueryYewuQuery,
                this.tsmQueryKaoHe,
                this.tsmQueryKaoHeFenLei,
                this.tmsQueryKaoHePiLiangLuRu,
                this.tmsQueryKaoHeBuTong,
                this.tmsQueryCheXiaoShenPi,
                this.tmsQueryBiaoZhiShenPi,
                this.tmsQueryOrderContactShenPi,
                this.tsmQueryBaoJia,
                this.tsmQueryXiaoShouOrderProduceCaiShen,
                this.tsmQueryCunHuoAlarmQuery,
                this.tmsQueryMyWork,
                this.tmsQueryDaFaAlarm,
                this.tmsQueryHeTongWuLiaoQueDingQuery,
                this.tsmQueryBaoJiaAnalyse,
                this.tmsQueryXiaoShouFaZhanQuery,
                this.tmsQueryCompanyEmailSendReceive,
                this.tsmMaterialUsed,
                this.tsmXieWaYuCaiLiaoUsed,
                this.tsmProductionAdvanceOut,
                this.tsmProduceYetPurchaseUsed,
                this.tsmProductProdate,
                this.tsmWaterManage,
                this.tmsStockCountResults,
                this.tsmStockCarLengthQuery,
                this.tmsStockCarLengthUpdateBen,
                this.tmsStockCarLengthUpdateTi,
                this.tmsShipMentEditReturn,
                this.tsmFhOrderPaperComplete,
                this.tsmFhCompleteQuery,
                this.tsmBasicProduct,
                this.tsmBasicProductParam,
                this.tsmBasicXieWaApplyYuCai,
                this.tsmBasicXieWaApplyChrome,
                this.tsmBasicBasePinMing,
                this.tsmBasicMaterielType,
                this.tsmMaterielChange,
                this.tsmProductionHeck,
                this.tsmPackage,
                this.tsmProductionPaigongbiao,
                this.tsmOrderPlanDai,
                this.tsmProductionCompanyValue,
                this.tsmProductionOverTime,
                this.tsmXhtiaojian,
                this.tsmProductionTaskMonthPlan,
                this.tsmShengChanFankui,
                this.tmsProductionBeiAnFeiLiaoShengHuo,
                this.tsmProductionPaiGongRenWuGenZong,
                this.tsmProductionChanLiangZiDongPiShuBuZu,
                this.tsmProductionOperation,
                this.tsmProductionKeRenXinXi,
                this.tsmProductionFaZhanGongWei,
                this.tsmProductionWorkHour,
                this.tsmWorkHourBiAn,
                this.tsmProductionWorkHourChengBen,
                this.tsmProductionXiaoShouBiXuCaiLiao,
                this.tsmProductionWorkHourWork,
                this.tsmProductionWorkHourByMonth,
                this.tsmProductionWorkHourEmployee,
                this.tsmProductionWorkHourBanZu,
                this.tsmQuality,
                this.tsmQualityReturn,
                this.tsmPackageType,
                this.tsmQualityWaiGouZhiJian,
                this.tsmQualityYiChang,
                this.tsmQualityYiChangChuLi,
                this.tsmQualityWaiGou});
            this.menuGroup5.Name = "menuGroup5";
            this.menuGroup5.Text = "G5";
            // 
            // menuGroup6
            // 
            this.menuGroup6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.PartnerAccountsMenu,
                this.SuppliersMenu,
                this.CustomersMenu,
                this.barButtonItem24,
                this.PurchaseStockInMenu,
                this.PurchaseReturnMenu,
                this.SalesMenu,
                this.AboutMenu,
                this.SalesReturnMenu});
            this.menuGroup6.Name = "menuGroup6";
            this.menuGroup6.Text = "G6";
            // 
            // menuGroup7
            // 
            this.menuGroup7.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.BaseInfoMenu,
                this.DepartmentMenu,
                this.StockInMenu,
                this.StockInReturnMenu,
                this.IssueMenu,
                this.IssueReturnMenu,
                this.ReceivableMenu,
                this.PayableMenu,
                this.ReceiptMenu,
                this.PaymentMenu,
                this.ExitMenu,
                this.EmptyMenuA,
                this.SalesSummaryMenu,
                this.EmptyMenuB,
                this.StockInSummaryMenu,
                this.EmptyMenuC});
            this.menuGroup7.Name = "menuGroup7";
            this.menuGroup7.Text = "G7";
            // 
            // menuGroup8
            // 
            this.menuGroup8.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuItemASRuku,
                this.menuItemLYRuku,
                this.menuItemBackup,
                this.menuItemKehuWangLaiZhangDanMingXi,
                this.menuItemGongYingShangWangLaiZhangDanMingXi,
                this.menuItemDataTranlate,
                this.menuItemMax,
                this.menuItemSet,
                this.menuItemPicText,
                this.menuItemPreviewDialog,
                this.menuItemDownloadExcelFromLog,
                this.menuItemDownloadExcelFromLogSRuku,
                this.menuItemDownloadExcelFromLogRuku,
                this.menuItemDownloadExcelFromLogXiaoshou,
                this.menuItemDownloadExcelFromMenuLog,
                this.menuItemKuanLiuSh,
                this.menuItemPicSet});
            this.menuGroup8.Name = "menuGroup8";
            this.menuGroup8.Text = "G8";
            // 
            // menuGroup9
            // 
            this.menuGroup9.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.m_quanxian_6Item,
                this.m_quanxian_14Item,
                this.m_quanxian_17Item,
                this.m_quanxian_26Item,
                this.m_quanxian_28Item,
                this.m_quanxian_59Item,
                this.m_quanxian_63Item,
                this.m_quanxian_60Item,
                this.m_quanxian_66Item,
                this.m_quanxian_61Item,
                this.m_quanxian_62Item,
                this.m_quanxian_64Item,
                this.m_quanxian_65Item});
            this.menuGroup9.Name = "menuGroup9";
            this.menuGroup9.Text = "G9";
            // 
            // menuGroup10
            // 
            this.menuGroup10.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tsmiUserLog,
                this.tsmiUserPswChange,
                this.frmFP_tsmi,
                this.tsmiFPCaiGouSum,
                this.tsmiFPXiaoGouSum,
                this.tsmiCaiGouXunJia,
                this.tsmiXuPan,
                this.tsmiDownLoadFile,
                this.tsmiMaintainSum,
                this.tsmiMaintain,
                this.tsmiMaintainOver,
                this.tsmiPreRuku,
                this.tsmiPreRukuSum,
                this.tsmiOrder,
                this.加工点ToolStripMenuItem,
                this.退货ToolStripMenuItem,
                this.tsmiPlanRuku,
                this.tsmiPlanSRuku});
            this.menuGroup10.Name = "menuGroup10";
            this.menuGroup10.Text = "G10";
            // 
            // menuGroup11
            // 
            this.menuGroup11.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.预入库ToolStripMenuItem,
                this.ToolStripMenuItem_入库管理,
                this.ToolStripMenuItem_出库管理,
                this.退出ToolStripMenu,
                this.ToolStripMenuItem_货币管理,
                this.ToolStripMenuItem_日报表,
                this.ToolStripMenuItem_收入支出,
                this.ToolStripMenuItem_库存查询报表,
                this.ToolStripMenu_入库报表,
                this.ToolStripMenu_出库报表,
                this.toolStripMenuItem1,
                this.ToolStripMenu_入库明细表,
                this.ToolStripMenu_出库明细表,
                this.ToolStripMenu_销售报表,
                this.ToolStripMenu_退货报表,
                this.ToolStripMenuItem_商品明细表,
                this.ToolStripMenu_商品库存帐,
                this.ToolStripMenu_导出数据,
                this.toolStripMenuItem2,
                this.toolStripMenuItem3,
                this.toolStripMenuItem4,
                this.toolStripMenuItem5,
                this.ToolStripMenu_支账本,
                this.ToolStripMenuItem_项目明细报表});
            this.menuGroup11.Name = "menuGroup11";
            this.menuGroup11.Text = "G11";
            // 
            // menuGroup12
            // 
            this.menuGroup12.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.mnuSysSetProject,
                this.mnuCloseAll,
                this.mnuProject,
                this.mnuUser,
                this.mnuUserGroup,
                this.mnuRuChuKuManage,
                this.mnuXiaoShouChuKu,
                this.mnuGoodsDiaobo,
                this.mnuPlanManage,
                this.mnuGoodsDisp,
                this.mnuDeleteAllOrderNO,
                this.mnuSysServerSet,
                this.mnuOrderSale,
                this.mnuSysServerInfo,
                this.mnuDataBackup,
                this.mnuDataImport,
                this.mnuBaseData,
                this.mnuGoodsFenLeiTree});
            this.menuGroup12.Name = "menuGroup12";
            this.menuGroup12.Text = "G12";
            // 
            // menuGroup13
            // 
            this.menuGroup13.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tsmi_goodsFuzhuPanDian,
                this.tsmi_goodsFuzhuSunYi,
                this.tsmi_check_rk_no_price,
                this.tsmi_check_rk_has_price,
                this.tsmi_check_xiaoshou_no_price,
                this.tsmi_check_xiaoshou_has_price,
                this.tsmi_order_sum,
                this.tsmi_jiecun,
                this.tsmi_xiaoshou_fp,
                this.tsmi_supplyer_fenlei});
            this.menuGroup13.Name = "menuGroup13";
            this.menuGroup13.Text = "G13";
            // 
            // menuGroup15
            // 
            this.menuGroup15.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.数据统计,
                this.boWizard,
                this.cboWizard,
                this.cboVersionUpdate,
                this.biPlanManage,
                this.biPostFormManageEdit,
                this.biGoodsInfo,
                this.biStaffInfo,
                this.biGoodsPetrochemical,
                this.biGoodsKC,
                this.cjKCForm});
            this.menuGroup15.Name = "menuGroup15";
            this.menuGroup15.Text = "G15";
            // 
            // menuGroup16
            // 
            this.menuGroup16.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.stPanDian,
                this.menuitemSunYiShenHe,
                this.stPlanRuKu,
                this.stPlanSRuKu,
                this.stGoodColor,
                this.menuitemKuanType,
                this.menuitemKuanProject,
                this.menuitemHomePage,
                this.stUpate,
                this.menuitemSupplyAreaInfo,
                this.stLookLog,
                this.menuitemBakDbImg,
                this.stRuku,
                this.stChuku});
            this.menuGroup16.Name = "menuGroup16";
            this.menuGroup16.Text = "G16";
            // 
            // menuGroup17
            // 
            this.menuGroup17.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.PurchaseStockInRequestsItem,
                this.ReturnStockInManageItem,
                this.GoodsLoadItem,
                this.GoodsLoadManageItem,
                this.GoodsLoadProgressItem,
                this.GoodsLoadReturnsItem,
                this.IssueAddItem,
                this.HelpFileItem,
                this.ClearTestDataItem,
                this.OperationLogItem,
                this.PurchaseOrderReceiptItem,
                this.PurchaseOrderForwardItem,
                this.SupplierOrdersItem,
                this.PurchaseOrderItem,
                this.VersionManageItem,
                this.UserPageManageItem});
            this.menuGroup17.Name = "menuGroup17";
            this.menuGroup17.Text = "G17";
            // 
            // menuGroup18
            // 
            this.menuGroup18.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuItemJianYanReport,
                this.menuProcessManageMakerOrder,
                this.menuProcessManageMakerPlan,
                this.menuItemProcessManageAllUp,
                this.menuItemProcessManageReBack,
                this.menuProcessManageChangeStatus,
                this.menuItemDigProduceOrderManage,
                this.menuItemProcessManageMakerPlanChange,
                this.menuItemProcessManageMakerPlanChange2,
                this.menuItemProcessManageMakerPlanChangeAll,
                this.menuItemProcessManageMakerPlanChangeAll2,
                this.menuItemProcessAudit,
                this.menuItemProcessAudit2,
                this.menuItemJianYanReport_Shenhe});
            this.menuGroup18.Name = "menuGroup18";
            this.menuGroup18.Text = "G18";
            // 
            // menuGroup19
            // 
            this.menuGroup19.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.jhcl,
                this.kafk,
                this.lyppsp,
                this.lzddsh,
                this.ClientGoodsDispatchMenu,
                this.ClientGoodsReturnMenu,
                this.ClientGoodsRecoveryMenu});
            this.menuGroup19.Name = "menuGroup19";
            this.menuGroup19.Text = "G19";
            // 
            // menuGroup20
            // 
            this.menuGroup20.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.OpenWTInManage,
                this.OpenWWLingyong,
                this.OpenWWSRuku,
                this.OpenWNSRuku,
                this.OpenWNChuku,
                this.OpenWTOutManageFull,
                this.OpenWTInManageFull,
                this.OpenWTInManagePartial,
                this.OpenWTOutManagePartial,
                this.OpenWWChukuSum,
                this.OpenWNRukuSum,
                this.OpenWNChukuSum});
            this.menuGroup20.Name = "menuGroup20";
            this.menuGroup20.Text = "G20";
            // 
            // menuGroup21
            // 
            this.menuGroup21.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.cmdWWKD,
                this.cmdRuKuShenHeManageHavePrice,
                this.cmdRuKuShenHeManageNoPrice,
                this.cmdXiaoshouShenHeManageHavePrice,
                this.cmdXiaoshouShenHeManageNoPrice,
                this.cmdDiaoBo,
                this.cmdWWChuRukuSum,
                this.cmdWNChuRukuSum,
                this.cmdTableAdd,
                this.cmdBatchNo,
                this.cmdBatchNoSearch,
                this.cmdBatchNoZhuiSu,
                this.cmdUseSystem,
                this.cmdUserManual,
                this.cmdWebSite,
                this.cmdContact,
                this.cmdOpenExeDir,
                this.cmdMenuAction6,
                this.cmdMenuAction7});
            this.menuGroup21.Name = "menuGroup21";
            this.menuGroup21.Text = "G21";
            // 
            // menuGroup22
            // 
            this.menuGroup22.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.Btn_IO_FormControl,
                this.Btn_IO_FormItem,
                this.Btn_BF_Item_Manage,
                this.Btn_HT_HuiTiao_Manage,
                this.Btn_LP_Item_Manage,
                this.Btn_HD_User_Manage,
                this.Btn_Item_Manage,
                this.btn_Item_Ruku,
                this.btn_Item_Ruku_Manage,
                this.btn_BackOrder_HT_BYtuihui_ManageB,
                this.btn_Out_Ruku_Add,
                this.user1,
                this.Btn_Item_ruku_Statistics,
                this.btn_Backup_DataBuild,
                this.btn_Backup_DataFormExcelOut,
                this.Btn_Query_AllItem_And_Detail,
                this.B4_DateBackup_SelectIn18Over18,
                this.Btn_FrmBackSubtownSheet,
                this.Btn_HT_Shenhe_HuiTiao_04,
                this.B4_Button_DataClear_SurTerced,
                this.Btn_BF_List_Query,
                this.Btn_TJ,
                this.Btn_TJ_Reset,
                this.Btn_TJ_To_Reset,
                this.btn_HT_List_ExcelOut,
                this.btn_TJ_Query_By_Date,
                this.btn_Backlist_Query,
                this.btn_Query_Suoding_Count,
                this.btn_Query_Tyijin_Count,
                this.Item_History_Stock_Within_Period,
                this.Btn_ProductStatistics,
                this.btn_UploadAlinkageData,
                this.Btn_NewUploadAlinkageData,
                this.Btn_UploadAlinkageConfig});
            this.menuGroup22.Name = "menuGroup22";
            this.menuGroup22.Text = "G22";
            // 
            // scWebAdmin
            // 
            this.scWebAdmin.Name = "scWebAdmin";
            this.scWebAdmin.Text = "scWebAdmin";
            // 
            // scShieldingSoftDog
            // 
            this.scShieldingSoftDog.Name = "scShieldingSoftDog";
            this.scShieldingSoftDog.Text = "scShieldingSoftDog";
            // 
            // miniCustomWiness
            // 
            this.miniCustomWiness.Name = "miniCustomWiness";
            this.miniCustomWiness.Text = "miniCustomWiness";
            // 
            // TSMIBackData
            // 
            this.TSMIBackData.Name = "TSMIBackData";
            this.TSMIBackData.Text = "TSMIBackData";
            // 
            // 回传备案数据ToolStripMenuItem
            // 
            this.回传备案数据ToolStripMenuItem.Name = "回传备案数据ToolStripMenuItem";
            this.回传备案数据ToolStripMenuItem.Text = "回传备案数据";
            // 
            // tbdzJiaFeng
            // 
            this.tbdzJiaFeng.Name = "tbdzJiaFeng";
            this.tbdzJiaFeng.Text = "tbdzJiaFeng";
            // 
            // tiemAnalyseDai
            // 
            this.tiemAnalyseDai.Name = "tiemAnalyseDai";
            this.tiemAnalyseDai.Text = "tiemAnalyseDai";
            // 
            // tsmLinJinBeian
            // 
            this.tsmLinJinBeian.Name = "tsmLinJinBeian";
            this.tsmLinJinBeian.Text = "tsmLinJinBeian";
            // 
            // tsmBeianSet
            // 
            this.tsmBeianSet.Name = "tsmBeianSet";
            this.tsmBeianSet.Text = "tsmBeianSet";
            // 
            // tsmBeiAnSheHe
            // 
            this.tsmBeiAnSheHe.Name = "tsmBeiAnSheHe";
            this.tsmBeiAnSheHe.Text = "tsmBeiAnSheHe";
            // 
            // tsmBeiAnFanKui
            // 
            this.tsmBeiAnFanKui.Name = "tsmBeiAnFanKui";
            this.tsmBeiAnFanKui.Text = "tsmBeiAnFanKui";
            // 
            // tsmBeiAnSheHeBu
            // 
            this.tsmBeiAnSheHeBu.Name = "tsmBeiAnSheHeBu";
            this.tsmBeiAnSheHeBu.Text = "tsmBeiAnSheHeBu";
            // 
            // tsmBeianShenPi
            // 
            this.tsmBeianShenPi.Name = "tsmBeianShenPi";
            this.tsmBeianShenPi.Text = "tsmBeianShenPi";
            // 
            // tsmBeiAnCaoZuoBuShenHua
            // 
            this.tsmBeiAnCaoZuoBuShenHua.Name = "tsmBeiAnCaoZuoBuShenHua";
            this.tsmBeiAnCaoZuoBuShenHua.Text = "tsmBeiAnCaoZuoBuShenHua";
            // 
            // tsmBeiAnFanKuiShuoMing
            // 
            this.tsmBeiAnFanKuiShuoMing.Name = "tsmBeiAnFanKuiShuoMing";
            this.tsmBeiAnFanKuiShuoMing.Text = "tsmBeiAnFanKuiShuoMing";
            // 
            // tsmBeiAnFeangDaoQuery
            // 
            this.tsmBeiAnFeangDaoQuery.Name = "tsmBeiAnFeangDaoQuery";
            this.tsmBeiAnFeangDaoQuery.Text = "tsmBeiAnFeangDaoQuery";
            // 
            // tsmBeiAnPiZhuCaoZuoCaoGaoQuery
            // 
            this.tsmBeiAnPiZhuCaoZuoCaoGaoQuery.Name = "tsmBeiAnPiZhuCaoZuoCaoGaoQuery";
            this.tsmBeiAnPiZhuCaoZuoCaoGaoQuery.Text = "tsmBeiAnPiZhuCaoZuoCaoGaoQuery";
            // 
            // tsmReportBeian
            // 
            this.tsmReportBeian.Name = "tsmReportBeian";
            this.tsmReportBeian.Text = "tsmReportBeian";
            // 
            // tsmReportBeianHeZi
            // 
            this.tsmReportBeianHeZi.Name = "tsmReportBeianHeZi";
            this.tsmReportBeianHeZi.Text = "tsmReportBeianHeZi";
            // 
            // tsmReportBeianSuiShenQuery
            // 
            this.tsmReportBeianSuiShenQuery.Name = "tsmReportBeianSuiShenQuery";
            this.tsmReportBeianSuiShenQuery.Text = "tsmReportBeianSuiShenQuery";
            // 
            // tsmReportUsedCaiLiao
            // 
            this.tsmReportUsedCaiLiao.Name = "tsmReportUsedCaiLiao";
            this.tsmReportUsedCaiLiao.Text = "tsmReportUsedCaiLiao";
            // 
            // tsmReportBirthQuery
            // 
            this.tsmReportBirthQuery.Name = "tsmReportBirthQuery";
            this.tsmReportBirthQuery.Text = "tsmReportBirthQuery";
            // 
            // tsmReportGaiZaoHouFenJianShu
            // 
            this.tsmReportGaiZaoHouFenJianShu.Name = "tsmReportGaiZaoHouFenJianShu";
            this.tsmReportGaiZaoHouFenJianShu.Text = "tsmReportGaiZaoHouFenJianShu";
            // 
            // tsmReportPrintJiaDiZhaDanQuery
            // 
            this.tsmReportPrintJiaDiZhaDanQuery.Name = "tsmReportPrintJiaDiZhaDanQuery";
            this.tsmReportPrintJiaDiZhaDanQuery.Text = "tsmReportPrintJiaDiZhaDanQuery";
            // 
            // tsmReportPingQianAndPingHou
            // 
            this.tsmReportPingQianAndPingHou.Name = "tsmReportPingQianAndPingHou";
            this.tsmReportPingQianAndPingHou.Text = "tsmReportPingQianAndPingHou";
            // 
            // tsmReportFenJianQi
            // 
            this.tsmReportFenJianQi.Name = "tsmReportFenJianQi";
            this.tsmReportFenJianQi.Text = "tsmReportFenJianQi";
            // 
            // tsmReportCLMonthSum
            // 
            this.tsmReportCLMonthSum.Name = "tsmReportCLMonthSum";
            this.tsmReportCLMonthSum.Text = "tsmReportCLMonthSum";
            // 
            // tsmReportCaiLiaoTuOut
            // 
            this.tsmReportCaiLiaoTuOut.Name = "tsmReportCaiLiaoTuOut";
            this.tsmReportCaiLiaoTuOut.Text = "tsmReportCaiLiaoTuOut";
            // 
            // tsmReportHeckTask
            // 
            this.tsmReportHeckTask.Name = "tsmReportHeckTask";
            this.tsmReportHeckTask.Text = "tsmReportHeckTask";
            // 
            // tsmReportHeckTaskTongJi
            // 
            this.tsmReportHeckTaskTongJi.Name = "tsmReportHeckTaskTongJi";
            this.tsmReportHeckTaskTongJi.Text = "tsmReportHeckTaskTongJi";
            // 
            // tsmReportPiZhuTongJi
            // 
            this.tsmReportPiZhuTongJi.Name = "tsmReportPiZhuTongJi";
            this.tsmReportPiZhuTongJi.Text = "tsmReportPiZhuTongJi";
            // 
            // tsmReportPiShuTongJi
            // 
            this.tsmReportPiShuTongJi.Name = "tsmReportPiShuTongJi";
            this.tsmReportPiShuTongJi.Text = "tsmReportPiShuTongJi";
            // 
            // tsmProductTiaoZhengBeiAn
            // 
            this.tsmProductTiaoZhengBeiAn.Name = "tsmProductTiaoZhengBeiAn";
            this.tsmProductTiaoZhengBeiAn.Text = "tsmProductTiaoZhengBeiAn";
            // 
            // tsmKCProduct
            // 
            this.tsmKCProduct.Name = "tsmKCProduct";
            this.tsmKCProduct.Text = "tsmKCProduct";
            // 
            // tsmReportProductUsedCaiLiao
            // 
            this.tsmReportProductUsedCaiLiao.Name = "tsmReportProductUsedCaiLiao";
            this.tsmReportProductUsedCaiLiao.Text = "tsmReportProductUsedCaiLiao";
            // 
            // tsmReportProductTiaoZhengBeiAn
            // 
            this.tsmReportProductTiaoZhengBeiAn.Name = "tsmReportProductTiaoZhengBeiAn";
            this.tsmReportProductTiaoZhengBeiAn.Text = "tsmReportProductTiaoZhengBeiAn";
            // 
            // tsmReportProductQuery
            // 
            this.tsmReportProductQuery.Name = "tsmReportProductQuery";
            this.tsmReportProductQuery.Text = "tsmReportProductQuery";
            // 
            // tsmProductKeHuBeiAn
            // 
            this.tsmProductKeHuBeiAn.Name = "tsmProductKeHuBeiAn";
            this.tsmProductKeHuBeiAn.Text = "tsmProductKeHuBeiAn";
            // 
            // tsmTheDateReport
            // 
            this.tsmTheDateReport.Name = "tsmTheDateReport";
            this.tsmTheDateReport.Text = "tsmTheDateReport";
            // 
            // tsmYuCaiLingLiao
            // 
            this.tsmYuCaiLingLiao.Name = "tsmYuCaiLingLiao";
            this.tsmYuCaiLingLiao.Text = "tsmYuCaiLingLiao";
            // 
            // tsmReportCaiLiaoShiYongLv
            // 
            this.tsmReportCaiLiaoShiYongLv.Name = "tsmReportCaiLiaoShiYongLv";
            this.tsmReportCaiLiaoShiYongLv.Text = "tsmReportCaiLiaoShiYongLv";
            // 
            // tsmXieWaDine
            // 
            this.tsmXieWaDine.Name = "tsmXieWaDine";
            this.tsmXieWaDine.Text = "tsmXieWaDine";
            // 
            // tsmYuanCaiLiaoWhenDing
            // 
            this.tsmYuanCaiLiaoWhenDing.Name = "tsmYuanCaiLiaoWhenDing";
            this.tsmYuanCaiLiaoWhenDing.Text = "tsmYuanCaiLiaoWhenDing";
            // 
            // tsmOrderQueDingWuLiao
            // 
            this.tsmOrderQueDingWuLiao.Name = "tsmOrderQueDingWuLiao";
            this.tsmOrderQueDingWuLiao.Text = "tsmOrderQueDingWuLiao";
            // 
            // tsmXieTiaoJian
            // 
            this.tsmXieTiaoJian.Name = "tsmXieTiaoJian";
            this.tsmXieTiaoJian.Text = "tsmXieTiaoJian";
            // 
            // tsmWhJiaoFeng
            // 
            this.tsmWhJiaoFeng.Name = "tsmWhJiaoFeng";
            this.tsmWhJiaoFeng.Text = "tsmWhJiaoFeng";
            // 
            // tsmProductionTaskQuery
            // 
            this.tsmProductionTaskQuery.Name = "tsmProductionTaskQuery";
            this.tsmProductionTaskQuery.Text = "tsmProductionTaskQuery";
            // 
            // tsmReportXieWagYuCai
            // 
            this.tsmReportXieWagYuCai.Name = "tsmReportXieWagYuCai";
            this.tsmReportXieWagYuCai.Text = "tsmReportXieWagYuCai";
            // 
            // tsmReportProductWaiGouShengChan
            // 
            this.tsmReportProductWaiGouShengChan.Name = "tsmReportProductWaiGouShengChan";
            this.tsmReportProductWaiGouShengChan.Text = "tsmReportProductWaiGouShengChan";
            // 
            // tsmReportYunWeiGongWei
            // 
            this.tsmReportYunWeiGongWei.Name = "tsmReportYunWeiGongWei";
            this.tsmReportYunWeiGongWei.Text = "tsmReportYunWeiGongWei";
            // 
            // tsmReportYuanCaiLiaoLingLiao
            // 
            this.tsmReportYuanCaiLiaoLingLiao.Name = "tsmReportYuanCaiLiaoLingLiao";
            this.tsmReportYuanCaiLiaoLingLiao.Text = "tsmReportYuanCaiLiaoLingLiao";
            // 
            // tsmReportMapMonitor
            // 
            this.tsmReportMapMonitor.Name = "tsmReportMapMonitor";
            this.tsmReportMapMonitor.Text = "tsmReportMapMonitor";
            // 
            // tsmReportMapMonitorMobile
            // 
            this.tsmReportMapMonitorMobile.Name = "tsmReportMapMonitorMobile";
            this.tsmReportMapMonitorMobile.Text = "tsmReportMapMonitorMobile";
            // 
            // tsmReportMap
            // 
            this.tsmReportMap.Name = "tsmReportMap";
            this.tsmReportMap.Text = "tsmReportMap";
            // 
            // tsmReportMapPingQian
            // 
            this.tsmReportMapPingQian.Name = "tsmReportMapPingQian";
            this.tsmReportMapPingQian.Text = "tsmReportMapPingQian";
            // 
            // tsmReportMapPingQianMobile
            // 
            this.tsmReportMapPingQianMobile.Name = "tsmReportMapPingQianMobile";
            this.tsmReportMapPingQianMobile.Text = "tsmReportMapPingQianMobile";
            // 
            // tsmReportMapXCPLL
            // 
            this.tsmReportMapXCPLL.Name = "tsmReportMapXCPLL";
            this.tsmReportMapXCPLL.Text = "tsmReportMapXCPLL";
            // 
            // tsmReportMapXCPLLChaXun
            // 
            this.tsmReportMapXCPLLChaXun.Name = "tsmReportMapXCPLLChaXun";
            this.tsmReportMapXCPLLChaXun.Text = "tsmReportMapXCPLLChaXun";
            // 
            // tsmReportMapYuanCaiLiaoLingLiao
            // 
            this.tsmReportMapYuanCaiLiaoLingLiao.Name = "tsmReportMapYuanCaiLiaoLingLiao";
            this.tsmReportMapYuanCaiLiaoLingLiao.Text = "tsmReportMapYuanCaiLiaoLingLiao";
            // 
            // tsmReportMapCaiLiaoShiYongLv
            // 
            this.tsmReportMapCaiLiaoShiYongLv.Name = "tsmReportMapCaiLiaoShiYongLv";
            this.tsmReportMapCaiLiaoShiYongLv.Text = "tsmReportMapCaiLiaoShiYongLv";
            // 
            // tsmReportMapYuanCaiLiaoShengYu
            // 
            this.tsmReportMapYuanCaiLiaoShengYu.Name = "tsmReportMapYuanCaiLiaoShengYu";
            this.tsmReportMapYuanCaiLiaoShengYu.Text = "tsmReportMapYuanCaiLiaoShengYu";
            // 
            // tsmReportMapCLJKSH
            // 
            this.tsmReportMapCLJKSH.Name = "tsmReportMapCLJKSH";
            this.tsmReportMapCLJKSH.Text = "tsmReportMapCLJKSH";
            // 
            // tsmReportMapCLZLZB
            // 
            this.tsmReportMapCLZLZB.Name = "tsmReportMapCLZLZB";
            this.tsmReportMapCLZLZB.Text = "tsmReportMapCLZLZB";
            // 
            // tsmReportHeckOKTask
            // 
            this.tsmReportHeckOKTask.Name = "tsmReportHeckOKTask";
            this.tsmReportHeckOKTask.Text = "tsmReportHeckOKTask";
            // 
            // tsmReportHeckOKTaskTongJi
            // 
            this.tsmReportHeckOKTaskTongJi.Name = "tsmReportHeckOKTaskTongJi";
            this.tsmReportHeckOKTaskTongJi.Text = "tsmReportHeckOKTaskTongJi";
            // 
            // tsmReport30DaysSell
            // 
            this.tsmReport30DaysSell.Name = "tsmReport30DaysSell";
            this.tsmReport30DaysSell.Text = "tsmReport30DaysSell";
            // 
            // tsmQueryYearYearQueryProduction
            // 
            this.tsmQueryYearYearQueryProduction.Name = "tsmQueryYearYearQueryProduction";
            this.tsmQueryYearYearQueryProduction.Text = "tsmQueryYearYearQueryProduction";
            // 
            // tsmQueryYearAndYearQuery
            // 
            this.tsmQueryYearAndYearQuery.Name = "tsmQueryYearAndYearQuery";
            this.tsmQueryYearAndYearQuery.Text = "tsmQueryYearAndYearQuery";
            // 
            // tsmProductChange
            // 
            this.tsmProductChange.Name = "tsmProductChange";
            this.tsmProductChange.Text = "tsmProductChange";
            // 
            // tsmOrderWuliaoChange
            // 
            this.tsmOrderWuliaoChange.Name = "tsmOrderWuliaoChange";
            this.tsmOrderWuliaoChange.Text = "tsmOrderWuliaoChange";
            // 
            // tsmQuerySelectCunHuo
            // 
            this.tsmQuerySelectCunHuo.Name = "tsmQuerySelectCunHuo";
            this.tsmQuerySelectCunHuo.Text = "tsmQuerySelectCunHuo";
            // 
            // tmsQueryGongHuoHeTongQuery
            // 
            this.tmsQueryGongHuoHeTongQuery.Name = "tmsQueryGongHuoHeTongQuery";
            this.tmsQueryGongHuoHeTongQuery.Text = "tmsQueryGongHuoHeTongQuery";
            // 
            // tsmQueryCuiHuo
            // 
            this.tsmQueryCuiHuo.Name = "tsmQueryCuiHuo";
            this.tsmQueryCuiHuo.Text = "tsmQueryCuiHuo";
            // 
            // tsmQueryYouShiJingPin
            // 
            this.tsmQueryYouShiJingPin.Name = "tsmQueryYouShiJingPin";
            this.tsmQueryYouShiJingPin.Text = "tsmQueryYouShiJingPin";
            // 
            // tsmQueryPlanQuery
            // 
            this.tsmQueryPlanQuery.Name = "tsmQueryPlanQuery";
            this.tsmQueryPlanQuery.Text = "tsmQueryPlanQuery";
            // 
            // tsmQueryPlanMonthQuery
            // 
            this.tsmQueryPlanMonthQuery.Name = "tsmQueryPlanMonthQuery";
            this.tsmQueryPlanMonthQuery.Text = "tsmQueryPlanMonthQuery";
            // 
            // tsmQueryNeedPurchase
            // 
            this.tsmQueryNeedPurchase.Name = "tsmQueryNeedPurchase";
            this.tsmQueryNeedPurchase.Text = "tsmQueryNeedPurchase";
            // 
            // tsmQueryNeedPurchaseManage
            // 
            this.tsmQueryNeedPurchaseManage.Name = "tsmQueryNeedPurchaseManage";
            this.tsmQueryNeedPurchaseManage.Text = "tsmQueryNeedPurchaseManage";
            // 
            // tmsQueryGongHuoHeTongHuTuiManage
            // 
            this.tmsQueryGongHuoHeTongHuTuiManage.Name = "tmsQueryGongHuoHeTongHuTuiManage";
            this.tmsQueryGongHuoHeTongHuTuiManage.Text = "tmsQueryGongHuoHeTongHuTuiManage";
            // 
            // tmsQueryContactQuery
            // 
            this.tmsQueryContactQuery.Name = "tmsQueryContactQuery";
            this.tmsQueryContactQuery.Text = "tmsQueryContactQuery";
            // 
            // tmsQueryTongJiDangTianQuery
            // 
            this.tmsQueryTongJiDangTianQuery.Name = "tmsQueryTongJiDangTianQuery";
            this.tmsQueryTongJiDangTianQuery.Text = "tmsQueryTongJiDangTianQuery";
            // 
            // tmsQueryMonthSumQuery
            // 
            this.tmsQueryMonthSumQuery.Name = "tmsQueryMonthSumQuery";
            this.tmsQueryMonthSumQuery.Text = "tmsQueryMonthSumQuery";
            // 
            // tsmQueryDangTianXiaoShouCaiLiao
            // 
            this.tsmQueryDangTianXiaoShouCaiLiao.Name = "tsmQueryDangTianXiaoShouCaiLiao";
            this.tsmQueryDangTianXiaoShouCaiLiao.Text = "tsmQueryDangTianXiaoShouCaiLiao";
            // 
            // tsmQueryYewuQuery
            // 
            this.tsmQueryYewuQuery.Name = "tsmQueryYewuQuery";
            this.tsmQueryYewuQuery.Text = "tsmQueryYewuQuery";
            // 
            // tsmQueryKaoHe
            // 
            this.tsmQueryKaoHe.Name = "tsmQueryKaoHe";
            this.tsmQueryKaoHe.Text = "tsmQueryKaoHe";
            // 
            // tsmQueryKaoHeFenLei
            // 
            this.tsmQueryKaoHeFenLei.Name = "tsmQueryKaoHeFenLei";
            this.tsmQueryKaoHeFenLei.Text = "tsmQueryKaoHeFenLei";
            // 
            // tmsQueryKaoHePiLiangLuRu
            // 
            this.tmsQueryKaoHePiLiangLuRu.Name = "tmsQueryKaoHePiLiangLuRu";
            this.tmsQueryKaoHePiLiangLuRu.Text = "tmsQueryKaoHePiLiangLuRu";
            // 
            // tmsQueryKaoHeBuTong
            // 
            this.tmsQueryKaoHeBuTong.Name = "tmsQueryKaoHeBuTong";
            this.tmsQueryKaoHeBuTong.Text = "tmsQueryKaoHeBuTong";
            // 
            // tmsQueryCheXiaoShenPi
            // 
            this.tmsQueryCheXiaoShenPi.Name = "tmsQueryCheXiaoShenPi";
            this.tmsQueryCheXiaoShenPi.Text = "tmsQueryCheXiaoShenPi";
            // 
            // tmsQueryBiaoZhiShenPi
            // 
            this.tmsQueryBiaoZhiShenPi.Name = "tmsQueryBiaoZhiShenPi";
            this.tmsQueryBiaoZhiShenPi.Text = "tmsQueryBiaoZhiShenPi";
            // 
            // tmsQueryOrderContactShenPi
            // 
            this.tmsQueryOrderContactShenPi.Name = "tmsQueryOrderContactShenPi";
            this.tmsQueryOrderContactShenPi.Text = "tmsQueryOrderContactShenPi";
            // 
            // tsmQueryBaoJia
            // 
            this.tsmQueryBaoJia.Name = "tsmQueryBaoJia";
            this.tsmQueryBaoJia.Text = "tsmQueryBaoJia";
            // 
            // tsmQueryXiaoShouOrderProduceCaiShen
            // 
            this.tsmQueryXiaoShouOrderProduceCaiShen.Name = "tsmQueryXiaoShouOrderProduceCaiShen";
            this.tsmQueryXiaoShouOrderProduceCaiShen.Text = "tsmQueryXiaoShouOrderProduceCaiShen";
            // 
            // tsmQueryCunHuoAlarmQuery
            // 
            this.tsmQueryCunHuoAlarmQuery.Name = "tsmQueryCunHuoAlarmQuery";
            this.tsmQueryCunHuoAlarmQuery.Text = "tsmQueryCunHuoAlarmQuery";
            // 
            // tmsQueryMyWork
            // 
            this.tmsQueryMyWork.Name = "tmsQueryMyWork";
            this.tmsQueryMyWork.Text = "tmsQueryMyWork";
            // 
            // tmsQueryDaFaAlarm
            // 
            this.tmsQueryDaFaAlarm.Name = "tmsQueryDaFaAlarm";
            this.tmsQueryDaFaAlarm.Text = "tmsQueryDaFaAlarm";
            // 
            // tmsQueryHeTongWuLiaoQueDingQuery
            // 
            this.tmsQueryHeTongWuLiaoQueDingQuery.Name = "tmsQueryHeTongWuLiaoQueDingQuery";
            this.tmsQueryHeTongWuLiaoQueDingQuery.Text = "tmsQueryHeTongWuLiaoQueDingQuery";
            // 
            // tsmQueryBaoJiaAnalyse
            // 
            this.tsmQueryBaoJiaAnalyse.Name = "tsmQueryBaoJiaAnalyse";
            this.tsmQueryBaoJiaAnalyse.Text = "tsmQueryBaoJiaAnalyse";
            // 
            // tmsQueryXiaoShouFaZhanQuery
            // 
            this.tmsQueryXiaoShouFaZhanQuery.Name = "tmsQueryXiaoShouFaZhanQuery";
            this.tmsQueryXiaoShouFaZhanQuery.Text = "tmsQueryXiaoShouFaZhanQuery";
            // 
            // tmsQueryCompanyEmailSendReceive
            // 
            this.tmsQueryCompanyEmailSendReceive.Name = "tmsQueryCompanyEmailSendReceive";
            this.tmsQueryCompanyEmailSendReceive.Text = "tmsQueryCompanyEmailSendReceive";
            // 
            // tsmMaterialUsed
            // 
            this.tsmMaterialUsed.Name = "tsmMaterialUsed";
            this.tsmMaterialUsed.Text = "tsmMaterialUsed";
            // 
            // tsmXieWaYuCaiLiaoUsed
            // 
            this.tsmXieWaYuCaiLiaoUsed.Name = "tsmXieWaYuCaiLiaoUsed";
            this.tsmXieWaYuCaiLiaoUsed.Text = "tsmXieWaYuCaiLiaoUsed";
            // 
            // tsmProductionAdvanceOut
            // 
            this.tsmProductionAdvanceOut.Name = "tsmProductionAdvanceOut";
            this.tsmProductionAdvanceOut.Text = "tsmProductionAdvanceOut";
            // 
            // tsmProduceYetPurchaseUsed
            // 
            this.tsmProduceYetPurchaseUsed.Name = "tsmProduceYetPurchaseUsed";
            this.tsmProduceYetPurchaseUsed.Text = "tsmProduceYetPurchaseUsed";
            // 
            // tsmProductProdate
            // 
            this.tsmProductProdate.Name = "tsmProductProdate";
            this.tsmProductProdate.Text = "tsmProductProdate";
            // 
            // tsmWaterManage
            // 
            this.tsmWaterManage.Name = "tsmWaterManage";
            this.tsmWaterManage.Text = "tsmWaterManage";
            // 
            // tmsStockCountResults
            // 
            this.tmsStockCountResults.Name = "tmsStockCountResults";
            this.tmsStockCountResults.Text = "tmsStockCountResults";
            // 
            // tsmStockCarLengthQuery
            // 
            this.tsmStockCarLengthQuery.Name = "tsmStockCarLengthQuery";
            this.tsmStockCarLengthQuery.Text = "tsmStockCarLengthQuery";
            // 
            // tmsStockCarLengthUpdateBen
            // 
            this.tmsStockCarLengthUpdateBen.Name = "tmsStockCarLengthUpdateBen";
            this.tmsStockCarLengthUpdateBen.Text = "tmsStockCarLengthUpdateBen";
            // 
            // tmsStockCarLengthUpdateTi
            // 
            this.tmsStockCarLengthUpdateTi.Name = "tmsStockCarLengthUpdateTi";
            this.tmsStockCarLengthUpdateTi.Text = "tmsStockCarLengthUpdateTi";
            // 
            // tmsShipMentEditReturn
            // 
            this.tmsShipMentEditReturn.Name = "tmsShipMentEditReturn";
            this.tmsShipMentEditReturn.Text = "tmsShipMentEditReturn";
            // 
            // tsmFhOrderPaperComplete
            // 
            this.tsmFhOrderPaperComplete.Name = "tsmFhOrderPaperComplete";
            this.tsmFhOrderPaperComplete.Text = "tsmFhOrderPaperComplete";
            // 
            // tsmFhCompleteQuery
            // 
            this.tsmFhCompleteQuery.Name = "tsmFhCompleteQuery";
            this.tsmFhCompleteQuery.Text = "tsmFhCompleteQuery";
            // 
            // tsmBasicProduct
            // 
            this.tsmBasicProduct.Name = "tsmBasicProduct";
            this.tsmBasicProduct.Text = "tsmBasicProduct";
            // 
            // tsmBasicProductParam
            // 
            this.tsmBasicProductParam.Name = "tsmBasicProductParam";
            this.tsmBasicProductParam.Text = "tsmBasicProductParam";
            // 
            // tsmBasicXieWaApplyYuCai
            // 
            this.tsmBasicXieWaApplyYuCai.Name = "tsmBasicXieWaApplyYuCai";
            this.tsmBasicXieWaApplyYuCai.Text = "tsmBasicXieWaApplyYuCai";
            // 
            // tsmBasicXieWaApplyChrome
            // 
            this.tsmBasicXieWaApplyChrome.Name = "tsmBasicXieWaApplyChrome";
            this.tsmBasicXieWaApplyChrome.Text = "tsmBasicXieWaApplyChrome";
            // 
            // tsmBasicBasePinMing
            // 
            this.tsmBasicBasePinMing.Name = "tsmBasicBasePinMing";
            this.tsmBasicBasePinMing.Text = "tsmBasicBasePinMing";
            // 
            // tsmBasicMaterielType
            // 
            this.tsmBasicMaterielType.Name = "tsmBasicMaterielType";
            this.tsmBasicMaterielType.Text = "tsmBasicMaterielType";
            // 
            // tsmMaterielChange
            // 
            this.tsmMaterielChange.Name = "tsmMaterielChange";
            this.tsmMaterielChange.Text = "tsmMaterielChange";
            // 
            // tsmProductionHeck
            // 
            this.tsmProductionHeck.Name = "tsmProductionHeck";
            this.tsmProductionHeck.Text = "tsmProductionHeck";
            // 
            // tsmPackage
            // 
            this.tsmPackage.Name = "tsmPackage";
            this.tsmPackage.Text = "tsmPackage";
            // 
            // tsmProductionPaigongbiao
            // 
            this.tsmProductionPaigongbiao.Name = "tsmProductionPaigongbiao";
            this.tsmProductionPaigongbiao.Text = "tsmProductionPaigongbiao";
            // 
            // tsmOrderPlanDai
            // 
            this.tsmOrderPlanDai.Name = "tsmOrderPlanDai";
            this.tsmOrderPlanDai.Text = "tsmOrderPlanDai";
            // 
            // tsmProductionCompanyValue
            // 
            this.tsmProductionCompanyValue.Name = "tsmProductionCompanyValue";
            this.tsmProductionCompanyValue.Text = "tsmProductionCompanyValue";
            // 
            // tsmProductionOverTime
            // 
            this.tsmProductionOverTime.Name = "tsmProductionOverTime";
            this.tsmProductionOverTime.Text = "tsmProductionOverTime";
            // 
            // tsmXhtiaojian
            // 
            this.tsmXhtiaojian.Name = "tsmXhtiaojian";
            this.tsmXhtiaojian.Text = "tsmXhtiaojian";
            // 
            // tsmProductionTaskMonthPlan
            // 
            this.tsmProductionTaskMonthPlan.Name = "tsmProductionTaskMonthPlan";
            this.tsmProductionTaskMonthPlan.Text = "tsmProductionTaskMonthPlan";
            // 
            // tsmShengChanFankui
            // 
            this.tsmShengChanFankui.Name = "tsmShengChanFankui";
            this.tsmShengChanFankui.Text = "tsmShengChanFankui";
            // 
            // tmsProductionBeiAnFeiLiaoShengHuo
            // 
            this.tmsProductionBeiAnFeiLiaoShengHuo.Name = "tmsProductionBeiAnFeiLiaoShengHuo";
            this.tmsProductionBeiAnFeiLiaoShengHuo.Text = "tmsProductionBeiAnFeiLiaoShengHuo";
            // 
            // tsmProductionPaiGongRenWuGenZong
            // 
            this.tsmProductionPaiGongRenWuGenZong.Name = "tsmProductionPaiGongRenWuGenZong";
            this.tsmProductionPaiGongRenWuGenZong.Text = "tsmProductionPaiGongRenWuGenZong";
            // 
            // tsmProductionChanLiangZiDongPiShuBuZu
            // 
            this.tsmProductionChanLiangZiDongPiShuBuZu.Name = "tsmProductionChanLiangZiDongPiShuBuZu";
            this.tsmProductionChanLiangZiDongPiShuBuZu.Text = "tsmProductionChanLiangZiDongPiShuBuZu";
            // 
            // tsmProductionOperation
            // 
            this.tsmProductionOperation.Name = "tsmProductionOperation";
            this.tsmProductionOperation.Text = "tsmProductionOperation";
            // 
            // tsmProductionKeRenXinXi
            // 
            this.tsmProductionKeRenXinXi.Name = "tsmProductionKeRenXinXi";
            this.tsmProductionKeRenXinXi.Text = "tsmProductionKeRenXinXi";
            // 
            // tsmProductionFaZhanGongWei
            // 
            this.tsmProductionFaZhanGongWei.Name = "tsmProductionFaZhanGongWei";
            this.tsmProductionFaZhanGongWei.Text = "tsmProductionFaZhanGongWei";
            // 
            // tsmProductionWorkHour
            // 
            this.tsmProductionWorkHour.Name = "tsmProductionWorkHour";
            this.tsmProductionWorkHour.Text = "tsmProductionWorkHour";
            // 
            // tsmWorkHourBiAn
            // 
            this.tsmWorkHourBiAn.Name = "tsmWorkHourBiAn";
            this.tsmWorkHourBiAn.Text = "tsmWorkHourBiAn";
            // 
            // tsmProductionWorkHourChengBen
            // 
            this.tsmProductionWorkHourChengBen.Name = "tsmProductionWorkHourChengBen";
            this.tsmProductionWorkHourChengBen.Text = "tsmProductionWorkHourChengBen";
            // 
            // tsmProductionXiaoShouBiXuCaiLiao
            // 
            this.tsmProductionXiaoShouBiXuCaiLiao.Name = "tsmProductionXiaoShouBiXuCaiLiao";
            this.tsmProductionXiaoShouBiXuCaiLiao.Text = "tsmProductionXiaoShouBiXuCaiLiao";
            // 
            // tsmProductionWorkHourWork
            // 
            this.tsmProductionWorkHourWork.Name = "tsmProductionWorkHourWork";
            this.tsmProductionWorkHourWork.Text = "tsmProductionWorkHourWork";
            // 
            // tsmProductionWorkHourByMonth
            // 
            this.tsmProductionWorkHourByMonth.Name = "tsmProductionWorkHourByMonth";
            this.tsmProductionWorkHourByMonth.Text = "tsmProductionWorkHourByMonth";
            // 
            // tsmProductionWorkHourEmployee
            // 
            this.tsmProductionWorkHourEmployee.Name = "tsmProductionWorkHourEmployee";
            this.tsmProductionWorkHourEmployee.Text = "tsmProductionWorkHourEmployee";
            // 
            // tsmProductionWorkHourBanZu
            // 
            this.tsmProductionWorkHourBanZu.Name = "tsmProductionWorkHourBanZu";
            this.tsmProductionWorkHourBanZu.Text = "tsmProductionWorkHourBanZu";
            // 
            // tsmQuality
            // 
            this.tsmQuality.Name = "tsmQuality";
            this.tsmQuality.Text = "tsmQuality";
            // 
            // tsmQualityReturn
            // 
            this.tsmQualityReturn.Name = "tsmQualityReturn";
            this.tsmQualityReturn.Text = "tsmQualityReturn";
            // 
            // tsmPackageType
            // 
            this.tsmPackageType.Name = "tsmPackageType";
            this.tsmPackageType.Text = "tsmPackageType";
            // 
            // tsmQualityWaiGouZhiJian
            // 
            this.tsmQualityWaiGouZhiJian.Name = "tsmQualityWaiGouZhiJian";
            this.tsmQualityWaiGouZhiJian.Text = "tsmQualityWaiGouZhiJian";
            // 
            // tsmQualityYiChang
            // 
            this.tsmQualityYiChang.Name = "tsmQualityYiChang";
            this.tsmQualityYiChang.Text = "tsmQualityYiChang";
            // 
            // tsmQualityYiChangChuLi
            // 
            this.tsmQualityYiChangChuLi.Name = "tsmQualityYiChangChuLi";
            this.tsmQualityYiChangChuLi.Text = "tsmQualityYiChangChuLi";
            // 
            // tsmQualityWaiGou
            // 
            this.tsmQualityWaiGou.Name = "tsmQualityWaiGou";
            this.tsmQualityWaiGou.Text = "tsmQualityWaiGou";
            // 
            // PartnerAccountsMenu
            // 
            this.PartnerAccountsMenu.Name = "PartnerAccountsMenu";
            this.PartnerAccountsMenu.Text = "barButtonItem1";
            // 
            // SuppliersMenu
            // 
            this.SuppliersMenu.Name = "SuppliersMenu";
            this.SuppliersMenu.Text = "barButtonItem22";
            // 
            // CustomersMenu
            // 
            this.CustomersMenu.Name = "CustomersMenu";
            this.CustomersMenu.Text = "barButtonItem23";
            // 
            // barButtonItem24
            // 
            this.barButtonItem24.Name = "barButtonItem24";
            this.barButtonItem24.Text = "barButtonItem24";
            // 
            // PurchaseStockInMenu
            // 
            this.PurchaseStockInMenu.Name = "PurchaseStockInMenu";
            this.PurchaseStockInMenu.Text = "barButtonItem5";
            // 
            // PurchaseReturnMenu
            // 
            this.PurchaseReturnMenu.Name = "PurchaseReturnMenu";
            this.PurchaseReturnMenu.Text = "barButtonItem12";
            // 
            // SalesMenu
            // 
            this.SalesMenu.Name = "SalesMenu";
            this.SalesMenu.Text = "barButtonItem7";
            // 
            // AboutMenu
            // 
            this.AboutMenu.Name = "AboutMenu";
            this.AboutMenu.Text = "barButtonItem9";
            // 
            // SalesReturnMenu
            // 
            this.SalesReturnMenu.Name = "SalesReturnMenu";
            this.SalesReturnMenu.Text = "barButtonItem20";
            // 
            // BaseInfoMenu
            // 
            this.BaseInfoMenu.Name = "BaseInfoMenu";
            this.BaseInfoMenu.Text = "BaseInfoMenu";
            // 
            // DepartmentMenu
            // 
            this.DepartmentMenu.Name = "DepartmentMenu";
            this.DepartmentMenu.Text = "DepartmentMenu";
            // 
            // StockInMenu
            // 
            this.StockInMenu.Name = "StockInMenu";
            this.StockInMenu.Text = "StockInMenu";
            // 
            // StockInReturnMenu
            // 
            this.StockInReturnMenu.Name = "StockInReturnMenu";
            this.StockInReturnMenu.Text = "StockInReturnMenu";
            // 
            // IssueMenu
            // 
            this.IssueMenu.Name = "IssueMenu";
            this.IssueMenu.Text = "IssueMenu";
            // 
            // IssueReturnMenu
            // 
            this.IssueReturnMenu.Name = "IssueReturnMenu";
            this.IssueReturnMenu.Text = "IssueReturnMenu";
            // 
            // ReceivableMenu
            // 
            this.ReceivableMenu.Name = "ReceivableMenu";
            this.ReceivableMenu.Text = "ReceivableMenu";
            // 
            // PayableMenu
            // 
            this.PayableMenu.Name = "PayableMenu";
            this.PayableMenu.Text = "PayableMenu";
            // 
            // ReceiptMenu
            // 
            this.ReceiptMenu.Name = "ReceiptMenu";
            this.ReceiptMenu.Text = "ReceiptMenu";
            // 
            // PaymentMenu
            // 
            this.PaymentMenu.Name = "PaymentMenu";
            this.PaymentMenu.Text = "PaymentMenu";
            // 
            // ExitMenu
            // 
            this.ExitMenu.Name = "ExitMenu";
            this.ExitMenu.Text = "ExitMenu";
            // 
            // EmptyMenuA
            // 
            this.EmptyMenuA.Name = "EmptyMenuA";
            this.EmptyMenuA.Text = "EmptyMenuA";
            // 
            // SalesSummaryMenu
            // 
            this.SalesSummaryMenu.Name = "SalesSummaryMenu";
            this.SalesSummaryMenu.Text = "SalesSummaryMenu";
            // 
            // EmptyMenuB
            // 
            this.EmptyMenuB.Name = "EmptyMenuB";
            this.EmptyMenuB.Text = "EmptyMenuB";
            // 
            // StockInSummaryMenu
            // 
            this.StockInSummaryMenu.Name = "StockInSummaryMenu";
            this.StockInSummaryMenu.Text = "StockInSummaryMenu";
            // 
            // EmptyMenuC
            // 
            this.EmptyMenuC.Name = "EmptyMenuC";
            this.EmptyMenuC.Text = "EmptyMenuC";
            // 
            // menuItemASRuku
            // 
            this.menuItemASRuku.Name = "menuItemASRuku";
            this.menuItemASRuku.Text = "menuItemASRuku";
            // 
            // menuItemLYRuku
            // 
            this.menuItemLYRuku.Name = "menuItemLYRuku";
            this.menuItemLYRuku.Text = "menuItemLYRuku";
            // 
            // menuItemBackup
            // 
            this.menuItemBackup.Name = "menuItemBackup";
            this.menuItemBackup.Text = "menuItemBackup";
            // 
            // menuItemKehuWangLaiZhangDanMingXi
            // 
            this.menuItemKehuWangLaiZhangDanMingXi.Name = "menuItemKehuWangLaiZhangDanMingXi";
            this.menuItemKehuWangLaiZhangDanMingXi.Text = "menuItemKehuWangLaiZhangDanMingXi";
            // 
            // menuItemGongYingShangWangLaiZhangDanMingXi
            // 
            this.menuItemGongYingShangWangLaiZhangDanMingXi.Name = "menuItemGongYingShangWangLaiZhangDanMingXi";
            this.menuItemGongYingShangWangLaiZhangDanMingXi.Text = "menuItemGongYingShangWangLaiZhangDanMingXi";
            // 
            // menuItemDataTranlate
            // 
            this.menuItemDataTranlate.Name = "menuItemDataTranlate";
            this.menuItemDataTranlate.Text = "menuItemDataTranlate";
            // 
            // menuItemMax
            // 
            this.menuItemMax.Name = "menuItemMax";
            this.menuItemMax.Text = "menuItemMax";
            // 
            // menuItemSet
            // 
            this.menuItemSet.Name = "menuItemSet";
            this.menuItemSet.Text = "menuItemSet";
            // 
            // menuItemPicText
            // 
            this.menuItemPicText.Name = "menuItemPicText";
            this.menuItemPicText.Text = "menuItemPicText";
            // 
            // menuItemPreviewDialog
            // 
            this.menuItemPreviewDialog.Name = "menuItemPreviewDialog";
            this.menuItemPreviewDialog.Text = "menuItemPreviewDialog";
            // 
            // menuItemDownloadExcelFromLog
            // 
            this.menuItemDownloadExcelFromLog.Name = "menuItemDownloadExcelFromLog";
            this.menuItemDownloadExcelFromLog.Text = "menuItemDownloadExcelFromLog";
            // 
            // menuItemDownloadExcelFromLogSRuku
            // 
            this.menuItemDownloadExcelFromLogSRuku.Name = "menuItemDownloadExcelFromLogSRuku";
            this.menuItemDownloadExcelFromLogSRuku.Text = "menuItemDownloadExcelFromLogSRuku";
            // 
            // menuItemDownloadExcelFromLogRuku
            // 
            this.menuItemDownloadExcelFromLogRuku.Name = "menuItemDownloadExcelFromLogRuku";
            this.menuItemDownloadExcelFromLogRuku.Text = "menuItemDownloadExcelFromLogRuku";
            // 
            // menuItemDownloadExcelFromLogXiaoshou
            // 
            this.menuItemDownloadExcelFromLogXiaoshou.Name = "menuItemDownloadExcelFromLogXiaoshou";
            this.menuItemDownloadExcelFromLogXiaoshou.Text = "menuItemDownloadExcelFromLogXiaoshou";
            // 
            // menuItemDownloadExcelFromMenuLog
            // 
            this.menuItemDownloadExcelFromMenuLog.Name = "menuItemDownloadExcelFromMenuLog";
            this.menuItemDownloadExcelFromMenuLog.Text = "menuItemDownloadExcelFromMenuLog";
            // 
            // menuItemKuanLiuSh
            // 
            this.menuItemKuanLiuSh.Name = "menuItemKuanLiuSh";
            this.menuItemKuanLiuSh.Text = "menuItemKuanLiuSh";
            // 
            // menuItemPicSet
            // 
            this.menuItemPicSet.Name = "menuItemPicSet";
            this.menuItemPicSet.Text = "menuItemPicSet";
            // 
            // m_quanxian_6Item
            // 
            this.m_quanxian_6Item.Name = "m_quanxian_6Item";
            this.m_quanxian_6Item.Text = "m_quanxian_6Item";
            // 
            // m_quanxian_14Item
            // 
            this.m_quanxian_14Item.Name = "m_quanxian_14Item";
            this.m_quanxian_14Item.Text = "m_quanxian_14Item";
            // 
            // m_quanxian_17Item
            // 
            this.m_quanxian_17Item.Name = "m_quanxian_17Item";
            this.m_quanxian_17Item.Text = "m_quanxian_17Item";
            // 
            // m_quanxian_26Item
            // 
            this.m_quanxian_26Item.Name = "m_quanxian_26Item";
            this.m_quanxian_26Item.Text = "m_quanxian_26Item";
            // 
            // m_quanxian_28Item
            // 
            this.m_quanxian_28Item.Name = "m_quanxian_28Item";
            this.m_quanxian_28Item.Text = "m_quanxian_28Item";
            // 
            // m_quanxian_59Item
            // 
            this.m_quanxian_59Item.Name = "m_quanxian_59Item";
            this.m_quanxian_59Item.Text = "m_quanxian_59Item";
            // 
            // m_quanxian_63Item
            // 
            this.m_quanxian_63Item.Name = "m_quanxian_63Item";
            this.m_quanxian_63Item.Text = "m_quanxian_63Item";
            // 
            // m_quanxian_60Item
            // 
            this.m_quanxian_60Item.Name = "m_quanxian_60Item";
            this.m_quanxian_60Item.Text = "m_quanxian_60Item";
            // 
            // m_quanxian_66Item
            // 
            this.m_quanxian_66Item.Name = "m_quanxian_66Item";
            this.m_quanxian_66Item.Text = "m_quanxian_66Item";
            // 
            // m_quanxian_61Item
            // 
            this.m_quanxian_61Item.Name = "m_quanxian_61Item";
            this.m_quanxian_61Item.Text = "m_quanxian_61Item";
            // 
            // m_quanxian_62Item
            // 
            this.m_quanxian_62Item.Name = "m_quanxian_62Item";
            this.m_quanxian_62Item.Text = "m_quanxian_62Item";
            // 
            // m_quanxian_64Item
            // 
            this.m_quanxian_64Item.Name = "m_quanxian_64Item";
            this.m_quanxian_64Item.Text = "m_quanxian_64Item";
            // 
            // m_quanxian_65Item
            // 
            this.m_quanxian_65Item.Name = "m_quanxian_65Item";
            this.m_quanxian_65Item.Text = "m_quanxian_65Item";
            // 
            // tsmiUserLog
            // 
            this.tsmiUserLog.Name = "tsmiUserLog";
            this.tsmiUserLog.Text = "tsmiUserLog";
            // 
            // tsmiUserPswChange
            // 
            this.tsmiUserPswChange.Name = "tsmiUserPswChange";
            this.tsmiUserPswChange.Text = "tsmiUserPswChange";
            // 
            // frmFP_tsmi
            // 
            this.frmFP_tsmi.Name = "frmFP_tsmi";
            this.frmFP_tsmi.Text = "frmFP_tsmi";
            // 
            // tsmiFPCaiGouSum
            // 
            this.tsmiFPCaiGouSum.Name = "tsmiFPCaiGouSum";
            this.tsmiFPCaiGouSum.Text = "tsmiFPCaiGouSum";
            // 
            // tsmiFPXiaoGouSum
            // 
            this.tsmiFPXiaoGouSum.Name = "tsmiFPXiaoGouSum";
            this.tsmiFPXiaoGouSum.Text = "tsmiFPXiaoGouSum";
            // 
            // tsmiCaiGouXunJia
            // 
            this.tsmiCaiGouXunJia.Name = "tsmiCaiGouXunJia";
            this.tsmiCaiGouXunJia.Text = "tsmiCaiGouXunJia";
            // 
            // tsmiXuPan
            // 
            this.tsmiXuPan.Name = "tsmiXuPan";
            this.tsmiXuPan.Text = "tsmiXuPan";
            // 
            // tsmiDownLoadFile
            // 
            this.tsmiDownLoadFile.Name = "tsmiDownLoadFile";
            this.tsmiDownLoadFile.Text = "tsmiDownLoadFile";
            // 
            // tsmiMaintainSum
            // 
            this.tsmiMaintainSum.Name = "tsmiMaintainSum";
            this.tsmiMaintainSum.Text = "tsmiMaintainSum";
            // 
            // tsmiMaintain
            // 
            this.tsmiMaintain.Name = "tsmiMaintain";
            this.tsmiMaintain.Text = "tsmiMaintain";
            // 
            // tsmiMaintainOver
            // 
            this.tsmiMaintainOver.Name = "tsmiMaintainOver";
            this.tsmiMaintainOver.Text = "tsmiMaintainOver";
            // 
            // tsmiPreRuku
            // 
            this.tsmiPreRuku.Name = "tsmiPreRuku";
            this.tsmiPreRuku.Text = "tsmiPreRuku";
            // 
            // tsmiPreRukuSum
            // 
            this.tsmiPreRukuSum.Name = "tsmiPreRukuSum";
            this.tsmiPreRukuSum.Text = "tsmiPreRukuSum";
            // 
            // tsmiOrder
            // 
            this.tsmiOrder.Name = "tsmiOrder";
            this.tsmiOrder.Text = "tsmiOrder";
            // 
            // 加工点ToolStripMenuItem
            // 
            this.加工点ToolStripMenuItem.Name = "加工点ToolStripMenuItem";
            this.加工点ToolStripMenuItem.Text = "加工点";
            // 
            // 退货ToolStripMenuItem
            // 
            this.退货ToolStripMenuItem.Name = "退货ToolStripMenuItem";
            this.退货ToolStripMenuItem.Text = "退货";
            // 
            // tsmiPlanRuku
            // 
            this.tsmiPlanRuku.Name = "tsmiPlanRuku";
            this.tsmiPlanRuku.Text = "tsmiPlanRuku";
            // 
            // tsmiPlanSRuku
            // 
            this.tsmiPlanSRuku.Name = "tsmiPlanSRuku";
            this.tsmiPlanSRuku.Text = "tsmiPlanSRuku";
            // 
            // 预入库ToolStripMenuItem
            // 
            this.预入库ToolStripMenuItem.Name = "预入库ToolStripMenuItem";
            this.预入库ToolStripMenuItem.Text = "预入库";
            // 
            // ToolStripMenuItem_入库管理
            // 
            this.ToolStripMenuItem_入库管理.Name = "ToolStripMenuItem_入库管理";
            this.ToolStripMenuItem_入库管理.Text = "入库管理";
            // 
            // ToolStripMenuItem_出库管理
            // 
            this.ToolStripMenuItem_出库管理.Name = "ToolStripMenuItem_出库管理";
            this.ToolStripMenuItem_出库管理.Text = "出库管理";
            // 
            // 退出ToolStripMenu
            // 
            this.退出ToolStripMenu.Name = "退出ToolStripMenu";
            this.退出ToolStripMenu.Text = "退出";
            // 
            // ToolStripMenuItem_货币管理
            // 
            this.ToolStripMenuItem_货币管理.Name = "ToolStripMenuItem_货币管理";
            this.ToolStripMenuItem_货币管理.Text = "货币管理";
            // 
            // ToolStripMenuItem_日报表
            // 
            this.ToolStripMenuItem_日报表.Name = "ToolStripMenuItem_日报表";
            this.ToolStripMenuItem_日报表.Text = "日报表";
            // 
            // ToolStripMenuItem_收入支出
            // 
            this.ToolStripMenuItem_收入支出.Name = "ToolStripMenuItem_收入支出";
            this.ToolStripMenuItem_收入支出.Text = "收入支出";
            // 
            // ToolStripMenuItem_库存查询报表
            // 
            this.ToolStripMenuItem_库存查询报表.Name = "ToolStripMenuItem_库存查询报表";
            this.ToolStripMenuItem_库存查询报表.Text = "库存查询报表";
            // 
            // ToolStripMenu_入库报表
            // 
            this.ToolStripMenu_入库报表.Name = "ToolStripMenu_入库报表";
            this.ToolStripMenu_入库报表.Text = "入库报表";
            // 
            // ToolStripMenu_出库报表
            // 
            this.ToolStripMenu_出库报表.Name = "ToolStripMenu_出库报表";
            this.ToolStripMenu_出库报表.Text = "出库报表";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "toolStripMenuItem1";
            // 
            // ToolStripMenu_入库明细表
            // 
            this.ToolStripMenu_入库明细表.Name = "ToolStripMenu_入库明细表";
            this.ToolStripMenu_入库明细表.Text = "入库明细表";
            // 
            // ToolStripMenu_出库明细表
            // 
            this.ToolStripMenu_出库明细表.Name = "ToolStripMenu_出库明细表";
            this.ToolStripMenu_出库明细表.Text = "出库明细表";
            // 
            // ToolStripMenu_销售报表
            // 
            this.ToolStripMenu_销售报表.Name = "ToolStripMenu_销售报表";
            this.ToolStripMenu_销售报表.Text = "销售报表";
            // 
            // ToolStripMenu_退货报表
            // 
            this.ToolStripMenu_退货报表.Name = "ToolStripMenu_退货报表";
            this.ToolStripMenu_退货报表.Text = "退货报表";
            // 
            // ToolStripMenuItem_商品明细表
            // 
            this.ToolStripMenuItem_商品明细表.Name = "ToolStripMenuItem_商品明细表";
            this.ToolStripMenuItem_商品明细表.Text = "商品明细表";
            // 
            // ToolStripMenu_商品库存帐
            // 
            this.ToolStripMenu_商品库存帐.Name = "ToolStripMenu_商品库存帐";
            this.ToolStripMenu_商品库存帐.Text = "商品库存帐";
            // 
            // ToolStripMenu_导出数据
            // 
            this.ToolStripMenu_导出数据.Name = "ToolStripMenu_导出数据";
            this.ToolStripMenu_导出数据.Text = "导出数据";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "toolStripMenuItem2";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Text = "toolStripMenuItem3";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Text = "toolStripMenuItem4";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Text = "toolStripMenuItem5";
            // 
            // ToolStripMenu_支账本
            // 
            this.ToolStripMenu_支账本.Name = "ToolStripMenu_支账本";
            this.ToolStripMenu_支账本.Text = "支账本";
            // 
            // ToolStripMenuItem_项目明细报表
            // 
            this.ToolStripMenuItem_项目明细报表.Name = "ToolStripMenuItem_项目明细报表";
            this.ToolStripMenuItem_项目明细报表.Text = "项目明细报表";
            // 
            // mnuSysSetProject
            // 
            this.mnuSysSetProject.Name = "mnuSysSetProject";
            this.mnuSysSetProject.Text = "mnuSysSetProject";
            // 
            // mnuCloseAll
            // 
            this.mnuCloseAll.Name = "mnuCloseAll";
            this.mnuCloseAll.Text = "mnuCloseAll";
            // 
            // mnuProject
            // 
            this.mnuProject.Name = "mnuProject";
            this.mnuProject.Text = "mnuProject";
            // 
            // mnuUser
            // 
            this.mnuUser.Name = "mnuUser";
            this.mnuUser.Text = "mnuUser";
            // 
            // mnuUserGroup
            // 
            this.mnuUserGroup.Name = "mnuUserGroup";
            this.mnuUserGroup.Text = "mnuUserGroup";
            // 
            // mnuRuChuKuManage
            // 
            this.mnuRuChuKuManage.Name = "mnuRuChuKuManage";
            this.mnuRuChuKuManage.Text = "mnuRuChuKuManage";
            // 
            // mnuXiaoShouChuKu
            // 
            this.mnuXiaoShouChuKu.Name = "mnuXiaoShouChuKu";
            this.mnuXiaoShouChuKu.Text = "mnuXiaoShouChuKu";
            // 
            // mnuGoodsDiaobo
            // 
            this.mnuGoodsDiaobo.Name = "mnuGoodsDiaobo";
            this.mnuGoodsDiaobo.Text = "mnuGoodsDiaobo";
            // 
            // mnuPlanManage
            // 
            this.mnuPlanManage.Name = "mnuPlanManage";
            this.mnuPlanManage.Text = "mnuPlanManage";
            // 
            // mnuGoodsDisp
            // 
            this.mnuGoodsDisp.Name = "mnuGoodsDisp";
            this.mnuGoodsDisp.Text = "mnuGoodsDisp";
            // 
            // mnuDeleteAllOrderNO
            // 
            this.mnuDeleteAllOrderNO.Name = "mnuDeleteAllOrderNO";
            this.mnuDeleteAllOrderNO.Text = "mnuDeleteAllOrderNO";
            // 
            // mnuSysServerSet
            // 
            this.mnuSysServerSet.Name = "mnuSysServerSet";
            this.mnuSysServerSet.Text = "mnuSysServerSet";
            // 
            // mnuOrderSale
            // 
            this.mnuOrderSale.Name = "mnuOrderSale";
            this.mnuOrderSale.Text = "mnuOrderSale";
            // 
            // mnuSysServerInfo
            // 
            this.mnuSysServerInfo.Name = "mnuSysServerInfo";
            this.mnuSysServerInfo.Text = "mnuSysServerInfo";
            // 
            // mnuDataBackup
            // 
            this.mnuDataBackup.Name = "mnuDataBackup";
            this.mnuDataBackup.Text = "mnuDataBackup";
            // 
            // mnuDataImport
            // 
            this.mnuDataImport.Name = "mnuDataImport";
            this.mnuDataImport.Text = "mnuDataImport";
            // 
            // mnuBaseData
            // 
            this.mnuBaseData.Name = "mnuBaseData";
            this.mnuBaseData.Text = "mnuBaseData";
            // 
            // mnuGoodsFenLeiTree
            // 
            this.mnuGoodsFenLeiTree.Name = "mnuGoodsFenLeiTree";
            this.mnuGoodsFenLeiTree.Text = "mnuGoodsFenLeiTree";
            // 
            // tsmi_goodsFuzhuPanDian
            // 
            this.tsmi_goodsFuzhuPanDian.Name = "tsmi_goodsFuzhuPanDian";
            this.tsmi_goodsFuzhuPanDian.Text = "tsmi_goodsFuzhuPanDian";
            // 
            // tsmi_goodsFuzhuSunYi
            // 
            this.tsmi_goodsFuzhuSunYi.Name = "tsmi_goodsFuzhuSunYi";
            this.tsmi_goodsFuzhuSunYi.Text = "tsmi_goodsFuzhuSunYi";
            // 
            // tsmi_check_rk_no_price
            // 
            this.tsmi_check_rk_no_price.Name = "tsmi_check_rk_no_price";
            this.tsmi_check_rk_no_price.Text = "tsmi_check_rk_no_price";
            // 
            // tsmi_check_rk_has_price
            // 
            this.tsmi_check_rk_has_price.Name = "tsmi_check_rk_has_price";
            this.tsmi_check_rk_has_price.Text = "tsmi_check_rk_has_price";
            // 
            // tsmi_check_xiaoshou_no_price
            // 
            this.tsmi_check_xiaoshou_no_price.Name = "tsmi_check_xiaoshou_no_price";
            this.tsmi_check_xiaoshou_no_price.Text = "tsmi_check_xiaoshou_no_price";
            // 
            // tsmi_check_xiaoshou_has_price
            // 
            this.tsmi_check_xiaoshou_has_price.Name = "tsmi_check_xiaoshou_has_price";
            this.tsmi_check_xiaoshou_has_price.Text = "tsmi_check_xiaoshou_has_price";
            // 
            // tsmi_order_sum
            // 
            this.tsmi_order_sum.Name = "tsmi_order_sum";
            this.tsmi_order_sum.Text = "tsmi_order_sum";
            // 
            // tsmi_jiecun
            // 
            this.tsmi_jiecun.Name = "tsmi_jiecun";
            this.tsmi_jiecun.Text = "tsmi_jiecun";
            // 
            // tsmi_xiaoshou_fp
            // 
            this.tsmi_xiaoshou_fp.Name = "tsmi_xiaoshou_fp";
            this.tsmi_xiaoshou_fp.Text = "tsmi_xiaoshou_fp";
            // 
            // tsmi_supplyer_fenlei
            // 
            this.tsmi_supplyer_fenlei.Name = "tsmi_supplyer_fenlei";
            this.tsmi_supplyer_fenlei.Text = "tsmi_supplyer_fenlei";
            // 
            // 数据统计
            // 
            this.数据统计.Name = "数据统计";
            this.数据统计.Text = "数据统计";
            // 
            // boWizard
            // 
            this.boWizard.Name = "boWizard";
            this.boWizard.Text = "boWizard";
            // 
            // cboWizard
            // 
            this.cboWizard.Name = "cboWizard";
            this.cboWizard.Text = "cboWizard";
            // 
            // cboVersionUpdate
            // 
            this.cboVersionUpdate.Name = "cboVersionUpdate";
            this.cboVersionUpdate.Text = "cboVersionUpdate";
            // 
            // biPlanManage
            // 
            this.biPlanManage.Name = "biPlanManage";
            this.biPlanManage.Text = "biPlanManage";
            // 
            // biPostFormManageEdit
            // 
            this.biPostFormManageEdit.Name = "biPostFormManageEdit";
            this.biPostFormManageEdit.Text = "biPostFormManageEdit";
            // 
            // biGoodsInfo
            // 
            this.biGoodsInfo.Name = "biGoodsInfo";
            this.biGoodsInfo.Text = "biGoodsInfo";
            // 
            // biStaffInfo
            // 
            this.biStaffInfo.Name = "biStaffInfo";
            this.biStaffInfo.Text = "biStaffInfo";
            // 
            // biGoodsPetrochemical
            // 
            this.biGoodsPetrochemical.Name = "biGoodsPetrochemical";
            this.biGoodsPetrochemical.Text = "biGoodsPetrochemical";
            // 
            // biGoodsKC
            // 
            this.biGoodsKC.Name = "biGoodsKC";
            this.biGoodsKC.Text = "biGoodsKC";
            // 
            // cjKCForm
            // 
            this.cjKCForm.Name = "cjKCForm";
            this.cjKCForm.Text = "cjKCForm";
            // 
            // stPanDian
            // 
            this.stPanDian.Name = "stPanDian";
            this.stPanDian.Text = "stPanDian";
            // 
            // menuitemSunYiShenHe
            // 
            this.menuitemSunYiShenHe.Name = "menuitemSunYiShenHe";
            this.menuitemSunYiShenHe.Text = "menuitemSunYiShenHe";
            // 
            // stPlanRuKu
            // 
            this.stPlanRuKu.Name = "stPlanRuKu";
            this.stPlanRuKu.Text = "stPlanRuKu";
            // 
            // stPlanSRuKu
            // 
            this.stPlanSRuKu.Name = "stPlanSRuKu";
            this.stPlanSRuKu.Text = "stPlanSRuKu";
            // 
            // stGoodColor
            // 
            this.stGoodColor.Name = "stGoodColor";
            this.stGoodColor.Text = "stGoodColor";
            // 
            // menuitemKuanType
            // 
            this.menuitemKuanType.Name = "menuitemKuanType";
            this.menuitemKuanType.Text = "menuitemKuanType";
            // 
            // menuitemKuanProject
            // 
            this.menuitemKuanProject.Name = "menuitemKuanProject";
            this.menuitemKuanProject.Text = "menuitemKuanProject";
            // 
            // menuitemHomePage
            // 
            this.menuitemHomePage.Name = "menuitemHomePage";
            this.menuitemHomePage.Text = "menuitemHomePage";
            // 
            // stUpate
            // 
            this.stUpate.Name = "stUpate";
            this.stUpate.Text = "stUpate";
            // 
            // menuitemSupplyAreaInfo
            // 
            this.menuitemSupplyAreaInfo.Name = "menuitemSupplyAreaInfo";
            this.menuitemSupplyAreaInfo.Text = "menuitemSupplyAreaInfo";
            // 
            // stLookLog
            // 
            this.stLookLog.Name = "stLookLog";
            this.stLookLog.Text = "stLookLog";
            // 
            // menuitemBakDbImg
            // 
            this.menuitemBakDbImg.Name = "menuitemBakDbImg";
            this.menuitemBakDbImg.Text = "menuitemBakDbImg";
            // 
            // stRuku
            // 
            this.stRuku.Name = "stRuku";
            this.stRuku.Text = "stRuku";
            // 
            // stChuku
            // 
            this.stChuku.Name = "stChuku";
            this.stChuku.Text = "stChuku";
            // 
            // PurchaseStockInRequestsItem
            // 
            this.PurchaseStockInRequestsItem.Name = "PurchaseStockInRequestsItem";
            this.PurchaseStockInRequestsItem.Text = "DosomethingItem";
            // 
            // ReturnStockInManageItem
            // 
            this.ReturnStockInManageItem.Name = "ReturnStockInManageItem";
            this.ReturnStockInManageItem.Text = "Dosomething1Item";
            // 
            // GoodsLoadItem
            // 
            this.GoodsLoadItem.Name = "GoodsLoadItem";
            this.GoodsLoadItem.Text = "Dosomething2Item";
            // 
            // GoodsLoadManageItem
            // 
            this.GoodsLoadManageItem.Name = "GoodsLoadManageItem";
            this.GoodsLoadManageItem.Text = "Dosomething3Item";
            // 
            // GoodsLoadProgressItem
            // 
            this.GoodsLoadProgressItem.Name = "GoodsLoadProgressItem";
            this.GoodsLoadProgressItem.Text = "Dosomething4Item";
            // 
            // GoodsLoadReturnsItem
            // 
            this.GoodsLoadReturnsItem.Name = "GoodsLoadReturnsItem";
            this.GoodsLoadReturnsItem.Text = "Dosomething5Item";
            // 
            // IssueAddItem
            // 
            this.IssueAddItem.Name = "IssueAddItem";
            this.IssueAddItem.Text = "DosomethingIssueAddItem";
            // 
            // HelpFileItem
            // 
            this.HelpFileItem.Name = "HelpFileItem";
            this.HelpFileItem.Text = "DosomethingHelpDocItem";
            // 
            // ClearTestDataItem
            // 
            this.ClearTestDataItem.Name = "DosomethingDeleteTestItem";
            this.ClearTestDataItem.Text = "DosomethingDeleteTestItem";
            // 
            // OperationLogItem
            // 
            this.OperationLogItem.Name = "OperationLogItem";
            this.OperationLogItem.Text = "DosomethingOpLogItem";
            // 
            // PurchaseOrderReceiptItem
            // 
            this.PurchaseOrderReceiptItem.Name = "PurchaseOrderReceiptItem";
            this.PurchaseOrderReceiptItem.Text = "DosomethingOrderAckItem";
            // 
            // PurchaseOrderForwardItem
            // 
            this.PurchaseOrderForwardItem.Name = "PurchaseOrderForwardItem";
            this.PurchaseOrderForwardItem.Text = "DosomethingPOItem";
            // 
            // SupplierOrdersItem
            // 
            this.SupplierOrdersItem.Name = "SupplierOrdersItem";
            this.SupplierOrdersItem.Text = "DosomethingPO2Item";
            // 
            // PurchaseOrderItem
            // 
            this.PurchaseOrderItem.Name = "PurchaseOrderItem";
            this.PurchaseOrderItem.Text = "DosomethingPO1Item";
            // 
            // VersionManageItem
            // 
            this.VersionManageItem.Name = "VersionManageItem";
            this.VersionManageItem.Text = "DosomethingPowerItem";
            // 
            // UserPageManageItem
            // 
            this.UserPageManageItem.Name = "UserPageManageItem";
            this.UserPageManageItem.Text = "DosomethingUserPageItem";
            // 
            // menuItemJianYanReport
            // 
            this.menuItemJianYanReport.Name = "menuItemJianYanReport";
            this.menuItemJianYanReport.Text = "menuItemJianYanReport";
            // 
            // menuProcessManageMakerOrder
            // 
            this.menuProcessManageMakerOrder.Name = "menuProcessManageMakerOrder";
            this.menuProcessManageMakerOrder.Text = "menuProcessManageMakerOrder";
            // 
            // menuProcessManageMakerPlan
            // 
            this.menuProcessManageMakerPlan.Name = "menuProcessManageMakerPlan";
            this.menuProcessManageMakerPlan.Text = "menuProcessManageMakerPlan";
            // 
            // menuItemProcessManageAllUp
            // 
            this.menuItemProcessManageAllUp.Name = "menuItemProcessManageAllUp";
            this.menuItemProcessManageAllUp.Text = "menuItemProcessManageAllUp";
            // 
            // menuItemProcessManageReBack
            // 
            this.menuItemProcessManageReBack.Name = "menuItemProcessManageReBack";
            this.menuItemProcessManageReBack.Text = "menuItemProcessManageReBack";
            // 
            // menuProcessManageChangeStatus
            // 
            this.menuProcessManageChangeStatus.Name = "menuProcessManageChangeStatus";
            this.menuProcessManageChangeStatus.Text = "menuProcessManageChangeStatus";
            // 
            // menuItemDigProduceOrderManage
            // 
            this.menuItemDigProduceOrderManage.Name = "menuItemDigProduceOrderManage";
            this.menuItemDigProduceOrderManage.Text = "menuItemDigProduceOrderManage";
            // 
            // menuItemProcessManageMakerPlanChange
            // 
            this.menuItemProcessManageMakerPlanChange.Name = "menuItemProcessManageMakerPlanChange";
            this.menuItemProcessManageMakerPlanChange.Text = "menuItemProcessManageMakerPlanChange";
            // 
            // menuItemProcessManageMakerPlanChange2
            // 
            this.menuItemProcessManageMakerPlanChange2.Name = "menuItemProcessManageMakerPlanChange2";
            this.menuItemProcessManageMakerPlanChange2.Text = "menuItemProcessManageMakerPlanChange2";
            // 
            // menuItemProcessManageMakerPlanChangeAll
            // 
            this.menuItemProcessManageMakerPlanChangeAll.Name = "menuItemProcessManageMakerPlanChangeAll";
            this.menuItemProcessManageMakerPlanChangeAll.Text = "menuItemProcessManageMakerPlanChangeAll";
            // 
            // menuItemProcessManageMakerPlanChangeAll2
            // 
            this.menuItemProcessManageMakerPlanChangeAll2.Name = "menuItemProcessManageMakerPlanChangeAll2";
            this.menuItemProcessManageMakerPlanChangeAll2.Text = "menuItemProcessManageMakerPlanChangeAll2";
            // 
            // menuItemProcessAudit
            // 
            this.menuItemProcessAudit.Name = "menuItemProcessAudit";
            this.menuItemProcessAudit.Text = "menuItemProcessAudit";
            // 
            // menuItemProcessAudit2
            // 
            this.menuItemProcessAudit2.Name = "menuItemProcessAudit2";
            this.menuItemProcessAudit2.Text = "menuItemProcessAudit2";
            // 
            // menuItemJianYanReport_Shenhe
            // 
            this.menuItemJianYanReport_Shenhe.Name = "menuItemJianYanReport_Shenhe";
            this.menuItemJianYanReport_Shenhe.Text = "menuItemJianYanReport_Shenhe";
            // 
            // jhcl
            // 
            this.jhcl.Name = "jhcl";
            this.jhcl.Text = "jhcl";
            // 
            // kafk
            // 
            this.kafk.Name = "kafk";
            this.kafk.Text = "kafk";
            // 
            // lyppsp
            // 
            this.lyppsp.Name = "lyppsp";
            this.lyppsp.Text = "lyppsp";
            // 
            // lzddsh
            // 
            this.lzddsh.Name = "lzddsh";
            this.lzddsh.Text = "lzddsh";
            // 
            // ClientGoodsDispatchMenu
            // 
            this.ClientGoodsDispatchMenu.Name = "ClientGoodsDispatchMenu";
            this.ClientGoodsDispatchMenu.Text = "FillExcel";
            // 
            // ClientGoodsReturnMenu
            // 
            this.ClientGoodsReturnMenu.Name = "ClientGoodsReturnMenu";
            this.ClientGoodsReturnMenu.Text = "BackExcel";
            // 
            // ClientGoodsRecoveryMenu
            // 
            this.ClientGoodsRecoveryMenu.Name = "ClientGoodsRecoveryMenu";
            this.ClientGoodsRecoveryMenu.Text = "KesKit";
            // 
            // OpenWTInManage
            // 
            this.OpenWTInManage.Name = "OpenWTInManage";
            this.OpenWTInManage.Text = "OpenWTInManage";
            // 
            // OpenWWLingyong
            // 
            this.OpenWWLingyong.Name = "OpenWWLingyong";
            this.OpenWWLingyong.Text = "OpenWWLingyong";
            // 
            // OpenWWSRuku
            // 
            this.OpenWWSRuku.Name = "OpenWWSRuku";
            this.OpenWWSRuku.Text = "OpenWWSRuku";
            // 
            // OpenWNSRuku
            // 
            this.OpenWNSRuku.Name = "OpenWNSRuku";
            this.OpenWNSRuku.Text = "OpenWNSRuku";
            // 
            // OpenWNChuku
            // 
            this.OpenWNChuku.Name = "OpenWNChuku";
            this.OpenWNChuku.Text = "OpenWNChuku";
            // 
            // OpenWTOutManageFull
            // 
            this.OpenWTOutManageFull.Name = "OpenWTOutManageFull";
            this.OpenWTOutManageFull.Text = "OpenWTOutManageFull";
            // 
            // OpenWTInManageFull
            // 
            this.OpenWTInManageFull.Name = "OpenWTInManageFull";
            this.OpenWTInManageFull.Text = "OpenWTInManageFull";
            // 
            // OpenWTInManagePartial
            // 
            this.OpenWTInManagePartial.Name = "OpenWTInManagePartial";
            this.OpenWTInManagePartial.Text = "OpenWTInManagePartial";
            // 
            // OpenWTOutManagePartial
            // 
            this.OpenWTOutManagePartial.Name = "OpenWTOutManagePartial";
            this.OpenWTOutManagePartial.Text = "OpenWTOutManagePartial";
            // 
            // OpenWWChukuSum
            // 
            this.OpenWWChukuSum.Name = "OpenWWChukuSum";
            this.OpenWWChukuSum.Text = "OpenWWChukuSum";
            // 
            // OpenWNRukuSum
            // 
            this.OpenWNRukuSum.Name = "OpenWNRukuSum";
            this.OpenWNRukuSum.Text = "OpenWNRukuSum";
            // 
            // OpenWNChukuSum
            // 
            this.OpenWNChukuSum.Name = "OpenWNChukuSum";
            this.OpenWNChukuSum.Text = "OpenWNChukuSum";
            // 
            // cmdWWKD
            // 
            this.cmdWWKD.Name = "cmdWWKD";
            this.cmdWWKD.Text = "cmdWWKD";
            // 
            // cmdRuKuShenHeManageHavePrice
            // 
            this.cmdRuKuShenHeManageHavePrice.Name = "cmdRuKuShenHeManageHavePrice";
            this.cmdRuKuShenHeManageHavePrice.Text = "cmdRuKuShenHeManageHavePrice";
            // 
            // cmdRuKuShenHeManageNoPrice
            // 
            this.cmdRuKuShenHeManageNoPrice.Name = "cmdRuKuShenHeManageNoPrice";
            this.cmdRuKuShenHeManageNoPrice.Text = "cmdRuKuShenHeManageNoPrice";
            // 
            // cmdXiaoshouShenHeManageHavePrice
            // 
            this.cmdXiaoshouShenHeManageHavePrice.Name = "cmdXiaoshouShenHeManageHavePrice";
            this.cmdXiaoshouShenHeManageHavePrice.Text = "cmdXiaoshouShenHeManageHavePrice";
            // 
            // cmdXiaoshouShenHeManageNoPrice
            // 
            this.cmdXiaoshouShenHeManageNoPrice.Name = "cmdXiaoshouShenHeManageNoPrice";
            this.cmdXiaoshouShenHeManageNoPrice.Text = "cmdXiaoshouShenHeManageNoPrice";
            // 
            // cmdDiaoBo
            // 
            this.cmdDiaoBo.Name = "cmdDiaoBo";
            this.cmdDiaoBo.Text = "cmdDiaoBo";
            // 
            // cmdWWChuRukuSum
            // 
            this.cmdWWChuRukuSum.Name = "cmdWWChuRukuSum";
            this.cmdWWChuRukuSum.Text = "cmdWWChuRukuSum";
            // 
            // cmdWNChuRukuSum
            // 
            this.cmdWNChuRukuSum.Name = "cmdWNChuRukuSum";
            this.cmdWNChuRukuSum.Text = "cmdWNChuRukuSum";
            // 
            // cmdTableAdd
            // 
            this.cmdTableAdd.Name = "cmdTableAdd";
            this.cmdTableAdd.Text = "cmdTableAdd";
            // 
            // cmdBatchNo
            // 
            this.cmdBatchNo.Name = "cmdBatchNo";
            this.cmdBatchNo.Text = "cmdBatchNo";
            // 
            // cmdBatchNoSearch
            // 
            this.cmdBatchNoSearch.Name = "cmdBatchNoSearch";
            this.cmdBatchNoSearch.Text = "cmdBatchNoSearch";
            // 
            // cmdBatchNoZhuiSu
            // 
            this.cmdBatchNoZhuiSu.Name = "cmdBatchNoZhuiSu";
            this.cmdBatchNoZhuiSu.Text = "cmdBatchNoZhuiSu";
            // 
            // cmdUseSystem
            // 
            this.cmdUseSystem.Name = "cmdUseSystem";
            this.cmdUseSystem.Text = "cmdUseSystem";
            // 
            // cmdUserManual
            // 
            this.cmdUserManual.Name = "cmdUserManual";
            this.cmdUserManual.Text = "cmdUserManual";
            // 
            // cmdWebSite
            // 
            this.cmdWebSite.Name = "cmdWebSite";
            this.cmdWebSite.Text = "cmdWebSite";
            // 
            // cmdContact
            // 
            this.cmdContact.Name = "cmdContact";
            this.cmdContact.Text = "cmdContact";
            // 
            // cmdOpenExeDir
            // 
            this.cmdOpenExeDir.Name = "cmdOpenExeDir";
            this.cmdOpenExeDir.Text = "cmdOpenExeDir";
            // 
            // cmdMenuAction6
            // 
            this.cmdMenuAction6.Name = "cmdMenuAction6";
            this.cmdMenuAction6.Text = "cmdMenuAction6";
            // 
            // cmdMenuAction7
            // 
            this.cmdMenuAction7.Name = "cmdMenuAction7";
            this.cmdMenuAction7.Text = "cmdMenuAction7";
            // 
            // Btn_IO_FormControl
            // 
            this.Btn_IO_FormControl.Name = "Btn_IO_FormControl";
            this.Btn_IO_FormControl.Text = "Btn_IO_FormControl";
            // 
            // Btn_IO_FormItem
            // 
            this.Btn_IO_FormItem.Name = "Btn_IO_FormItem";
            this.Btn_IO_FormItem.Text = "Btn_IO_FormItem";
            // 
            // Btn_BF_Item_Manage
            // 
            this.Btn_BF_Item_Manage.Name = "Btn_BF_Item_Manage";
            this.Btn_BF_Item_Manage.Text = "Btn_BF_Item_Manage";
            // 
            // Btn_HT_HuiTiao_Manage
            // 
            this.Btn_HT_HuiTiao_Manage.Name = "Btn_HT_HuiTiao_Manage";
            this.Btn_HT_HuiTiao_Manage.Text = "Btn_HT_HuiTiao_Manage";
            // 
            // Btn_LP_Item_Manage
            // 
            this.Btn_LP_Item_Manage.Name = "Btn_LP_Item_Manage";
            this.Btn_LP_Item_Manage.Text = "Btn_LP_Item_Manage";
            // 
            // Btn_HD_User_Manage
            // 
            this.Btn_HD_User_Manage.Name = "Btn_HD_User_Manage";
            this.Btn_HD_User_Manage.Text = "Btn_HD_User_Manage";
            // 
            // Btn_Item_Manage
            // 
            this.Btn_Item_Manage.Name = "Btn_Item_Manage";
            this.Btn_Item_Manage.Text = "Btn_Item_Manage";
            // 
            // btn_Item_Ruku
            // 
            this.btn_Item_Ruku.Name = "btn_Item_Ruku";
            this.btn_Item_Ruku.Text = "btn_Item_Ruku";
            // 
            // btn_Item_Ruku_Manage
            // 
            this.btn_Item_Ruku_Manage.Name = "btn_Item_Ruku_Manage";
            this.btn_Item_Ruku_Manage.Text = "btn_Item_Ruku_Manage";
            // 
            // btn_BackOrder_HT_BYtuihui_ManageB
            // 
            this.btn_BackOrder_HT_BYtuihui_ManageB.Name = "btn_BackOrder_HT_BYtuihui_ManageB";
            this.btn_BackOrder_HT_BYtuihui_ManageB.Text = "btn_BackOrder_HT_BYtuihui_ManageB";
            // 
            // btn_Out_Ruku_Add
            // 
            this.btn_Out_Ruku_Add.Name = "btn_Out_Ruku_Add";
            this.btn_Out_Ruku_Add.Text = "btn_Out_Ruku_Add";
            // 
            // user1
            // 
            this.user1.Name = "user1";
            this.user1.Text = "user1";
            // 
            // Btn_Item_ruku_Statistics
            // 
            this.Btn_Item_ruku_Statistics.Name = "Btn_Item_ruku_Statistics";
            this.Btn_Item_ruku_Statistics.Text = "Btn_Item_ruku_Statistics";
            // 
            // btn_Backup_DataBuild
            // 
            this.btn_Backup_DataBuild.Name = "btn_Backup_DataBuild";
            this.btn_Backup_DataBuild.Text = "btn_Backup_DataBuild";
            // 
            // btn_Backup_DataFormExcelOut
            // 
            this.btn_Backup_DataFormExcelOut.Name = "btn_Backup_DataFormExcelOut";
            this.btn_Backup_DataFormExcelOut.Text = "btn_Backup_DataFormExcelOut";
            // 
            // Btn_Query_AllItem_And_Detail
            // 
            this.Btn_Query_AllItem_And_Detail.Name = "Btn_Query_AllItem_And_Detail";
            this.Btn_Query_AllItem_And_Detail.Text = "Btn_Query_AllItem_And_Detail";
            // 
            // B4_DateBackup_SelectIn18Over18
            // 
            this.B4_DateBackup_SelectIn18Over18.Name = "B4_DateBackup_SelectIn18Over18";
            this.B4_DateBackup_SelectIn18Over18.Text = "B4_DateBackup_SelectIn18Over18";
            // 
            // Btn_FrmBackSubtownSheet
            // 
            this.Btn_FrmBackSubtownSheet.Name = "Btn_FrmBackSubtownSheet";
            this.Btn_FrmBackSubtownSheet.Text = "Btn_FrmBackSubtownSheet";
            // 
            // Btn_HT_Shenhe_HuiTiao_04
            // 
            this.Btn_HT_Shenhe_HuiTiao_04.Name = "Btn_HT_Shenhe_HuiTiao_04";
            this.Btn_HT_Shenhe_HuiTiao_04.Text = "Btn_HT_Shenhe_HuiTiao_04";
            // 
            // B4_Button_DataClear_SurTerced
            // 
            this.B4_Button_DataClear_SurTerced.Name = "B4_Button_DataClear_SurTerced";
            this.B4_Button_DataClear_SurTerced.Text = "B4_Button_DataClear_SurTerced";
            // 
            // Btn_BF_List_Query
            // 
            this.Btn_BF_List_Query.Name = "Btn_BF_List_Query";
            this.Btn_BF_List_Query.Text = "Btn_BF_List_Query";
            // 
            // Btn_TJ
            // 
            this.Btn_TJ.Name = "Btn_TJ";
            this.Btn_TJ.Text = "Btn_TJ";
            // 
            // Btn_TJ_Reset
            // 
            this.Btn_TJ_Reset.Name = "Btn_TJ_Reset";
            this.Btn_TJ_Reset.Text = "Btn_TJ_Reset";
            // 
            // Btn_TJ_To_Reset
            // 
            this.Btn_TJ_To_Reset.Name = "Btn_TJ_To_Reset";
            this.Btn_TJ_To_Reset.Text = "Btn_TJ_To_Reset";
            // 
            // btn_HT_List_ExcelOut
            // 
            this.btn_HT_List_ExcelOut.Name = "btn_HT_List_ExcelOut";
            this.btn_HT_List_ExcelOut.Text = "btn_HT_List_ExcelOut";
            // 
            // btn_TJ_Query_By_Date
            // 
            this.btn_TJ_Query_By_Date.Name = "btn_TJ_Query_By_Date";
            this.btn_TJ_Query_By_Date.Text = "btn_TJ_Query_By_Date";
            // 
            // btn_Backlist_Query
            // 
            this.btn_Backlist_Query.Name = "btn_Backlist_Query";
            this.btn_Backlist_Query.Text = "btn_Backlist_Query";
            // 
            // btn_Query_Suoding_Count
            // 
            this.btn_Query_Suoding_Count.Name = "btn_Query_Suoding_Count";
            this.btn_Query_Suoding_Count.Text = "btn_Query_Suoding_Count";
            // 
            // btn_Query_Tyijin_Count
            // 
            this.btn_Query_Tyijin_Count.Name = "btn_Query_Tyijin_Count";
            this.btn_Query_Tyijin_Count.Text = "btn_Query_Tyijin_Count";
            // 
            // Item_History_Stock_Within_Period
            // 
            this.Item_History_Stock_Within_Period.Name = "Item_History_Stock_Within_Period";
            this.Item_History_Stock_Within_Period.Text = "Item_History_Stock_Within_Period";
            // 
            // Btn_ProductStatistics
            // 
            this.Btn_ProductStatistics.Name = "Btn_ProductStatistics";
            this.Btn_ProductStatistics.Text = "Btn_ProductStatistics";
            // 
            // btn_UploadAlinkageData
            // 
            this.btn_UploadAlinkageData.Name = "btn_UploadAlinkageData";
            this.btn_UploadAlinkageData.Text = "btn_UploadAlinkageData";
            // 
            // Btn_NewUploadAlinkageData
            // 
            this.Btn_NewUploadAlinkageData.Name = "Btn_NewUploadAlinkageData";
            this.Btn_NewUploadAlinkageData.Text = "Btn_NewUploadAlinkageData";
            // 
            // Btn_UploadAlinkageConfig
            // 
            this.Btn_UploadAlinkageConfig.Name = "Btn_UploadAlinkageConfig";
            this.Btn_UploadAlinkageConfig.Text = "Btn_UploadAlinkageConfig";
            // 
            // toolStripMain
            // 
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripButton1,
                this.toolStripButton2,
                this.toolStripButton3,
                this.toolStripButton4,
                this.toolStripButton5,
                this.toolStripButton6,
                this.toolStripButton7,
                this.toolStripButton8,
                this.toolStripButton9,
                this.toolStripButton10,
                this.toolStripButton11,
                this.SimStockInIssueButton,
                this.SimStockOutApprovalButton,
                this.OutRequestReviewButton,
                this.OutReturnReviewButton,
                this.InRequestReviewButton,
                this.InReturnReviewButton,
                this.tbtnyiwu_diao});
            this.toolStripMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.TabIndex = 1;
            // 
            // toolStripButton
            // 
            this.toolStripButton.Name = "toolStripButton";
            this.toolStripButton.Text = "Bold";
            this.toolStripButton.Tag = "Bold";
            this.toolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // toolStripButtonItalic
            // 
            this.toolStripButtonItalic.Name = "toolStripButtonItalic";
            this.toolStripButtonItalic.Text = "Italic";
            this.toolStripButtonItalic.Tag = "Italic";
            this.toolStripButtonItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // toolStripButtonUnderLine
            // 
            this.toolStripButtonUnderLine.Name = "toolStripButtonUnderLine";
            this.toolStripButtonUnderLine.Text = "UnderLine";
            this.toolStripButtonUnderLine.Tag = "UnderLine";
            this.toolStripButtonUnderLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // toolStripButtonFont
            // 
            this.toolStripButtonFont.Name = "toolStripButtonFont";
            this.toolStripButtonFont.Text = "Font";
            this.toolStripButtonFont.Tag = "Font";
            this.toolStripButtonFont.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // toolStripButtonBGColor
            // 
            this.toolStripButtonBGColor.Name = "toolStripButtonBGColor";
            this.toolStripButtonBGColor.Text = "BGColor";
            this.toolStripButtonBGColor.Tag = "BGColor";
            this.toolStripButtonBGColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // toolStripButtonForeColor
            // 
            this.toolStripButtonForeColor.Name = "toolStripButtonForeColor";
            this.toolStripButtonForeColor.Text = "ForeColor";
            this.toolStripButtonForeColor.Tag = "ForeColor";
            this.toolStripButtonForeColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // toolStripButtonLeft
            // 
            this.toolStripButtonLeft.Name = "toolStripButtonLeft";
            this.toolStripButtonLeft.Text = "Left";
            this.toolStripButtonLeft.Tag = "Left";
            this.toolStripButtonLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // toolStripButtonCenter
            // 
            this.toolStripButtonCenter.Name = "toolStripButtonCenter";
            this.toolStripButtonCenter.Text = "Center";
            this.toolStripButtonCenter.Tag = "Center";
            this.toolStripButtonCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // toolStripButtonRight
            // 
            this.toolStripButtonRight.Name = "toolStripButtonRight";
            this.toolStripButtonRight.Text = "Right";
            this.toolStripButtonRight.Tag = "Right";
            this.toolStripButtonRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // toolStripButtonIndent
            // 
            this.toolStripButtonIndent.Name = "toolStripButtonIndent";
            this.toolStripButtonIndent.Text = "Indent";
            this.toolStripButtonIndent.Tag = "Indent";
            this.toolStripButtonIndent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // toolStripButtonOutIndent
            // 
            this.toolStripButtonOutIndent.Name = "toolStripButtonOutIndent";
            this.toolStripButtonOutIndent.Text = "OutIndent";
            this.toolStripButtonOutIndent.Tag = "OutIndent";
            this.toolStripButtonOutIndent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // toolStripButtonUl
            // 
            this.toolStripButtonUl.Name = "toolStripButtonUl";
            this.toolStripButtonUl.Text = "Ul";
            this.toolStripButtonUl.Tag = "Ul";
            this.toolStripButtonUl.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // toolStripButtonStrikeLine
            // 
            this.toolStripButtonStrikeLine.Name = "toolStripButtonStrikeLine";
            this.toolStripButtonStrikeLine.Text = "StrikeLine";
            this.toolStripButtonStrikeLine.Tag = "StrikeLine";
            this.toolStripButtonStrikeLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // toolStripButtonSubScript
            // 
            this.toolStripButtonSubScript.Name = "toolStripButtonSubScript";
            this.toolStripButtonSubScript.Text = "SubScript";
            this.toolStripButtonSubScript.Tag = "SubScript";
            this.toolStripButtonSubScript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // toolStripButtonSuperScript
            // 
            this.toolStripButtonSuperScript.Name = "toolStripButtonSuperScript";
            this.toolStripButtonSuperScript.Text = "SuperScript";
            this.toolStripButtonSuperScript.Tag = "SuperScript";
            this.toolStripButtonSuperScript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // toolStripButtonPic
            // 
            this.toolStripButtonPic.Name = "toolStripButtonPic";
            this.toolStripButtonPic.Text = "Pic";
            this.toolStripButtonPic.Tag = "Pic";
            this.toolStripButtonPic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // toolStripButtonPrint
            // 
            this.toolStripButtonPrint.Name = "toolStripButtonPrint";
            this.toolStripButtonPrint.Text = "Print";
            this.toolStripButtonPrint.Tag = "Print";
            this.toolStripButtonPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // toolStripButtonSearch
            // 
            this.toolStripButtonSearch.Name = "toolStripButtonSearch";
            this.toolStripButtonSearch.Text = "Search";
            this.toolStripButtonSearch.Tag = "Search";
            this.toolStripButtonSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // toolStripButtonDel
            // 
            this.toolStripButtonDel.Name = "toolStripButtonDel";
            this.toolStripButtonDel.Text = "Del";
            this.toolStripButtonDel.Tag = "Del";
            this.toolStripButtonDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // toolStripButtonFontSize
            // 
            this.toolStripButtonFontSize.Name = "toolStripButtonFontSize";
            this.toolStripButtonFontSize.Text = "FontSize";
            this.toolStripButtonFontSize.Tag = "FontSize";
            this.toolStripButtonFontSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // toolStripButtonSelectAll
            // 
            this.toolStripButtonSelectAll.Name = "toolStripButtonSelectAll";
            this.toolStripButtonSelectAll.Text = "SelectAll";
            this.toolStripButtonSelectAll.Tag = "SelectAll";
            this.toolStripButtonSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // btnPrintDenovate
            // 
            this.btnPrintDenovate.Name = "btnPrintDenovate";
            this.btnPrintDenovate.Text = "btnPrintDenovate";
            this.btnPrintDenovate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Text = "toolStripButton5";
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Text = "toolStripButton6";
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Text = "toolStripButton7";
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Text = "toolStripButton8";
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Text = "toolStripButton9";
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Text = "toolStripButton10";
            this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Text = "toolStripButton11";
            this.toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // SimStockInIssueButton
            // 
            this.SimStockInIssueButton.Name = "SimStockInIssueButton";
            this.SimStockInIssueButton.Text = "button17";
            this.SimStockInIssueButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // SimStockOutApprovalButton
            // 
            this.SimStockOutApprovalButton.Name = "SimStockOutApprovalButton";
            this.SimStockOutApprovalButton.Text = "button18";
            this.SimStockOutApprovalButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // OutRequestReviewButton
            // 
            this.OutRequestReviewButton.Name = "OutRequestReviewButton";
            this.OutRequestReviewButton.Text = "button12";
            this.OutRequestReviewButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // OutReturnReviewButton
            // 
            this.OutReturnReviewButton.Name = "OutReturnReviewButton";
            this.OutReturnReviewButton.Text = "button14";
            this.OutReturnReviewButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // InRequestReviewButton
            // 
            this.InRequestReviewButton.Name = "InRequestReviewButton";
            this.InRequestReviewButton.Text = "button22";
            this.InRequestReviewButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // InReturnReviewButton
            // 
            this.InReturnReviewButton.Name = "InReturnReviewButton";
            this.InReturnReviewButton.Text = "button23";
            this.InReturnReviewButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // tbtnyiwu_diao
            // 
            this.tbtnyiwu_diao.Name = "tbtnyiwu_diao";
            this.tbtnyiwu_diao.Text = "tbtnyiwu_diao";
            this.tbtnyiwu_diao.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            // 
            // contextMenuUser
            // 
            this.contextMenuUser.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuDictionary,
                this.menuCommand,
                this.noAction1,
                this.noAction2,
                this.noAction3,
                this.noAction4,
                this.noAction5,
                this.noAction6,
                this.noAction7,
                this.noAction8,
                this.noAction9,
                this.noAction10,
                this.menuTask1,
                this.menuTask2,
                this.menuInitDatabase,
                this.menuUpgradeDatabase});
            this.contextMenuUser.Name = "contextMenuUser";
            // 
            // menuDictionary
            // 
            this.menuDictionary.Name = "menuDictionary";
            this.menuDictionary.Text = "menuDictionary";
            // 
            // menuCommand
            // 
            this.menuCommand.Name = "menuCommand";
            this.menuCommand.Text = "menuCommand";
            // 
            // noAction1
            // 
            this.noAction1.Name = "noAction1";
            this.noAction1.Text = "noAction1";
            // 
            // noAction2
            // 
            this.noAction2.Name = "noAction2";
            this.noAction2.Text = "noAction2";
            // 
            // noAction3
            // 
            this.noAction3.Name = "noAction3";
            this.noAction3.Text = "noAction3";
            // 
            // noAction4
            // 
            this.noAction4.Name = "noAction4";
            this.noAction4.Text = "noAction4";
            // 
            // noAction5
            // 
            this.noAction5.Name = "noAction5";
            this.noAction5.Text = "noAction5";
            // 
            // noAction6
            // 
            this.noAction6.Name = "noAction6";
            this.noAction6.Text = "noAction6";
            // 
            // noAction7
            // 
            this.noAction7.Name = "noAction7";
            this.noAction7.Text = "noAction7";
            // 
            // noAction8
            // 
            this.noAction8.Name = "noAction8";
            this.noAction8.Text = "noAction8";
            // 
            // noAction9
            // 
            this.noAction9.Name = "noAction9";
            this.noAction9.Text = "noAction9";
            // 
            // noAction10
            // 
            this.noAction10.Name = "noAction10";
            this.noAction10.Text = "noAction10";
            // 
            // menuTask1
            // 
            this.menuTask1.Name = "menuTask1";
            this.menuTask1.Text = "menuTask1";
            // 
            // menuTask2
            // 
            this.menuTask2.Name = "menuTask2";
            this.menuTask2.Text = "menuTask2";
            // 
            // menuInitDatabase
            // 
            this.menuInitDatabase.Name = "menuInitDatabase";
            this.menuInitDatabase.Text = "menuInitDatabase";
            // 
            // menuUpgradeDatabase
            // 
            this.menuUpgradeDatabase.Name = "menuUpgradeDatabase";
            this.menuUpgradeDatabase.Text = "menuUpgradeDatabase";
            // 
            // colorContextMenuStrip1
            // 
            this.colorContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tMenu_SelrPaifa,
                this.toolWuziBaofei,
                this.tMenu_ywsenh_diao,
                this.tMenu_Serach_BaoFeiOut,
                this.tMenu_Search_BaoFeiIn,
                this.tMenu_SearchWuziBF,
                this.tMenu_BaoFeiShenHe});
            this.colorContextMenuStrip1.Name = "colorContextMenuStrip1";
            // 
            // tMenu_SelrPaifa
            // 
            this.tMenu_SelrPaifa.Name = "tMenu_SelrPaifa";
            this.tMenu_SelrPaifa.Text = "tMenu_SelrPaifa";
            // 
            // toolWuziBaofei
            // 
            this.toolWuziBaofei.Name = "toolWuziBaofei";
            this.toolWuziBaofei.Text = "toolWuziBaofei";
            // 
            // tMenu_ywsenh_diao
            // 
            this.tMenu_ywsenh_diao.Name = "tMenu_ywsenh_diao";
            this.tMenu_ywsenh_diao.Text = "tMenu_ywsenh_diao";
            // 
            // tMenu_Serach_BaoFeiOut
            // 
            this.tMenu_Serach_BaoFeiOut.Name = "tMenu_Serach_BaoFeiOut";
            this.tMenu_Serach_BaoFeiOut.Text = "tMenu_Serach_BaoFeiOut";
            // 
            // tMenu_Search_BaoFeiIn
            // 
            this.tMenu_Search_BaoFeiIn.Name = "tMenu_Search_BaoFeiIn";
            this.tMenu_Search_BaoFeiIn.Text = "tMenu_Search_BaoFeiIn";
            // 
            // tMenu_SearchWuziBF
            // 
            this.tMenu_SearchWuziBF.Name = "tMenu_SearchWuziBF";
            this.tMenu_SearchWuziBF.Text = "tMenu_SearchWuziBF";
            // 
            // tMenu_BaoFeiShenHe
            // 
            this.tMenu_BaoFeiShenHe.Name = "tMenu_BaoFeiShenHe";
            this.tMenu_BaoFeiShenHe.Text = "tMenu_BaoFeiShenHe";
            // 
            // statusStripMain
            // 
            this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.lblUsers,
                this.lblSystemTime,
                this.lblAppInfo,
                this.lblProgramVersion,
                this.lblInit,
                this.ilvWindowData});
            this.statusStripMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusStripMain.Name = "statusStripMain";
            this.statusStripMain.TabIndex = 5;
            this.lblUsers.Name = "lblUsers";
            this.lblUsers.Text = "";
            this.lblSystemTime.Name = "lblSystemTime";
            this.lblSystemTime.Text = "";
            this.lblAppInfo.Name = "lblAppInfo";
            this.lblAppInfo.Text = "";
            this.lblProgramVersion.Name = "lblProgramVersion";
            this.lblProgramVersion.Text = "";
            this.lblInit.Name = "lblInit";
            this.lblInit.Text = "";
            this.ilvWindowData.Name = "ilvWindowData";
            this.ilvWindowData.Text = "";
            // 
            // panelTitle
            // 
            this.panelTitle.Controls.Add(this.panelClose);
            this.panelTitle.Controls.Add(this.panelMaximize);
            this.panelTitle.Controls.Add(this.panelMinimize);
            this.panelTitle.Controls.Add(this.panelButton2);
            this.panelTitle.Controls.Add(this.panelButton3);
            this.panelTitle.Controls.Add(this.panelPicHome);
            this.panelTitle.Controls.Add(this.panelUser);
            this.panelTitle.Controls.Add(this.lblProgramName);
            this.panelTitle.Controls.Add(this.BottmPan);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(1280, 40);
            this.panelTitle.TabIndex = 6;
            // 
            // panelClose
            // 
            this.panelClose.Controls.Add(this.picClose);
            this.panelClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelClose.Name = "panelClose";
            this.panelClose.Size = new System.Drawing.Size(40, 40);
            // 
            // picClose
            // 
            this.picClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picClose.Name = "picClose";
            this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picClose.TabStop = false;
            // 
            // panelMaximize
            // 
            this.panelMaximize.Controls.Add(this.picMaximize);
            this.panelMaximize.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelMaximize.Name = "panelMaximize";
            this.panelMaximize.Size = new System.Drawing.Size(40, 40);
            // 
            // picMaximize
            // 
            this.picMaximize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picMaximize.Name = "picMaximize";
            this.picMaximize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picMaximize.TabStop = false;
            // 
            // panelMinimize
            // 
            this.panelMinimize.Controls.Add(this.picMinimize);
            this.panelMinimize.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelMinimize.Name = "panelMinimize";
            this.panelMinimize.Size = new System.Drawing.Size(40, 40);
            // 
            // picMinimize
            // 
            this.picMinimize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picMinimize.Name = "picMinimize";
            this.picMinimize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picMinimize.TabStop = false;
            // 
            // panelButton2
            // 
            this.panelButton2.Controls.Add(this.picButton2);
            this.panelButton2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelButton2.Name = "panelButton2";
            this.panelButton2.Size = new System.Drawing.Size(40, 40);
            // 
            // picButton2
            // 
            this.picButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picButton2.Name = "picButton2";
            this.picButton2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picButton2.TabStop = false;
            // 
            // panelButton3
            // 
            this.panelButton3.Controls.Add(this.picButton3);
            this.panelButton3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelButton3.Name = "panelButton3";
            this.panelButton3.Size = new System.Drawing.Size(40, 40);
            // 
            // picButton3
            // 
            this.picButton3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picButton3.Name = "picButton3";
            this.picButton3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picButton3.TabStop = false;
            // 
            // panelPicHome
            // 
            this.panelPicHome.Controls.Add(this.picHome);
            this.panelPicHome.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelPicHome.Name = "panelPicHome";
            this.panelPicHome.Size = new System.Drawing.Size(40, 40);
            // 
            // picHome
            // 
            this.picHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picHome.Name = "picHome";
            this.picHome.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picHome.TabStop = false;
            // 
            // panelUser
            // 
            this.panelUser.Controls.Add(this.lblUser);
            this.panelUser.Controls.Add(this.picUser);
            this.panelUser.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelUser.Name = "panelUser";
            this.panelUser.Size = new System.Drawing.Size(120, 40);
            this.picUser.Dock = System.Windows.Forms.DockStyle.Left;
            this.picUser.Name = "picUser";
            this.picUser.Size = new System.Drawing.Size(40, 40);
            this.picUser.TabStop = false;
            this.lblUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUser.Name = "lblUser";
            this.lblUser.Text = "lblUser";
            this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BottmPan
            // 
            this.BottmPan.Controls.Add(this.picTitle);
            this.BottmPan.Dock = System.Windows.Forms.DockStyle.Left;
            this.BottmPan.Name = "BottmPan";
            this.BottmPan.Size = new System.Drawing.Size(40, 40);
            this.picTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picTitle.Name = "picTitle";
            this.picTitle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picTitle.TabStop = false;
            this.lblProgramName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProgramName.Name = "lblProgramName";
            this.lblProgramName.Text = "lblProgramName";
            this.lblProgramName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.menuTree);
            this.panelLeft.Controls.Add(this.navLink37);
            this.panelLeft.Controls.Add(this.navLink36);
            this.panelLeft.Controls.Add(this.navLink35);
            this.panelLeft.Controls.Add(this.navLink34);
            this.panelLeft.Controls.Add(this.navLink33);
            this.panelLeft.Controls.Add(this.navLink32);
            this.panelLeft.Controls.Add(this.navLink31);
            this.panelLeft.Controls.Add(this.navLink30);
            this.panelLeft.Controls.Add(this.navLink29);
            this.panelLeft.Controls.Add(this.navLink28);
            this.panelLeft.Controls.Add(this.navLink27);
            this.panelLeft.Controls.Add(this.navLink26);
            this.panelLeft.Controls.Add(this.navLink25);
            this.panelLeft.Controls.Add(this.navLink24);
            this.panelLeft.Controls.Add(this.navLink23);
            this.panelLeft.Controls.Add(this.navLink22);
            this.panelLeft.Controls.Add(this.navLink21);
            this.panelLeft.Controls.Add(this.navLink20);
            this.panelLeft.Controls.Add(this.navLink19);
            this.panelLeft.Controls.Add(this.navLink18);
            this.panelLeft.Controls.Add(this.navLink17);
            this.panelLeft.Controls.Add(this.navLink16);
            this.panelLeft.Controls.Add(this.navLink15);
            this.panelLeft.Controls.Add(this.navLink14);
            this.panelLeft.Controls.Add(this.navLink13);
            this.panelLeft.Controls.Add(this.navLink12);
            this.panelLeft.Controls.Add(this.navLink11);
            this.panelLeft.Controls.Add(this.navLink10);
            this.panelLeft.Controls.Add(this.navLink9);
            this.panelLeft.Controls.Add(this.navLink8);
            this.panelLeft.Controls.Add(this.navLink7);
            this.panelLeft.Controls.Add(this.navLink6);
            this.panelLeft.Controls.Add(this.navLink5);
            this.panelLeft.Controls.Add(this.navLink4);
            this.panelLeft.Controls.Add(this.navLink3);
            this.panelLeft.Controls.Add(this.navLink2);
            this.panelLeft.Controls.Add(this.navLink1);
            this.panelLeft.Controls.Add(this.navItem207);
            this.panelLeft.Controls.Add(this.navItem206);
            this.panelLeft.Controls.Add(this.navItem205);
            this.panelLeft.Controls.Add(this.navItem204);
            this.panelLeft.Controls.Add(this.navItem203);
            this.panelLeft.Controls.Add(this.navItem202);
            this.panelLeft.Controls.Add(this.navItem201);
            this.panelLeft.Controls.Add(this.navItem200);
            this.panelLeft.Controls.Add(this.navItem199);
            this.panelLeft.Controls.Add(this.navItem198);
            this.panelLeft.Controls.Add(this.navItem197);
            this.panelLeft.Controls.Add(this.navItem196);
            this.panelLeft.Controls.Add(this.navItem195);
            this.panelLeft.Controls.Add(this.navItem194);
            this.panelLeft.Controls.Add(this.navItem193);
            this.panelLeft.Controls.Add(this.navItem192);
            this.panelLeft.Controls.Add(this.navItem191);
            this.panelLeft.Controls.Add(this.navItem190);
            this.panelLeft.Controls.Add(this.navItem189);
            this.panelLeft.Controls.Add(this.navItem188);
            this.panelLeft.Controls.Add(this.navItem187);
            this.panelLeft.Controls.Add(this.navItem186);
            this.panelLeft.Controls.Add(this.navItem185);
            this.panelLeft.Controls.Add(this.navItem184);
            this.panelLeft.Controls.Add(this.navItem183);
            this.panelLeft.Controls.Add(this.navItem182);
            this.panelLeft.Controls.Add(this.navItem181);
            this.panelLeft.Controls.Add(this.navItem180);
            this.panelLeft.Controls.Add(this.navItem179);
            this.panelLeft.Controls.Add(this.navItem178);
            this.panelLeft.Controls.Add(this.navItem177);
            this.panelLeft.Controls.Add(this.navItem176);
            this.panelLeft.Controls.Add(this.navItem175);
            this.panelLeft.Controls.Add(this.navItem174);
            this.panelLeft.Controls.Add(this.navItem173);
            this.panelLeft.Controls.Add(this.navItem172);
            this.panelLeft.Controls.Add(this.navItem171);
            this.panelLeft.Controls.Add(this.navItem170);
            this.panelLeft.Controls.Add(this.navItem169);
            this.panelLeft.Controls.Add(this.navItem168);
            this.panelLeft.Controls.Add(this.navItem167);
            this.panelLeft.Controls.Add(this.navItem166);
            this.panelLeft.Controls.Add(this.navItem165);
            this.panelLeft.Controls.Add(this.navItem164);
            this.panelLeft.Controls.Add(this.navItem163);
            this.panelLeft.Controls.Add(this.navItem162);
            this.panelLeft.Controls.Add(this.navItem161);
            this.panelLeft.Controls.Add(this.navItem160);
            this.panelLeft.Controls.Add(this.navItem159);
            this.panelLeft.Controls.Add(this.navItem158);
            this.panelLeft.Controls.Add(this.navItem157);
            this.panelLeft.Controls.Add(this.navItem156);
            this.panelLeft.Controls.Add(this.navItem155);
            this.panelLeft.Controls.Add(this.navItem154);
            this.panelLeft.Controls.Add(this.navItem153);
            this.panelLeft.Controls.Add(this.navItem152);
            this.panelLeft.Controls.Add(this.navItem151);
            this.panelLeft.Controls.Add(this.navItem150);
            this.panelLeft.Controls.Add(this.navItem149);
            this.panelLeft.Controls.Add(this.navItem148);
            this.panelLeft.Controls.Add(this.navItem147);
            this.panelLeft.Controls.Add(this.navItem146);
            this.panelLeft.Controls.Add(this.navItem145);
            this.panelLeft.Controls.Add(this.navItem144);
            this.panelLeft.Controls.Add(this.navItem143);
            this.panelLeft.Controls.Add(this.navItem142);
            this.panelLeft.Controls.Add(this.navItem141);
            this.panelLeft.Controls.Add(this.navItem140);
            this.panelLeft.Controls.Add(this.navItem139);
            this.panelLeft.Controls.Add(this.navItem138);
            this.panelLeft.Controls.Add(this.navItem137);
            this.panelLeft.Controls.Add(this.navItem136);
            this.panelLeft.Controls.Add(this.navItem135);
            this.panelLeft.Controls.Add(this.navItem134);
            this.panelLeft.Controls.Add(this.navItem133);
            this.panelLeft.Controls.Add(this.navItem132);
            this.panelLeft.Controls.Add(this.navItem131);
            this.panelLeft.Controls.Add(this.navItem130);
            this.panelLeft.Controls.Add(this.navItem129);
            this.panelLeft.Controls.Add(this.navItem128);
            this.panelLeft.Controls.Add(this.navItem127);
            this.panelLeft.Controls.Add(this.navItem126);
            this.panelLeft.Controls.Add(this.navItem125);
            this.panelLeft.Controls.Add(this.navItem124);
            this.panelLeft.Controls.Add(this.navItem123);
            this.panelLeft.Controls.Add(this.navItem122);
            this.panelLeft.Controls.Add(this.navItem121);
            this.panelLeft.Controls.Add(this.navItem120);
            this.panelLeft.Controls.Add(this.navItem119);
            this.panelLeft.Controls.Add(this.navItem118);
            this.panelLeft.Controls.Add(this.navItem117);
            this.panelLeft.Controls.Add(this.navItem116);
            this.panelLeft.Controls.Add(this.navItem115);
            this.panelLeft.Controls.Add(this.navItem114);
            this.panelLeft.Controls.Add(this.navItem113);
            this.panelLeft.Controls.Add(this.navItem112);
            this.panelLeft.Controls.Add(this.navItem111);
            this.panelLeft.Controls.Add(this.navItem110);
            this.panelLeft.Controls.Add(this.navItem109);
            this.panelLeft.Controls.Add(this.navItem108);
            this.panelLeft.Controls.Add(this.navItem107);
            this.panelLeft.Controls.Add(this.navItem106);
            this.panelLeft.Controls.Add(this.navItem105);
            this.panelLeft.Controls.Add(this.navItem104);
            this.panelLeft.Controls.Add(this.navItem103);
            this.panelLeft.Controls.Add(this.navItem102);
            this.panelLeft.Controls.Add(this.navItem101);
            this.panelLeft.Controls.Add(this.navItem100);
            this.panelLeft.Controls.Add(this.navItem99);
            this.panelLeft.Controls.Add(this.navItem98);
            this.panelLeft.Controls.Add(this.navItem97);
            this.panelLeft.Controls.Add(this.navItem96);
            this.panelLeft.Controls.Add(this.navItem95);
            this.panelLeft.Controls.Add(this.navItem94);
            this.panelLeft.Controls.Add(this.navItem93);
            this.panelLeft.Controls.Add(this.navItem92);
            this.panelLeft.Controls.Add(this.navItem91);
            this.panelLeft.Controls.Add(this.navItem90);
            this.panelLeft.Controls.Add(this.navItem89);
            this.panelLeft.Controls.Add(this.navItem88);
            this.panelLeft.Controls.Add(this.navItem87);
            this.panelLeft.Controls.Add(this.navItem86);
            this.panelLeft.Controls.Add(this.navItem85);
            this.panelLeft.Controls.Add(this.navItem84);
            this.panelLeft.Controls.Add(this.navItem83);
            this.panelLeft.Controls.Add(this.navItem82);
            this.panelLeft.Controls.Add(this.navItem81);
            this.panelLeft.Controls.Add(this.navItem80);
            this.panelLeft.Controls.Add(this.navItem79);
            this.panelLeft.Controls.Add(this.navItem78);
            this.panelLeft.Controls.Add(this.navItem77);
            this.panelLeft.Controls.Add(this.navItem76);
            this.panelLeft.Controls.Add(this.navItem75);
            this.panelLeft.Controls.Add(this.navItem74);
            this.panelLeft.Controls.Add(this.navItem73);
            this.panelLeft.Controls.Add(this.navItem72);
            this.panelLeft.Controls.Add(this.navItem71);
            this.panelLeft.Controls.Add(this.navItem70);
            this.panelLeft.Controls.Add(this.navItem69);
            this.panelLeft.Controls.Add(this.navItem68);
            this.panelLeft.Controls.Add(this.navItem67);
            this.panelLeft.Controls.Add(this.navItem66);
            this.panelLeft.Controls.Add(this.navItem65);
            this.panelLeft.Controls.Add(this.navItem64);
            this.panelLeft.Controls.Add(this.navItem63);
            this.panelLeft.Controls.Add(this.navItem62);
            this.panelLeft.Controls.Add(this.navItem61);
            this.panelLeft.Controls.Add(this.navItem60);
            this.panelLeft.Controls.Add(this.navItem59);
            this.panelLeft.Controls.Add(this.navItem58);
            this.panelLeft.Controls.Add(this.navItem57);
            this.panelLeft.Controls.Add(this.navItem56);
            this.panelLeft.Controls.Add(this.navItem55);
            this.panelLeft.Controls.Add(this.navItem54);
            this.panelLeft.Controls.Add(this.navItem53);
            this.panelLeft.Controls.Add(this.navItem52);
            this.panelLeft.Controls.Add(this.navItem51);
            this.panelLeft.Controls.Add(this.navItem50);
            this.panelLeft.Controls.Add(this.navItem49);
            this.panelLeft.Controls.Add(this.navItem48);
            this.panelLeft.Controls.Add(this.navItem47);
            this.panelLeft.Controls.Add(this.navItem46);
            this.panelLeft.Controls.Add(this.navItem45);
            this.panelLeft.Controls.Add(this.navItem44);
            this.panelLeft.Controls.Add(this.navItem43);
            this.panelLeft.Controls.Add(this.navItem42);
            this.panelLeft.Controls.Add(this.navItem41);
            this.panelLeft.Controls.Add(this.navItem40);
            this.panelLeft.Controls.Add(this.navItem39);
            this.panelLeft.Controls.Add(this.navItem38);
            this.panelLeft.Controls.Add(this.navItem37);
            this.panelLeft.Controls.Add(this.navItem36);
            this.panelLeft.Controls.Add(this.navItem35);
            this.panelLeft.Controls.Add(this.navItem34);
            this.panelLeft.Controls.Add(this.navItem33);
            this.panelLeft.Controls.Add(this.navItem32);
            this.panelLeft.Controls.Add(this.navItem31);
            this.panelLeft.Controls.Add(this.navItem30);
            this.panelLeft.Controls.Add(this.navItem29);
            this.panelLeft.Controls.Add(this.navItem28);
            this.panelLeft.Controls.Add(this.navItem27);
            this.panelLeft.Controls.Add(this.navItem26);
            this.panelLeft.Controls.Add(this.navItem25);
            this.panelLeft.Controls.Add(this.navItem24);
            this.panelLeft.Controls.Add(this.navItem23);
            this.panelLeft.Controls.Add(this.navItem22);
            this.panelLeft.Controls.Add(this.navItem21);
            this.panelLeft.Controls.Add(this.navItem20);
            this.panelLeft.Controls.Add(this.navItem19);
            this.panelLeft.Controls.Add(this.navItem18);
            this.panelLeft.Controls.Add(this.navItem17);
            this.panelLeft.Controls.Add(this.navItem16);
            this.panelLeft.Controls.Add(this.navItem15);
            this.panelLeft.Controls.Add(this.navItem14);
            this.panelLeft.Controls.Add(this.navItem13);
            this.panelLeft.Controls.Add(this.navItem12);
            this.panelLeft.Controls.Add(this.navItem11);
            this.panelLeft.Controls.Add(this.navItem10);
            this.panelLeft.Controls.Add(this.navItem09);
            this.panelLeft.Controls.Add(this.navItem08);
            this.panelLeft.Controls.Add(this.navItem07);
            this.panelLeft.Controls.Add(this.navItem06);
            this.panelLeft.Controls.Add(this.navItem05);
            this.panelLeft.Controls.Add(this.navItem04);
            this.panelLeft.Controls.Add(this.navItem03);
            this.panelLeft.Controls.Add(this.navItem02);
            this.panelLeft.Controls.Add(this.navItem01);
            this.panelLeft.Controls.Add(this.btnOpenLink);
            this.panelLeft.Controls.Add(this.btnHome);
            this.panelLeft.Controls.Add(this.btnMenuSwitch);
            this.panelLeft.AutoScroll = true;
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(205, 700);
            this.panelLeft.TabIndex = 3;
            this.btnMenuSwitch.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnMenuSwitch.Name = "btnMenuSwitch";
            this.btnMenuSwitch.Size = new System.Drawing.Size(205, 30);
            this.btnMenuSwitch.Text = "btnMenuSwitch";
            this.btnMenuSwitch.UseVisualStyleBackColor = true;
            this.btnHome.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnHome.Name = "btnHome";
            this.btnHome.Size = new System.Drawing.Size(205, 30);
            this.btnHome.Text = "btnHome";
            this.btnHome.UseVisualStyleBackColor = true;
            this.btnOpenLink.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnOpenLink.Name = "btnOpenLink";
            this.btnOpenLink.Size = new System.Drawing.Size(205, 30);
            this.btnOpenLink.Text = "btnOpenLink";
            this.btnOpenLink.UseVisualStyleBackColor = true;
            this.navItem01.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem01.Name = "navItem01";
            this.navItem01.DispText = "navItem01";
            this.navItem01.Size = new System.Drawing.Size(205, 50);
            this.navItem02.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem02.Name = "navItem02";
            this.navItem02.DispText = "navItem02";
            this.navItem02.Size = new System.Drawing.Size(205, 50);
            this.navItem03.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem03.Name = "navItem03";
            this.navItem03.DispText = "navItem03";
            this.navItem03.Size = new System.Drawing.Size(205, 50);
            this.navItem04.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem04.Name = "navItem04";
            this.navItem04.DispText = "navItem04";
            this.navItem04.Size = new System.Drawing.Size(205, 50);
            this.navItem05.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem05.Name = "navItem05";
            this.navItem05.DispText = "navItem05";
            this.navItem05.Size = new System.Drawing.Size(205, 50);
            this.navItem06.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem06.Name = "navItem06";
            this.navItem06.DispText = "navItem06";
            this.navItem06.Size = new System.Drawing.Size(205, 50);
            this.navItem07.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem07.Name = "navItem07";
            this.navItem07.DispText = "navItem07";
            this.navItem07.Size = new System.Drawing.Size(205, 50);
            this.navItem08.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem08.Name = "navItem08";
            this.navItem08.DispText = "navItem08";
            this.navItem08.Size = new System.Drawing.Size(205, 50);
            this.navItem09.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem09.Name = "navItem09";
            this.navItem09.DispText = "navItem09";
            this.navItem09.Size = new System.Drawing.Size(205, 50);
            this.navItem10.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem10.Name = "navItem10";
            this.navItem10.DispText = "navItem10";
            this.navItem10.Size = new System.Drawing.Size(205, 50);
            this.navItem11.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem11.Name = "navItem11";
            this.navItem11.DispText = "navItem11";
            this.navItem11.Size = new System.Drawing.Size(205, 50);
            this.navItem12.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem12.Name = "navItem12";
            this.navItem12.DispText = "navItem12";
            this.navItem12.Size = new System.Drawing.Size(205, 50);
            this.navItem13.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem13.Name = "navItem13";
            this.navItem13.DispText = "navItem13";
            this.navItem13.Size = new System.Drawing.Size(205, 50);
            this.navItem14.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem14.Name = "navItem14";
            this.navItem14.DispText = "navItem14";
            this.navItem14.Size = new System.Drawing.Size(205, 50);
            this.navItem15.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem15.Name = "navItem15";
            this.navItem15.DispText = "navItem15";
            this.navItem15.Size = new System.Drawing.Size(205, 50);
            this.navItem16.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem16.Name = "navItem16";
            this.navItem16.DispText = "navItem16";
            this.navItem16.Size = new System.Drawing.Size(205, 50);
            this.navItem17.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem17.Name = "navItem17";
            this.navItem17.DispText = "navItem17";
            this.navItem17.Size = new System.Drawing.Size(205, 50);
            this.navItem18.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem18.Name = "navItem18";
            this.navItem18.DispText = "navItem18";
            this.navItem18.Size = new System.Drawing.Size(205, 50);
            this.navItem19.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem19.Name = "navItem19";
            this.navItem19.DispText = "navItem19";
            this.navItem19.Size = new System.Drawing.Size(205, 50);
            this.navItem20.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem20.Name = "navItem20";
            this.navItem20.DispText = "navItem20";
            this.navItem20.Size = new System.Drawing.Size(205, 50);
            this.navItem21.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem21.Name = "navItem21";
            this.navItem21.DispText = "navItem21";
            this.navItem21.Size = new System.Drawing.Size(205, 50);
            this.navItem22.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem22.Name = "navItem22";
            this.navItem22.DispText = "navItem22";
            this.navItem22.Size = new System.Drawing.Size(205, 50);
            this.navItem23.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem23.Name = "navItem23";
            this.navItem23.DispText = "navItem23";
            this.navItem23.Size = new System.Drawing.Size(205, 50);
            this.navItem24.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem24.Name = "navItem24";
            this.navItem24.DispText = "navItem24";
            this.navItem24.Size = new System.Drawing.Size(205, 50);
            this.navItem25.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem25.Name = "navItem25";
            this.navItem25.DispText = "navItem25";
            this.navItem25.Size = new System.Drawing.Size(205, 50);
            this.navItem26.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem26.Name = "navItem26";
            this.navItem26.DispText = "navItem26";
            this.navItem26.Size = new System.Drawing.Size(205, 50);
            this.navItem27.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem27.Name = "navItem27";
            this.navItem27.DispText = "navItem27";
            this.navItem27.Size = new System.Drawing.Size(205, 50);
            this.navItem28.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem28.Name = "navItem28";
            this.navItem28.DispText = "navItem28";
            this.navItem28.Size = new System.Drawing.Size(205, 50);
            this.navItem29.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem29.Name = "navItem29";
            this.navItem29.DispText = "navItem29";
            this.navItem29.Size = new System.Drawing.Size(205, 50);
            this.navItem30.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem30.Name = "navItem30";
            this.navItem30.DispText = "navItem30";
            this.navItem30.Size = new System.Drawing.Size(205, 50);
            this.navItem31.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem31.Name = "navItem31";
            this.navItem31.DispText = "navItem31";
            this.navItem31.Size = new System.Drawing.Size(205, 50);
            this.navItem32.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem32.Name = "navItem32";
            this.navItem32.DispText = "navItem32";
            this.navItem32.Size = new System.Drawing.Size(205, 50);
            this.navItem33.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem33.Name = "navItem33";
            this.navItem33.DispText = "navItem33";
            this.navItem33.Size = new System.Drawing.Size(205, 50);
            this.navItem34.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem34.Name = "navItem34";
            this.navItem34.DispText = "navItem34";
            this.navItem34.Size = new System.Drawing.Size(205, 50);
            this.navItem35.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem35.Name = "navItem35";
            this.navItem35.DispText = "navItem35";
            this.navItem35.Size = new System.Drawing.Size(205, 50);
            this.navItem36.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem36.Name = "navItem36";
            this.navItem36.DispText = "navItem36";
            this.navItem36.Size = new System.Drawing.Size(205, 50);
            this.navItem37.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem37.Name = "navItem37";
            this.navItem37.DispText = "navItem37";
            this.navItem37.Size = new System.Drawing.Size(205, 50);
            this.navItem38.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem38.Name = "navItem38";
            this.navItem38.DispText = "navItem38";
            this.navItem38.Size = new System.Drawing.Size(205, 50);
            this.navItem39.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem39.Name = "navItem39";
            this.navItem39.DispText = "navItem39";
            this.navItem39.Size = new System.Drawing.Size(205, 50);
            this.navItem40.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem40.Name = "navItem40";
            this.navItem40.DispText = "navItem40";
            this.navItem40.Size = new System.Drawing.Size(205, 50);
            this.navItem41.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem41.Name = "navItem41";
            this.navItem41.DispText = "navItem41";
            this.navItem41.Size = new System.Drawing.Size(205, 50);
            this.navItem42.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem42.Name = "navItem42";
            this.navItem42.DispText = "navItem42";
            this.navItem42.Size = new System.Drawing.Size(205, 50);
            this.navItem43.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem43.Name = "navItem43";
            this.navItem43.DispText = "navItem43";
            this.navItem43.Size = new System.Drawing.Size(205, 50);
            this.navItem44.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem44.Name = "navItem44";
            this.navItem44.DispText = "navItem44";
            this.navItem44.Size = new System.Drawing.Size(205, 50);
            this.navItem45.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem45.Name = "navItem45";
            this.navItem45.DispText = "navItem45";
            this.navItem45.Size = new System.Drawing.Size(205, 50);
            this.navItem46.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem46.Name = "navItem46";
            this.navItem46.DispText = "navItem46";
            this.navItem46.Size = new System.Drawing.Size(205, 50);
            this.navItem47.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem47.Name = "navItem47";
            this.navItem47.DispText = "navItem47";
            this.navItem47.Size = new System.Drawing.Size(205, 50);
            this.navItem48.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem48.Name = "navItem48";
            this.navItem48.DispText = "navItem48";
            this.navItem48.Size = new System.Drawing.Size(205, 50);
            this.navItem49.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem49.Name = "navItem49";
            this.navItem49.DispText = "navItem49";
            this.navItem49.Size = new System.Drawing.Size(205, 50);
            this.navItem50.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem50.Name = "navItem50";
            this.navItem50.DispText = "navItem50";
            this.navItem50.Size = new System.Drawing.Size(205, 50);
            this.navItem51.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem51.Name = "navItem51";
            this.navItem51.DispText = "navItem51";
            this.navItem51.Size = new System.Drawing.Size(205, 50);
            this.navItem52.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem52.Name = "navItem52";
            this.navItem52.DispText = "navItem52";
            this.navItem52.Size = new System.Drawing.Size(205, 50);
            this.navItem53.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem53.Name = "navItem53";
            this.navItem53.DispText = "navItem53";
            this.navItem53.Size = new System.Drawing.Size(205, 50);
            this.navItem54.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem54.Name = "navItem54";
            this.navItem54.DispText = "navItem54";
            this.navItem54.Size = new System.Drawing.Size(205, 50);
            this.navItem55.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem55.Name = "navItem55";
            this.navItem55.DispText = "navItem55";
            this.navItem55.Size = new System.Drawing.Size(205, 50);
            this.navItem56.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem56.Name = "navItem56";
            this.navItem56.DispText = "navItem56";
            this.navItem56.Size = new System.Drawing.Size(205, 50);
            this.navItem57.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem57.Name = "navItem57";
            this.navItem57.DispText = "navItem57";
            this.navItem57.Size = new System.Drawing.Size(205, 50);
            this.navItem58.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem58.Name = "navItem58";
            this.navItem58.DispText = "navItem58";
            this.navItem58.Size = new System.Drawing.Size(205, 50);
            this.navItem59.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem59.Name = "navItem59";
            this.navItem59.DispText = "navItem59";
            this.navItem59.Size = new System.Drawing.Size(205, 50);
            this.navItem60.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem60.Name = "navItem60";
            this.navItem60.DispText = "navItem60";
            this.navItem60.Size = new System.Drawing.Size(205, 50);
            this.navItem61.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem61.Name = "navItem61";
            this.navItem61.DispText = "navItem61";
            this.navItem61.Size = new System.Drawing.Size(205, 50);
            this.navItem62.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem62.Name = "navItem62";
            this.navItem62.DispText = "navItem62";
            this.navItem62.Size = new System.Drawing.Size(205, 50);
            this.navItem63.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem63.Name = "navItem63";
            this.navItem63.DispText = "navItem63";
            this.navItem63.Size = new System.Drawing.Size(205, 50);
            this.navItem64.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem64.Name = "navItem64";
            this.navItem64.DispText = "navItem64";
            this.navItem64.Size = new System.Drawing.Size(205, 50);
            this.navItem65.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem65.Name = "navItem65";
            this.navItem65.DispText = "navItem65";
            this.navItem65.Size = new System.Drawing.Size(205, 50);
            this.navItem66.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem66.Name = "navItem66";
            this.navItem66.DispText = "navItem66";
            this.navItem66.Size = new System.Drawing.Size(205, 50);
            this.navItem67.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem67.Name = "navItem67";
            this.navItem67.DispText = "navItem67";
            this.navItem67.Size = new System.Drawing.Size(205, 50);
            this.navItem68.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem68.Name = "navItem68";
            this.navItem68.DispText = "navItem68";
            this.navItem68.Size = new System.Drawing.Size(205, 50);
            this.navItem69.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem69.Name = "navItem69";
            this.navItem69.DispText = "navItem69";
            this.navItem69.Size = new System.Drawing.Size(205, 50);
            this.navItem70.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem70.Name = "navItem70";
            this.navItem70.DispText = "navItem70";
            this.navItem70.Size = new System.Drawing.Size(205, 50);
            this.navItem71.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem71.Name = "navItem71";
            this.navItem71.DispText = "navItem71";
            this.navItem71.Size = new System.Drawing.Size(205, 50);
            this.navItem72.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem72.Name = "navItem72";
            this.navItem72.DispText = "navItem72";
            this.navItem72.Size = new System.Drawing.Size(205, 50);
            this.navItem72.Visible = false;
            this.navItem73.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem73.Name = "navItem73";
            this.navItem73.DispText = "navItem73";
            this.navItem73.Size = new System.Drawing.Size(205, 50);
            this.navItem73.Visible = false;
            this.navItem74.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem74.Name = "navItem74";
            this.navItem74.DispText = "navItem74";
            this.navItem74.Size = new System.Drawing.Size(205, 50);
            this.navItem74.Visible = false;
            this.navItem75.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem75.Name = "navItem75";
            this.navItem75.DispText = "navItem75";
            this.navItem75.Size = new System.Drawing.Size(205, 50);
            this.navItem75.Visible = false;
            this.navItem76.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem76.Name = "navItem76";
            this.navItem76.DispText = "navItem76";
            this.navItem76.Size = new System.Drawing.Size(205, 50);
            this.navItem76.Visible = false;
            this.navItem77.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem77.Name = "navItem77";
            this.navItem77.DispText = "navItem77";
            this.navItem77.Size = new System.Drawing.Size(205, 50);
            this.navItem77.Visible = false;
            this.navItem78.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem78.Name = "navItem78";
            this.navItem78.DispText = "navItem78";
            this.navItem78.Size = new System.Drawing.Size(205, 50);
            this.navItem78.Visible = false;
            this.navItem79.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem79.Name = "navItem79";
            this.navItem79.DispText = "navItem79";
            this.navItem79.Size = new System.Drawing.Size(205, 50);
            this.navItem79.Visible = false;
            this.navItem80.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem80.Name = "navItem80";
            this.navItem80.DispText = "navItem80";
            this.navItem80.Size = new System.Drawing.Size(205, 50);
            this.navItem80.Visible = false;
            this.navItem81.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem81.Name = "navItem81";
            this.navItem81.DispText = "navItem81";
            this.navItem81.Size = new System.Drawing.Size(205, 50);
            this.navItem81.Visible = false;
            this.navItem82.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem82.Name = "navItem82";
            this.navItem82.DispText = "navItem82";
            this.navItem82.Size = new System.Drawing.Size(205, 50);
            this.navItem82.Visible = false;
            this.navItem83.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem83.Name = "navItem83";
            this.navItem83.DispText = "navItem83";
            this.navItem83.Size = new System.Drawing.Size(205, 50);
            this.navItem83.Visible = false;
            this.navItem84.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem84.Name = "navItem84";
            this.navItem84.DispText = "navItem84";
            this.navItem84.Size = new System.Drawing.Size(205, 50);
            this.navItem84.Visible = false;
            this.navItem85.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem85.Name = "navItem85";
            this.navItem85.DispText = "navItem85";
            this.navItem85.Size = new System.Drawing.Size(205, 50);
            this.navItem85.Visible = false;
            this.navItem86.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem86.Name = "navItem86";
            this.navItem86.DispText = "navItem86";
            this.navItem86.Size = new System.Drawing.Size(205, 50);
            this.navItem86.Visible = false;
            this.navItem87.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem87.Name = "navItem87";
            this.navItem87.DispText = "navItem87";
            this.navItem87.Size = new System.Drawing.Size(205, 50);
            this.navItem87.Visible = false;
            this.navItem88.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem88.Name = "navItem88";
            this.navItem88.DispText = "navItem88";
            this.navItem88.Size = new System.Drawing.Size(205, 50);
            this.navItem88.Visible = false;
            this.navItem89.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem89.Name = "navItem89";
            this.navItem89.DispText = "navItem89";
            this.navItem89.Size = new System.Drawing.Size(205, 50);
            this.navItem89.Visible = false;
            this.navItem90.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem90.Name = "navItem90";
            this.navItem90.DispText = "navItem90";
            this.navItem90.Size = new System.Drawing.Size(205, 50);
            this.navItem90.Visible = false;
            this.navItem91.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem91.Name = "navItem91";
            this.navItem91.DispText = "navItem91";
            this.navItem91.Size = new System.Drawing.Size(205, 50);
            this.navItem91.Visible = false;
            this.navItem92.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem92.Name = "navItem92";
            this.navItem92.DispText = "navItem92";
            this.navItem92.Size = new System.Drawing.Size(205, 50);
            this.navItem92.Visible = false;
            this.navItem93.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem93.Name = "navItem93";
            this.navItem93.DispText = "navItem93";
            this.navItem93.Size = new System.Drawing.Size(205, 50);
            this.navItem93.Visible = false;
            this.navItem94.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem94.Name = "navItem94";
            this.navItem94.DispText = "navItem94";
            this.navItem94.Size = new System.Drawing.Size(205, 50);
            this.navItem94.Visible = false;
            this.navItem95.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem95.Name = "navItem95";
            this.navItem95.DispText = "navItem95";
            this.navItem95.Size = new System.Drawing.Size(205, 50);
            this.navItem95.Visible = false;
            this.navItem96.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem96.Name = "navItem96";
            this.navItem96.DispText = "navItem96";
            this.navItem96.Size = new System.Drawing.Size(205, 50);
            this.navItem96.Visible = false;
            this.navItem97.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem97.Name = "navItem97";
            this.navItem97.DispText = "navItem97";
            this.navItem97.Size = new System.Drawing.Size(205, 50);
            this.navItem97.Visible = false;
            this.navItem98.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem98.Name = "navItem98";
            this.navItem98.DispText = "navItem98";
            this.navItem98.Size = new System.Drawing.Size(205, 50);
            this.navItem98.Visible = false;
            this.navItem99.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem99.Name = "navItem99";
            this.navItem99.DispText = "navItem99";
            this.navItem99.Size = new System.Drawing.Size(205, 50);
            this.navItem99.Visible = false;
            this.navItem100.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem100.Name = "navItem100";
            this.navItem100.DispText = "navItem100";
            this.navItem100.Size = new System.Drawing.Size(205, 50);
            this.navItem100.Visible = false;
            this.navItem101.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem101.Name = "navItem101";
            this.navItem101.DispText = "navItem101";
            this.navItem101.Size = new System.Drawing.Size(205, 50);
            this.navItem101.Visible = false;
            this.navItem102.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem102.Name = "navItem102";
            this.navItem102.DispText = "navItem102";
            this.navItem102.Size = new System.Drawing.Size(205, 50);
            this.navItem102.Visible = false;
            this.navItem103.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem103.Name = "navItem103";
            this.navItem103.DispText = "navItem103";
            this.navItem103.Size = new System.Drawing.Size(205, 50);
            this.navItem103.Visible = false;
            this.navItem104.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem104.Name = "navItem104";
            this.navItem104.DispText = "navItem104";
            this.navItem104.Size = new System.Drawing.Size(205, 50);
            this.navItem104.Visible = false;
            this.navItem105.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem105.Name = "navItem105";
            this.navItem105.DispText = "navItem105";
            this.navItem105.Size = new System.Drawing.Size(205, 50);
            this.navItem105.Visible = false;
            this.navItem106.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem106.Name = "navItem106";
            this.navItem106.DispText = "navItem106";
            this.navItem106.Size = new System.Drawing.Size(205, 50);
            this.navItem106.Visible = false;
            this.navItem107.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem107.Name = "navItem107";
            this.navItem107.DispText = "navItem107";
            this.navItem107.Size = new System.Drawing.Size(205, 50);
            this.navItem107.Visible = false;
            this.navItem108.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem108.Name = "navItem108";
            this.navItem108.DispText = "navItem108";
            this.navItem108.Size = new System.Drawing.Size(205, 50);
            this.navItem108.Visible = false;
            this.navItem109.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem109.Name = "navItem109";
            this.navItem109.DispText = "navItem109";
            this.navItem109.Size = new System.Drawing.Size(205, 50);
            this.navItem109.Visible = false;
            this.navItem110.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem110.Name = "navItem110";
            this.navItem110.DispText = "navItem110";
            this.navItem110.Size = new System.Drawing.Size(205, 50);
            this.navItem110.Visible = false;
            this.navItem111.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem111.Name = "navItem111";
            this.navItem111.DispText = "navItem111";
            this.navItem111.Size = new System.Drawing.Size(205, 50);
            this.navItem111.Visible = false;
            this.navItem112.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem112.Name = "navItem112";
            this.navItem112.DispText = "navItem112";
            this.navItem112.Size = new System.Drawing.Size(205, 50);
            this.navItem112.Visible = false;
            this.navItem113.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem113.Name = "navItem113";
            this.navItem113.DispText = "navItem113";
            this.navItem113.Size = new System.Drawing.Size(205, 50);
            this.navItem113.Visible = false;
            this.navItem114.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem114.Name = "navItem114";
            this.navItem114.DispText = "navItem114";
            this.navItem114.Size = new System.Drawing.Size(205, 50);
            this.navItem114.Visible = false;
            this.navItem115.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem115.Name = "navItem115";
            this.navItem115.DispText = "navItem115";
            this.navItem115.Size = new System.Drawing.Size(205, 50);
            this.navItem115.Visible = false;
            this.navItem116.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem116.Name = "navItem116";
            this.navItem116.DispText = "navItem116";
            this.navItem116.Size = new System.Drawing.Size(205, 50);
            this.navItem116.Visible = false;
            this.navItem117.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem117.Name = "navItem117";
            this.navItem117.DispText = "navItem117";
            this.navItem117.Size = new System.Drawing.Size(205, 50);
            this.navItem117.Visible = false;
            this.navItem118.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem118.Name = "navItem118";
            this.navItem118.DispText = "navItem118";
            this.navItem118.Size = new System.Drawing.Size(205, 50);
            this.navItem118.Visible = false;
            this.navItem119.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem119.Name = "navItem119";
            this.navItem119.DispText = "navItem119";
            this.navItem119.Size = new System.Drawing.Size(205, 50);
            this.navItem119.Visible = false;
            this.navItem120.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem120.Name = "navItem120";
            this.navItem120.DispText = "navItem120";
            this.navItem120.Size = new System.Drawing.Size(205, 50);
            this.navItem120.Visible = false;
            this.navItem121.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem121.Name = "navItem121";
            this.navItem121.DispText = "navItem121";
            this.navItem121.Size = new System.Drawing.Size(205, 50);
            this.navItem121.Visible = false;
            this.navItem122.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem122.Name = "navItem122";
            this.navItem122.DispText = "navItem122";
            this.navItem122.Size = new System.Drawing.Size(205, 50);
            this.navItem122.Visible = false;
            this.navItem123.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem123.Name = "navItem123";
            this.navItem123.DispText = "navItem123";
            this.navItem123.Size = new System.Drawing.Size(205, 50);
            this.navItem123.Visible = false;
            this.navItem124.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem124.Name = "navItem124";
            this.navItem124.DispText = "navItem124";
            this.navItem124.Size = new System.Drawing.Size(205, 50);
            this.navItem124.Visible = false;
            this.navItem125.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem125.Name = "navItem125";
            this.navItem125.DispText = "navItem125";
            this.navItem125.Size = new System.Drawing.Size(205, 50);
            this.navItem125.Visible = false;
            this.navItem126.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem126.Name = "navItem126";
            this.navItem126.DispText = "navItem126";
            this.navItem126.Size = new System.Drawing.Size(205, 50);
            this.navItem126.Visible = false;
            this.navItem127.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem127.Name = "navItem127";
            this.navItem127.DispText = "navItem127";
            this.navItem127.Size = new System.Drawing.Size(205, 50);
            this.navItem127.Visible = false;
            this.navItem128.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem128.Name = "navItem128";
            this.navItem128.DispText = "navItem128";
            this.navItem128.Size = new System.Drawing.Size(205, 50);
            this.navItem128.Visible = false;
            this.navItem129.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem129.Name = "navItem129";
            this.navItem129.DispText = "navItem129";
            this.navItem129.Size = new System.Drawing.Size(205, 50);
            this.navItem129.Visible = false;
            this.navItem130.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem130.Name = "navItem130";
            this.navItem130.DispText = "navItem130";
            this.navItem130.Size = new System.Drawing.Size(205, 50);
            this.navItem130.Visible = false;
            this.navItem131.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem131.Name = "navItem131";
            this.navItem131.DispText = "navItem131";
            this.navItem131.Size = new System.Drawing.Size(205, 50);
            this.navItem131.Visible = false;
            this.navItem132.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem132.Name = "navItem132";
            this.navItem132.DispText = "navItem132";
            this.navItem132.Size = new System.Drawing.Size(205, 50);
            this.navItem132.Visible = false;
            this.navItem133.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem133.Name = "navItem133";
            this.navItem133.DispText = "navItem133";
            this.navItem133.Size = new System.Drawing.Size(205, 50);
            this.navItem133.Visible = false;
            this.navItem134.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem134.Name = "navItem134";
            this.navItem134.DispText = "navItem134";
            this.navItem134.Size = new System.Drawing.Size(205, 50);
            this.navItem134.Visible = false;
            this.navItem135.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem135.Name = "navItem135";
            this.navItem135.DispText = "navItem135";
            this.navItem135.Size = new System.Drawing.Size(205, 50);
            this.navItem135.Visible = false;
            this.navItem136.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem136.Name = "navItem136";
            this.navItem136.DispText = "navItem136";
            this.navItem136.Size = new System.Drawing.Size(205, 50);
            this.navItem136.Visible = false;
            this.navItem137.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem137.Name = "navItem137";
            this.navItem137.DispText = "navItem137";
            this.navItem137.Size = new System.Drawing.Size(205, 50);
            this.navItem137.Visible = false;
            this.navItem138.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem138.Name = "navItem138";
            this.navItem138.DispText = "navItem138";
            this.navItem138.Size = new System.Drawing.Size(205, 50);
            this.navItem138.Visible = false;
            this.navItem139.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem139.Name = "navItem139";
            this.navItem139.DispText = "navItem139";
            this.navItem139.Size = new System.Drawing.Size(205, 50);
            this.navItem139.Visible = false;
            this.navItem140.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem140.Name = "navItem140";
            this.navItem140.DispText = "navItem140";
            this.navItem140.Size = new System.Drawing.Size(205, 50);
            this.navItem140.Visible = false;
            this.navItem141.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem141.Name = "navItem141";
            this.navItem141.DispText = "navItem141";
            this.navItem141.Size = new System.Drawing.Size(205, 50);
            this.navItem141.Visible = false;
            this.navItem142.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem142.Name = "navItem142";
            this.navItem142.DispText = "navItem142";
            this.navItem142.Size = new System.Drawing.Size(205, 50);
            this.navItem142.Visible = false;
            this.navItem143.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem143.Name = "navItem143";
            this.navItem143.DispText = "navItem143";
            this.navItem143.Size = new System.Drawing.Size(205, 50);
            this.navItem143.Visible = false;
            this.navItem144.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem144.Name = "navItem144";
            this.navItem144.DispText = "navItem144";
            this.navItem144.Size = new System.Drawing.Size(205, 50);
            this.navItem144.Visible = false;
            this.navItem145.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem145.Name = "navItem145";
            this.navItem145.DispText = "navItem145";
            this.navItem145.Size = new System.Drawing.Size(205, 50);
            this.navItem145.Visible = false;
            this.navItem146.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem146.Name = "navItem146";
            this.navItem146.DispText = "navItem146";
            this.navItem146.Size = new System.Drawing.Size(205, 50);
            this.navItem146.Visible = false;
            this.navItem147.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem147.Name = "navItem147";
            this.navItem147.DispText = "navItem147";
            this.navItem147.Size = new System.Drawing.Size(205, 50);
            this.navItem147.Visible = false;
            this.navItem148.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem148.Name = "navItem148";
            this.navItem148.DispText = "navItem148";
            this.navItem148.Size = new System.Drawing.Size(205, 50);
            this.navItem148.Visible = false;
            this.navItem149.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem149.Name = "navItem149";
            this.navItem149.DispText = "navItem149";
            this.navItem149.Size = new System.Drawing.Size(205, 50);
            this.navItem149.Visible = false;
            this.navItem150.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem150.Name = "navItem150";
            this.navItem150.DispText = "navItem150";
            this.navItem150.Size = new System.Drawing.Size(205, 50);
            this.navItem150.Visible = false;
            this.navItem151.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem151.Name = "navItem151";
            this.navItem151.DispText = "navItem151";
            this.navItem151.Size = new System.Drawing.Size(205, 50);
            this.navItem151.Visible = false;
            this.navItem152.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem152.Name = "navItem152";
            this.navItem152.DispText = "navItem152";
            this.navItem152.Size = new System.Drawing.Size(205, 50);
            this.navItem152.Visible = false;
            this.navItem153.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem153.Name = "navItem153";
            this.navItem153.DispText = "navItem153";
            this.navItem153.Size = new System.Drawing.Size(205, 50);
            this.navItem153.Visible = false;
            this.navItem154.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem154.Name = "navItem154";
            this.navItem154.DispText = "navItem154";
            this.navItem154.Size = new System.Drawing.Size(205, 50);
            this.navItem154.Visible = false;
            this.navItem155.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem155.Name = "navItem155";
            this.navItem155.DispText = "navItem155";
            this.navItem155.Size = new System.Drawing.Size(205, 50);
            this.navItem155.Visible = false;
            this.navItem156.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem156.Name = "navItem156";
            this.navItem156.DispText = "navItem156";
            this.navItem156.Size = new System.Drawing.Size(205, 50);
            this.navItem156.Visible = false;
            this.navItem157.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem157.Name = "navItem157";
            this.navItem157.DispText = "navItem157";
            this.navItem157.Size = new System.Drawing.Size(205, 50);
            this.navItem157.Visible = false;
            this.navItem158.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem158.Name = "navItem158";
            this.navItem158.DispText = "navItem158";
            this.navItem158.Size = new System.Drawing.Size(205, 50);
            this.navItem158.Visible = false;
            this.navItem159.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem159.Name = "navItem159";
            this.navItem159.DispText = "navItem159";
            this.navItem159.Size = new System.Drawing.Size(205, 50);
            this.navItem159.Visible = false;
            this.navItem160.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem160.Name = "navItem160";
            this.navItem160.DispText = "navItem160";
            this.navItem160.Size = new System.Drawing.Size(205, 50);
            this.navItem160.Visible = false;
            this.navItem161.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem161.Name = "navItem161";
            this.navItem161.DispText = "navItem161";
            this.navItem161.Size = new System.Drawing.Size(205, 50);
            this.navItem161.Visible = false;
            this.navItem162.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem162.Name = "navItem162";
            this.navItem162.DispText = "navItem162";
            this.navItem162.Size = new System.Drawing.Size(205, 50);
            this.navItem162.Visible = false;
            this.navItem163.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem163.Name = "navItem163";
            this.navItem163.DispText = "navItem163";
            this.navItem163.Size = new System.Drawing.Size(205, 50);
            this.navItem163.Visible = false;
            this.navItem164.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem164.Name = "navItem164";
            this.navItem164.DispText = "navItem164";
            this.navItem164.Size = new System.Drawing.Size(205, 50);
            this.navItem164.Visible = false;
            this.navItem165.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem165.Name = "navItem165";
            this.navItem165.DispText = "navItem165";
            this.navItem165.Size = new System.Drawing.Size(205, 50);
            this.navItem165.Visible = false;
            this.navItem166.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem166.Name = "navItem166";
            this.navItem166.DispText = "navItem166";
            this.navItem166.Size = new System.Drawing.Size(205, 50);
            this.navItem166.Visible = false;
            this.navItem167.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem167.Name = "navItem167";
            this.navItem167.DispText = "navItem167";
            this.navItem167.Size = new System.Drawing.Size(205, 50);
            this.navItem167.Visible = false;
            this.navItem168.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem168.Name = "navItem168";
            this.navItem168.DispText = "navItem168";
            this.navItem168.Size = new System.Drawing.Size(205, 50);
            this.navItem168.Visible = false;
            this.navItem169.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem169.Name = "navItem169";
            this.navItem169.DispText = "navItem169";
            this.navItem169.Size = new System.Drawing.Size(205, 50);
            this.navItem169.Visible = false;
            this.navItem170.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem170.Name = "navItem170";
            this.navItem170.DispText = "navItem170";
            this.navItem170.Size = new System.Drawing.Size(205, 50);
            this.navItem170.Visible = false;
            this.navItem171.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem171.Name = "navItem171";
            this.navItem171.DispText = "navItem171";
            this.navItem171.Size = new System.Drawing.Size(205, 50);
            this.navItem171.Visible = false;
            this.navItem172.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem172.Name = "navItem172";
            this.navItem172.DispText = "navItem172";
            this.navItem172.Size = new System.Drawing.Size(205, 50);
            this.navItem172.Visible = false;
            this.navItem173.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem173.Name = "navItem173";
            this.navItem173.DispText = "navItem173";
            this.navItem173.Size = new System.Drawing.Size(205, 50);
            this.navItem173.Visible = false;
            this.navItem174.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem174.Name = "navItem174";
            this.navItem174.DispText = "navItem174";
            this.navItem174.Size = new System.Drawing.Size(205, 50);
            this.navItem174.Visible = false;
            this.navItem175.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem175.Name = "navItem175";
            this.navItem175.DispText = "navItem175";
            this.navItem175.Size = new System.Drawing.Size(205, 50);
            this.navItem175.Visible = false;
            this.navItem176.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem176.Name = "navItem176";
            this.navItem176.DispText = "navItem176";
            this.navItem176.Size = new System.Drawing.Size(205, 50);
            this.navItem176.Visible = false;
            this.navItem177.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem177.Name = "navItem177";
            this.navItem177.DispText = "navItem177";
            this.navItem177.Size = new System.Drawing.Size(205, 50);
            this.navItem177.Visible = false;
            this.navItem178.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem178.Name = "navItem178";
            this.navItem178.DispText = "navItem178";
            this.navItem178.Size = new System.Drawing.Size(205, 50);
            this.navItem178.Visible = false;
            this.navItem179.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem179.Name = "navItem179";
            this.navItem179.DispText = "navItem179";
            this.navItem179.Size = new System.Drawing.Size(205, 50);
            this.navItem179.Visible = false;
            this.navItem180.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem180.Name = "navItem180";
            this.navItem180.DispText = "navItem180";
            this.navItem180.Size = new System.Drawing.Size(205, 50);
            this.navItem180.Visible = false;
            this.navItem181.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem181.Name = "navItem181";
            this.navItem181.DispText = "navItem181";
            this.navItem181.Size = new System.Drawing.Size(205, 50);
            this.navItem181.Visible = false;
            this.navItem182.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem182.Name = "navItem182";
            this.navItem182.DispText = "navItem182";
            this.navItem182.Size = new System.Drawing.Size(205, 50);
            this.navItem182.Visible = false;
            this.navItem183.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem183.Name = "navItem183";
            this.navItem183.DispText = "navItem183";
            this.navItem183.Size = new System.Drawing.Size(205, 50);
            this.navItem183.Visible = false;
            this.navItem184.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem184.Name = "navItem184";
            this.navItem184.DispText = "navItem184";
            this.navItem184.Size = new System.Drawing.Size(205, 50);
            this.navItem184.Visible = false;
            this.navItem185.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem185.Name = "navItem185";
            this.navItem185.DispText = "navItem185";
            this.navItem185.Size = new System.Drawing.Size(205, 50);
            this.navItem185.Visible = false;
            this.navItem186.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem186.Name = "navItem186";
            this.navItem186.DispText = "navItem186";
            this.navItem186.Size = new System.Drawing.Size(205, 50);
            this.navItem186.Visible = false;
            this.navItem187.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem187.Name = "navItem187";
            this.navItem187.DispText = "navItem187";
            this.navItem187.Size = new System.Drawing.Size(205, 50);
            this.navItem187.Visible = false;
            this.navItem188.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem188.Name = "navItem188";
            this.navItem188.DispText = "navItem188";
            this.navItem188.Size = new System.Drawing.Size(205, 50);
            this.navItem188.Visible = false;
            this.navItem189.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem189.Name = "navItem189";
            this.navItem189.DispText = "navItem189";
            this.navItem189.Size = new System.Drawing.Size(205, 50);
            this.navItem189.Visible = false;
            this.navItem190.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem190.Name = "navItem190";
            this.navItem190.DispText = "navItem190";
            this.navItem190.Size = new System.Drawing.Size(205, 50);
            this.navItem190.Visible = false;
            this.navItem191.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem191.Name = "navItem191";
            this.navItem191.DispText = "navItem191";
            this.navItem191.Size = new System.Drawing.Size(205, 50);
            this.navItem191.Visible = false;
            this.navItem192.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem192.Name = "navItem192";
            this.navItem192.DispText = "navItem192";
            this.navItem192.Size = new System.Drawing.Size(205, 50);
            this.navItem192.Visible = false;
            this.navItem193.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem193.Name = "navItem193";
            this.navItem193.DispText = "navItem193";
            this.navItem193.Size = new System.Drawing.Size(205, 50);
            this.navItem193.Visible = false;
            this.navItem194.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem194.Name = "navItem194";
            this.navItem194.DispText = "navItem194";
            this.navItem194.Size = new System.Drawing.Size(205, 50);
            this.navItem194.Visible = false;
            this.navItem195.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem195.Name = "navItem195";
            this.navItem195.DispText = "navItem195";
            this.navItem195.Size = new System.Drawing.Size(205, 50);
            this.navItem195.Visible = false;
            this.navItem196.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem196.Name = "navItem196";
            this.navItem196.DispText = "navItem196";
            this.navItem196.Size = new System.Drawing.Size(205, 50);
            this.navItem196.Visible = false;
            this.navItem197.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem197.Name = "navItem197";
            this.navItem197.DispText = "navItem197";
            this.navItem197.Size = new System.Drawing.Size(205, 50);
            this.navItem197.Visible = false;
            this.navItem198.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem198.Name = "navItem198";
            this.navItem198.DispText = "navItem198";
            this.navItem198.Size = new System.Drawing.Size(205, 50);
            this.navItem198.Visible = false;
            this.navItem199.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem199.Name = "navItem199";
            this.navItem199.DispText = "navItem199";
            this.navItem199.Size = new System.Drawing.Size(205, 50);
            this.navItem199.Visible = false;
            this.navItem200.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem200.Name = "navItem200";
            this.navItem200.DispText = "navItem200";
            this.navItem200.Size = new System.Drawing.Size(205, 50);
            this.navItem200.Visible = false;
            this.navItem201.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem201.Name = "navItem201";
            this.navItem201.DispText = "navItem201";
            this.navItem201.Size = new System.Drawing.Size(205, 50);
            this.navItem201.Visible = false;
            this.navItem202.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem202.Name = "navItem202";
            this.navItem202.DispText = "navItem202";
            this.navItem202.Size = new System.Drawing.Size(205, 50);
            this.navItem202.Visible = false;
            this.navItem203.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem203.Name = "navItem203";
            this.navItem203.DispText = "navItem203";
            this.navItem203.Size = new System.Drawing.Size(205, 50);
            this.navItem203.Visible = false;
            this.navItem204.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem204.Name = "navItem204";
            this.navItem204.DispText = "navItem204";
            this.navItem204.Size = new System.Drawing.Size(205, 50);
            this.navItem204.Visible = false;
            this.navItem205.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem205.Name = "navItem205";
            this.navItem205.DispText = "navItem205";
            this.navItem205.Size = new System.Drawing.Size(205, 50);
            this.navItem205.Visible = false;
            this.navItem206.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem206.Name = "navItem206";
            this.navItem206.DispText = "navItem206";
            this.navItem206.Size = new System.Drawing.Size(205, 50);
            this.navItem206.Visible = false;
            this.navItem207.Dock = System.Windows.Forms.DockStyle.Top;
            this.navItem207.Name = "navItem207";
            this.navItem207.DispText = "navItem207";
            this.navItem207.Size = new System.Drawing.Size(205, 50);
            this.navItem207.Visible = false;
            this.navLink1.Dock = System.Windows.Forms.DockStyle.Top;
            this.navLink1.Name = "navLink1";
            this.navLink1.DispText = "navLink1";
            this.navLink1.Size = new System.Drawing.Size(205, 30);
            this.navLink2.Dock = System.Windows.Forms.DockStyle.Top;
            this.navLink2.Name = "navLink2";
            this.navLink2.DispText = "navLink2";
            this.navLink2.Size = new System.Drawing.Size(205, 30);
            this.navLink3.Dock = System.Windows.Forms.DockStyle.Top;
            this.navLink3.Name = "navLink3";
            this.navLink3.DispText = "navLink3";
            this.navLink3.Size = new System.Drawing.Size(205, 30);
            this.navLink4.Dock = System.Windows.Forms.DockStyle.Top;
            this.navLink4.Name = "navLink4";
            this.navLink4.DispText = "navLink4";
            this.navLink4.Size = new System.Drawing.Size(205, 30);
            this.navLink5.Dock = System.Windows.Forms.DockStyle.Top;
            this.navLink5.Name = "navLink5";
            this.navLink5.DispText = "navLink5";
            this.navLink5.Size = new System.Drawing.Size(205, 30);
            this.navLink6.Dock = System.Windows.Forms.DockStyle.Top;
            this.navLink6.Name = "navLink6";
            this.navLink6.DispText = "navLink6";
            this.navLink6.Size = new System.Drawing.Size(205, 30);
            this.navLink7.Dock = System.Windows.Forms.DockStyle.Top;
            this.navLink7.Name = "navLink7";
            this.navLink7.DispText = "navLink7";
            this.navLink7.Size = new System.Drawing.Size(205, 30);
            this.navLink8.Dock = System.Windows.Forms.DockStyle.Top;
            this.navLink8.Name = "navLink8";
            this.navLink8.DispText = "navLink8";
            this.navLink8.Size = new System.Drawing.Size(205, 30);
            this.navLink9.Dock = System.Windows.Forms.DockStyle.Top;
            this.navLink9.Name = "navLink9";
            this.navLink9.DispText = "navLink9";
            this.navLink9.Size = new System.Drawing.Size(205, 30);
            this.navLink10.Dock = System.Windows.Forms.DockStyle.Top;
            this.navLink10.Name = "navLink10";
            this.navLink10.DispText = "navLink10";
            this.navLink10.Size = new System.Drawing.Size(205, 30);
            this.navLink11.Dock = System.Windows.Forms.DockStyle.Top;
            this.navLink11.Name = "navLink11";
            this.navLink11.DispText = "navLink11";
            this.navLink11.Size = new System.Drawing.Size(205, 30);
            this.navLink12.Dock = System.Windows.Forms.DockStyle.Top;
            this.navLink12.Name = "navLink12";
            this.navLink12.DispText = "navLink12";
            this.navLink12.Size = new System.Drawing.Size(205, 30);
            this.navLink13.Dock = System.Windows.Forms.DockStyle.Top;
            this.navLink13.Name = "navLink13";
            this.navLink13.DispText = "navLink13";
            this.navLink13.Size = new System.Drawing.Size(205, 30);
            this.navLink14.Dock = System.Windows.Forms.DockStyle.Top;
            this.navLink14.Name = "navLink14";
            this.navLink14.DispText = "navLink14";
            this.navLink14.Size = new System.Drawing.Size(205, 30);
            this.navLink15.Dock = System.Windows.Forms.DockStyle.Top;
            this.navLink15.Name = "navLink15";
            this.navLink15.DispText = "navLink15";
            this.navLink15.Size = new System.Drawing.Size(205, 30);
            this.navLink16.Dock = System.Windows.Forms.DockStyle.Top;
            this.navLink16.Name = "navLink16";
            this.navLink16.DispText = "navLink16";
            this.navLink16.Size = new System.Drawing.Size(205, 30);
            this.navLink17.Dock = System.Windows.Forms.DockStyle.Top;
            this.navLink17.Name = "navLink17";
            this.navLink17.DispText = "navLink17";
            this.navLink17.Size = new System.Drawing.Size(205, 30);
            this.navLink18.Dock = System.Windows.Forms.DockStyle.Top;
            this.navLink18.Name = "navLink18";
            this.navLink18.DispText = "navLink18";
            this.navLink18.Size = new System.Drawing.Size(205, 30);
            this.navLink19.Dock = System.Windows.Forms.DockStyle.Top;
            this.navLink19.Name = "navLink19";
            this.navLink19.DispText = "navLink19";
            this.navLink19.Size = new System.Drawing.Size(205, 30);
            this.navLink20.Dock = System.Windows.Forms.DockStyle.Top;
            this.navLink20.Name = "navLink20";
            this.navLink20.DispText = "navLink20";
            this.navLink20.Size = new System.Drawing.Size(205, 30);
            this.navLink21.Dock = System.Windows.Forms.DockStyle.Top;
            this.navLink21.Name = "navLink21";
            this.navLink21.DispText = "navLink21";
            this.navLink21.Size = new System.Drawing.Size(205, 30);
            this.navLink22.Dock = System.Windows.Forms.DockStyle.Top;
            this.navLink22.Name = "navLink22";
            this.navLink22.DispText = "navLink22";
            this.navLink22.Size = new System.Drawing.Size(205, 30);
            this.navLink23.Dock = System.Windows.Forms.DockStyle.Top;
            this.navLink23.Name = "navLink23";
            this.navLink23.DispText = "navLink23";
            this.navLink23.Size = new System.Drawing.Size(205, 30);
            this.navLink24.Dock = System.Windows.Forms.DockStyle.Top;
            this.navLink24.Name = "navLink24";
            this.navLink24.DispText = "navLink24";
            this.navLink24.Size = new System.Drawing.Size(205, 30);
            this.navLink25.Dock = System.Windows.Forms.DockStyle.Top;
            this.navLink25.Name = "navLink25";
            this.navLink25.DispText = "navLink25";
            this.navLink25.Size = new System.Drawing.Size(205, 30);
            this.navLink26.Dock = System.Windows.Forms.DockStyle.Top;
            this.navLink26.Name = "navLink26";
            this.navLink26.DispText = "navLink26";
            this.navLink26.Size = new System.Drawing.Size(205, 30);
            this.navLink27.Dock = System.Windows.Forms.DockStyle.Top;
            this.navLink27.Name = "navLink27";
            this.navLink27.DispText = "navLink27";
            this.navLink27.Size = new System.Drawing.Size(205, 30);
            this.navLink28.Dock = System.Windows.Forms.DockStyle.Top;
            this.navLink28.Name = "navLink28";
            this.navLink28.DispText = "navLink28";
            this.navLink28.Size = new System.Drawing.Size(205, 30);
            this.navLink29.Dock = System.Windows.Forms.DockStyle.Top;
            this.navLink29.Name = "navLink29";
            this.navLink29.DispText = "navLink29";
            this.navLink29.Size = new System.Drawing.Size(205, 30);
            this.navLink30.Dock = System.Windows.Forms.DockStyle.Top;
            this.navLink30.Name = "navLink30";
            this.navLink30.DispText = "navLink30";
            this.navLink30.Size = new System.Drawing.Size(205, 30);
            this.navLink31.Dock = System.Windows.Forms.DockStyle.Top;
            this.navLink31.Name = "navLink31";
            this.navLink31.DispText = "navLink31";
            this.navLink31.Size = new System.Drawing.Size(205, 30);
            this.navLink32.Dock = System.Windows.Forms.DockStyle.Top;
            this.navLink32.Name = "navLink32";
            this.navLink32.DispText = "navLink32";
            this.navLink32.Size = new System.Drawing.Size(205, 30);
            this.navLink33.Dock = System.Windows.Forms.DockStyle.Top;
            this.navLink33.Name = "navLink33";
            this.navLink33.DispText = "navLink33";
            this.navLink33.Size = new System.Drawing.Size(205, 30);
            this.navLink34.Dock = System.Windows.Forms.DockStyle.Top;
            this.navLink34.Name = "navLink34";
            this.navLink34.DispText = "navLink34";
            this.navLink34.Size = new System.Drawing.Size(205, 30);
            this.navLink35.Dock = System.Windows.Forms.DockStyle.Top;
            this.navLink35.Name = "navLink35";
            this.navLink35.DispText = "navLink35";
            this.navLink35.Size = new System.Drawing.Size(205, 30);
            this.navLink36.Dock = System.Windows.Forms.DockStyle.Top;
            this.navLink36.Name = "navLink36";
            this.navLink36.DispText = "navLink36";
            this.navLink36.Size = new System.Drawing.Size(205, 30);
            this.navLink37.Dock = System.Windows.Forms.DockStyle.Top;
            this.navLink37.Name = "navLink37";
            this.navLink37.DispText = "navLink37";
            this.navLink37.Size = new System.Drawing.Size(205, 30);
            this.menuTree.Dock = System.Windows.Forms.DockStyle.Top;
            this.menuTree.Name = "menuTree";
            this.menuTree.Size = new System.Drawing.Size(205, 300);
            // 
            // panelHome
            // 
            this.panelHome.Controls.Add(this.uscHome);
            this.panelHome.Controls.Add(this.pnlExit);
            this.panelHome.Controls.Add(this.pnlSystem);
            this.panelHome.Controls.Add(this.pnlBasic);
            this.panelHome.Controls.Add(this.pnlReport);
            this.panelHome.Controls.Add(this.pnlBusiness);
            this.panelHome.Controls.Add(this.pnlWordLogin);
            this.panelHome.Location = new System.Drawing.Point(0, 0);
            this.panelHome.Name = "panelHome";
            this.panelHome.Size = new System.Drawing.Size(0, 0);
            this.panelHome.TabIndex = 7;
            this.pnlWordLogin.Controls.Add(this.rtxtMemo);
            this.pnlWordLogin.Controls.Add(this.toolStripMemo);
            this.pnlWordLogin.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWordLogin.Name = "pnlWordLogin";
            this.pnlWordLogin.Size = new System.Drawing.Size(400, 40);
            this.pnlBusiness.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBusiness.Name = "pnlBusiness";
            this.pnlBusiness.Size = new System.Drawing.Size(400, 40);
            this.pnlReport.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReport.Name = "pnlReport";
            this.pnlReport.Size = new System.Drawing.Size(400, 40);
            this.pnlBasic.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBasic.Name = "pnlBasic";
            this.pnlBasic.Size = new System.Drawing.Size(400, 40);
            this.pnlSystem.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSystem.Name = "pnlSystem";
            this.pnlSystem.Size = new System.Drawing.Size(400, 40);
            this.pnlExit.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlExit.Name = "pnlExit";
            this.pnlExit.Size = new System.Drawing.Size(400, 40);
            this.uscHome.Dock = System.Windows.Forms.DockStyle.Top;
            this.uscHome.Name = "uscHome";
            this.uscHome.Size = new System.Drawing.Size(400, 40);
            this.panelTitle.Controls.Add(this.picSetting);
            this.panelTitle.Controls.Add(this.picUserAdmin);
            this.panelTitle.Controls.Add(this.picChangePass);
            this.panelTitle.Controls.Add(this.picLogin);
            this.uscHome.Controls.Add(this.lblPreversion);
            this.uscHome.Controls.Add(this.lblCopyRight);
            this.uscHome.Controls.Add(this.lblAlert);
            this.uscHome.Controls.Add(this.lblCompanyName);
            this.picSetting.Dock = System.Windows.Forms.DockStyle.Right;
            this.picSetting.Name = "picSetting";
            this.picSetting.Size = new System.Drawing.Size(40, 40);
            this.picSetting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picSetting.TabStop = false;
            this.picUserAdmin.Dock = System.Windows.Forms.DockStyle.Right;
            this.picUserAdmin.Name = "picUserAdmin";
            this.picUserAdmin.Size = new System.Drawing.Size(40, 40);
            this.picUserAdmin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picUserAdmin.TabStop = false;
            this.picChangePass.Dock = System.Windows.Forms.DockStyle.Right;
            this.picChangePass.Name = "picChangePass";
            this.picChangePass.Size = new System.Drawing.Size(40, 40);
            this.picChangePass.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picChangePass.TabStop = false;
            this.picLogin.Dock = System.Windows.Forms.DockStyle.Right;
            this.picLogin.Name = "picLogin";
            this.picLogin.Size = new System.Drawing.Size(40, 40);
            this.picLogin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picLogin.TabStop = false;
            this.lblPreversion.AutoSize = true;
            this.lblPreversion.Name = "lblPreversion";
            this.lblPreversion.Text = "";
            this.lblCopyRight.AutoSize = true;
            this.lblCopyRight.Name = "lblCopyRight";
            this.lblCopyRight.Text = "";
            this.lblAlert.AutoSize = true;
            this.lblAlert.Name = "lblAlert";
            this.lblAlert.Text = "";
            this.lblCompanyName.AutoSize = true;
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Text = "";
            this.rtxtMemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtMemo.Name = "rtxtMemo";
            this.rtxtMemo.Text = "";
            // 
            // toolStripMemo
            // 
            this.toolStripMemo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripButton,
                this.toolStripButtonItalic,
                this.toolStripButtonUnderLine,
                this.toolStripButtonFont,
                this.toolStripButtonBGColor,
                this.toolStripButtonForeColor,
                this.toolStripButtonLeft,
                this.toolStripButtonCenter,
                this.toolStripButtonRight,
                this.toolStripButtonIndent,
                this.toolStripButtonOutIndent,
                this.toolStripButtonUl,
                this.toolStripButtonStrikeLine,
                this.toolStripButtonSubScript,
                this.toolStripButtonSuperScript,
                this.toolStripButtonPic,
                this.toolStripButtonPrint,
                this.toolStripButtonSearch,
                this.toolStripButtonDel,
                this.toolStripButtonFontSize,
                this.toolStripButtonSelectAll,
                this.btnPrintDenovate});
            this.toolStripMemo.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStripMemo.Name = "toolStripMemo";
            this.toolStripMemo.TabIndex = 1;
            // 
            // tabControlMain
            // 
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.TabIndex = 4;
            // 
            // timerMenu, timerFadeIn
            // 
            this.timerMenu.Interval = 10;
            this.timerFadeIn.Interval = 15;
            // 
            // events
            // 
            this.Load += this.frmMain_Load;
            this.FormClosing += this.frmMain_FormClosing;
            this.PartnerAccountsMenu.Click += this.PartnerAccountsMenu_Click;
            this.SuppliersMenu.Click += this.SuppliersMenu_Click;
            this.CustomersMenu.Click += this.CustomersMenu_Click;
            this.barButtonItem24.Click += this.barButtonItem24_ItemClick;
            this.PurchaseStockInMenu.Click += this.PurchaseStockInMenu_Click;
            this.PurchaseReturnMenu.Click += this.PurchaseReturnMenu_Click;
            this.SalesMenu.Click += this.SalesMenu_Click;
            this.AboutMenu.Click += this.AboutMenu_Click;
            this.SalesReturnMenu.Click += this.SalesReturnMenu_Click;
            this.BaseInfoMenu.Click += this.BaseInfoMenu_Click;
            this.DepartmentMenu.Click += this.DepartmentMenu_Click;
            this.StockInMenu.Click += this.StockInMenu_Click;
            this.StockInReturnMenu.Click += this.StockInReturnMenu_Click;
            this.IssueMenu.Click += this.IssueMenu_Click;
            this.IssueReturnMenu.Click += this.IssueReturnMenu_Click;
            this.ReceivableMenu.Click += this.ReceivableMenu_Click;
            this.PayableMenu.Click += this.PayableMenu_Click;
            this.ReceiptMenu.Click += this.ReceiptMenu_Click;
            this.PaymentMenu.Click += this.PaymentMenu_Click;
            this.ExitMenu.Click += this.ExitMenu_Click;
            this.EmptyMenuA.Click += this.EmptyMenuA_Click;
            this.SalesSummaryMenu.Click += this.SalesSummaryMenu_Click;
            this.EmptyMenuB.Click += this.EmptyMenuB_Click;
            this.StockInSummaryMenu.Click += this.StockInSummaryMenu_Click;
            this.EmptyMenuC.Click += this.EmptyMenuC_Click;
            this.menuItemASRuku.Click += this.menuItemASRuku_Click;
            this.menuItemLYRuku.Click += this.menuItemLYRuku_Click;
            this.menuItemBackup.Click += this.menuItemBackup_Click;
            this.menuItemKehuWangLaiZhangDanMingXi.Click += this.menuItemKehuWangLaiZhangDanMingXi_Click;
            this.menuItemGongYingShangWangLaiZhangDanMingXi.Click += this.menuItemGongYingShangWangLaiZhangDanMingXi_Click;
            this.menuItemDataTranlate.Click += this.menuItemDataTranlate_Click;
            this.menuItemMax.MouseDown += this.menuItemMax_Click;
            this.menuItemSet.Click += this.menuItemSet_Click;
            this.toolStripButton.Click += this.toolStripButton_Click;
            this.toolStripButtonItalic.Click += this.toolStripButton_Click;
            this.toolStripButtonUnderLine.Click += this.toolStripButton_Click;
            this.toolStripButtonFont.Click += this.toolStripButton_Click;
            this.toolStripButtonBGColor.Click += this.toolStripButton_Click;
            this.toolStripButtonForeColor.Click += this.toolStripButton_Click;
            this.toolStripButtonLeft.Click += this.toolStripButton_Click;
            this.toolStripButtonCenter.Click += this.toolStripButton_Click;
            this.toolStripButtonRight.Click += this.toolStripButton_Click;
            this.toolStripButtonIndent.Click += this.toolStripButton_Click;
            this.toolStripButtonOutIndent.Click += this.toolStripButton_Click;
            this.toolStripButtonUl.Click += this.toolStripButton_Click;
            this.toolStripButtonStrikeLine.Click += this.toolStripButton_Click;
            this.toolStripButtonSubScript.Click += this.toolStripButton_Click;
            this.toolStripButtonSuperScript.Click += this.toolStripButton_Click;
            this.toolStripButtonPic.Click += this.toolStripButton_Click;
            this.toolStripButtonPrint.Click += this.toolStripButton_Click;
            this.toolStripButtonSearch.Click += this.toolStripButton_Click;
            this.toolStripButtonDel.Click += this.toolStripButton_Click;
            this.toolStripButtonFontSize.Click += this.toolStripButton_Click;
            this.toolStripButtonSelectAll.Click += this.toolStripButton_Click;
            this.menuItemPicText.Click += this.menuItemPicText_Click;
            this.menuItemPreviewDialog.Click += this.menuItemPreviewDialog_Click;
            this.btnPrintDenovate.Click += this.btnPrintDenovate_Click;
            this.menuItemDownloadExcelFromLog.Click += this.menuItemDownloadExcelFromLog_Click;
            this.menuItemDownloadExcelFromLogSRuku.Click += this.menuItemDownloadExcelFromLogSRuku_Click;
            this.menuItemDownloadExcelFromLogRuku.Click += this.menuItemDownloadExcelFromLogRuku_Click;
            this.menuItemDownloadExcelFromLogXiaoshou.Click += this.menuItemDownloadExcelFromLogXiaoshou_Click;
            this.menuItemDownloadExcelFromMenuLog.Click += this.menuItemDownloadExcelFromMenuLog_Click;
            this.menuItemKuanLiuSh.Click += this.menuItemKuanLiuSh_Click;
            this.menuItemPicSet.Click += this.menuItemPicSet_Click;
            this.m_quanxian_6Item.Click += this.m_quanxian_6;
            this.m_quanxian_14Item.Click += this.m_quanxian_14;
            this.m_quanxian_17Item.Click += this.m_quanxian_17;
            this.m_quanxian_26Item.Click += this.m_quanxian_26;
            this.m_quanxian_28Item.Click += this.m_quanxian_28;
            this.m_quanxian_59Item.Click += this.m_quanxian_59;
            this.m_quanxian_63Item.Click += this.m_quanxian_63;
            this.m_quanxian_60Item.Click += this.m_quanxian_60;
            this.m_quanxian_66Item.Click += this.m_quanxian_66;
            this.m_quanxian_61Item.Click += this.m_quanxian_61;
            this.m_quanxian_62Item.Click += this.m_quanxian_62;
            this.m_quanxian_64Item.Click += this.m_quanxian_64;
            this.m_quanxian_65Item.Click += this.m_quanxian_65;
            this.tsmiUserLog.Click += this.tsmiUserLog_Click;
            this.tsmiUserPswChange.Click += this.tsmiUserPswChange_Click;
            this.frmFP_tsmi.Click += this.frmFP_tsmi_Click;
            this.tsmiFPCaiGouSum.Click += this.tsmiFPCaiGouSum_Click;
            this.tsmiFPXiaoGouSum.Click += this.tsmiFPXiaoGouSum_Click;
            this.tsmiCaiGouXunJia.Click += this.tsmiCaiGouXunJia_Click;
            this.tsmiXuPan.Click += this.tsmiXuPan_Click;
            this.tsmiDownLoadFile.Click += this.tsmiDownLoadFile_Click;
            this.tsmiMaintainSum.Click += this.tsmiMaintainSum_Click;
            this.tsmiMaintain.Click += this.tsmiMaintain_Click;
            this.tsmiMaintainOver.Click += this.tsmiMaintainOver_Click;
            this.tsmiPreRuku.Click += this.tsmiPreRuku_Click;
            this.tsmiPreRukuSum.Click += this.tsmiPreRukuSum_Click;
            this.tsmiOrder.Click += this.tsmiOrder_Click;
            this.加工点ToolStripMenuItem.Click += this.加工点ToolStripMenuItem_Click;
            this.退货ToolStripMenuItem.Click += this.退货ToolStripMenuItem_Click;
            this.tsmiPlanRuku.Click += this.tsmiPlanRuku_Click;
            this.tsmiPlanSRuku.Click += this.tsmiPlanSRuku_Click;
            this.mnuSysSetProject.Click += this.mnuSysSetProject_Click;
            this.mnuCloseAll.Click += this.mnuCloseAll_Click;
            this.mnuProject.Click += this.mnuProject_Click;
            this.mnuUser.Click += this.mnuUser_Click;
            this.mnuUserGroup.Click += this.mnuUserGroup_Click;
            this.mnuRuChuKuManage.Click += this.mnuRuChuKuManage_Click;
            this.mnuXiaoShouChuKu.Click += this.mnuXiaoShouChuKu_Click;
            this.mnuGoodsDiaobo.Click += this.mnuGoodsDiaobo_Click;
            this.mnuPlanManage.Click += this.mnuPlanManage_Click;
            this.mnuGoodsDisp.Click += this.mnuGoodsDisp_Click;
            this.mnuDeleteAllOrderNO.Click += this.mnuDeleteAllOrderNO_Click;
            this.mnuSysServerSet.Click += this.mnuSysServerSet_Click;
            this.mnuOrderSale.Click += this.mnuOrderSale_Click;
            this.mnuSysServerInfo.Click += this.mnuSysServerInfo_Click;
            this.mnuDataBackup.Click += this.mnuDataBackup_Click;
            this.mnuDataImport.Click += this.mnuDataImport_Click;
            this.mnuBaseData.Click += this.mnuBaseData_Click;
            this.mnuGoodsFenLeiTree.Click += this.mnuGoodsFenLeiTree_Click;
            this.tsmi_goodsFuzhuPanDian.Click += this.tsmi_goodsFuzhuPanDian_Click;
            this.tsmi_goodsFuzhuSunYi.Click += this.tsmi_goodsFuzhuSunYi_Click;
            this.tsmi_check_rk_no_price.Click += this.tsmi_check_rk_no_price_Click;
            this.tsmi_check_rk_has_price.Click += this.tsmi_check_rk_has_price_Click;
            this.tsmi_check_xiaoshou_no_price.Click += this.tsmi_check_xiaoshou_no_price_Click;
            this.tsmi_check_xiaoshou_has_price.Click += this.tsmi_check_xiaoshou_has_price_Click;
            this.tsmi_order_sum.Click += this.tsmi_order_sum_Click;
            this.tsmi_jiecun.Click += this.tsmi_jiecun_Click;
            this.tsmi_xiaoshou_fp.Click += this.tsmi_xiaoshou_fp_Click;
            this.tsmi_supplyer_fenlei.Click += this.tsmi_supplyer_fenlei_Click;
            this.menuTree.NodeMouseClick += this.tv_AfterSelect;
            this.数据统计.Click += this.数据统计Click;
            this.boWizard.Click += this.boWizard_Click;
            this.cboWizard.Click += this.cboWizard_Click;
            this.cboVersionUpdate.Click += this.cboVersionUpdate_Click;
            this.biPlanManage.Click += this.biPlanManage_Click;
            this.biPostFormManageEdit.Click += this.biPostFormManageEdit_Click;
            this.biGoodsInfo.Click += this.biGoodsInfo_Click;
            this.biStaffInfo.Click += this.biStaffInfo_Click;
            this.biGoodsPetrochemical.Click += this.biGoodsPetrochemical_Click;
            this.biGoodsKC.Click += this.biGoodsKC_Click;
            this.cjKCForm.Click += this.cjKCForm_Click;
            this.stPanDian.Click += this.stPanDian_Click;
            this.menuitemSunYiShenHe.Click += this.menuitemSunYiShenHe_Click;
            this.stPlanRuKu.Click += this.stPlanRuKu_Click;
            this.stPlanSRuKu.Click += this.stPlanSRuKu_Click;
            this.stGoodColor.Click += this.stGoodColor_Click;
            this.menuitemKuanType.Click += this.menuitemKuanType_Click;
            this.menuitemKuanProject.Click += this.menuitemKuanProject_Click;
            this.menuitemHomePage.Click += this.menuitemHomePage_Click;
            this.stUpate.Click += this.stUpate_Click;
            this.menuitemSupplyAreaInfo.Click += this.menuitemSupplyAreaInfo_Click;
            this.stLookLog.Click += this.stLookLog_Click;
            this.menuitemBakDbImg.Click += this.menuitemBakDbImg_Click;
            this.stRuku.Click += this.stRuku_Click;
            this.stChuku.Click += this.stChuku_Click;
            this.PurchaseStockInRequestsItem.Click += this.OpenPurchaseStockInRequests;
            this.ReturnStockInManageItem.Click += this.OpenReturnStockInManage;
            this.GoodsLoadItem.Click += this.OpenGoodsLoad;
            this.GoodsLoadManageItem.Click += this.OpenGoodsLoadManage;
            this.GoodsLoadProgressItem.Click += this.OpenGoodsLoadProgress;
            this.GoodsLoadReturnsItem.Click += this.OpenGoodsLoadReturns;
            this.IssueAddItem.Click += this.OpenIssueAdd;
            this.HelpFileItem.Click += this.OpenHelpFile;
            this.ClearTestDataItem.Click += this.ClearTestData;
            this.OperationLogItem.Click += this.OpenOperationLog;
            this.PurchaseOrderReceiptItem.Click += this.OpenPurchaseOrderReceipt;
            this.PurchaseOrderForwardItem.Click += this.ForwardToPurchaseOrder;
            this.SupplierOrdersItem.Click += this.OpenSupplierOrders;
            this.PurchaseOrderItem.Click += this.OpenPurchaseOrder;
            this.VersionManageItem.Click += this.OpenVersionManage;
            this.UserPageManageItem.Click += this.OpenUserPageManage;
            this.menuItemJianYanReport.Click += this.menuItemJianYanReport_Click;
            this.menuProcessManageMakerOrder.Click += this.menuProcessManageMakerOrder_Click;
            this.menuProcessManageMakerPlan.Click += this.menuProcessManageMakerPlan_Click;
            this.menuItemProcessManageAllUp.Click += this.menuItemProcessManageAllUp_Click;
            this.menuItemProcessManageReBack.Click += this.menuItemProcessManageReBack_Click;
            this.menuProcessManageChangeStatus.Click += this.menuProcessManageChangeStatus_Click;
            this.menuItemDigProduceOrderManage.Click += this.menuItemDigProduceOrderManage_Click;
            this.menuItemProcessManageMakerPlanChange.Click += this.menuItemProcessManageMakerPlanChange_Click;
            this.menuItemProcessManageMakerPlanChange2.Click += this.menuItemProcessManageMakerPlanChange2_Click;
            this.menuItemProcessManageMakerPlanChangeAll.Click += this.menuItemProcessManageMakerPlanChangeAll_Click;
            this.menuItemProcessManageMakerPlanChangeAll2.Click += this.menuItemProcessManageMakerPlanChangeAll2_Click;
            this.menuItemProcessAudit.Click += this.menuItemProcessAudit_Click;
            this.menuItemProcessAudit2.Click += this.menuItemProcessAudit2_Click;
            this.menuItemJianYanReport_Shenhe.Click += this.menuItemJianYanReport_Shenhe_Click;
            this.jhcl.Click += this.jhcl_Click;
            this.kafk.Click += this.kafk_Click;
            this.lyppsp.Click += this.lyppsp_Click;
            this.lzddsh.Click += this.lzddsh_Click;
            this.SimStockInIssueButton.Click += this.SimStockInIssueButton_Click;
            this.SimStockOutApprovalButton.Click += this.SimStockOutApprovalButton_Click;
            this.OutRequestReviewButton.Click += this.OutRequestReviewButton_Click;
            this.OutReturnReviewButton.Click += this.OutReturnReviewButton_Click;
            this.InRequestReviewButton.Click += this.InRequestReviewButton_Click;
            this.InReturnReviewButton.Click += this.InReturnReviewButton_Click;
            this.ClientGoodsDispatchMenu.Click += this.ClientGoodsDispatchMenu_Click;
            this.ClientGoodsReturnMenu.Click += this.ClientGoodsReturnMenu_Click;
            this.ClientGoodsRecoveryMenu.Click += this.ClientGoodsRecoveryMenu_Click;
            this.OpenWTInManage.Click += this.OpenWTInManage_Click;
            this.OpenWWLingyong.Click += this.OpenWWLingyong_Click;
            this.OpenWWSRuku.Click += this.OpenWWSRuku_Click;
            this.OpenWNSRuku.Click += this.OpenWNSRuku_Click;
            this.OpenWNChuku.Click += this.OpenWNChuku_Click;
            this.OpenWTOutManageFull.Click += this.OpenWTOutManageFull_Click;
            this.OpenWTInManageFull.Click += this.OpenWTInManageFull_Click;
            this.OpenWTInManagePartial.Click += this.OpenWTInManagePartial_Click;
            this.OpenWTOutManagePartial.Click += this.OpenWTOutManagePartial_Click;
            this.OpenWWChukuSum.Click += this.OpenWWChukuSum_Click;
            this.OpenWNRukuSum.Click += this.OpenWNRukuSum_Click;
            this.OpenWNChukuSum.Click += this.OpenWNChukuSum_Click;
            this.menuDictionary.Click += this.menuDictionary_Click;
            this.btnMenuSwitch.Click += this.btnMenuSwitch_Click;
            this.timerMenu.Tick += this.timerMenu_Tick;
            this.btnOpenLink.Click += this.btnOpenLink_Click;
            this.menuCommand.Click += this.menuCommand_Click;
            this.btnHome.Click += this.btnHome_Click;
            this.panelLeft.Paint += this.panelLeft_Paint;
            this.panelHome.Paint += this.panelHome_Paint;
            this.picUser.Click += this.picUser_Click;
            this.lblUser.Click += this.lblUser_Click;
            this.noAction1.Click += this.noAction1_Click;
            this.noAction2.Click += this.noAction2_Click;
            this.noAction3.Click += this.noAction3_Click;
            this.noAction4.Click += this.noAction4_Click;
            this.noAction5.Click += this.noAction5_Click;
            this.noAction6.Click += this.noAction6_Click;
            this.noAction7.Click += this.noAction7_Click;
            this.noAction8.Click += this.noAction8_Click;
            this.noAction9.Click += this.noAction9_Click;
            this.panelClose.MouseEnter += this.panelClose_MouseEnter;
            this.panelClose.MouseLeave += this.panelClose_MouseLeave;
            this.picClose.MouseEnter += this.picClose_MouseEnter;
            this.picClose.MouseLeave += this.picClose_MouseLeave;
            this.panelClose.Click += this.panelClose_Click;
            this.picClose.Click += this.picClose_Click;
            this.panelButton2.MouseEnter += this.panelButton2_MouseEnter;
            this.panelButton2.MouseLeave += this.panelButton2_MouseLeave;
            this.picButton2.MouseEnter += this.picButton2_MouseEnter;
            this.picButton2.MouseLeave += this.picButton2_MouseLeave;
            this.panelButton3.MouseEnter += this.panelButton3_MouseEnter;
            this.panelButton3.MouseLeave += this.panelButton3_MouseLeave;
            this.picButton3.MouseEnter += this.picButton3_MouseEnter;
            this.picButton3.MouseLeave += this.picButton3_MouseLeave;
            this.panelMinimize.Click += this.panelMinimize_Click;
            this.picMinimize.Click += this.picMinimize_Click;
            this.panelMaximize.Click += this.panelMaximize_Click;
            this.picMaximize.Click += this.picMaximize_Click;
            this.panelTitle.MouseDown += this.panelTitle_MouseDown;
            this.panelTitle.MouseUp += this.panelTitle_MouseUp;
            this.panelTitle.MouseMove += this.panelTitle_MouseMove;
            this.tabControlMain.MouseDown += this.tabControl_MouseDown;
            this.tabControlMain.MouseMove += this.tabControl_MouseMove;
            this.tabControlMain.MouseUp += this.tabControl_MouseUp;
            this.panelTitle.MouseDoubleClick += this.panelTitle_MouseDoubleClick;
            // Each page tab says "双击关闭": a double click closes the current page.
            this.tabControlMain.MouseDoubleClick += (sender, e) => this.CloseCurrentTab();
            this.timerFadeIn.Tick += this.timerFadeIn_Tick;
            this.noAction10.Click += this.noAction10_Click;
            this.menuTask1.Click += this.menuTask1_Click;
            this.menuTask2.Click += this.menuTask2_Click;
            this.menuInitDatabase.Click += this.menuInitDatabase_Click;
            this.menuUpgradeDatabase.Click += this.menuUpgradeDatabase_Click;
            this.picHome.MouseEnter += this.picHome_MouseEnter;
            this.picHome.MouseLeave += this.picHome_MouseLeave;
            this.tMenu_SelrPaifa.Click += this.tMenu_SelrPaifa_Click;
            this.tMenu_SelrPaifa.MouseDown += this.tMenu_SelrPaifa_MouseDown;
            this.toolWuziBaofei.DropDownOpening += this.toolWuziBaofei_DropDownOpening;
            this.toolWuziBaofei.MouseDown += this.toolWuziBaofei_MouseDown;
            this.tbtnyiwu_diao.Click += this.tbtnyiwu_diao_Click;
            this.tMenu_ywsenh_diao.Click += this.tMenu_ywsenh_diao_Click;
            this.tMenu_Serach_BaoFeiOut.Click += this.tMenu_Serach_BaoFeiOut_Click;
            this.tMenu_Search_BaoFeiIn.Click += this.tMenu_Search_BaoFeiIn_Click;
            this.tMenu_SearchWuziBF.Click += this.tMenu_SearchWuziBF_Click;
            this.tMenu_BaoFeiShenHe.Click += this.tMenu_BaoFeiShenHe_Click;
            this.tMenu_SelrPaifa.Click += this.tMenu_SelrPaifa_Click_1;
            this.cmdWWKD.Click += this.cmdWWKD_Click;
            this.cmdRuKuShenHeManageHavePrice.Click += this.cmdRuKuShenHeManageHavePrice_Click;
            this.cmdRuKuShenHeManageNoPrice.Click += this.cmdRuKuShenHeManageNoPrice_Click;
            this.cmdXiaoshouShenHeManageHavePrice.Click += this.cmdXiaoshouShenHeManageHavePrice_Click;
            this.cmdXiaoshouShenHeManageNoPrice.Click += this.cmdXiaoshouShenHeManageNoPrice_Click;
            this.cmdDiaoBo.Click += this.cmdDiaoBo_Click;
            this.cmdWWChuRukuSum.Click += this.cmdWWChuRukuSum_Click;
            this.cmdWNChuRukuSum.Click += this.cmdWNChuRukuSum_Click;
            this.cmdTableAdd.Click += this.cmdTableAdd_Click;
            this.cmdBatchNo.Click += this.cmdBatchNo_Click;
            this.cmdBatchNoSearch.Click += this.cmdBatchNoSearch_Click;
            this.cmdBatchNoZhuiSu.Click += this.cmdBatchNoZhuiSu_Click;
            this.cmdUseSystem.Click += this.cmdUseSystem_Click;
            this.cmdUserManual.Click += this.cmdUserManual_Click;
            this.cmdWebSite.Click += this.cmdWebSite_Click;
            this.cmdContact.Click += this.cmdContact_Click;
            this.cmdOpenExeDir.Click += this.cmdOpenExeDir_Click;
            this.cmdMenuAction6.Click += this.cmdMenuAction6_Click;
            this.cmdMenuAction7.Click += this.cmdMenuAction7_Click;
            this.预入库ToolStripMenuItem.Click += this.预入库ToolStripMenuItem_Click;
            this.toolStripButton1.Click += this.toolStripButton1_Click;
            this.toolStripButton2.Click += this.toolStripButton2_Click;
            this.toolStripButton3.Click += this.toolStripButton3_Click;
            this.toolStripButton4.Click += this.toolStripButton4_Click;
            this.toolStripButton5.Click += this.toolStripButton5_Click;
            this.toolStripButton6.Click += this.toolStripButton6_Click;
            this.toolStripButton7.Click += this.toolStripButton7_Click;
            this.toolStripButton8.Click += this.toolStripButton8_Click;
            this.toolStripButton9.Click += this.toolStripButton9_Click;
            this.toolStripButton10.Click += this.toolStripButton10_Click;
            this.ToolStripMenuItem_入库管理.Click += this.ToolStripMenuItem_入库管理_Click;
            this.ToolStripMenuItem_出库管理.Click += this.ToolStripMenuItem_出库管理_Click;
            this.退出ToolStripMenu.Click += this.退出ToolStripMenu_Click_1;
            this.toolStripButton11.Click += this.toolStripButton11_Click;
            this.ToolStripMenuItem_货币管理.Click += this.ToolStripMenuItem_货币管理_Click;
            this.ToolStripMenuItem_日报表.Click += this.ToolStripMenuItem_日报表_Click;
            this.ToolStripMenuItem_收入支出.Click += this.ToolStripMenuItem_收入支出_Click;
            this.ToolStripMenuItem_库存查询报表.Click += this.ToolStripMenuItem_库存查询报表_Click;
            this.ToolStripMenu_入库报表.Click += this.ToolStripMenu_入库报表_Click;
            this.ToolStripMenu_出库报表.Click += this.ToolStripMenu_出库报表_Click;
            this.toolStripMenuItem1.Click += this.toolStripMenuItem1_Click;
            this.ToolStripMenu_入库明细表.Click += this.ToolStripMenu_入库明细表_Click;
            this.ToolStripMenu_出库明细表.Click += this.ToolStripMenu_出库明细表_Click;
            this.ToolStripMenu_销售报表.Click += this.ToolStripMenu_销售报表_Click;
            this.ToolStripMenu_退货报表.Click += this.ToolStripMenu_退货报表_Click;
            this.ToolStripMenuItem_商品明细表.Click += this.ToolStripMenuItem_商品明细表_Click;
            this.ToolStripMenu_商品库存帐.Click += this.ToolStripMenu_商品库存帐_Click;
            this.ToolStripMenu_导出数据.Click += this.ToolStripMenu_导出数据_Click;
            this.toolStripMenuItem2.Click += this.toolStripMenuItem2_Click;
            this.toolStripMenuItem3.Click += this.toolStripMenuItem3_Click;
            this.toolStripMenuItem4.Click += this.toolStripMenuItem4_Click;
            this.toolStripMenuItem5.Click += this.toolStripMenuItem5_Click;
            this.ToolStripMenu_导出数据.Click += this.ToolStripMenu_导出数据_Click_1;
            this.ToolStripMenu_支账本.Click += this.ToolStripMenu_支账本_Click;
            this.ToolStripMenuItem_项目明细报表.Click += this.ToolStripMenuItem_项目明细报表_Click;
            this.Btn_IO_FormControl.Click += this.Btn_IO_FormControl_Load;
            this.Btn_IO_FormItem.Click += this.Btn_IO_FormItem_Load;
            this.Btn_BF_Item_Manage.Click += this.Btn_BF_Item_Manage_Load;
            this.Btn_HT_HuiTiao_Manage.Click += this.Btn_HT_HuiTiao_Manage_Load;
            this.Btn_LP_Item_Manage.Click += this.Btn_LP_Item_Manage_Load;
            this.Btn_HD_User_Manage.Click += this.Btn_HD_User_Manage_Load;
            this.Btn_Item_Manage.Click += this.Btn_Item_Manage_Load;
            this.btn_Item_Ruku.Click += this.btn_Item_Ruku_Click;
            this.btn_Item_Ruku_Manage.Click += this.btn_Item_Ruku_Manage_Click;
            this.btn_BackOrder_HT_BYtuihui_ManageB.Click += this.btn_BackOrder_HT_BYtuihui_ManageB_Click;
            this.btn_Out_Ruku_Add.Click += this.btn_Out_Ruku_Add_Click;
            this.user1.Click += this.user1_Load;
            this.Btn_Item_ruku_Statistics.Click += this.Btn_Item_ruku_Statistics_Load;
            this.btn_Backup_DataBuild.Click += this.btn_Backup_DataBuild_Click;
            this.btn_Backup_DataFormExcelOut.Click += this.btn_Backup_DataFormExcelOut_Click;
            this.Btn_Query_AllItem_And_Detail.Click += this.Btn_Query_AllItem_And_Detail_Click;
            this.B4_DateBackup_SelectIn18Over18.Click += this.B4_DateBackup_SelectIn18Over18_Click;
            this.Btn_FrmBackSubtownSheet.Click += this.Btn_FrmBackSubtownSheet_Click;
            this.Btn_HT_Shenhe_HuiTiao_04.Click += this.Btn_HT_Shenhe_HuiTiao_04_Click;
            this.B4_Button_DataClear_SurTerced.Click += this.B4_Button_DataClear_SurTerced_Click;
            this.Btn_BF_List_Query.Click += this.Btn_BF_List_Query_Load;
            this.Btn_TJ_To_Reset.Click += this.Btn_TJ_To_Reset_Load;
            this.btn_HT_List_ExcelOut.Click += this.btn_HT_List_ExcelOutClick;
            this.btn_TJ_Query_By_Date.Click += this.btn_TJ_Query_By_Date_Load;
            this.btn_Backlist_Query.Click += this.btn_Backlist_Query_Click;
            this.btn_Query_Suoding_Count.Click += this.btn_Query_Suoding_Count_Click;
            this.btn_Query_Tyijin_Count.Click += this.btn_Query_Tyijin_Count_Click;
            this.Item_History_Stock_Within_Period.Click += this.Item_History_Stock_Within_Period_Click;
            this.Btn_ProductStatistics.Click += this.Btn_ProductStatistics_Load;
            this.btn_UploadAlinkageData.Click += this.btn_UploadAlinkageData_Click;
            this.Btn_NewUploadAlinkageData.Click += this.Btn_NewUploadAlinkageData_Load;
            this.Btn_UploadAlinkageConfig.Click += this.Btn_UploadAlinkageConfig_Load;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 800);
            this.Controls.Add(this.panelHome);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.statusStripMain);
            this.Controls.Add(this.toolStripMain);
            this.Controls.Add(this.menuStripMain);
            this.Controls.Add(this.panelTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmMain";
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.toolStripMemo.ResumeLayout(false);
            this.toolStripMemo.PerformLayout();
            this.contextMenuUser.ResumeLayout(false);
            this.contextMenuUser.PerformLayout();
            this.colorContextMenuStrip1.ResumeLayout(false);
            this.colorContextMenuStrip1.PerformLayout();
            this.statusStripMain.ResumeLayout(false);
            this.statusStripMain.PerformLayout();
            this.panelUser.ResumeLayout(false);
            this.panelHome.ResumeLayout(false);
            this.panelLeft.ResumeLayout(false);
            this.panelTitle.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem menuGroup5;
        private System.Windows.Forms.ToolStripMenuItem menuGroup6;
        private System.Windows.Forms.ToolStripMenuItem menuGroup7;
        private System.Windows.Forms.ToolStripMenuItem menuGroup8;
        private System.Windows.Forms.ToolStripMenuItem menuGroup9;
        private System.Windows.Forms.ToolStripMenuItem menuGroup10;
        private System.Windows.Forms.ToolStripMenuItem menuGroup11;
        private System.Windows.Forms.ToolStripMenuItem menuGroup12;
        private System.Windows.Forms.ToolStripMenuItem menuGroup13;
        private System.Windows.Forms.ToolStripMenuItem menuGroup15;
        private System.Windows.Forms.ToolStripMenuItem menuGroup16;
        private System.Windows.Forms.ToolStripMenuItem menuGroup17;
        private System.Windows.Forms.ToolStripMenuItem menuGroup18;
        private System.Windows.Forms.ToolStripMenuItem menuGroup19;
        private System.Windows.Forms.ToolStripMenuItem menuGroup20;
        private System.Windows.Forms.ToolStripMenuItem menuGroup21;
        private System.Windows.Forms.ToolStripMenuItem menuGroup22;
        private System.Windows.Forms.ToolStripMenuItem scWebAdmin;
        private System.Windows.Forms.ToolStripMenuItem scShieldingSoftDog;
        private System.Windows.Forms.ToolStripMenuItem miniCustomWiness;
        private System.Windows.Forms.ToolStripMenuItem TSMIBackData;
        private System.Windows.Forms.ToolStripMenuItem 回传备案数据ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tbdzJiaFeng;
        private System.Windows.Forms.ToolStripMenuItem tiemAnalyseDai;
        private System.Windows.Forms.ToolStripMenuItem tsmLinJinBeian;
        private System.Windows.Forms.ToolStripMenuItem tsmBeianSet;
        private System.Windows.Forms.ToolStripMenuItem tsmBeiAnSheHe;
        private System.Windows.Forms.ToolStripMenuItem tsmBeiAnFanKui;
        private System.Windows.Forms.ToolStripMenuItem tsmBeiAnSheHeBu;
        private System.Windows.Forms.ToolStripMenuItem tsmBeianShenPi;
        private System.Windows.Forms.ToolStripMenuItem tsmBeiAnCaoZuoBuShenHua;
        private System.Windows.Forms.ToolStripMenuItem tsmBeiAnFanKuiShuoMing;
        private System.Windows.Forms.ToolStripMenuItem tsmBeiAnFeangDaoQuery;
        private System.Windows.Forms.ToolStripMenuItem tsmBeiAnPiZhuCaoZuoCaoGaoQuery;
        private System.Windows.Forms.ToolStripMenuItem tsmReportBeian;
        private System.Windows.Forms.ToolStripMenuItem tsmReportBeianHeZi;
        private System.Windows.Forms.ToolStripMenuItem tsmReportBeianSuiShenQuery;
        private System.Windows.Forms.ToolStripMenuItem tsmReportUsedCaiLiao;
        private System.Windows.Forms.ToolStripMenuItem tsmReportBirthQuery;
        private System.Windows.Forms.ToolStripMenuItem tsmReportGaiZaoHouFenJianShu;
        private System.Windows.Forms.ToolStripMenuItem tsmReportPrintJiaDiZhaDanQuery;
        private System.Windows.Forms.ToolStripMenuItem tsmReportPingQianAndPingHou;
        private System.Windows.Forms.ToolStripMenuItem tsmReportFenJianQi;
        private System.Windows.Forms.ToolStripMenuItem tsmReportCLMonthSum;
        private System.Windows.Forms.ToolStripMenuItem tsmReportCaiLiaoTuOut;
        private System.Windows.Forms.ToolStripMenuItem tsmReportHeckTask;
        private System.Windows.Forms.ToolStripMenuItem tsmReportHeckTaskTongJi;
        private System.Windows.Forms.ToolStripMenuItem tsmReportPiZhuTongJi;
        private System.Windows.Forms.ToolStripMenuItem tsmReportPiShuTongJi;
        private System.Windows.Forms.ToolStripMenuItem tsmProductTiaoZhengBeiAn;
        private System.Windows.Forms.ToolStripMenuItem tsmKCProduct;
        private System.Windows.Forms.ToolStripMenuItem tsmReportProductUsedCaiLiao;
        private System.Windows.Forms.ToolStripMenuItem tsmReportProductTiaoZhengBeiAn;
        private System.Windows.Forms.ToolStripMenuItem tsmReportProductQuery;
        private System.Windows.Forms.ToolStripMenuItem tsmProductKeHuBeiAn;
        private System.Windows.Forms.ToolStripMenuItem tsmTheDateReport;
        private System.Windows.Forms.ToolStripMenuItem tsmYuCaiLingLiao;
        private System.Windows.Forms.ToolStripMenuItem tsmReportCaiLiaoShiYongLv;
        private System.Windows.Forms.ToolStripMenuItem tsmXieWaDine;
        private System.Windows.Forms.ToolStripMenuItem tsmYuanCaiLiaoWhenDing;
        private System.Windows.Forms.ToolStripMenuItem tsmOrderQueDingWuLiao;
        private System.Windows.Forms.ToolStripMenuItem tsmXieTiaoJian;
        private System.Windows.Forms.ToolStripMenuItem tsmWhJiaoFeng;
        private System.Windows.Forms.ToolStripMenuItem tsmProductionTaskQuery;
        private System.Windows.Forms.ToolStripMenuItem tsmReportXieWagYuCai;
        private System.Windows.Forms.ToolStripMenuItem tsmReportProductWaiGouShengChan;
        private System.Windows.Forms.ToolStripMenuItem tsmReportYunWeiGongWei;
        private System.Windows.Forms.ToolStripMenuItem tsmReportYuanCaiLiaoLingLiao;
        private System.Windows.Forms.ToolStripMenuItem tsmReportMapMonitor;
        private System.Windows.Forms.ToolStripMenuItem tsmReportMapMonitorMobile;
        private System.Windows.Forms.ToolStripMenuItem tsmReportMap;
        private System.Windows.Forms.ToolStripMenuItem tsmReportMapPingQian;
        private System.Windows.Forms.ToolStripMenuItem tsmReportMapPingQianMobile;
        private System.Windows.Forms.ToolStripMenuItem tsmReportMapXCPLL;
        private System.Windows.Forms.ToolStripMenuItem tsmReportMapXCPLLChaXun;
        private System.Windows.Forms.ToolStripMenuItem tsmReportMapYuanCaiLiaoLingLiao;
        private System.Windows.Forms.ToolStripMenuItem tsmReportMapCaiLiaoShiYongLv;
        private System.Windows.Forms.ToolStripMenuItem tsmReportMapYuanCaiLiaoShengYu;
        private System.Windows.Forms.ToolStripMenuItem tsmReportMapCLJKSH;
        private System.Windows.Forms.ToolStripMenuItem tsmReportMapCLZLZB;
        private System.Windows.Forms.ToolStripMenuItem tsmReportHeckOKTask;
        private System.Windows.Forms.ToolStripMenuItem tsmReportHeckOKTaskTongJi;
        private System.Windows.Forms.ToolStripMenuItem tsmReport30DaysSell;
        private System.Windows.Forms.ToolStripMenuItem tsmQueryYearYearQueryProduction;
        private System.Windows.Forms.ToolStripMenuItem tsmQueryYearAndYearQuery;
        private System.Windows.Forms.ToolStripMenuItem tsmProductChange;
        private System.Windows.Forms.ToolStripMenuItem tsmOrderWuliaoChange;
        private System.Windows.Forms.ToolStripMenuItem tsmQuerySelectCunHuo;
        private System.Windows.Forms.ToolStripMenuItem tmsQueryGongHuoHeTongQuery;
        private System.Windows.Forms.ToolStripMenuItem tsmQueryCuiHuo;
        private System.Windows.Forms.ToolStripMenuItem tsmQueryYouShiJingPin;
        private System.Windows.Forms.ToolStripMenuItem tsmQueryPlanQuery;
        private System.Windows.Forms.ToolStripMenuItem tsmQueryPlanMonthQuery;
        private System.Windows.Forms.ToolStripMenuItem tsmQueryNeedPurchase;
        private System.Windows.Forms.ToolStripMenuItem tsmQueryNeedPurchaseManage;
        private System.Windows.Forms.ToolStripMenuItem tmsQueryGongHuoHeTongHuTuiManage;
        private System.Windows.Forms.ToolStripMenuItem tmsQueryContactQuery;
        private System.Windows.Forms.ToolStripMenuItem tmsQueryTongJiDangTianQuery;
        private System.Windows.Forms.ToolStripMenuItem tmsQueryMonthSumQuery;
        private System.Windows.Forms.ToolStripMenuItem tsmQueryDangTianXiaoShouCaiLiao;
        private System.Windows.Forms.ToolStripMenuItem tsmQueryYewuQuery;
        private System.Windows.Forms.ToolStripMenuItem tsmQueryKaoHe;
        private System.Windows.Forms.ToolStripMenuItem tsmQueryKaoHeFenLei;
        private System.Windows.Forms.ToolStripMenuItem tmsQueryKaoHePiLiangLuRu;
        private System.Windows.Forms.ToolStripMenuItem tmsQueryKaoHeBuTong;
        private System.Windows.Forms.ToolStripMenuItem tmsQueryCheXiaoShenPi;
        private System.Windows.Forms.ToolStripMenuItem tmsQueryBiaoZhiShenPi;
        private System.Windows.Forms.ToolStripMenuItem tmsQueryOrderContactShenPi;
        private System.Windows.Forms.ToolStripMenuItem tsmQueryBaoJia;
        private System.Windows.Forms.ToolStripMenuItem tsmQueryXiaoShouOrderProduceCaiShen;
        private System.Windows.Forms.ToolStripMenuItem tsmQueryCunHuoAlarmQuery;
        private System.Windows.Forms.ToolStripMenuItem tmsQueryMyWork;
        private System.Windows.Forms.ToolStripMenuItem tmsQueryDaFaAlarm;
        private System.Windows.Forms.ToolStripMenuItem tmsQueryHeTongWuLiaoQueDingQuery;
        private System.Windows.Forms.ToolStripMenuItem tsmQueryBaoJiaAnalyse;
        private System.Windows.Forms.ToolStripMenuItem tmsQueryXiaoShouFaZhanQuery;
        private System.Windows.Forms.ToolStripMenuItem tmsQueryCompanyEmailSendReceive;
        private System.Windows.Forms.ToolStripMenuItem tsmMaterialUsed;
        private System.Windows.Forms.ToolStripMenuItem tsmXieWaYuCaiLiaoUsed;
        private System.Windows.Forms.ToolStripMenuItem tsmProductionAdvanceOut;
        private System.Windows.Forms.ToolStripMenuItem tsmProduceYetPurchaseUsed;
        private System.Windows.Forms.ToolStripMenuItem tsmProductProdate;
        private System.Windows.Forms.ToolStripMenuItem tsmWaterManage;
        private System.Windows.Forms.ToolStripMenuItem tmsStockCountResults;
        private System.Windows.Forms.ToolStripMenuItem tsmStockCarLengthQuery;
        private System.Windows.Forms.ToolStripMenuItem tmsStockCarLengthUpdateBen;
        private System.Windows.Forms.ToolStripMenuItem tmsStockCarLengthUpdateTi;
        private System.Windows.Forms.ToolStripMenuItem tmsShipMentEditReturn;
        private System.Windows.Forms.ToolStripMenuItem tsmFhOrderPaperComplete;
        private System.Windows.Forms.ToolStripMenuItem tsmFhCompleteQuery;
        private System.Windows.Forms.ToolStripMenuItem tsmBasicProduct;
        private System.Windows.Forms.ToolStripMenuItem tsmBasicProductParam;
        private System.Windows.Forms.ToolStripMenuItem tsmBasicXieWaApplyYuCai;
        private System.Windows.Forms.ToolStripMenuItem tsmBasicXieWaApplyChrome;
        private System.Windows.Forms.ToolStripMenuItem tsmBasicBasePinMing;
        private System.Windows.Forms.ToolStripMenuItem tsmBasicMaterielType;
        private System.Windows.Forms.ToolStripMenuItem tsmMaterielChange;
        private System.Windows.Forms.ToolStripMenuItem tsmProductionHeck;
        private System.Windows.Forms.ToolStripMenuItem tsmPackage;
        private System.Windows.Forms.ToolStripMenuItem tsmProductionPaigongbiao;
        private System.Windows.Forms.ToolStripMenuItem tsmOrderPlanDai;
        private System.Windows.Forms.ToolStripMenuItem tsmProductionCompanyValue;
        private System.Windows.Forms.ToolStripMenuItem tsmProductionOverTime;
        private System.Windows.Forms.ToolStripMenuItem tsmXhtiaojian;
        private System.Windows.Forms.ToolStripMenuItem tsmProductionTaskMonthPlan;
        private System.Windows.Forms.ToolStripMenuItem tsmShengChanFankui;
        private System.Windows.Forms.ToolStripMenuItem tmsProductionBeiAnFeiLiaoShengHuo;
        private System.Windows.Forms.ToolStripMenuItem tsmProductionPaiGongRenWuGenZong;
        private System.Windows.Forms.ToolStripMenuItem tsmProductionChanLiangZiDongPiShuBuZu;
        private System.Windows.Forms.ToolStripMenuItem tsmProductionOperation;
        private System.Windows.Forms.ToolStripMenuItem tsmProductionKeRenXinXi;
        private System.Windows.Forms.ToolStripMenuItem tsmProductionFaZhanGongWei;
        private System.Windows.Forms.ToolStripMenuItem tsmProductionWorkHour;
        private System.Windows.Forms.ToolStripMenuItem tsmWorkHourBiAn;
        private System.Windows.Forms.ToolStripMenuItem tsmProductionWorkHourChengBen;
        private System.Windows.Forms.ToolStripMenuItem tsmProductionXiaoShouBiXuCaiLiao;
        private System.Windows.Forms.ToolStripMenuItem tsmProductionWorkHourWork;
        private System.Windows.Forms.ToolStripMenuItem tsmProductionWorkHourByMonth;
        private System.Windows.Forms.ToolStripMenuItem tsmProductionWorkHourEmployee;
        private System.Windows.Forms.ToolStripMenuItem tsmProductionWorkHourBanZu;
        private System.Windows.Forms.ToolStripMenuItem tsmQuality;
        private System.Windows.Forms.ToolStripMenuItem tsmQualityReturn;
        private System.Windows.Forms.ToolStripMenuItem tsmPackageType;
        private System.Windows.Forms.ToolStripMenuItem tsmQualityWaiGouZhiJian;
        private System.Windows.Forms.ToolStripMenuItem tsmQualityYiChang;
        private System.Windows.Forms.ToolStripMenuItem tsmQualityYiChangChuLi;
        private System.Windows.Forms.ToolStripMenuItem tsmQualityWaiGou;
        private System.Windows.Forms.ToolStripMenuItem PartnerAccountsMenu;
        private System.Windows.Forms.ToolStripMenuItem SuppliersMenu;
        private System.Windows.Forms.ToolStripMenuItem CustomersMenu;
        private System.Windows.Forms.ToolStripMenuItem barButtonItem24;
        private System.Windows.Forms.ToolStripMenuItem PurchaseStockInMenu;
        private System.Windows.Forms.ToolStripMenuItem PurchaseReturnMenu;
        private System.Windows.Forms.ToolStripMenuItem SalesMenu;
        private System.Windows.Forms.ToolStripMenuItem AboutMenu;
        private System.Windows.Forms.ToolStripMenuItem SalesReturnMenu;
        private System.Windows.Forms.ToolStripMenuItem BaseInfoMenu;
        private System.Windows.Forms.ToolStripMenuItem DepartmentMenu;
        private System.Windows.Forms.ToolStripMenuItem StockInMenu;
        private System.Windows.Forms.ToolStripMenuItem StockInReturnMenu;
        private System.Windows.Forms.ToolStripMenuItem IssueMenu;
        private System.Windows.Forms.ToolStripMenuItem IssueReturnMenu;
        private System.Windows.Forms.ToolStripMenuItem ReceivableMenu;
        private System.Windows.Forms.ToolStripMenuItem PayableMenu;
        private System.Windows.Forms.ToolStripMenuItem ReceiptMenu;
        private System.Windows.Forms.ToolStripMenuItem PaymentMenu;
        private System.Windows.Forms.ToolStripMenuItem ExitMenu;
        private System.Windows.Forms.ToolStripMenuItem EmptyMenuA;
        private System.Windows.Forms.ToolStripMenuItem SalesSummaryMenu;
        private System.Windows.Forms.ToolStripMenuItem EmptyMenuB;
        private System.Windows.Forms.ToolStripMenuItem StockInSummaryMenu;
        private System.Windows.Forms.ToolStripMenuItem EmptyMenuC;
        private System.Windows.Forms.ToolStripMenuItem menuItemASRuku;
        private System.Windows.Forms.ToolStripMenuItem menuItemLYRuku;
        private System.Windows.Forms.ToolStripMenuItem menuItemBackup;
        private System.Windows.Forms.ToolStripMenuItem menuItemKehuWangLaiZhangDanMingXi;
        private System.Windows.Forms.ToolStripMenuItem menuItemGongYingShangWangLaiZhangDanMingXi;
        private System.Windows.Forms.ToolStripMenuItem menuItemDataTranlate;
        private System.Windows.Forms.ToolStripMenuItem menuItemMax;
        private System.Windows.Forms.ToolStripMenuItem menuItemSet;
        private System.Windows.Forms.ToolStripMenuItem menuItemPicText;
        private System.Windows.Forms.ToolStripMenuItem menuItemPreviewDialog;
        private System.Windows.Forms.ToolStripMenuItem menuItemDownloadExcelFromLog;
        private System.Windows.Forms.ToolStripMenuItem menuItemDownloadExcelFromLogSRuku;
        private System.Windows.Forms.ToolStripMenuItem menuItemDownloadExcelFromLogRuku;
        private System.Windows.Forms.ToolStripMenuItem menuItemDownloadExcelFromLogXiaoshou;
        private System.Windows.Forms.ToolStripMenuItem menuItemDownloadExcelFromMenuLog;
        private System.Windows.Forms.ToolStripMenuItem menuItemKuanLiuSh;
        private System.Windows.Forms.ToolStripMenuItem menuItemPicSet;
        private System.Windows.Forms.ToolStripMenuItem m_quanxian_6Item;
        private System.Windows.Forms.ToolStripMenuItem m_quanxian_14Item;
        private System.Windows.Forms.ToolStripMenuItem m_quanxian_17Item;
        private System.Windows.Forms.ToolStripMenuItem m_quanxian_26Item;
        private System.Windows.Forms.ToolStripMenuItem m_quanxian_28Item;
        private System.Windows.Forms.ToolStripMenuItem m_quanxian_59Item;
        private System.Windows.Forms.ToolStripMenuItem m_quanxian_63Item;
        private System.Windows.Forms.ToolStripMenuItem m_quanxian_60Item;
        private System.Windows.Forms.ToolStripMenuItem m_quanxian_66Item;
        private System.Windows.Forms.ToolStripMenuItem m_quanxian_61Item;
        private System.Windows.Forms.ToolStripMenuItem m_quanxian_62Item;
        private System.Windows.Forms.ToolStripMenuItem m_quanxian_64Item;
        private System.Windows.Forms.ToolStripMenuItem m_quanxian_65Item;
        private System.Windows.Forms.ToolStripMenuItem tsmiUserLog;
        private System.Windows.Forms.ToolStripMenuItem tsmiUserPswChange;
        private System.Windows.Forms.ToolStripMenuItem frmFP_tsmi;
        private System.Windows.Forms.ToolStripMenuItem tsmiFPCaiGouSum;
        private System.Windows.Forms.ToolStripMenuItem tsmiFPXiaoGouSum;
        private System.Windows.Forms.ToolStripMenuItem tsmiCaiGouXunJia;
        private System.Windows.Forms.ToolStripMenuItem tsmiXuPan;
        private System.Windows.Forms.ToolStripMenuItem tsmiDownLoadFile;
        private System.Windows.Forms.ToolStripMenuItem tsmiMaintainSum;
        private System.Windows.Forms.ToolStripMenuItem tsmiMaintain;
        private System.Windows.Forms.ToolStripMenuItem tsmiMaintainOver;
        private System.Windows.Forms.ToolStripMenuItem tsmiPreRuku;
        private System.Windows.Forms.ToolStripMenuItem tsmiPreRukuSum;
        private System.Windows.Forms.ToolStripMenuItem tsmiOrder;
        private System.Windows.Forms.ToolStripMenuItem 加工点ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退货ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiPlanRuku;
        private System.Windows.Forms.ToolStripMenuItem tsmiPlanSRuku;
        private System.Windows.Forms.ToolStripMenuItem 预入库ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_入库管理;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_出库管理;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenu;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_货币管理;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_日报表;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_收入支出;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_库存查询报表;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenu_入库报表;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenu_出库报表;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenu_入库明细表;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenu_出库明细表;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenu_销售报表;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenu_退货报表;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_商品明细表;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenu_商品库存帐;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenu_导出数据;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenu_支账本;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_项目明细报表;
        private System.Windows.Forms.ToolStripMenuItem mnuSysSetProject;
        private System.Windows.Forms.ToolStripMenuItem mnuCloseAll;
        private System.Windows.Forms.ToolStripMenuItem mnuProject;
        private System.Windows.Forms.ToolStripMenuItem mnuUser;
        private System.Windows.Forms.ToolStripMenuItem mnuUserGroup;
        private System.Windows.Forms.ToolStripMenuItem mnuRuChuKuManage;
        private System.Windows.Forms.ToolStripMenuItem mnuXiaoShouChuKu;
        private System.Windows.Forms.ToolStripMenuItem mnuGoodsDiaobo;
        private System.Windows.Forms.ToolStripMenuItem mnuPlanManage;
        private System.Windows.Forms.ToolStripMenuItem mnuGoodsDisp;
        private System.Windows.Forms.ToolStripMenuItem mnuDeleteAllOrderNO;
        private System.Windows.Forms.ToolStripMenuItem mnuSysServerSet;
        private System.Windows.Forms.ToolStripMenuItem mnuOrderSale;
        private System.Windows.Forms.ToolStripMenuItem mnuSysServerInfo;
        private System.Windows.Forms.ToolStripMenuItem mnuDataBackup;
        private System.Windows.Forms.ToolStripMenuItem mnuDataImport;
        private System.Windows.Forms.ToolStripMenuItem mnuBaseData;
        private System.Windows.Forms.ToolStripMenuItem mnuGoodsFenLeiTree;
        private System.Windows.Forms.ToolStripMenuItem tsmi_goodsFuzhuPanDian;
        private System.Windows.Forms.ToolStripMenuItem tsmi_goodsFuzhuSunYi;
        private System.Windows.Forms.ToolStripMenuItem tsmi_check_rk_no_price;
        private System.Windows.Forms.ToolStripMenuItem tsmi_check_rk_has_price;
        private System.Windows.Forms.ToolStripMenuItem tsmi_check_xiaoshou_no_price;
        private System.Windows.Forms.ToolStripMenuItem tsmi_check_xiaoshou_has_price;
        private System.Windows.Forms.ToolStripMenuItem tsmi_order_sum;
        private System.Windows.Forms.ToolStripMenuItem tsmi_jiecun;
        private System.Windows.Forms.ToolStripMenuItem tsmi_xiaoshou_fp;
        private System.Windows.Forms.ToolStripMenuItem tsmi_supplyer_fenlei;
        private System.Windows.Forms.ToolStripMenuItem 数据统计;
        private System.Windows.Forms.ToolStripMenuItem boWizard;
        private System.Windows.Forms.ToolStripMenuItem cboWizard;
        private System.Windows.Forms.ToolStripMenuItem cboVersionUpdate;
        private System.Windows.Forms.ToolStripMenuItem biPlanManage;
        private System.Windows.Forms.ToolStripMenuItem biPostFormManageEdit;
        private System.Windows.Forms.ToolStripMenuItem biGoodsInfo;
        private System.Windows.Forms.ToolStripMenuItem biStaffInfo;
        private System.Windows.Forms.ToolStripMenuItem biGoodsPetrochemical;
        private System.Windows.Forms.ToolStripMenuItem biGoodsKC;
        private System.Windows.Forms.ToolStripMenuItem cjKCForm;
        private System.Windows.Forms.ToolStripMenuItem stPanDian;
        private System.Windows.Forms.ToolStripMenuItem menuitemSunYiShenHe;
        private System.Windows.Forms.ToolStripMenuItem stPlanRuKu;
        private System.Windows.Forms.ToolStripMenuItem stPlanSRuKu;
        private System.Windows.Forms.ToolStripMenuItem stGoodColor;
        private System.Windows.Forms.ToolStripMenuItem menuitemKuanType;
        private System.Windows.Forms.ToolStripMenuItem menuitemKuanProject;
        private System.Windows.Forms.ToolStripMenuItem menuitemHomePage;
        private System.Windows.Forms.ToolStripMenuItem stUpate;
        private System.Windows.Forms.ToolStripMenuItem menuitemSupplyAreaInfo;
        private System.Windows.Forms.ToolStripMenuItem stLookLog;
        private System.Windows.Forms.ToolStripMenuItem menuitemBakDbImg;
        private System.Windows.Forms.ToolStripMenuItem stRuku;
        private System.Windows.Forms.ToolStripMenuItem stChuku;
        private System.Windows.Forms.ToolStripMenuItem PurchaseStockInRequestsItem;
        private System.Windows.Forms.ToolStripMenuItem ReturnStockInManageItem;
        private System.Windows.Forms.ToolStripMenuItem GoodsLoadItem;
        private System.Windows.Forms.ToolStripMenuItem GoodsLoadManageItem;
        private System.Windows.Forms.ToolStripMenuItem GoodsLoadProgressItem;
        private System.Windows.Forms.ToolStripMenuItem GoodsLoadReturnsItem;
        private System.Windows.Forms.ToolStripMenuItem IssueAddItem;
        private System.Windows.Forms.ToolStripMenuItem HelpFileItem;
        private System.Windows.Forms.ToolStripMenuItem ClearTestDataItem;
        private System.Windows.Forms.ToolStripMenuItem OperationLogItem;
        private System.Windows.Forms.ToolStripMenuItem PurchaseOrderReceiptItem;
        private System.Windows.Forms.ToolStripMenuItem PurchaseOrderForwardItem;
        private System.Windows.Forms.ToolStripMenuItem SupplierOrdersItem;
        private System.Windows.Forms.ToolStripMenuItem PurchaseOrderItem;
        private System.Windows.Forms.ToolStripMenuItem VersionManageItem;
        private System.Windows.Forms.ToolStripMenuItem UserPageManageItem;
        private System.Windows.Forms.ToolStripMenuItem menuItemJianYanReport;
        private System.Windows.Forms.ToolStripMenuItem menuProcessManageMakerOrder;
        private System.Windows.Forms.ToolStripMenuItem menuProcessManageMakerPlan;
        private System.Windows.Forms.ToolStripMenuItem menuItemProcessManageAllUp;
        private System.Windows.Forms.ToolStripMenuItem menuItemProcessManageReBack;
        private System.Windows.Forms.ToolStripMenuItem menuProcessManageChangeStatus;
        private System.Windows.Forms.ToolStripMenuItem menuItemDigProduceOrderManage;
        private System.Windows.Forms.ToolStripMenuItem menuItemProcessManageMakerPlanChange;
        private System.Windows.Forms.ToolStripMenuItem menuItemProcessManageMakerPlanChange2;
        private System.Windows.Forms.ToolStripMenuItem menuItemProcessManageMakerPlanChangeAll;
        private System.Windows.Forms.ToolStripMenuItem menuItemProcessManageMakerPlanChangeAll2;
        private System.Windows.Forms.ToolStripMenuItem menuItemProcessAudit;
        private System.Windows.Forms.ToolStripMenuItem menuItemProcessAudit2;
        private System.Windows.Forms.ToolStripMenuItem menuItemJianYanReport_Shenhe;
        private System.Windows.Forms.ToolStripMenuItem jhcl;
        private System.Windows.Forms.ToolStripMenuItem kafk;
        private System.Windows.Forms.ToolStripMenuItem lyppsp;
        private System.Windows.Forms.ToolStripMenuItem lzddsh;
        private System.Windows.Forms.ToolStripMenuItem ClientGoodsDispatchMenu;
        private System.Windows.Forms.ToolStripMenuItem ClientGoodsReturnMenu;
        private System.Windows.Forms.ToolStripMenuItem ClientGoodsRecoveryMenu;
        private System.Windows.Forms.ToolStripMenuItem OpenWTInManage;
        private System.Windows.Forms.ToolStripMenuItem OpenWWLingyong;
        private System.Windows.Forms.ToolStripMenuItem OpenWWSRuku;
        private System.Windows.Forms.ToolStripMenuItem OpenWNSRuku;
        private System.Windows.Forms.ToolStripMenuItem OpenWNChuku;
        private System.Windows.Forms.ToolStripMenuItem OpenWTOutManageFull;
        private System.Windows.Forms.ToolStripMenuItem OpenWTInManageFull;
        private System.Windows.Forms.ToolStripMenuItem OpenWTInManagePartial;
        private System.Windows.Forms.ToolStripMenuItem OpenWTOutManagePartial;
        private System.Windows.Forms.ToolStripMenuItem OpenWWChukuSum;
        private System.Windows.Forms.ToolStripMenuItem OpenWNRukuSum;
        private System.Windows.Forms.ToolStripMenuItem OpenWNChukuSum;
        private System.Windows.Forms.ToolStripMenuItem cmdWWKD;
        private System.Windows.Forms.ToolStripMenuItem cmdRuKuShenHeManageHavePrice;
        private System.Windows.Forms.ToolStripMenuItem cmdRuKuShenHeManageNoPrice;
        private System.Windows.Forms.ToolStripMenuItem cmdXiaoshouShenHeManageHavePrice;
        private System.Windows.Forms.ToolStripMenuItem cmdXiaoshouShenHeManageNoPrice;
        private System.Windows.Forms.ToolStripMenuItem cmdDiaoBo;
        private System.Windows.Forms.ToolStripMenuItem cmdWWChuRukuSum;
        private System.Windows.Forms.ToolStripMenuItem cmdWNChuRukuSum;
        private System.Windows.Forms.ToolStripMenuItem cmdTableAdd;
        private System.Windows.Forms.ToolStripMenuItem cmdBatchNo;
        private System.Windows.Forms.ToolStripMenuItem cmdBatchNoSearch;
        private System.Windows.Forms.ToolStripMenuItem cmdBatchNoZhuiSu;
        private System.Windows.Forms.ToolStripMenuItem cmdUseSystem;
        private System.Windows.Forms.ToolStripMenuItem cmdUserManual;
        private System.Windows.Forms.ToolStripMenuItem cmdWebSite;
        private System.Windows.Forms.ToolStripMenuItem cmdContact;
        private System.Windows.Forms.ToolStripMenuItem cmdOpenExeDir;
        private System.Windows.Forms.ToolStripMenuItem cmdMenuAction6;
        private System.Windows.Forms.ToolStripMenuItem cmdMenuAction7;
        private System.Windows.Forms.ToolStripMenuItem Btn_IO_FormControl;
        private System.Windows.Forms.ToolStripMenuItem Btn_IO_FormItem;
        private System.Windows.Forms.ToolStripMenuItem Btn_BF_Item_Manage;
        private System.Windows.Forms.ToolStripMenuItem Btn_HT_HuiTiao_Manage;
        private System.Windows.Forms.ToolStripMenuItem Btn_LP_Item_Manage;
        private System.Windows.Forms.ToolStripMenuItem Btn_HD_User_Manage;
        private System.Windows.Forms.ToolStripMenuItem Btn_Item_Manage;
        private System.Windows.Forms.ToolStripMenuItem btn_Item_Ruku;
        private System.Windows.Forms.ToolStripMenuItem btn_Item_Ruku_Manage;
        private System.Windows.Forms.ToolStripMenuItem btn_BackOrder_HT_BYtuihui_ManageB;
        private System.Windows.Forms.ToolStripMenuItem btn_Out_Ruku_Add;
        private System.Windows.Forms.ToolStripMenuItem user1;
        private System.Windows.Forms.ToolStripMenuItem Btn_Item_ruku_Statistics;
        private System.Windows.Forms.ToolStripMenuItem btn_Backup_DataBuild;
        private System.Windows.Forms.ToolStripMenuItem btn_Backup_DataFormExcelOut;
        private System.Windows.Forms.ToolStripMenuItem Btn_Query_AllItem_And_Detail;
        private System.Windows.Forms.ToolStripMenuItem B4_DateBackup_SelectIn18Over18;
        private System.Windows.Forms.ToolStripMenuItem Btn_FrmBackSubtownSheet;
        private System.Windows.Forms.ToolStripMenuItem Btn_HT_Shenhe_HuiTiao_04;
        private System.Windows.Forms.ToolStripMenuItem B4_Button_DataClear_SurTerced;
        private System.Windows.Forms.ToolStripMenuItem Btn_BF_List_Query;
        private System.Windows.Forms.ToolStripMenuItem Btn_TJ;
        private System.Windows.Forms.ToolStripMenuItem Btn_TJ_Reset;
        // Btn_TJ and Btn_TJ_Reset dock these two and bring them to front; no file builds them, so
        // they are declared here only and those two items are not wired.
        private System.Windows.Forms.Control tjView;
        private System.Windows.Forms.Control tjResetView;
        private System.Windows.Forms.ToolStripMenuItem Btn_TJ_To_Reset;
        private System.Windows.Forms.ToolStripMenuItem btn_HT_List_ExcelOut;
        private System.Windows.Forms.ToolStripMenuItem btn_TJ_Query_By_Date;
        private System.Windows.Forms.ToolStripMenuItem btn_Backlist_Query;
        private System.Windows.Forms.ToolStripMenuItem btn_Query_Suoding_Count;
        private System.Windows.Forms.ToolStripMenuItem btn_Query_Tyijin_Count;
        private System.Windows.Forms.ToolStripMenuItem Item_History_Stock_Within_Period;
        private System.Windows.Forms.ToolStripMenuItem Btn_ProductStatistics;
        private System.Windows.Forms.ToolStripMenuItem btn_UploadAlinkageData;
        private System.Windows.Forms.ToolStripMenuItem Btn_NewUploadAlinkageData;
        private System.Windows.Forms.ToolStripMenuItem Btn_UploadAlinkageConfig;
        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripButton toolStripButton;
        private System.Windows.Forms.ToolStripButton btnPrintDenovate;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripButton SimStockInIssueButton;
        private System.Windows.Forms.ToolStripButton SimStockOutApprovalButton;
        private System.Windows.Forms.ToolStripButton OutRequestReviewButton;
        private System.Windows.Forms.ToolStripButton OutReturnReviewButton;
        private System.Windows.Forms.ToolStripButton InRequestReviewButton;
        private System.Windows.Forms.ToolStripButton InReturnReviewButton;
        private System.Windows.Forms.ToolStripButton tbtnyiwu_diao;
        private System.Windows.Forms.ContextMenuStrip contextMenuUser;
        private System.Windows.Forms.ToolStripMenuItem menuDictionary;
        private System.Windows.Forms.ToolStripMenuItem menuCommand;
        private System.Windows.Forms.ToolStripMenuItem noAction1;
        private System.Windows.Forms.ToolStripMenuItem noAction2;
        private System.Windows.Forms.ToolStripMenuItem noAction3;
        private System.Windows.Forms.ToolStripMenuItem noAction4;
        private System.Windows.Forms.ToolStripMenuItem noAction5;
        private System.Windows.Forms.ToolStripMenuItem noAction6;
        private System.Windows.Forms.ToolStripMenuItem noAction7;
        private System.Windows.Forms.ToolStripMenuItem noAction8;
        private System.Windows.Forms.ToolStripMenuItem noAction9;
        private System.Windows.Forms.ToolStripMenuItem noAction10;
        private System.Windows.Forms.ToolStripMenuItem menuTask1;
        private System.Windows.Forms.ToolStripMenuItem menuTask2;
        private System.Windows.Forms.ToolStripMenuItem menuInitDatabase;
        private System.Windows.Forms.ToolStripMenuItem menuUpgradeDatabase;
        private System.Windows.Forms.ContextMenuStrip colorContextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tMenu_SelrPaifa;
        private System.Windows.Forms.ToolStripMenuItem toolWuziBaofei;
        private System.Windows.Forms.ToolStripMenuItem tMenu_ywsenh_diao;
        private System.Windows.Forms.ToolStripMenuItem tMenu_Serach_BaoFeiOut;
        private System.Windows.Forms.ToolStripMenuItem tMenu_Search_BaoFeiIn;
        private System.Windows.Forms.ToolStripMenuItem tMenu_SearchWuziBF;
        private System.Windows.Forms.ToolStripMenuItem tMenu_BaoFeiShenHe;
        private System.Windows.Forms.StatusStrip statusStripMain;
        private System.Windows.Forms.ToolStripStatusLabel lblUsers;
        private System.Windows.Forms.ToolStripStatusLabel lblSystemTime;
        private System.Windows.Forms.ToolStripStatusLabel lblAppInfo;
        private System.Windows.Forms.ToolStripStatusLabel lblProgramVersion;
        private System.Windows.Forms.ToolStripStatusLabel lblInit;
        private System.Windows.Forms.ToolStripStatusLabel ilvWindowData;
        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.Panel panelClose;
        private System.Windows.Forms.Panel panelButton2;
        private System.Windows.Forms.Panel panelButton3;
        private System.Windows.Forms.Panel panelMinimize;
        private System.Windows.Forms.Panel panelMaximize;
        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.Panel panelHome;
        private System.Windows.Forms.Panel panelUser;
        private System.Windows.Forms.Panel panelPicHome;
        private System.Windows.Forms.Panel BottmPan;
        private System.Windows.Forms.Panel pnlWordLogin;
        private System.Windows.Forms.Panel pnlBusiness;
        private System.Windows.Forms.Panel pnlReport;
        private System.Windows.Forms.Panel pnlBasic;
        private System.Windows.Forms.Panel pnlSystem;
        private System.Windows.Forms.Panel pnlExit;
        private System.Windows.Forms.Panel uscHome;
        private System.Windows.Forms.PictureBox picTitle;
        private System.Windows.Forms.PictureBox picUser;
        private System.Windows.Forms.PictureBox picHome;
        private System.Windows.Forms.PictureBox picButton3;
        private System.Windows.Forms.PictureBox picButton2;
        private System.Windows.Forms.PictureBox picMinimize;
        private System.Windows.Forms.PictureBox picMaximize;
        private System.Windows.Forms.PictureBox picClose;
        private System.Windows.Forms.PictureBox picSetting;
        private System.Windows.Forms.PictureBox picUserAdmin;
        private System.Windows.Forms.PictureBox picChangePass;
        private System.Windows.Forms.PictureBox picLogin;
        private System.Windows.Forms.Label lblProgramName;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.Label lblPreversion;
        private System.Windows.Forms.Label lblCopyRight;
        private System.Windows.Forms.Label lblAlert;
        private System.Windows.Forms.Label lblCompanyName;
        private System.Windows.Forms.Button btnMenuSwitch;
        private System.Windows.Forms.Button btnHome;
        private System.Windows.Forms.Button btnOpenLink;
        private System.Windows.Forms.TreeView menuTree;
        private System.Windows.Forms.RichTextBox rtxtMemo;
        private ZenraTor.TabControlColor tabControlMain;
        private JXC.Controls.ImgWordDispV navItem01;
        private JXC.Controls.ImgWordDispV navItem02;
        private JXC.Controls.ImgWordDispV navItem03;
        private JXC.Controls.ImgWordDispV navItem04;
        private JXC.Controls.ImgWordDispV navItem05;
        private JXC.Controls.ImgWordDispV navItem06;
        private JXC.Controls.ImgWordDispV navItem07;
        private JXC.Controls.ImgWordDispV navItem08;
        private JXC.Controls.ImgWordDispV navItem09;
        private JXC.Controls.ImgWordDispV navItem10;
        private JXC.Controls.ImgWordDispV navItem11;
        private JXC.Controls.ImgWordDispV navItem12;
        private JXC.Controls.ImgWordDispV navItem13;
        private JXC.Controls.ImgWordDispV navItem14;
        private JXC.Controls.ImgWordDispV navItem15;
        private JXC.Controls.ImgWordDispV navItem16;
        private JXC.Controls.ImgWordDispV navItem17;
        private JXC.Controls.ImgWordDispV navItem18;
        private JXC.Controls.ImgWordDispV navItem19;
        private JXC.Controls.ImgWordDispV navItem20;
        private JXC.Controls.ImgWordDispV navItem21;
        private JXC.Controls.ImgWordDispV navItem22;
        private JXC.Controls.ImgWordDispV navItem23;
        private JXC.Controls.ImgWordDispV navItem24;
        private JXC.Controls.ImgWordDispV navItem25;
        private JXC.Controls.ImgWordDispV navItem26;
        private JXC.Controls.ImgWordDispV navItem27;
        private JXC.Controls.ImgWordDispV navItem28;
        private JXC.Controls.ImgWordDispV navItem29;
        private JXC.Controls.ImgWordDispV navItem30;
        private JXC.Controls.ImgWordDispV navItem31;
        private JXC.Controls.ImgWordDispV navItem32;
        private JXC.Controls.ImgWordDispV navItem33;
        private JXC.Controls.ImgWordDispV navItem34;
        private JXC.Controls.ImgWordDispV navItem35;
        private JXC.Controls.ImgWordDispV navItem36;
        private JXC.Controls.ImgWordDispV navItem37;
        private JXC.Controls.ImgWordDispV navItem38;
        private JXC.Controls.ImgWordDispV navItem39;
        private JXC.Controls.ImgWordDispV navItem40;
        private JXC.Controls.ImgWordDispV navItem41;
        private JXC.Controls.ImgWordDispV navItem42;
        private JXC.Controls.ImgWordDispV navItem43;
        private JXC.Controls.ImgWordDispV navItem44;
        private JXC.Controls.ImgWordDispV navItem45;
        private JXC.Controls.ImgWordDispV navItem46;
        private JXC.Controls.ImgWordDispV navItem47;
        private JXC.Controls.ImgWordDispV navItem48;
        private JXC.Controls.ImgWordDispV navItem49;
        private JXC.Controls.ImgWordDispV navItem50;
        private JXC.Controls.ImgWordDispV navItem51;
        private JXC.Controls.ImgWordDispV navItem52;
        private JXC.Controls.ImgWordDispV navItem53;
        private JXC.Controls.ImgWordDispV navItem54;
        private JXC.Controls.ImgWordDispV navItem55;
        private JXC.Controls.ImgWordDispV navItem56;
        private JXC.Controls.ImgWordDispV navItem57;
        private JXC.Controls.ImgWordDispV navItem58;
        private JXC.Controls.ImgWordDispV navItem59;
        private JXC.Controls.ImgWordDispV navItem60;
        private JXC.Controls.ImgWordDispV navItem61;
        private JXC.Controls.ImgWordDispV navItem62;
        private JXC.Controls.ImgWordDispV navItem63;
        private JXC.Controls.ImgWordDispV navItem64;
        private JXC.Controls.ImgWordDispV navItem65;
        private JXC.Controls.ImgWordDispV navItem66;
        private JXC.Controls.ImgWordDispV navItem67;
        private JXC.Controls.ImgWordDispV navItem68;
        private JXC.Controls.ImgWordDispV navItem69;
        private JXC.Controls.ImgWordDispV navItem70;
        private JXC.Controls.ImgWordDispV navItem71;
        private JXC.Controls.ImgWordDispV navItem72;
        private JXC.Controls.ImgWordDispV navItem73;
        private JXC.Controls.ImgWordDispV navItem74;
        private JXC.Controls.ImgWordDispV navItem75;
        private JXC.Controls.ImgWordDispV navItem76;
        private JXC.Controls.ImgWordDispV navItem77;
        private JXC.Controls.ImgWordDispV navItem78;
        private JXC.Controls.ImgWordDispV navItem79;
        private JXC.Controls.ImgWordDispV navItem80;
        private JXC.Controls.ImgWordDispV navItem81;
        private JXC.Controls.ImgWordDispV navItem82;
        private JXC.Controls.ImgWordDispV navItem83;
        private JXC.Controls.ImgWordDispV navItem84;
        private JXC.Controls.ImgWordDispV navItem85;
        private JXC.Controls.ImgWordDispV navItem86;
        private JXC.Controls.ImgWordDispV navItem87;
        private JXC.Controls.ImgWordDispV navItem88;
        private JXC.Controls.ImgWordDispV navItem89;
        private JXC.Controls.ImgWordDispV navItem90;
        private JXC.Controls.ImgWordDispV navItem91;
        private JXC.Controls.ImgWordDispV navItem92;
        private JXC.Controls.ImgWordDispV navItem93;
        private JXC.Controls.ImgWordDispV navItem94;
        private JXC.Controls.ImgWordDispV navItem95;
        private JXC.Controls.ImgWordDispV navItem96;
        private JXC.Controls.ImgWordDispV navItem97;
        private JXC.Controls.ImgWordDispV navItem98;
        private JXC.Controls.ImgWordDispV navItem99;
        private JXC.Controls.ImgWordDispV navItem100;
        private JXC.Controls.ImgWordDispV navItem101;
        private JXC.Controls.ImgWordDispV navItem102;
        private JXC.Controls.ImgWordDispV navItem103;
        private JXC.Controls.ImgWordDispV navItem104;
        private JXC.Controls.ImgWordDispV navItem105;
        private JXC.Controls.ImgWordDispV navItem106;
        private JXC.Controls.ImgWordDispV navItem107;
        private JXC.Controls.ImgWordDispV navItem108;
        private JXC.Controls.ImgWordDispV navItem109;
        private JXC.Controls.ImgWordDispV navItem110;
        private JXC.Controls.ImgWordDispV navItem111;
        private JXC.Controls.ImgWordDispV navItem112;
        private JXC.Controls.ImgWordDispV navItem113;
        private JXC.Controls.ImgWordDispV navItem114;
        private JXC.Controls.ImgWordDispV navItem115;
        private JXC.Controls.ImgWordDispV navItem116;
        private JXC.Controls.ImgWordDispV navItem117;
        private JXC.Controls.ImgWordDispV navItem118;
        private JXC.Controls.ImgWordDispV navItem119;
        private JXC.Controls.ImgWordDispV navItem120;
        private JXC.Controls.ImgWordDispV navItem121;
        private JXC.Controls.ImgWordDispV navItem122;
        private JXC.Controls.ImgWordDispV navItem123;
        private JXC.Controls.ImgWordDispV navItem124;
        private JXC.Controls.ImgWordDispV navItem125;
        private JXC.Controls.ImgWordDispV navItem126;
        private JXC.Controls.ImgWordDispV navItem127;
        private JXC.Controls.ImgWordDispV navItem128;
        private JXC.Controls.ImgWordDispV navItem129;
        private JXC.Controls.ImgWordDispV navItem130;
        private JXC.Controls.ImgWordDispV navItem131;
        private JXC.Controls.ImgWordDispV navItem132;
        private JXC.Controls.ImgWordDispV navItem133;
        private JXC.Controls.ImgWordDispV navItem134;
        private JXC.Controls.ImgWordDispV navItem135;
        private JXC.Controls.ImgWordDispV navItem136;
        private JXC.Controls.ImgWordDispV navItem137;
        private JXC.Controls.ImgWordDispV navItem138;
        private JXC.Controls.ImgWordDispV navItem139;
        private JXC.Controls.ImgWordDispV navItem140;
        private JXC.Controls.ImgWordDispV navItem141;
        private JXC.Controls.ImgWordDispV navItem142;
        private JXC.Controls.ImgWordDispV navItem143;
        private JXC.Controls.ImgWordDispV navItem144;
        private JXC.Controls.ImgWordDispV navItem145;
        private JXC.Controls.ImgWordDispV navItem146;
        private JXC.Controls.ImgWordDispV navItem147;
        private JXC.Controls.ImgWordDispV navItem148;
        private JXC.Controls.ImgWordDispV navItem149;
        private JXC.Controls.ImgWordDispV navItem150;
        private JXC.Controls.ImgWordDispV navItem151;
        private JXC.Controls.ImgWordDispV navItem152;
        private JXC.Controls.ImgWordDispV navItem153;
        private JXC.Controls.ImgWordDispV navItem154;
        private JXC.Controls.ImgWordDispV navItem155;
        private JXC.Controls.ImgWordDispV navItem156;
        private JXC.Controls.ImgWordDispV navItem157;
        private JXC.Controls.ImgWordDispV navItem158;
        private JXC.Controls.ImgWordDispV navItem159;
        private JXC.Controls.ImgWordDispV navItem160;
        private JXC.Controls.ImgWordDispV navItem161;
        private JXC.Controls.ImgWordDispV navItem162;
        private JXC.Controls.ImgWordDispV navItem163;
        private JXC.Controls.ImgWordDispV navItem164;
        private JXC.Controls.ImgWordDispV navItem165;
        private JXC.Controls.ImgWordDispV navItem166;
        private JXC.Controls.ImgWordDispV navItem167;
        private JXC.Controls.ImgWordDispV navItem168;
        private JXC.Controls.ImgWordDispV navItem169;
        private JXC.Controls.ImgWordDispV navItem170;
        private JXC.Controls.ImgWordDispV navItem171;
        private JXC.Controls.ImgWordDispV navItem172;
        private JXC.Controls.ImgWordDispV navItem173;
        private JXC.Controls.ImgWordDispV navItem174;
        private JXC.Controls.ImgWordDispV navItem175;
        private JXC.Controls.ImgWordDispV navItem176;
        private JXC.Controls.ImgWordDispV navItem177;
        private JXC.Controls.ImgWordDispV navItem178;
        private JXC.Controls.ImgWordDispV navItem179;
        private JXC.Controls.ImgWordDispV navItem180;
        private JXC.Controls.ImgWordDispV navItem181;
        private JXC.Controls.ImgWordDispV navItem182;
        private JXC.Controls.ImgWordDispV navItem183;
        private JXC.Controls.ImgWordDispV navItem184;
        private JXC.Controls.ImgWordDispV navItem185;
        private JXC.Controls.ImgWordDispV navItem186;
        private JXC.Controls.ImgWordDispV navItem187;
        private JXC.Controls.ImgWordDispV navItem188;
        private JXC.Controls.ImgWordDispV navItem189;
        private JXC.Controls.ImgWordDispV navItem190;
        private JXC.Controls.ImgWordDispV navItem191;
        private JXC.Controls.ImgWordDispV navItem192;
        private JXC.Controls.ImgWordDispV navItem193;
        private JXC.Controls.ImgWordDispV navItem194;
        private JXC.Controls.ImgWordDispV navItem195;
        private JXC.Controls.ImgWordDispV navItem196;
        private JXC.Controls.ImgWordDispV navItem197;
        private JXC.Controls.ImgWordDispV navItem198;
        private JXC.Controls.ImgWordDispV navItem199;
        private JXC.Controls.ImgWordDispV navItem200;
        private JXC.Controls.ImgWordDispV navItem201;
        private JXC.Controls.ImgWordDispV navItem202;
        private JXC.Controls.ImgWordDispV navItem203;
        private JXC.Controls.ImgWordDispV navItem204;
        private JXC.Controls.ImgWordDispV navItem205;
        private JXC.Controls.ImgWordDispV navItem206;
        private JXC.Controls.ImgWordDispV navItem207;
        private JXC.Controls.ImgWordDispLinkH navLink1;
        private JXC.Controls.ImgWordDispLinkH navLink2;
        private JXC.Controls.ImgWordDispLinkH navLink3;
        private JXC.Controls.ImgWordDispLinkH navLink4;
        private JXC.Controls.ImgWordDispLinkH navLink5;
        private JXC.Controls.ImgWordDispLinkH navLink6;
        private JXC.Controls.ImgWordDispLinkH navLink7;
        private JXC.Controls.ImgWordDispLinkH navLink8;
        private JXC.Controls.ImgWordDispLinkH navLink9;
        private JXC.Controls.ImgWordDispLinkH navLink10;
        private JXC.Controls.ImgWordDispLinkH navLink11;
        private JXC.Controls.ImgWordDispLinkH navLink12;
        private JXC.Controls.ImgWordDispLinkH navLink13;
        private JXC.Controls.ImgWordDispLinkH navLink14;
        private JXC.Controls.ImgWordDispLinkH navLink15;
        private JXC.Controls.ImgWordDispLinkH navLink16;
        private JXC.Controls.ImgWordDispLinkH navLink17;
        private JXC.Controls.ImgWordDispLinkH navLink18;
        private JXC.Controls.ImgWordDispLinkH navLink19;
        private JXC.Controls.ImgWordDispLinkH navLink20;
        private JXC.Controls.ImgWordDispLinkH navLink21;
        private JXC.Controls.ImgWordDispLinkH navLink22;
        private JXC.Controls.ImgWordDispLinkH navLink23;
        private JXC.Controls.ImgWordDispLinkH navLink24;
        private JXC.Controls.ImgWordDispLinkH navLink25;
        private JXC.Controls.ImgWordDispLinkH navLink26;
        private JXC.Controls.ImgWordDispLinkH navLink27;
        private JXC.Controls.ImgWordDispLinkH navLink28;
        private JXC.Controls.ImgWordDispLinkH navLink29;
        private JXC.Controls.ImgWordDispLinkH navLink30;
        private JXC.Controls.ImgWordDispLinkH navLink31;
        private JXC.Controls.ImgWordDispLinkH navLink32;
        private JXC.Controls.ImgWordDispLinkH navLink33;
        private JXC.Controls.ImgWordDispLinkH navLink34;
        private JXC.Controls.ImgWordDispLinkH navLink35;
        private JXC.Controls.ImgWordDispLinkH navLink36;
        private JXC.Controls.ImgWordDispLinkH navLink37;
        private System.Windows.Forms.Timer timerMenu;
        private System.Windows.Forms.Timer timerFadeIn;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStrip toolStripMemo;
        private System.Windows.Forms.ToolStripButton toolStripButtonItalic;
        private System.Windows.Forms.ToolStripButton toolStripButtonUnderLine;
        private System.Windows.Forms.ToolStripButton toolStripButtonFont;
        private System.Windows.Forms.ToolStripButton toolStripButtonBGColor;
        private System.Windows.Forms.ToolStripButton toolStripButtonForeColor;
        private System.Windows.Forms.ToolStripButton toolStripButtonLeft;
        private System.Windows.Forms.ToolStripButton toolStripButtonCenter;
        private System.Windows.Forms.ToolStripButton toolStripButtonRight;
        private System.Windows.Forms.ToolStripButton toolStripButtonIndent;
        private System.Windows.Forms.ToolStripButton toolStripButtonOutIndent;
        private System.Windows.Forms.ToolStripButton toolStripButtonUl;
        private System.Windows.Forms.ToolStripButton toolStripButtonStrikeLine;
        private System.Windows.Forms.ToolStripButton toolStripButtonSubScript;
        private System.Windows.Forms.ToolStripButton toolStripButtonSuperScript;
        private System.Windows.Forms.ToolStripButton toolStripButtonPic;
        private System.Windows.Forms.ToolStripButton toolStripButtonPrint;
        private System.Windows.Forms.ToolStripButton toolStripButtonSearch;
        private System.Windows.Forms.ToolStripButton toolStripButtonDel;
        private System.Windows.Forms.ToolStripButton toolStripButtonFontSize;
        private System.Windows.Forms.ToolStripButton toolStripButtonSelectAll;
    }
}
