namespace JXC
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using com.PelraVo.Common;
    using JXC.Models;
    using JXC.Properties;

    [ComVisible(true)]
    public partial class frmMain : Form
    {
        private void frmMain_Load(object sender, EventArgs e)
        {
            // Every step below shares this single try, so an exception at any point skips all
            // later steps, including the menu visibility, the memo load and FrmMainLoad, and goes
            // straight to the catch at the end.
            try
            {
                // The form starts fully transparent. Only timerFadeIn, started below with a 15 ms
                // tick, changes that here, so the window stays invisible if the timer does not
                // run.
                base.Opacity = 0.0;
                this.timerFadeIn.Interval = 15;
                this.timerFadeIn.Enabled = true;
                this.timerFadeIn.Start();
                this.lblProgramName.Text = TConst.ProgramName;
                // Each colour setting is stored as the decimal text of a 32-bit ARGB value, whose
                // top byte is alpha. For example, "-16777216" parses to 0xFF000000, which is
                // opaque black, while "16777215" parses to 0x00FFFFFF, which is white with zero
                // alpha. A setting that is empty or not an integer makes int.Parse throw, and the
                // catch below handles it.
                Color color = Color.FromArgb(int.Parse(sysSetting.HomeBgColor));
                Color foreColor = Color.FromArgb(int.Parse(sysSetting.HomeForeColor));
                Color backColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                // Both branches assign the same six picture boxes, and only the resource chosen
                // differs. A new themed icon must therefore be added to both branches, or it keeps
                // its designer image in one of the two modes.
                if (sysSetting.DarkMode)
                {
                    this.picSetting.Image = Resources._1559365805_2neQ_96;
                    this.picUserAdmin.Image = Resources._1559365805_LsWk_96;
                    this.picChangePass.Image = Resources._1559366499_wI9l_96;
                    this.picHome.Image = Resources._1559366070_XPuD_96;
                    this.picClose.Image = Resources._1559466586_O8v8_96;
                    this.picLogin.Image = Resources._1559467765_eQRk_96;
                }
                else
                {
                    this.picSetting.Image = Resources.u_48900776_1559365805;
                    this.picUserAdmin.Image = Resources.u_183487634_1559365805;
                    this.picChangePass.Image = Resources.u_1379418828_1559366499;
                    this.picHome.Image = Resources.u_187192876_1559366070;
                    this.picClose.Image = Resources.u_312402176_1559466586;
                    this.picLogin.Image = Resources.u_427855694_1559467765;
                }
                // The parsed values are reused here. color fills the home page, the tab page area
                // and the content panels, foreColor sets their text, and backColor is shared by
                // the normal tab background and the left panel so that the two match.
                this.uscHome.BackColor = color;
                this.uscHome.ForeColor = foreColor;
                this.tabControlMain.BackColor = color;
                this.tabControlMain.TabBackNormalColor = backColor;
                // The remaining tab colours are parsed inline from their settings, in the same
                // ARGB integer format and with the same exception path as the three values above.
                this.tabControlMain.TabTextNormalColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                this.tabControlMain.TabBackSelectedColor = Color.FromArgb(int.Parse(sysSetting.NavSelectedBackColor));
                this.tabControlMain.TabTextSelectedColor = Color.FromArgb(int.Parse(sysSetting.NavSelectedForeColor));
                this.tabControlMain.TabPageBorderColor = color;
                this.pnlWordLogin.BackColor = color;
                this.pnlBusiness.BackColor = color;
                this.pnlReport.BackColor = color;
                this.pnlBasic.BackColor = color;
                this.pnlSystem.BackColor = color;
                this.pnlExit.BackColor = color;
                this.pnlExit.ForeColor = foreColor;
                this.pnlSystem.ForeColor = foreColor;
                this.panelLeft.BackColor = backColor;
                this.uInit();
                this.uInitRight();
                this.u9PaySoftInit();
                this.u3AltAS();
                // Reparenting the label to picHome and giving it a transparent background makes
                // WinForms paint it over the picture instead of the form. The Location that
                // follows is then measured from picHome's top-left corner.
                this.lblPreversion.BackColor = Color.Transparent;
                this.lblPreversion.Parent = this.picHome;
                this.lblPreversion.Location = new Point(20, 20);
                this.lblPreversion.Text = TConst.ProgramName;
                this.lblCopyRight.BackColor = Color.Transparent;
                this.lblCopyRight.Parent = this.picHome;
                // Like the other overlay labels, this position is fixed in picHome's own
                // coordinates: 130 pixels across and 0x34 (52) pixels down.
                this.lblCopyRight.Location = new Point(130, 0x34);
                this.lblCopyRight.Text = TApp.GetCopyRight(5);
                this.lblAlert.BackColor = Color.Transparent;
                this.lblAlert.Parent = this.picHome;
                // The alert label is placed relative to picHome's size when the form loads. For a
                // 400 by 100 picture, it lands at (280, 65). Nothing here moves it again if
                // picHome is resized later.
                this.lblAlert.Location = new Point(this.picHome.Width - 120, this.picHome.Height - 0x23);
                this.lblPreversion.ForeColor = foreColor;
                this.lblCopyRight.ForeColor = foreColor;
                this.lblCompanyName.ForeColor = foreColor;
                this.lblAlert.ForeColor = foreColor;
                this.lblCompanyName.ForeColor = foreColor;
                // pnlWordLogin holds the memo (rtxtMemo) and its tool strip; it fills what the
                // panels docked at the top of the home page leave free.
                this.pnlWordLogin.Dock = DockStyle.Fill;
                this.pnlWordLogin.BringToFront();
                // The visibility of miniCustomWiness simply mirrors the TConst.isSeeWinCustom
                // flag.
                if (TConst.isSeeWinCustom)
                {
                    this.miniCustomWiness.Visible = true;
                }
                else
                {
                    this.miniCustomWiness.Visible = false;
                }
                // FindPort receives this.plugin by reference. A return value of 0 leads to the
                // TConst.NotFindSDogError message and a call to Close on the form.
                SoftKey.D8 d = new SoftKey.D8();
                if (d.FindPort(1, ref this.plugin) == 0)
                {
                    TMsgBox.showMsg(TConst.NotFindSDogError);
                    base.Close();
                }
                // Outside the demo version, scWebAdmin is shown only when
                // TUserRightsManage.HasRightDog() is true and the current user's type equals
                // TConst.AdminCode. In the demo version, scShieldingSoftDog is always hidden and
                // scWebAdmin depends only on the admin check.
                if (!TConst.isDemoVersion)
                {
                    if (!(TUserRightsManage.HasRightDog() && (currentUser.usertype == TConst.AdminCode)))
                    {
                        this.scWebAdmin.Visible = false;
                    }
                    else
                    {
                        this.scWebAdmin.Visible = true;
                    }
                }
                else
                {
                    this.scShieldingSoftDog.Visible = false;
                    if (currentUser.usertype != TConst.AdminCode)
                    {
                        this.scWebAdmin.Visible = false;
                    }
                    else
                    {
                        this.scWebAdmin.Visible = true;
                    }
                }
                // Exactly one of these two menu items is enabled: TSMIBackData on a client, and
                // the other item when TConst.IsServer is set.
                if (TConst.IsServer)
                {
                    this.TSMIBackData.Enabled = false;
                    this.回传备案数据ToolStripMenuItem.Enabled = true;
                }
                else
                {
                    this.TSMIBackData.Enabled = true;
                    this.回传备案数据ToolStripMenuItem.Enabled = false;
                }
                // Both branches list the same items, so each one ends up with Visible equal to
                // TSysInfo.NeedShenHe for the current project code. An item added to one list must
                // also be added to the other, or it keeps its old state in one case.
                if (!TSysInfo.NeedShenHe(currentProject.ProjectCode))
                {
                    this.tsmLinJinBeian.Visible = false;
                    this.tsmBeianSet.Visible = false;
                    this.tsmBeiAnSheHe.Visible = false;
                    this.tsmBeiAnFanKui.Visible = false;
                    this.tsmBeiAnSheHeBu.Visible = false;
                    this.tsmBeianShenPi.Visible = false;
                    this.tsmBeiAnCaoZuoBuShenHua.Visible = false;
                    this.tsmBeiAnFanKuiShuoMing.Visible = false;
                    this.tsmBeiAnFeangDaoQuery.Visible = false;
                    this.tsmBeiAnPiZhuCaoZuoCaoGaoQuery.Visible = false;
                    this.tsmReportBeian.Visible = false;
                    this.tsmReportBeianHeZi.Visible = false;
                    this.tsmReportBeianSuiShenQuery.Visible = false;
                    this.tsmReportUsedCaiLiao.Visible = false;
                    this.tsmReportBirthQuery.Visible = false;
                    this.tsmReportGaiZaoHouFenJianShu.Visible = false;
                    this.tsmReportPrintJiaDiZhaDanQuery.Visible = false;
                    this.tsmReportPingQianAndPingHou.Visible = false;
                    this.tsmReportFenJianQi.Visible = false;
                    this.tsmReportCLMonthSum.Visible = false;
                    this.tsmReportCaiLiaoTuOut.Visible = false;
                    this.tsmReportHeckTask.Visible = false;
                    this.tsmReportHeckTaskTongJi.Visible = false;
                    this.tsmReportPiZhuTongJi.Visible = false;
                    this.tsmReportPiShuTongJi.Visible = false;
                    this.tsmProductTiaoZhengBeiAn.Visible = false;
                    this.tsmKCProduct.Visible = false;
                    this.tsmReportProductUsedCaiLiao.Visible = false;
                    this.tsmReportProductTiaoZhengBeiAn.Visible = false;
                    this.tsmReportProductQuery.Visible = false;
                    this.tsmProductKeHuBeiAn.Visible = false;
                    this.tsmTheDateReport.Visible = false;
                    this.tsmYuCaiLingLiao.Visible = false;
                    this.tsmReportCaiLiaoShiYongLv.Visible = false;
                    this.tsmXieWaDine.Visible = false;
                    this.tsmYuanCaiLiaoWhenDing.Visible = false;
                    this.tsmOrderQueDingWuLiao.Visible = false;
                }
                else
                {
                    this.tsmLinJinBeian.Visible = true;
                    this.tsmBeianSet.Visible = true;
                    this.tsmBeiAnSheHe.Visible = true;
                    this.tsmBeiAnFanKui.Visible = true;
                    this.tsmBeiAnSheHeBu.Visible = true;
                    this.tsmBeianShenPi.Visible = true;
                    this.tsmBeiAnCaoZuoBuShenHua.Visible = true;
                    this.tsmBeiAnFanKuiShuoMing.Visible = true;
                    this.tsmBeiAnFeangDaoQuery.Visible = true;
                    this.tsmBeiAnPiZhuCaoZuoCaoGaoQuery.Visible = true;
                    this.tsmReportBeian.Visible = true;
                    this.tsmReportBeianHeZi.Visible = true;
                    this.tsmReportBeianSuiShenQuery.Visible = true;
                    this.tsmReportUsedCaiLiao.Visible = true;
                    this.tsmReportBirthQuery.Visible = true;
                    this.tsmReportGaiZaoHouFenJianShu.Visible = true;
                    this.tsmReportPrintJiaDiZhaDanQuery.Visible = true;
                    this.tsmReportPingQianAndPingHou.Visible = true;
                    this.tsmReportFenJianQi.Visible = true;
                    this.tsmReportCLMonthSum.Visible = true;
                    this.tsmReportCaiLiaoTuOut.Visible = true;
                    this.tsmReportHeckTask.Visible = true;
                    this.tsmReportHeckTaskTongJi.Visible = true;
                    this.tsmReportPiZhuTongJi.Visible = true;
                    this.tsmReportPiShuTongJi.Visible = true;
                    this.tsmProductTiaoZhengBeiAn.Visible = true;
                    this.tsmKCProduct.Visible = true;
                    this.tsmReportProductUsedCaiLiao.Visible = true;
                    this.tsmReportProductTiaoZhengBeiAn.Visible = true;
                    this.tsmReportProductQuery.Visible = true;
                    this.tsmProductKeHuBeiAn.Visible = true;
                    this.tsmTheDateReport.Visible = true;
                    this.tsmYuCaiLingLiao.Visible = true;
                    this.tsmReportCaiLiaoShiYongLv.Visible = true;
                    this.tsmXieWaDine.Visible = true;
                    this.tsmYuanCaiLiaoWhenDing.Visible = true;
                    this.tsmOrderQueDingWuLiao.Visible = true;
                }
                // Edition trimming runs after the project-based block above and only ever sets
                // Visible to false. It therefore wins over that block. For example,
                // tsmReportPiZhuTongJi is shown by NeedShenHe but hidden again when isSmallVersion
                // is set. isSmallVersion is checked first and takes precedence over the other
                // edition flags.
                if (TConst.isSmallVersion)
                {
                    this.tsmXieTiaoJian.Visible = false;
                    this.tsmWhJiaoFeng.Visible = false;
                    this.tiemAnalyseDai.Visible = false;
                    this.tsmProductionTaskQuery.Visible = false;
                    this.tbdzJiaFeng.Visible = false;
                    this.tsmReportXieWagYuCai.Visible = false;
                    this.tsmReportProductWaiGouShengChan.Visible = false;
                    this.tsmReportYunWeiGongWei.Visible = false;
                    this.tsmReportYuanCaiLiaoLingLiao.Visible = false;
                    this.tsmReportMapMonitor.Visible = false;
                    this.tsmReportMapMonitorMobile.Visible = false;
                    this.tsmReportMap.Visible = false;
                    this.tsmReportMapPingQian.Visible = false;
                    this.tsmReportMapPingQianMobile.Visible = false;
                    this.tsmReportMapXCPLL.Visible = false;
                    this.tsmReportMapXCPLLChaXun.Visible = false;
                    this.tsmReportMapYuanCaiLiaoLingLiao.Visible = false;
                    this.tsmReportMapCaiLiaoShiYongLv.Visible = false;
                    this.tsmReportMapYuanCaiLiaoShengYu.Visible = false;
                    this.tsmReportMapCLJKSH.Visible = false;
                    this.tsmReportMapCLZLZB.Visible = false;
                    this.tsmReportHeckOKTask.Visible = false;
                    this.tsmReportHeckOKTaskTongJi.Visible = false;
                    this.tsmReport30DaysSell.Visible = false;
                    this.tsmQueryYearYearQueryProduction.Visible = false;
                    this.tsmQueryYearAndYearQuery.Visible = false;
                    this.tsmProductChange.Visible = false;
                    this.tsmOrderWuliaoChange.Visible = false;
                    this.tsmReportPiZhuTongJi.Visible = false;
                    this.tsmReportPiShuTongJi.Visible = false;
                    this.tsmProductTiaoZhengBeiAn.Visible = false;
                    this.tsmKCProduct.Visible = false;
                    this.tsmQuerySelectCunHuo.Visible = false;
                    this.tmsQueryGongHuoHeTongQuery.Visible = false;
                    this.tsmQueryCuiHuo.Visible = false;
                    this.tsmQueryYouShiJingPin.Visible = false;
                    this.tsmQueryPlanQuery.Visible = false;
                    this.tsmQueryPlanMonthQuery.Visible = false;
                    this.tsmQueryNeedPurchase.Visible = false;
                    this.tsmQueryNeedPurchaseManage.Visible = false;
                    this.tmsQueryGongHuoHeTongHuTuiManage.Visible = false;
                    this.tmsQueryContactQuery.Visible = false;
                    this.tmsQueryTongJiDangTianQuery.Visible = false;
                    this.tmsQueryMonthSumQuery.Visible = false;
                    this.tsmQueryDangTianXiaoShouCaiLiao.Visible = false;
                    this.tsmQueryYewuQuery.Visible = false;
                    this.tsmQueryKaoHe.Visible = false;
                    this.tsmQueryKaoHeFenLei.Visible = false;
                    this.tmsQueryKaoHePiLiangLuRu.Visible = false;
                    this.tmsQueryKaoHeBuTong.Visible = false;
                    this.tmsQueryCheXiaoShenPi.Visible = false;
                    this.tmsQueryBiaoZhiShenPi.Visible = false;
                    this.tmsQueryOrderContactShenPi.Visible = false;
                    this.tsmQueryBaoJia.Visible = false;
                    this.tsmQueryXiaoShouOrderProduceCaiShen.Visible = false;
                    this.tsmQueryCunHuoAlarmQuery.Visible = false;
                    this.tmsQueryMyWork.Visible = false;
                    this.tmsQueryDaFaAlarm.Visible = false;
                    this.tmsQueryHeTongWuLiaoQueDingQuery.Visible = false;
                    this.tsmQueryBaoJiaAnalyse.Visible = false;
                    this.tmsQueryXiaoShouFaZhanQuery.Visible = false;
                    this.tmsQueryCompanyEmailSendReceive.Visible = false;
                    this.tsmMaterialUsed.Visible = false;
                    this.tsmXieWaYuCaiLiaoUsed.Visible = false;
                    this.tsmProductionAdvanceOut.Visible = false;
                    this.tsmProduceYetPurchaseUsed.Visible = false;
                    this.tsmProductProdate.Visible = false;
                    this.tsmWaterManage.Visible = false;
                    this.tmsStockCountResults.Visible = false;
                    this.tsmStockCarLengthQuery.Visible = false;
                    this.tmsStockCarLengthUpdateBen.Visible = false;
                    this.tmsStockCarLengthUpdateTi.Visible = false;
                    this.tmsShipMentEditReturn.Visible = false;
                    this.tsmFhOrderPaperComplete.Visible = false;
                    this.tsmFhCompleteQuery.Visible = false;
                }
                else if (!TConst.isProVersion)
                {
                    this.tsmReportMapYuanCaiLiaoShengYu.Visible = false;
                    this.tsmReportMapCLJKSH.Visible = false;
                    this.tsmReportMapCLZLZB.Visible = false;
                    this.tsmReportHeckOKTask.Visible = false;
                    this.tsmQueryNeedPurchaseManage.Visible = false;
                    this.tsmQueryNeedPurchase.Visible = false;
                    this.tmsQueryXiaoShouFaZhanQuery.Visible = false;
                    this.tmsQueryCheXiaoShenPi.Visible = false;
                    this.tmsQueryKaoHeBuTong.Visible = false;
                    this.tmsQueryOrderContactShenPi.Visible = false;
                    this.tmsQueryBiaoZhiShenPi.Visible = false;
                    this.tmsQueryMyWork.Visible = false;
                    this.tmsQueryDaFaAlarm.Visible = false;
                    // The simple edition is checked only inside the non-pro branch, so it hides
                    // this extra list on top of the items hidden just above. If isProVersion is
                    // also set, this list is never reached.
                    if (TConst.isSimpleVersion)
                    {
                        this.tsmReportMap.Visible = false;
                        this.tsmReportMapPingQianMobile.Visible = false;
                        this.tsmReportMapYuanCaiLiaoLingLiao.Visible = false;
                        this.tsmReportMapCaiLiaoShiYongLv.Visible = false;
                        this.tsmBasicProduct.Visible = false;
                        this.tsmBasicProductParam.Visible = false;
                        this.tsmReportPingQianAndPingHou.Visible = false;
                        this.tsmBasicXieWaApplyYuCai.Visible = false;
                        this.tsmBasicXieWaApplyChrome.Visible = false;
                        this.tsmReportCLMonthSum.Visible = false;
                        this.tsmBasicBasePinMing.Visible = false;
                        this.tsmBasicMaterielType.Visible = false;
                        this.tmsQueryGongHuoHeTongHuTuiManage.Visible = false;
                        this.tsmMaterielChange.Visible = false;
                        this.tsmProductionHeck.Visible = false;
                        this.tsmPackage.Visible = false;
                        this.tsmProductionPaigongbiao.Visible = false;
                        this.tsmOrderPlanDai.Visible = false;
                        this.tsmProductionCompanyValue.Visible = false;
                        this.tsmProductionOverTime.Visible = false;
                        this.tsmXhtiaojian.Visible = false;
                        this.tsmBeianSet.Visible = false;
                        this.tsmProductionTaskMonthPlan.Visible = false;
                        this.tsmShengChanFankui.Visible = false;
                        this.tmsProductionBeiAnFeiLiaoShengHuo.Visible = false;
                        this.tsmBeiAnFeangDaoQuery.Visible = false;
                        this.tsmProductionPaiGongRenWuGenZong.Visible = false;
                        this.tsmProductionChanLiangZiDongPiShuBuZu.Visible = false;
                        this.tsmBeiAnFanKui.Visible = false;
                        this.tsmProductionOperation.Visible = false;
                        this.tsmProductionKeRenXinXi.Visible = false;
                        this.tsmProductionFaZhanGongWei.Visible = false;
                        this.tsmReportBeian.Visible = false;
                        this.tsmProductionWorkHour.Visible = false;
                        this.tsmXieWaYuCaiLiaoUsed.Visible = false;
                        this.tsmQueryKaoHe.Visible = false;
                        this.tmsQueryKaoHePiLiangLuRu.Visible = false;
                        this.tsmQueryCunHuoAlarmQuery.Visible = false;
                        this.tmsQueryTongJiDangTianQuery.Visible = false;
                        this.tsmQueryDangTianXiaoShouCaiLiao.Visible = false;
                        this.tmsQueryHeTongWuLiaoQueDingQuery.Visible = false;
                        this.tmsQueryKaoHeBuTong.Visible = false;
                        this.tmsQueryBiaoZhiShenPi.Visible = false;
                        this.tmsQueryMyWork.Visible = false;
                        this.tmsQueryCheXiaoShenPi.Visible = false;
                        this.tmsQueryOrderContactShenPi.Visible = false;
                        this.tmsQueryDaFaAlarm.Visible = false;
                        this.tsmWorkHourBiAn.Visible = false;
                        this.tsmProductionWorkHourChengBen.Visible = false;
                        this.tsmProductionXiaoShouBiXuCaiLiao.Visible = false;
                        this.tsmProductionWorkHourWork.Visible = false;
                        this.tsmProductionWorkHourByMonth.Visible = false;
                        this.tsmProductionWorkHourEmployee.Visible = false;
                        this.tmsStockCarLengthUpdateBen.Visible = false;
                        this.tsmWaterManage.Visible = false;
                        this.tsmProductionWorkHourBanZu.Visible = false;
                        this.tsmQuality.Visible = false;
                        this.tsmQualityReturn.Visible = false;
                        this.tsmPackageType.Visible = false;
                        this.tsmQualityWaiGouZhiJian.Visible = false;
                        this.tsmQualityYiChang.Visible = false;
                        this.tsmReportPiZhuTongJi.Visible = false;
                        this.tsmReportPiShuTongJi.Visible = false;
                        this.tsmProductTiaoZhengBeiAn.Visible = false;
                        this.tsmKCProduct.Visible = false;
                        this.tsmQuerySelectCunHuo.Visible = false;
                        this.tmsQueryGongHuoHeTongQuery.Visible = false;
                        this.tsmQueryCuiHuo.Visible = false;
                        this.tsmQueryYouShiJingPin.Visible = false;
                        this.tsmQualityYiChangChuLi.Visible = false;
                        this.tsmQualityWaiGou.Visible = false;
                        this.tsmProductChange.Visible = false;
                        this.tsmQueryYearAndYearQuery.Visible = false;
                        this.tsmProductKeHuBeiAn.Visible = false;
                        this.tsmReportProductTiaoZhengBeiAn.Visible = false;
                    }
                }
                // InitMenus is called only after every visibility setting above has been applied.
                this.InitMenus();
                // The project name is wrapped between two resource strings, and the result is
                // reused in the user label below.
                string projectNameAndCustom = Resources._1129253740_Qfa + currentProject.ProjectName + Resources._1294270349_uk3d;
                this.Text = TConst.ProgramName;
                this.ilvWindowData.Text = Resources._1340047482_liXX + TConst.ProgramName;
                this.lblUsers.Text = Resources._1693956901_hko0 + projectNameAndCustom + Resources._113396325_QOvx + currentUser.username + Resources._433587496_8pgI + currentUser.userRealName;
                // The time label is written once, as the current time formatted with a resource
                // pattern followed by TCNDate's rendering of the same moment. This method does not
                // refresh it.
                this.lblSystemTime.Text = DateTime.Now.ToString(Resources._679860938_Cupr) + Resources._451591537_uxjz + TCNDate.GetChineseDateTime(DateTime.Now);
                // lblInit is cleared once setup has reached this point.
                this.lblInit.Text = "";
                // The edition label is chosen from IsServer first and then from the edition flags,
                // in the same precedence as the menu trimming: small, then pro, then simple, then
                // the default text. Each of the eight combinations has its own resource string.
                if (TConst.IsServer)
                {
                    if (TConst.isSmallVersion)
                    {
                        this.lblAppInfo.Text = Resources._631054210_d5sq;
                    }
                    else if (TConst.isProVersion)
                    {
                        this.lblAppInfo.Text = Resources._987268921_RM6i;
                    }
                    else if (TConst.isSimpleVersion)
                    {
                        this.lblAppInfo.Text = Resources._243239411_XJOq;
                    }
                    else
                    {
                        this.lblAppInfo.Text = Resources._1763125847_uSqF;
                    }
                }
                else if (TConst.isSmallVersion)
                {
                    this.lblAppInfo.Text = Resources._70571255_G5VZ;
                }
                else if (TConst.isProVersion)
                {
                    this.lblAppInfo.Text = Resources._1051019020_COFW;
                }
                else if (TConst.isSimpleVersion)
                {
                    this.lblAppInfo.Text = Resources._294137176_Qxm7;
                }
                else
                {
                    this.lblAppInfo.Text = Resources._846292230_LJ22;
                }
                // One of two suffixes is always appended, depending on multi-project support. A
                // demo suffix follows only in the demo version, so the final text has either two
                // or three parts.
                if (TConst.isSupportMultiProject)
                {
                    this.lblAppInfo.Text = this.lblAppInfo.Text + Resources._1991898813_pXpS;
                }
                else
                {
                    this.lblAppInfo.Text = this.lblAppInfo.Text + Resources._1453130752_RhvO;
                }
                if (TConst.isDemoVersion)
                {
                    this.lblAppInfo.Text = this.lblAppInfo.Text + Resources._2023251472_RuCW;
                }
                // The version label is a resource prefix followed by TConst.ProgramVersion.
                this.lblProgramVersion.Text = Resources._236217589_WKut + TConst.ProgramVersion;
                // The memo path is built by plain string concatenation with no separator inserted,
                // so the directory returned by getCurrentDir and the file name together must form
                // a valid path.
                string fileName = TConst.MemoFileName;
                fileName = TSystemInfo.getCurrentDir() + fileName;
                // When the file is missing, the memo keeps whatever content the designer gave it.
                // When the file exists but is not valid RTF, LoadFile throws, and the catch skips
                // the tab selection and FrmMainLoad.
                if (File.Exists(fileName))
                {
                    this.rtxtMemo.LoadFile(fileName, RichTextBoxStreamType.RichText);
                }
                // Opens the fourth tab (index 3), so tabControlMain needs at least four pages or
                // this throws. It runs before FrmMainLoad, so that call sees this tab already
                // selected.
                this.tabControlMain.SelectedIndex = 3;
                // FrmMainLoad is the last step of the setup, so it runs only if everything above
                // completed without an exception.
                this.FrmMainLoad();
            }
            catch (Exception ex)
            {
                // Only the exception message is shown and logged. The stack trace and any inner
                // exception are not recorded here.
                TMsgBox.showError(ex.Message);
                // PageName is taken from this.Text. If the failure happened before the title was
                // set above, this is the form's designer title rather than TConst.ProgramName.
                TLog log2 = new TLog(TConst.LogFileName) {
                    PageName = this.Text,
                    Message = ex.Message
                };
                log2.ErrorLog();
            }
        }
    }
}
