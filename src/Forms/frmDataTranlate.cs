/*
 * Rolls a project's supplier and customer balances forward to a cutoff date and then deletes the
 * project's documents dated up to that date, as the confirmation prompt states. The caller passes
 * the user and project in through the two setters, and Form_Load then fixes the cutoff to the
 * database server's date. The button handler first runs the preconditions: the translate check,
 * confirmation, the audit checks, a backup or a backup warning, and the stock check. Only then
 * does it do every balance update and delete inside one database transaction. The radio buttons in
 * the third group box choose which sources feed each balance, and the form's user and project
 * fields supply the names and project code for logging and for every query.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using JXC.Models;
using System.Data;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Forms
{
    public partial class frmDataTranlate : Form
    {
        /// <summary>
        /// Starts as an empty user, so SetUserInfo must be called before the form loads, or the
        /// entry log and the update-user fields get the empty object's username.
        /// </summary>
        private TUser TheUserInfo=new TUser();//操作人员
        /// <summary>
        /// Gives every query, delete and log call in this form its ProjectCode and isStartLog flag.
        /// It must be set through SetProjectInfo before the form is shown, or the calls use an
        /// empty project.
        /// </summary>
        private TProject TheProjectInfo = new TProject();
        /// <summary>
        /// Shared configuration singleton, passed to TFormUtil.SetFormSetting when the form loads.
        /// </summary>
        TConfigFile myInis = TConfigFile.Instance;//系统配置信息

        /// <summary>
        /// Builds the controls only. The user and project still have to be supplied through the
        /// setters before the form is shown.
        /// </summary>
        public frmDataTranlate()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Replaces the default user with the caller's. This takes effect for logging only if it is
        /// called before Form_Load runs.
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            this.TheUserInfo = user;
        }
        /// <summary>
        /// Replaces the default project. Every later query, delete and log call in this form reads
        /// its ProjectCode from here.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            TheProjectInfo = _tp;
        }

        /// <summary>
        /// Prepares the form when it opens. It applies the shared settings, sets the title, fixes
        /// the cutoff date to the server date, and writes an entry log.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            // Applies the configured form settings before the title is set, so the title assigned
            // next is the one that stays.
            TFormUtil.SetFormSetting(this, myInis);

            //设置标题
            this.Text = TConst.ProgramName + "往来业务初始化";


            // A custom format is needed because DateTimePicker ignores CustomFormat unless Format
            // is Custom.
            dtpDataDate.Format = DateTimePickerFormat.Custom;  
            dtpDataDate.CustomFormat = "yyyy-MM-dd";
            // Takes the date from the database server, not the local clock, so every client uses
            // the same cutoff.
            string ldt_Date = TDBDateTimeUtil.GetDBServerDate();
            // DateTime.Parse reads the server string with the current culture and throws if it
            // can't parse it. The exception is not caught here, so Form_Load does not finish.
            dtpDataDate.Value = DateTime.Parse(ldt_Date);
            // With the picker disabled, the user can't choose a cutoff. It is always the server
            // date read when the form loaded.
            dtpDataDate.Enabled = false;

            // Builds the log action by stripping the program name back out of the title set above.
            // For example, the title "<ProgramName>往来业务初始化" logs the entry action followed by
            // "往来业务初始化".
            TLogHelper.LogInfo(TheUserInfo.username, this.Name, TheProjectInfo.ProjectCode,TConst.LogActionNameEnter
                                     + this.Text.Replace(TConst.ProgramName, ""), TheProjectInfo.isStartLog);
        }

        /// <summary>
        /// Runs the whole initialization. The outer try only shows and logs errors from the
        /// precondition check and the first prompt. The inner try covers the real work, and its
        /// catch rolls back the transaction.
        /// </summary>
        private void btnDataTranlate_Click(object sender, EventArgs e)
        {
            // This "yyyy-MM-dd" string is the cutoff for CanDataTranslate, the backup of stock
            // quantities and all the per-supplier and per-customer totals. The deletes rebuild the
            // same string from the picker.
            string ContentDate = dtpDataDate.Value.ToString("yyyy-MM-dd");
            try
            {
                // Receives the reason from CanDataTranslate when it refuses, and is shown after
                // "操作不成功!" in the else branch.
                string ls_Msg = "";
                // Nothing is prompted, backed up or changed unless this check passes for the
                // cutoff date and project.
                if (TBaseGoodNumInit.CanDataTranslate(ContentDate, out ls_Msg,TheProjectInfo.ProjectCode))
                {
                    // Any answer but Yes ends the handler with no changes. No loading screen has
                    // been shown yet, so there is nothing to close.
                    if (TMsgBox.showAskTip("确认操作不可中断！\n本操作将清除系统中业务日期小于等于该日期的相关单据。\n是否确认往来业务初始化数据?") == DialogResult.Yes)
                    {
                        // Every early return inside this try still runs the finally, which closes
                        // the loading screen.
                        try
                        {
                            // Shown before the slow checks and the backup. Every error path and
                            // early exit that follows has to close it.
                            TLoadingHelper.ShowLoadingScreen();

                            // This value is not used again in the handler.
                            string serverDate = TDBDateTimeUtil.GetDBServerDate();

                            // The audit checks run only when the project needs approval. Without
                            // approval, unapproved documents are not checked and the cleanup goes
                            // ahead.
                            if (TSysInfo.NeedShenHe(TheProjectInfo.ProjectCode))
                            {
                                // The checks run in a fixed order: inbound, sales, transfer,
                                // stocktake, profit and loss, contacts receiving, then contacts
                                // delivery. The first type with unapproved records stops the
                                // handler, so the user sees one message per attempt.
                                if(TRukuManage.GetRkDataUnShenHeRecordCount(TheProjectInfo.ProjectCode)>0)
                                {
                                    // Closes the loading screen before the message box so the
                                    // message is not hidden behind it.
                                    TLoadingHelper.CloseForm();
                                    TMsgBox.showMsg("存在未审核的入库单数据，请先审核或者删除后再做往来业务初始化操作！");
                                    return;
                                }
                                else if (TXiaoshouManage.GetXsAllDataUnShenHeRecordCount(TheProjectInfo.ProjectCode) > 0)
                                {
                                    TLoadingHelper.CloseForm();
                                    TMsgBox.showMsg("存在未审核的销售单数据，请先审核或者删除后再做往来业务初始化操作！");
                                    return;
                                }
                                else if (TBaseDiaoBoMManage.GetUnShenHeDiaoBoMainDataRecordCount(TheProjectInfo.ProjectCode) > 0)
                                {
                                    TLoadingHelper.CloseForm();
                                    TMsgBox.showMsg("存在未审核的调拔单数据，请先审核或者删除后再做往来业务初始化操作！");
                                    return;
                                }
                                else if (TBasePanDianMManage.GetUnShenHePanDianDataRecordCount(TheProjectInfo.ProjectCode) > 0)
                                {
                                    TLoadingHelper.CloseForm();
                                    TMsgBox.showMsg("存在未审核的盘点单数据，请先审核或者删除后再做往来业务初始化操作！");
                                    return;
                                }
                                else if (TBaseSunYiMManage.GetUnShenHeSunYiMainDataRecordCount(TheProjectInfo.ProjectCode) > 0)
                                {
                                    TLoadingHelper.CloseForm();
                                    TMsgBox.showMsg("存在未审核的损益单数据，请先审核或者删除后再做往来业务初始化操作！");
                                    return;
                                }
                                else if(TWTInManage.GetDataListDataUnShenHeRecordCount(TheProjectInfo.ProjectCode)>0)
                                {
                                    TMsgBox.showMsg("存在未审核的往来收货入库数据，请先审核或者删除后再做往来业务初始化操作！");
                                    return;
                                }
                                else if (TWTOutManage.GetDataListUnShenHeRecordCount(TheProjectInfo.ProjectCode) > 0)
                                {
                                    TMsgBox.showMsg("存在未审核的往来送货出库数据，请先审核或者删除后再做往来业务初始化操作！");
                                    return;
                                }
                            }


                            //如果是使用的本地数据库，直接备份当前数据库
                            if (!TConst.IsServer)
                            {
                                // Path of the live database file used as the copy source.
                                string msstrFile = TConst.DBPath;
                                // The file name joins the program name, the cutoff as yyyyMMdd,
                                // and a fixed suffix ending in ".db", for example
                                // "<ProgramName>yyyyMMdd往来业务初始化备份.db".
                                string msstrDBCopyName = TConst.ProgramName + dtpDataDate.Value.ToString("yyyyMMdd")+"往来业务初始化备份.db";

                                // The backup goes into the program's current directory, not next
                                // to the source database.
                                string msstrDBName = TSystemInfo.getCurrentDir() + msstrDBCopyName;

                                FileInfo objSourceInfo = new FileInfo(msstrFile);
                                // Passing overwrite as true means a second run with the same
                                // cutoff replaces the earlier backup. If the copy fails, the
                                // exception goes to the inner catch before any data has changed.
                                objSourceInfo.CopyTo(msstrDBName, true);
                            }
                            else
                            {
                                // Closes the loading screen so that the second prompt is visible.
                                TLoadingHelper.CloseForm();
                                // A No here leaves the data untouched. The finally still runs and
                                // closes the already closed loading screen.
                                if (TMsgBox.showAskTip("该操作已经过程不可恢复，请先备份数据库再执行，是否继续执行该操作？") == DialogResult.No)
                                {
                                    return;
                                }
                                else
                                {
                                    // Shows the loading screen again for the stock check and the
                                    // transactional work that follow.
                                    TLoadingHelper.ShowLoadingScreen();
                                }
                            }

                            // Reads the project's current stock records. They are backed up as the
                            // initial stock and must exist before the reset can go ahead.
                            DataTable ldt_BaseGoodNums = TBaseGoodNum.GetAllBaseGoodNumData(TheProjectInfo.ProjectCode);
                            // With zero product rows there is nothing to carry forward, so the
                            // handler stops before the transaction begins.
                            if(ldt_BaseGoodNums.Rows.Count==0)
                            {
                                TLoadingHelper.CloseForm();
                                TMsgBox.showMsg("没有产品基础数据，不能往来业务初始化！");
                                return;
                            }

                            // The transaction opened here is committed after the last delete, or
                            // rolled back on an error. The backup, the audit checks and the
                            // empty-stock check all run before it.
                            TDBTransation.BeginTransation();

                            //备份当前产品的当前基础数据到初次相关表
                            if (!TBaseGoodNumInit.InsertTBaseGoodNumInit(ldt_BaseGoodNums, ContentDate, TheProjectInfo.ProjectCode))
                            {
                                // Throwing here sends control to the inner catch, which rolls back
                                // the transaction so no partial backup stays.
                                TLoadingHelper.CloseForm();
                                throw new Exception("备份产品存货数量出错，中断操作！");
                            }



                            // Supplier pass. For each supplier, the stored prior balance is
                            // updated with the net movement up to the cutoff, and a new prior
                            // invoice balance is worked out.
                            TSupplyManage mySupplyManage = new TSupplyManage();
                            DataTable ldtSuppers = mySupplyManage.GetSupplierDataForDGV(TheProjectInfo.ProjectCode);
                            // Zero suppliers skips the loop, and the handler moves straight to the
                            // customer pass.
                            int li_Count = ldtSuppers.Rows.Count;
                            if (li_Count > 0)
                            {
                                // These accumulators are declared once and overwritten on every
                                // row. Each branch below assigns them explicitly, including 0, so
                                // no value carries over from one supplier to the next.
                                decimal thisShangQiYH = 0;
                                decimal thisRukuAmount = 0;
                                decimal thisWtinAmount = 0;
                                decimal thisFukuanAmount = 0;
                                decimal thisTiaozhengallAmount = 0;
                                decimal thisShangQiJieYu = 0;
                                decimal thisShangQiFaPiao = 0;
                                decimal thisPiaoZengJiAmount = 0;
                                decimal thisFpAmount = 0;
                                for (int i = 0; i < li_Count; i++)
                                {
                                    // Column 0 is the supplier number passed to every total query
                                    // and written back as sNO.
                                    string ls_SupplyID = ldtSuppers.Rows[i][0].ToString();
                                    // Column 3 holds the stored prior balance that this run adds
                                    // to. decimal.Parse throws on an empty or non-numeric cell,
                                    // and the inner catch then rolls back everything done so far.
                                    thisShangQiYH = decimal.Parse(ldtSuppers.Rows[i][3].ToString());
                                    // Column 8 may be empty. An empty cell counts as 0, so the
                                    // invoice formula still works.
                                    if (ldtSuppers.Rows[i][8].ToString() != "")
                                    {
                                        thisPiaoZengJiAmount = decimal.Parse(ldtSuppers.Rows[i][8].ToString());
                                    }
                                    else
                                    {
                                        thisPiaoZengJiAmount = 0;
                                    }
                                    // Inbound totals count under "ware and finance" or "ware
                                    // only". Under "finance only" they are 0.
                                    if (rdoWareAndFin.Checked || rdoOnlyWare.Checked)
                                    {
                                        TRukuManage myRK = new TRukuManage();
                                        // Total of this supplier's inbound documents up to the
                                        // cutoff, as computed by TRukuManage.
                                        thisRukuAmount = myRK.getOneSupplyNoDefineDateZong(ls_SupplyID, ContentDate);
                                    }
                                    else
                                    {
                                        thisRukuAmount = 0;
                                    }

                                    // Payable adjustments count under "ware and finance" or
                                    // "finance only". Under "ware only" they are 0.
                                    if (rdoWareAndFin.Checked || rdoOnlyFin.Checked)
                                    {
                                        TYingfuManage myYF = new TYingfuManage();
                                        thisTiaozhengallAmount = myYF.GetOneDefineDateYingfuZong(ls_SupplyID, ContentDate);
                                    }
                                    else
                                    {
                                        thisTiaozhengallAmount = 0;
                                    }

                                    TWTInManage myWTInMg = new TWTInManage();

                                    // The contacts receiving remainder is added whatever radio
                                    // button is chosen.
                                    decimal ldecWTInRemain = myWTInMg.getOneSupplyNoDefineDateZong(ls_SupplyID, ContentDate);//往来收货入库单余额

                                    // Payable is inbound plus adjustments plus the receiving
                                    // remainder. For example, 500 + 50 + 20 = 570. Under "finance
                                    // only" the inbound amount is 0, so the same data gives 70.
                                    decimal ldecyingfuamount = thisRukuAmount + thisTiaozhengallAmount + ldecWTInRemain;

                                    TFukuanManage myFK = new TFukuanManage();
                                    thisFukuanAmount = myFK.GetOneDefineDateFukuanZong(ls_SupplyID, ContentDate);
                                    // The period's net owed is payable minus payments. With 570
                                    // payable and 300 paid, the net is 270.
                                    thisShangQiJieYu = ldecyingfuamount - thisFukuanAmount;

                                    // The net is added to the stored prior balance. A stored 1000
                                    // becomes 1270, and that value is written back as
                                    // sShangQiJieYu.
                                    thisShangQiYH = thisShangQiYH + thisShangQiJieYu;


                                    TFaPiaoManage myFP = new TFaPiaoManage();
                                    thisFpAmount = myFP.GetCaiGouFaPiaoZong(ls_SupplyID, ContentDate);
                                    // The prior invoice balance is payable plus the column 8
                                    // amount minus invoiced purchases. With 570 payable, 100 in
                                    // column 8 and 400 invoiced, it is 270. This value replaces
                                    // the stored one rather than being added to it.
                                    thisShangQiFaPiao = ldecyingfuamount + thisPiaoZengJiAmount - thisFpAmount;

                                    // A fresh TSupply carries only the key, the two balances and
                                    // the update stamp into UpdateShangqijieyu. The other fields
                                    // are left at their defaults.
                                    TSupply ldwpSupply = new TSupply();
                                    ldwpSupply.sNO = ls_SupplyID;
                                    ldwpSupply.sShangQiJieYu = thisShangQiYH;
                                    ldwpSupply.sFpShangQi = thisShangQiFaPiao;
                                    ldwpSupply.sUpdateDate = TDate.getNowDateTime();//更新记录的日期时间
                                    ldwpSupply.sUpdateUser = TheUserInfo.username;//更新记录的用户

                                    // This write happens inside the transaction, so a failure
                                    // later in the handler also undoes it.
                                    ldwpSupply.UpdateShangqijieyu();//更新上期金额
                                }
                            }



                            // Customer pass. It mirrors the supplier pass, with sales, receivable
                            // adjustments, the delivery remainder, receipts and sales invoices.
                            TCustomerManage myCustomerManage = new TCustomerManage();
                            DataTable ldtCustomers = myCustomerManage.GetCustomerDataForDGV(TheProjectInfo.ProjectCode);
                            // Reuses the supplier row counter. Zero customers skips the loop.
                            li_Count = ldtCustomers.Rows.Count;
                            if (li_Count > 0)
                            {
                                decimal thisShangQiYH = 0;
                                decimal thisXiaoshouAmount=0;
                                decimal thisWTOutAmount = 0;
                                decimal thisShoukuanAmount = 0;
                                decimal thisTiaozhengallAmount = 0;
                                decimal thisShangQiJieYu = 0;
                                decimal thisShangQiFaPiao = 0;
                                decimal thisWzjAmount = 0;
                                decimal thisFpAmount = 0;
                                for (int i = 0; i < li_Count; i++)
                                {
                                    // Column 0 is the customer number. It is read again from the
                                    // row, not from this variable, when sNO is set below.
                                    string ls_CustomerID = ldtCustomers.Rows[i][0].ToString();
                                    // Column 3 is the stored prior balance. An unparsable value
                                    // throws and rolls back both passes.
                                    thisShangQiYH = decimal.Parse(ldtCustomers.Rows[i][3].ToString());
                                    // Column 8 is treated like the supplier column: an empty cell
                                    // counts as 0.
                                    if (ldtCustomers.Rows[i][8].ToString() != "")
                                    {
                                        thisWzjAmount = decimal.Parse(ldtCustomers.Rows[i][8].ToString());
                                    }
                                    else
                                    {
                                        thisWzjAmount = 0;
                                    }

                                    // Sales totals count under "ware and finance" or "ware only".
                                    if (rdoWareAndFin.Checked || rdoOnlyWare.Checked)
                                    {
                                        TXiaoshouManage myXS = new TXiaoshouManage();
                                        thisXiaoshouAmount = myXS.getOneCustomerDefineDateZong(ls_CustomerID, ContentDate);
                                    }
                                    else
                                    {
                                        thisXiaoshouAmount = 0;
                                    }

                                    // Receivable adjustments count under "ware and finance" or
                                    // "finance only".
                                    if (rdoWareAndFin.Checked || rdoOnlyFin.Checked)
                                    {
                                        TYingshouManage myYS = new TYingshouManage();
                                        thisTiaozhengallAmount = myYS.GetOneDefineDateYingShouZong(ls_CustomerID, ContentDate);
                                    }
                                    else
                                    {
                                        thisTiaozhengallAmount = 0;
                                    }

                                    TWTOutManage myWTOutMg = new TWTOutManage();

                                    // The contacts delivery remainder is always added, whatever
                                    // radio button is chosen.
                                    decimal ldecWTOutRemain = myWTOutMg.getOneCustomerDefineDateZong(ls_CustomerID, ContentDate);


                                    // Receivable is sales plus adjustments plus the delivery
                                    // remainder. For example, 800 + 0 + 40 = 840.
                                    decimal ldecyingshouamount = thisXiaoshouAmount + thisTiaozhengallAmount + ldecWTOutRemain;

                                    TShoukuanManage myFK = new TShoukuanManage();
                                    thisShoukuanAmount = myFK.GetOneDefineDateShoukuanZong(ls_CustomerID, ContentDate);
                                    // The period's net owed is receivable minus receipts. With 840
                                    // receivable and 600 received, the net is 240.
                                    thisShangQiJieYu = ldecyingshouamount - thisShoukuanAmount;


                                    // The net is added to the stored prior balance. A stored 200
                                    // becomes 440.
                                    thisShangQiYH = thisShangQiYH + thisShangQiJieYu;


                                    TFaPiaoManage myFP = new TFaPiaoManage();

                                    thisFpAmount = myFP.GetXiaoShouFaPiaoZong(ls_CustomerID, ContentDate);
                                    // The prior invoice balance is receivable plus the column 8
                                    // amount minus sales invoices. With 840 receivable, 0 in
                                    // column 8 and 500 invoiced, it is 340.
                                    thisShangQiFaPiao = ldecyingshouamount + thisWzjAmount- thisFpAmount;


                                    TCustomer ldwpCustomer = new TCustomer();
                                    ldwpCustomer.sNO = ldtCustomers.Rows[i][0].ToString();
                                    ldwpCustomer.sShangQiJieYu = thisShangQiYH;
                                    ldwpCustomer.sFpShangQi = thisShangQiFaPiao;
                                    ldwpCustomer.sUpdateDate = TDate.getNowDateTime();//更新记录的日期时间
                                    ldwpCustomer.sUpdateUser = TheUserInfo.username;//更新记录的用户

                                    // This update is part of the same transaction as the supplier
                                    // updates and the deletes.
                                    ldwpCustomer.UpdateShangqijieyu();//更新上期金额

                                    
                                }
                            }


                            //删除往来业务初始化之前的数据
                            TBaseGoodNumInit.DeleteProjectData(TheProjectInfo.ProjectCode, dtpDataDate.Value.ToString("yyyy-MM-dd"));

                            // Each delete below follows the same pattern. A fresh entity gets the
                            // cutoff string in its date property and the project code, and then
                            // its DeleteDataBeforeTheDate runs. The property name differs per
                            // type, so copying a block means setting the right one.
                            TRuku myRuku = new TRuku();
                            myRuku.rDate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            myRuku.ProjectCode = this.TheProjectInfo.ProjectCode;
                            myRuku.DeleteDataBeforeTheDate();

                            TRukuGood myRukuGood = new TRukuGood();
                            myRukuGood.rgGoodDate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            myRukuGood.ProjectCode = this.TheProjectInfo.ProjectCode;
                            myRukuGood.DeleteDataBeforeTheDate();



                            // Deletes sales headers and then sales lines up to the cutoff.
                            TXiaoShou mywpxiaoshou = new TXiaoShou();
                            mywpxiaoshou.xDate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            mywpxiaoshou.ProjectCode = this.TheProjectInfo.ProjectCode;
                            mywpxiaoshou.DeleteDataBeforeTheDate();

                            TXiaoShouGood mywpxiaoshougood = new TXiaoShouGood();
                            mywpxiaoshougood.xGoodDate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            mywpxiaoshougood.ProjectCode = this.TheProjectInfo.ProjectCode;
                            mywpxiaoshougood.DeleteDataBeforeTheDate();



                            // Deletes transfers, stocktakes and profit-and-loss records, first the
                            // line-level types and then their main records.
                            TBaseDiaoBo myDiaobo = new TBaseDiaoBo();
                            myDiaobo.dDate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            myDiaobo.ProjectCode = this.TheProjectInfo.ProjectCode;
                            myDiaobo.DeleteDataBeforeTheDate();

                            TBasePanDian mywppandian = new TBasePanDian();
                            mywppandian.PDate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            mywppandian.ProjectCode = this.TheProjectInfo.ProjectCode;
                            mywppandian.DeleteDataBeforeTheDate();

                            TBaseSunYi mywpsunyi = new TBaseSunYi();
                            mywpsunyi.dDate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            mywpsunyi.ProjectCode = this.TheProjectInfo.ProjectCode;
                            mywpsunyi.DeleteDataBeforeTheDate();

                            TBaseDiaoBoM myDiaoboMainData = new TBaseDiaoBoM();
                            myDiaoboMainData.dDate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            myDiaoboMainData.ProjectCode = this.TheProjectInfo.ProjectCode;
                            myDiaoboMainData.DeleteDataBeforeTheDate();

                            TBasePanDianM mywppandianMainData = new TBasePanDianM();
                            mywppandianMainData.dDate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            mywppandianMainData.ProjectCode = this.TheProjectInfo.ProjectCode;
                            mywppandianMainData.DeleteDataBeforeTheDate();

                            TBaseSunYiM mywpsunyiMainData = new TBaseSunYiM();
                            mywpsunyiMainData.dDate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            mywpsunyiMainData.ProjectCode = this.TheProjectInfo.ProjectCode;
                            mywpsunyiMainData.DeleteDataBeforeTheDate();

                            // These three types follow the same date-and-project delete pattern.
                            TBaseBFHS BaseBFHSdbMain = new TBaseBFHS();
                            BaseBFHSdbMain.dDate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            BaseBFHSdbMain.ProjectCode = this.TheProjectInfo.ProjectCode;
                            BaseBFHSdbMain.DeleteDataBeforeTheDate();

                            TBaseBFGood BaseBFGooddbMain = new TBaseBFGood();
                            BaseBFGooddbMain.dDate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            BaseBFGooddbMain.ProjectCode = this.TheProjectInfo.ProjectCode;
                            BaseBFGooddbMain.DeleteDataBeforeTheDate();

                            TBaseHSGood BaseHsGooddbMain = new TBaseHSGood();
                            BaseHsGooddbMain.dDate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            BaseHsGooddbMain.ProjectCode = this.TheProjectInfo.ProjectCode;
                            BaseHsGooddbMain.DeleteDataBeforeTheDate();



                            // Deletes payments, payable adjustments, receivable adjustments,
                            // receipts, invoices and daily records up to the cutoff. Their
                            // balances were already carried forward in the two passes above.
                            TFuKuan myFuKuan = new TFuKuan();
                            myFuKuan.yDate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            myFuKuan.ProjectCode = this.TheProjectInfo.ProjectCode;
                            myFuKuan.DeleteDataBeforeTheDate();

                            TYingFu myYingFu = new TYingFu();
                            myYingFu.yDate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            myYingFu.ProjectCode = this.TheProjectInfo.ProjectCode;
                            myYingFu.DeleteDataBeforeTheDate();

                            TYingShou myYingShou = new TYingShou();
                            myYingShou.yDate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            myYingShou.ProjectCode = this.TheProjectInfo.ProjectCode;
                            myYingShou.DeleteDataBeforeTheDate();

                            TShouKuan mywpShouKuan = new TShouKuan();
                            mywpShouKuan.yDate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            mywpShouKuan.ProjectCode = this.TheProjectInfo.ProjectCode;
                            mywpShouKuan.DeleteDataBeforeTheDate();

                            TFaPiao myFaPiao = new TFaPiao();
                            myFaPiao.fDate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            myFaPiao.ProjectCode = this.TheProjectInfo.ProjectCode;
                            myFaPiao.DeleteDataBeforeTheDate();

                            TDaily myDaily = new TDaily();
                            myDaily.yDate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            myDaily.ProjectCode = this.TheProjectInfo.ProjectCode;
                            myDaily.DeleteDataBeforeTheDate();

                            // Deletes order headers and lines, the "B" variants first and then the
                            // plain types.
                            TOrderB mywpOrderB = new TOrderB();
                            mywpOrderB.ODate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            mywpOrderB.ProjectCode = this.TheProjectInfo.ProjectCode;
                            mywpOrderB.DeleteDataBeforeTheDate();

                            TOrderGoodB mywpOrderGoodB = new TOrderGoodB();
                            mywpOrderGoodB.OGoodDate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            mywpOrderGoodB.ProjectCode = this.TheProjectInfo.ProjectCode;
                            mywpOrderGoodB.DeleteDataBeforeTheDate();

                            TOrder mywpOrder = new TOrder();
                            mywpOrder.ODate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            mywpOrder.ProjectCode = this.TheProjectInfo.ProjectCode;
                            mywpOrder.DeleteDataBeforeTheDate();

                            TOrderGood mywpOrderGood = new TOrderGood();
                            mywpOrderGood.OGoodDate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            mywpOrderGood.ProjectCode = this.TheProjectInfo.ProjectCode;
                            mywpOrderGood.DeleteDataBeforeTheDate();


                            // Order detail rows and their component rows are deleted by line date,
                            // like the order lines.
                            TOrderGoodDetail myTOrderGoodDetail = new TOrderGoodDetail();
                            myTOrderGoodDetail.OGoodDate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            myTOrderGoodDetail.ProjectCode = this.TheProjectInfo.ProjectCode;
                            myTOrderGoodDetail.DeleteDataBeforeTheDate();

                            TOrderGoodDetailBom myTOrderGoodDetailBom = new TOrderGoodDetailBom();
                            myTOrderGoodDetailBom.OGoodDate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            myTOrderGoodDetailBom.ProjectCode = this.TheProjectInfo.ProjectCode;
                            myTOrderGoodDetailBom.DeleteDataBeforeTheDate();


                            // Unlike the date-bound deletes, this call takes only the project
                            // code.
                            TOrderGoodNum.DeleteOneProjectData(TheProjectInfo.ProjectCode);


                            // Deletes plan headers and lines, the "B" variants first and then the
                            // plain types.
                            TPlanB myPlanB = new TPlanB();
                            myPlanB.ODate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            myPlanB.ProjectCode = this.TheProjectInfo.ProjectCode;
                            myPlanB.DeleteDataBeforeTheDate();

                            TPlanGoodB myPlanGoodB = new TPlanGoodB();
                            myPlanGoodB.OGoodDate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            myPlanGoodB.ProjectCode = this.TheProjectInfo.ProjectCode;
                            myPlanGoodB.DeleteDataBeforeTheDate();

                            TPlan myPlan = new TPlan();
                            myPlan.ODate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            myPlan.ProjectCode = this.TheProjectInfo.ProjectCode;
                            myPlan.DeleteDataBeforeTheDate();

                            TPlanGood myPlanGood = new TPlanGood();
                            myPlanGood.OGoodDate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            myPlanGood.ProjectCode = this.TheProjectInfo.ProjectCode;
                            myPlanGood.DeleteDataBeforeTheDate();


                            // Deletes pre-inbound headers and lines.
                            TPreRuku mywpCaiGouDingDan = new TPreRuku();
                            mywpCaiGouDingDan.rDate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            mywpCaiGouDingDan.ProjectCode = this.TheProjectInfo.ProjectCode;
                            mywpCaiGouDingDan.DeleteDataBeforeTheDate();


                            TPreRukuGood mywpCaiGouDingDanGood = new TPreRukuGood();
                            mywpCaiGouDingDanGood.rgGoodDate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            mywpCaiGouDingDanGood.ProjectCode = this.TheProjectInfo.ProjectCode;
                            mywpCaiGouDingDanGood.DeleteDataBeforeTheDate();


                            // Deletes the TLoad headers and lines.
                            TLoad mywpCaiGouRuKu = new TLoad();
                            mywpCaiGouRuKu.rDate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            mywpCaiGouRuKu.ProjectCode = this.TheProjectInfo.ProjectCode;
                            mywpCaiGouRuKu.DeleteDataBeforeTheDate();

                            TLoadGood mywpCaiGouRuKuGood = new TLoadGood();
                            mywpCaiGouRuKuGood.rgGoodDate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            mywpCaiGouRuKuGood.ProjectCode = this.TheProjectInfo.ProjectCode;
                            mywpCaiGouRuKuGood.DeleteDataBeforeTheDate();

                            // Deletes contacts receiving headers, lines and source rows. Their
                            // remainders were already added into the supplier balances above.
                            TWTIn myWTIn = new TWTIn();
                            myWTIn.rDate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            myWTIn.ProjectCode = this.TheProjectInfo.ProjectCode;
                            myWTIn.DeleteDataBeforeTheDate();

                            TWTInGood myWTInGood = new TWTInGood();
                            myWTInGood.rgGoodDate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            myWTInGood.ProjectCode = this.TheProjectInfo.ProjectCode;
                            myWTInGood.DeleteDataBeforeTheDate();

                            TWTInGoodSrc myWTInGoodSrc = new TWTInGoodSrc();
                            myWTInGoodSrc.rgGoodDate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            myWTInGoodSrc.ProjectCode = this.TheProjectInfo.ProjectCode;
                            myWTInGoodSrc.DeleteDataBeforeTheDate();

                            // Deletes contacts delivery headers, lines and source rows. Their
                            // remainders were already added into the customer balances.
                            TWTOut myWTOut = new TWTOut();
                            myWTOut.xDate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            myWTOut.ProjectCode = this.TheProjectInfo.ProjectCode;
                            myWTOut.DeleteDataBeforeTheDate();

                            TWTOutGood myWTOutGood = new TWTOutGood();
                            myWTOutGood.xGoodDate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            myWTOutGood.ProjectCode = this.TheProjectInfo.ProjectCode;
                            myWTOutGood.DeleteDataBeforeTheDate();

                            TWTOutGoodSrc myWTOutGoodSrc = new TWTOutGoodSrc();
                            myWTOutGoodSrc.xGoodDate = dtpDataDate.Value.ToString("yyyy-MM-dd");
                            myWTOutGoodSrc.ProjectCode = this.TheProjectInfo.ProjectCode;
                            myWTOutGoodSrc.DeleteDataBeforeTheDate();



                            // Clears this project's TBaseGoodNumJieCun data by project code alone,
                            // with no date.
                            TBaseGoodNumJieCun myBaseGoodNumJieCun = new TBaseGoodNumJieCun();
                            myBaseGoodNumJieCun.ProjectCode = TheProjectInfo.ProjectCode;
                            myBaseGoodNumJieCun.DeleteProjectCodeData();



                            // Static delete for maintenance records, given the project code and
                            // the cutoff string.
                            TMaintain.DeleteDataBeforeTheDate(TheProjectInfo.ProjectCode,dtpDataDate.Value.ToString("yyyy-MM-dd"));

                            //记录往来业务初始化日志
                            TLogHelper.LogInfo(TheUserInfo.username, this.Name, TheProjectInfo.ProjectCode
                                   , "往来业务初始化", TheProjectInfo.isStartLog);

                            // From here on the balance updates and deletes are permanent, and the
                            // catch below no longer undoes them.
                            TDBTransation.CommitTransation();

                            // Runs only after the commit, so it works on the cleaned data. If it
                            // throws, the catch still calls RollBackTransation, but the committed
                            // changes stay.
                            TFormUtil.RebuildID();
                            TLoadingHelper.CloseForm();

                            // The user is told to log in again after the reset.
                            TMsgBox.showMsg("往来业务初始化操作成功！\n请重新登陆系统！");
                            // Disables the button so that this form instance can't run the reset a
                            // second time.
                            this.btnDataTranlate.Enabled = false;
                        }
                        catch (Exception ex)
                        {
                            // Undoes the balance updates and deletes made so far. A local backup
                            // file that was already copied stays on disk.
                            TDBTransation.RollBackTransation();
                            TLoadingHelper.CloseForm();
                            // Shows the error message and writes it to the error log under this
                            // form's title.
                            TMsgBox.showError(ex.Message);

                            TLog myLog = new TLog(TConst.LogFileName);
                            myLog.PageName = this.Text;
                            myLog.Message = ex.Message;
                            myLog.ErrorLog();//错误日志
                        }
                        finally
                        {
                            // Runs on success, on failure and on every early return. It closes the
                            // loading screen even when a branch above has already closed it.
                            TLoadingHelper.CloseForm();
                        }
                    }
                }
                else
                {
                    // Shows the reason CanDataTranslate gave for refusing.
                    TMsgBox.showMsg("操作不成功!\n" + ls_Msg);
                }
            }
            catch (Exception ex)
            {
                // This outer handler gets exceptions from CanDataTranslate and the first prompt,
                // because the inner try/catch handles everything after it.
                TMsgBox.showError(ex.Message);

                TLog myLog = new TLog(TConst.LogFileName);
                myLog.PageName = this.Text;
                myLog.Message = ex.Message;
                myLog.ErrorLog();//错误日志
            }

        }
    }
}
