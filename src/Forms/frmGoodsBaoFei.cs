/*
 * Runs the scrap voucher form. The user picks a date, warehouse and handler, adds scrapped goods
 * on one tab and recycled goods on the other through child dialogs, then saves. Saving writes the
 * voucher header and, when no approval step is needed, applies every row's quantity to goods and
 * warehouse stock between one BeginTransation/CommitTransation pair. Both grids are re-read by
 * voucher code (lblCode.Text), so whatever the child dialogs record under that code shows after a
 * refresh. The Save button and FormClosing run the same checks and writes. cbCangKu and BaseIDs
 * share indexes, and the Modified flag decides whether closing offers to save.
 */
using amE1bfQZ3e6GFiIY4S;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenraTor;

namespace JXC.Forms
{
    /// <summary>
    /// 报废单
    /// </summary>
    public partial class frmGoodsBaoFei : Form
    {
        /// <summary>
        /// Shared configuration instance. It supplies the toolbar renderer, the form settings and
        /// every theme colour read in Load.
        /// </summary>
        private TConfigFile configFile;
        /// <summary>
        /// 仓库ID集合
        /// </summary>
        private ArrayList BaseIDs;
        /// <summary>
        /// 是否修改
        /// </summary>
        private bool Modified;
        /// <summary>
        /// Both start as empty objects and are replaced only through SetUserInfo and
        /// SetProjectInfo. Call those before the form loads, because Load fills the combos by
        /// CurrentProject.ProjectCode and pre-selects the handler from CurrentUser.
        /// </summary>
        private TUser CurrentUser;
        private TProject CurrentProject;
        /// <summary>
        /// Drag state for pnlMemo. This is the mouse position inside the panel at the moment the
        /// left button went down.
        /// </summary>
        private Point mPoint;

        /// <summary>
        /// True only between a left-button MouseDown and MouseUp on pnlMemo. MouseMove moves the
        /// panel only while this is set.
        /// </summary>
        private bool isDown;


        /// <summary>
        /// Creates the config reference, an empty warehouse ID list and placeholder user and
        /// project objects before the designer controls exist.
        /// </summary>
        public frmGoodsBaoFei()
        {
            configFile = TConfigFile.Instance;
            // Filled in Load by FillCangKuComboBox. Entry i is the warehouse ID for item i of
            // cbCangKu, so every BaseIDs[cbCangKu.SelectedIndex] lookup in this file depends on
            // the two staying aligned.
            BaseIDs = new ArrayList();

            CurrentUser = new TUser();
            CurrentProject = new TProject();

            InitializeComponent();

            // Has to come after InitializeComponent, because toolStrip1 is only created there.
            toolStrip1.Renderer = new ToolStripColorRenderer(toolStrip1, configFile);
        }

        /// <summary>
        /// Stores the user whose real name pre-selects the handler and whose username is written as
        /// updater, approver and log author.
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            CurrentUser = user;
        }

        /// <summary>
        /// Stores the project whose code filters the handler and warehouse lists and is saved on
        /// the voucher.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            CurrentProject = _tp;
        }

        /// <summary>
        /// 刷新报废货品列表
        /// </summary>
        /// <param name="Code"></param>
        public void refreshSelectedData(string Code)
        {
            try
            {
                TBaseBFGoodManage bll = new TBaseBFGoodManage();
                // Reads the scrapped goods stored under Code; the second argument is always false
                // in this form. Assigning the DataTable as DataSource raises DataBindingComplete,
                // which re-sizes the columns.
                DataTable dt = bll.GetBFGoodSelectedDataForDGV(Code, false);
                dgvSenlyd.DataSource = dt;
            }
            catch (Exception ex)
            {
                // Passes the error up to the calling handler, which shows and logs it.
                throw ex;
            }
        }

        /// <summary>
        /// 刷新回收货品列表
        /// </summary>
        /// <param name="Code"></param>
        public void refreshHSSelectedData(string Code)
        {
            try
            {
                TBaseHSGoodManage bll = new TBaseHSGoodManage();
                // Recycled counterpart of refreshSelectedData. Binding the table raises
                // dgvHuiShou_DataBindingComplete, which delegates column sizing to
                // TFormUtil.AutoSizeColumn.
                DataTable dt = bll.GetHSGoodSelectedDataForDGV(Code, false);
                dgvHuiShou.DataSource = dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 窗口初使化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmLingYongDan_Load(object sender, EventArgs e)
        {
            // Any failure from here on is shown and logged with the current voucher code. The form
            // still opens, with whatever steps had already completed.
            try
            {
                TFormUtil.SetFormSetting(this, configFile);
                // The window caption is the program name followed by a fixed suffix. The catch
                // block logs this caption as the page name.
                Text = TConst.ProgramName + lbWB73ECfnQFvURdQd.pvlE7kMsLZB(80132);

                // Pressing Enter on the form triggers btnSave. In txtMemo Enter still inserts a
                // new line, because that box accepts Return.
                AcceptButton = btnSave;

                // Config colours are stored as integer strings and turned into ARGB colours. A
                // value that is not an integer throws and lands in the catch.
                dtpDate.BgColor = Color.FromArgb(int.Parse(configFile.InputBgColor));
                dtpDate.FColor = Color.FromArgb(int.Parse(configFile.HomeForeColor));
                // The date defaults to the database server's date rather than the local clock, so
                // vouchers follow the server calendar.
                dtpDate.Value = DateTime.Parse(TDBDateTimeUtil.GetDBServerDate());

                // Widens the range the designer set (±100,000,000) to ±10,000,000,000, so a larger
                // total can be entered.
                nudZongJia.Maximum = 10000000000;
                nudZongJia.Minimum = -10000000000;

                lblTitle.Text = lbWB73ECfnQFvURdQd.pvlE7kMsLZB(958);

                // Tabs, tab pages and borders are themed from the home bar and navigation colours
                // in the config. The page border uses the bar background.
                Color barBackColor = Color.FromArgb(int.Parse(configFile.HomeBgColor));
                Color barForeColor = Color.FromArgb(int.Parse(configFile.HomeForeColor));
                Color navBackColor = Color.FromArgb(int.Parse(configFile.NavBackColor));
                Color navForeColor = Color.FromArgb(int.Parse(configFile.NavForeColor));
                Color navSelectedBackColor = Color.FromArgb(int.Parse(configFile.NavSelectedBackColor));
                Color navSelectedForeColor = Color.FromArgb(int.Parse(configFile.NavSelectedForeColor));
                Color navPageBorderColor = barBackColor;
                tabMain.BackColor = barBackColor;
                tabMain.TabBackNormalColor = navBackColor;
                tabMain.TabTextNormalColor = navForeColor;
                tabMain.TabBackSelectedColor = navSelectedBackColor;
                tabMain.TabTextSelectedColor = navSelectedForeColor;
                tabMain.TabPageBorderColor = navPageBorderColor;
                tpBaoFei.BackColor = barBackColor;
                tpHuiShou.BackColor = barBackColor;

                // The same grid formatting helper is applied to both lists.
                TFormUtil.FormatDataGridView(dgvSenlyd, configFile, true);
                TFormUtil.FormatDataGridView(dgvHuiShou, configFile, true);

                // Gets a fresh voucher code from TBaseBFHSManage. Every goods row, attachment and
                // the header are keyed by this text in lblCode.
                TBaseBFHSManage bll = new TBaseBFHSManage();
                lblCode.ForeColor = Color.Red;
                lblCode.Text = bll.CreateCode();

                //填充经办人和仓库的下拉列表控件。
                TFormUtil.FillJingBanRenComboBox(cbJingBanRen, CurrentProject.ProjectCode);
                // Only pre-selects the handler when the user has a real name. With an empty name,
                // cbJingBanRen keeps whatever FillJingBanRenComboBox left selected.
                if (CurrentUser.userRealName != "")
                {
                    cbJingBanRen.Text = CurrentUser.userRealName;
                }
                // Fills the warehouse list and BaseIDs together by reference, which keeps their
                // indexes aligned.
                TFormUtil.FillCangKuComboBox(cbCangKu, ref BaseIDs, CurrentProject.ProjectCode);

                // Shows any rows already stored under the new code in both grids. This also binds
                // both grids to DataTables, which addOrderClear later casts.
                refreshSelectedData(lblCode.Text);
                refreshHSSelectedData(lblCode.Text);

            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = lblCode.Text + ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Adds the Win32 extended style WS_EX_COMPOSITED to the form's window. Windows then paints
        /// the form and its child controls double-buffered, which reduces flicker when the grids
        /// and panels redraw.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        /// <summary>
        /// 添加按钮单击事件处理函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {

                // Goods can only be added once at least one warehouse exists. Otherwise only a
                // message is shown.
                if (cbCangKu.Items.Count > 0)
                {

                    frmGoodsBaoFeiAdd frm = new frmGoodsBaoFeiAdd();
                    frm.ShowInTaskbar = false;

                    // Builds a header carrying the voucher code, the selected warehouse ID and the
                    // formatted date, and passes it to frmGoodsBaoFeiAdd so new rows are tied to
                    // this voucher and warehouse.
                    TBaseBFHS bsenlyd = new TBaseBFHS();
                    bsenlyd.Code = lblCode.Text;
                    //仓库
                    bsenlyd.BaseNo = BaseIDs[cbCangKu.SelectedIndex].ToString();

                    //报损时间
                    bsenlyd.dDate = dtpDate.Value.ToString(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(250));
                    frm.SetProjectInfo(CurrentProject);
                    frm.SetUserInfo(CurrentUser);
                    frm.setInfo(bsenlyd, cbCangKu.Text);
                    // Only an OK result re-reads the list. Any other result leaves the grid and
                    // the flags unchanged.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        refreshSelectedData(lblCode.Text);
                        // The warehouse combo is locked while scrapped rows exist and unlocked
                        // again when the list is empty. Modified = false here is what makes
                        // FormClosing ask whether to save.
                        if (dgvSenlyd.Rows.Count > 0)
                        {
                            cbCangKu.Enabled = false;
                            Modified = false;
                        }
                        else
                        {
                            cbCangKu.Enabled = true;
                            dtpDate.Enabled = true;
                            Modified = true;
                        }
                    }
                }
                else
                {
                    // No warehouse is available, so only a message is shown.
                    TMsgBox.showMsg(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(71674));
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// 保存按钮单击事件处理函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Save flow: validate, then write the header, row dates, stock changes and row flags
            // between one BeginTransation/CommitTransation pair, then reset the form for a new
            // voucher.
            try
            {
                // An empty scrap list stops the save with a message, so an empty voucher is never
                // written.
                if (dgvSenlyd.Rows.Count == 0)
                {
                    TMsgBox.showMsg(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(80156));
                    return;
                }

                if (dgvSenlyd.Rows.Count > 0)
                {
                    try
                    {
                        #region 检查

                        // The project setting decides two things: whether the voucher is stored as
                        // unapproved or as approved by the current user, and whether stock is
                        // changed now.
                        bool needShenHe = TSysInfo.NeedShenHe(CurrentProject.ProjectCode);

                        // The cut-off checks, the confirmation and the negative-stock warning run
                        // only when the voucher is approved immediately, because only that path
                        // changes stock.
                        if (!needShenHe)
                        {
                            ///需要判断该日期有没有截存,如果有截存不允许新单据入库到截存日期及之前的日期。
                            if (!TBaseGoodNumJieCun.HadJieCun(CurrentProject) && !TFormUtil.UnJieCunInputDateIsOk(dtpDate.Value, CurrentProject))
                            {
                                // Reached when both helpers return false: HadJieCun for the
                                // project, and UnJieCunInputDateIsOk for the chosen date.
                                TMsgBox.showMsg(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(78828));
                                return;
                            }

                            // Anything but Yes abandons the save, and nothing has been written
                            // yet.
                            if (TMsgBox.showAskTip(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(80188)) != System.Windows.Forms.DialogResult.Yes)
                            {
                                return;
                            }

                            //判断往前的日期，是否有截存结余，如果当前报废时间 +这批次报废单的数量 仓库现有此货品库存量要小于零给出警告提示
                            // i 遍历该报废单的货品是否会出现负数截存结余值。

                            TBaseBFGoodManage bfGoodBLL = new TBaseBFGoodManage();
                            // Reads, for every good on this voucher in the selected warehouse, the
                            // scrapped quantity (column 6) and the stock after the cut-off (column
                            // 7). No rows stops the save with a message.
                            DataTable allJieCunNumTable = bfGoodBLL.GetOneCodeAllGoodKunCunNum(lblCode.Text, BaseIDs[cbCangKu.SelectedIndex].ToString());
                            if (allJieCunNumTable.Rows.Count == 0)
                            {
                                TMsgBox.showMsg(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(80280));
                                return;
                            }

                            // The first good whose stock plus scrapped quantity drops below zero
                            // stops the scan. Example: stock 5 and quantity -8 give -3, which
                            // flags it; stock 5 and quantity 3 give 8, which does not.
                            bool zeroJieCunRet = false; //当报废单日期再加上报废单数量为负值的,zero是负值的意思
                            for (int i = 0; i < allJieCunNumTable.Rows.Count; i++)   //检查报废单上每个货品是否会出现负数截存结余值
                            {
                                // decimal.Parse throws on an empty or non-numeric cell. The inner
                                // catch then rolls back and shows the error.
                                decimal num = decimal.Parse(allJieCunNumTable.Rows[i][6].ToString());//报废的数量
                                decimal currentNum = decimal.Parse(allJieCunNumTable.Rows[i][7].ToString());//报废日期截存后的库存

                                if (currentNum + num < 0)
                                {
                                    zeroJieCunRet = true;
                                    string goodCode = allJieCunNumTable.Rows[i][0].ToString();
                                    break;
                                }

                            }
                            // A negative result is only a warning. Answering Yes saves anyway.
                            if (zeroJieCunRet)
                            {
                                if (TMsgBox.showAskTip(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(80348)) != System.Windows.Forms.DialogResult.Yes)
                                {
                                    return;
                                }
                            }
                        }

                        // This date check runs for both approval modes, after the approval-only
                        // checks.
                        if (!TFormUtil.InputDateIsOk(dtpDate.Value, CurrentProject))
                        {
                            TMsgBox.showMsg(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(78938));
                            return;
                        }

                        // A handler is required. With a DropDownList combo, Text is empty only
                        // when nothing is selected.
                        if (cbJingBanRen.Text == "")
                        {
                            TMsgBox.showMsg(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(71812));
                            return;
                        }

                        #endregion

                        // The loading screen is closed both in the catch and in the finally, so it
                        // never stays open after an error.
                        TLoadingHelper.ShowLoadingScreen();
                        #region 保存

                        #region 保存报废数量表
                        // Collects the header fields from the controls. The number and memo pass
                        // through ReplaceSQLSpecialChar before being stored, and the date uses the
                        // same format string as the child dialogs receive.
                        TBaseBFHS bll = new TBaseBFHS();
                        bll.Code = lblCode.Text;
                        bll.Danhao = TUtil.ReplaceSQLSpecialChar(txtDanHao.Text.Trim());
                        bll.BaseNo = BaseIDs[cbCangKu.SelectedIndex].ToString();
                        bll.dDate = dtpDate.Value.ToString(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(250));

                        // The update time comes from TDate, while the voucher date comes from the
                        // picker, so the two can differ.
                        bll.UpdateDate = TDate.getNowDateTime();
                        bll.UpdateUser = CurrentUser.username;
                        bll.JingBanRen = cbJingBanRen.Text;
                        bll.Memo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text);
                        bll.ZongJia = nudZongJia.Value;
                        bll.ProjectCode = CurrentProject.ProjectCode;


                        // An unapproved voucher gets an empty approver and approval date. An
                        // immediate one records the current user and the current time.
                        if (needShenHe)
                        {
                            bll.ShenHeMark = TConst.UnShenHeMark;
                            bll.ShenHeUser = "";
                            bll.ShenHeDate = "";
                        }
                        else
                        {
                            bll.ShenHeMark = TConst.ShenHeMARK;
                            bll.ShenHeUser = CurrentUser.username;
                            bll.ShenHeDate = TDate.getNowDateTime();
                        }
                        // Everything from here to CommitTransation is one unit. The catch calls
                        // RollBackTransation if any step throws.
                        TDBTransation.BeginTransation();

                        // Stock is touched below only when this result is greater than zero.
                        int ret = bll.Add();

                        //这里记录一下日志
                        TLogHelper.LogDanJu(CurrentUser.username, this.Name, CurrentProject.ProjectCode, bll.BaseNo, lblCode.Text, TConst.LogActionNameInsert,CurrentProject.isStartLog);

                        // Rows were stored by the child dialogs with the date current at that
                        // time. These two updates rewrite every scrapped and recycled row under
                        // this code to the saved date.
                        TBaseBFGood updateDateModel = new TBaseBFGood();   //修改t_BaseBF_Good的报废日期
                        updateDateModel.Code = lblCode.Text;
                        updateDateModel.dDate = dtpDate.Value.ToString(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(250));
                        updateDateModel.UpdateGoodDate();

                        TBaseHSGood hsupdateDateModel = new TBaseHSGood();   //修改t_BaseHS_good回收日期
                        hsupdateDateModel.Code = lblCode.Text;
                        hsupdateDateModel.dDate = dtpDate.Value.ToString(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(250));
                        hsupdateDateModel.UpdateGoodDate();

                        #endregion

                        #region 保存报废货品表
                        // Stock changes happen only for an immediately approved voucher whose
                        // header insert returned a positive result. An unapproved voucher keeps
                        // its rows untouched here.
                        if (!needShenHe && ret > 0)
                        {

                            #region 仓库库存列表

                            // Each scrapped row's quantity (cell 7) is applied by good code (cell
                            // 0) to the overall goods count and to the selected warehouse's count.
                            // The row is then logged and flagged as applied.
                            for (int i = 0; i < dgvSenlyd.Rows.Count; i++)
                            {
                                string goodCode = dgvSenlyd.Rows[i].Cells[0].Value.ToString();
                                // The quantity is passed as stored, so whether stock goes up or
                                // down depends on the sign kept in that column.
                                decimal num = decimal.Parse(dgvSenlyd.Rows[i].Cells[7].Value.ToString());
                                //更改报废单中所有货品的当前数量
                                TGoodsManage.SetGoodCurrentNum(goodCode, num);
                                //更改当前所有仓库的货品本期数量
                                TBaseGoodNum.SetGoodNum(bll.BaseNo, goodCode, num, CurrentProject.ProjectCode);
                                //记录货品日志
                                TLogHelper.LogDanJuGood(CurrentUser.username, this.Name, CurrentProject.ProjectCode, bll.BaseNo, bll.Code, goodCode, num, TConst.LogActionNameInsert, CurrentProject.isStartLog);

                                // Marks this voucher-and-good row with TConst.GoodIsOk once its
                                // stock change has been made.
                                TBaseBFGood g = new TBaseBFGood();
                                g.Code = bll.Code;
                                g.GoodCode = goodCode;
                                g.IsOk = TConst.GoodIsOk;
                                g.UpdateIsOkByCodeAndGoodCode();
                            }
                            #endregion

                            #region 回收仓库库存列表.
                            // Recycled rows are applied to the same warehouse with the same calls,
                            // and flagged through TBaseHSGood.
                            if (dgvHuiShou.Rows.Count > 0)
                            {
                                for (int i = 0; i < dgvHuiShou.Rows.Count; i++)
                                {
                                    string goodCode = dgvHuiShou.Rows[i].Cells[0].Value.ToString();
                                    decimal num = decimal.Parse(dgvHuiShou.Rows[i].Cells[7].Value.ToString());
                                    //更改报废单中所有货品的当前数量
                                    TGoodsManage.SetGoodCurrentNum(goodCode, num);
                                    //更改当前所有仓库的货品本期数量
                                    TBaseGoodNum.SetGoodNum(bll.BaseNo, goodCode, num, CurrentProject.ProjectCode);

                                    //记录货品日志
                                    TLogHelper.LogDanJuGood(CurrentUser.username, this.Name, CurrentProject.ProjectCode, bll.BaseNo, bll.Code, goodCode, num, TConst.LogActionNameInsert, CurrentProject.isStartLog);

                                    TBaseHSGood gs = new TBaseHSGood();
                                    gs.Code = bll.Code;
                                    gs.GoodCode = goodCode;
                                    gs.IsOk = TConst.GoodIsOk;
                                    gs.UpdateIsOkByCodeAndGoodCode();
                                }
                            }
                            #endregion
                        }
                        #endregion
                        // All writes succeeded, so they are committed before the form is reset.
                        TDBTransation.CommitTransation();
                        #endregion
                        // Resets the form for the next voucher. It runs only after a successful
                        // commit.
                        addOrderClear();
                    }
                    catch (Exception ex)
                    {
                        // Undoes the transaction, closes the loading screen, then shows and logs
                        // the error with the voucher code. The form keeps its data so the user can
                        // retry.
                        TDBTransation.RollBackTransation();
                        TLoadingHelper.CloseForm();
                        TMsgBox.showError(ex.Message);
                        TLog log = new TLog(TConst.LogFileName);
                        log.PageName = this.Text;
                        log.Message = lblCode.Text + ex.Message;
                        log.ErrorLog();
                    }
                    finally
                    {
                        // Runs after every path, including the early returns during the checks.
                        TLoadingHelper.CloseForm();
                    }
                }
                else
                {
                    // Cannot be reached after the empty-grid return above, but keeps a message for
                    // the no-rows case.
                    TMsgBox.showMsg(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(71844));
                }
            }
            catch (Exception ex)
            {
                // Catches failures before the transaction block, such as the approval-mode lookup,
                // and logs them without a voucher code.
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();

            }
        }

        /// <summary>
        /// 清除单据 ,初始化数据.
        /// </summary>
        private void addOrderClear() {
        // Both grids must already be bound to DataTables (done in Load by the refresh methods). A
        // null DataSource would throw here. Clearing the table rows empties the grid in place.
        DataTable dt = (DataTable)dgvSenlyd.DataSource;
       dt.Rows.Clear();
       dgvSenlyd.DataSource = dt;

       DataTable dts = (DataTable)dgvHuiShou.DataSource;
       dts.Rows.Clear();
       dgvHuiShou.DataSource = dts;

       // With no rows, Modified = true means closing will not prompt to save.
       Modified = true;
       TBaseBFHSManage bll = new TBaseBFHSManage();
       // A new code starts the next voucher. Rows and attachments saved under the old code stay
       // attached to it.
       lblCode.Text = bll.CreateCode();
       txtDanHao.Text = "";
       txtMemo.Text = "";
       nudZongJia.Value = 0;
       dtpDate.Enabled = true;
       cbCangKu.Enabled = true; 
        }

        /// <summary>
        /// 退出单击事件处理函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closing runs frmLingYongDan_FormClosing, which may ask to save or may cancel the
            // close.
            Close();
        }

        /// <summary>
        /// 窗口关闭事件处理函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmLingYongDan_FormClosing(object sender, FormClosingEventArgs e)
        {
            // On close with unsaved scrapped rows, asks Yes/No/Cancel. Yes runs the same checks
            // and writes as btnSave_Click, No deletes the stored rows and attachments for this
            // code, and Cancel keeps the form open.
            try
            {
                // The prompt appears only when rows exist and Modified is false, which is the
                // state left by adding, editing or deleting some rows. After a save or a clear,
                // Modified is true and the form closes without asking.
                if (dgvSenlyd.Rows.Count > 0 && !Modified)
                {
                    // Three-way answer. Yes means save then close, No means discard then close,
                    // and anything else cancels the close.
                    System.Windows.Forms.DialogResult ret = TMsgBox.showAskYesNoCancelTip(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(80426));
                    if (ret == System.Windows.Forms.DialogResult.Yes)
                    {

                        #region 检查

                        // Each failed check sets e.Cancel so the form stays open with its data.
                        if (dgvSenlyd.Rows.Count > 0)
                        {
                            bool needShenHe = TSysInfo.NeedShenHe(CurrentProject.ProjectCode);
                            if (!needShenHe)
                            {
                                ///需要判断该日期有没有截存,如果有截存不允许新单据入库到截存日期及之前的日期。
                                if (!TBaseGoodNumJieCun.HadJieCun(CurrentProject) && !TFormUtil.UnJieCunInputDateIsOk(dtpDate.Value, CurrentProject))
                                {
                                    // Same cut-off rule as in btnSave_Click. Here the failure also
                                    // cancels the close.
                                    TMsgBox.showMsg(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(78828));
                                    e.Cancel = true;
                                    return;
                                }

                                if (TMsgBox.showAskTip(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(80188)) != System.Windows.Forms.DialogResult.Yes)
                                {
                                    e.Cancel = true;
                                    return;
                                }
                                //判断往前的日期，是否有截存结余，如果当前报废时间 +这批次报废单的数量 仓库现有此货品库存量要小于零给出警告提示
                                // i 遍历该报废单的货品是否会出现负数截存结余值。

                                TBaseBFGoodManage bfGoodBLL = new TBaseBFGoodManage();
                                // Same per-good stock scan as the Save button, over the voucher's
                                // goods in the selected warehouse.
                                DataTable allJieCunNumTable = bfGoodBLL.GetOneCodeAllGoodKunCunNum(lblCode.Text, BaseIDs[cbCangKu.SelectedIndex].ToString());
                                if (allJieCunNumTable.Rows.Count == 0)
                                {
                                    TMsgBox.showMsg(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(80280));
                                    e.Cancel = true;
                                    return;
                                }

                                // Stock 2 with quantity -5 gives -3, which flags the warning.
                                // Declining it keeps the form open.
                                bool zeroJieCunRet = false; //当报废单日期再加上报废单数量为负值的,zero是负值的意思
                                for (int i = 0; i < allJieCunNumTable.Rows.Count; i++)   //检查报废单上每个货品是否会出现负数截存结余值
                                {
                                    decimal num = decimal.Parse(allJieCunNumTable.Rows[i][6].ToString());//报废的数量
                                    decimal currentNum = decimal.Parse(allJieCunNumTable.Rows[i][7].ToString());//报废日期截存后的库存

                                    if (currentNum + num < 0)
                                    {
                                        zeroJieCunRet = true;
                                        string goodCode = allJieCunNumTable.Rows[i][0].ToString();
                                        break;
                                    }
                                }
                                if (zeroJieCunRet)
                                {
                                    if (TMsgBox.showAskTip(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(80348)) != System.Windows.Forms.DialogResult.Yes)
                                    {
                                        e.Cancel = true;
                                        return;
                                    }
                                }
                            }

                            // Date check for both approval modes, as in btnSave_Click.
                            if (!TFormUtil.InputDateIsOk(dtpDate.Value, CurrentProject))
                            {
                                TMsgBox.showMsg(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(78938));
                                e.Cancel = true;
                                return;
                            }

                            if (cbJingBanRen.Text == "")
                            {
                                TMsgBox.showMsg(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(71812));
                                e.Cancel = true;
                                return;
                            }

                        #endregion

                            #region 保存
                            #region 保存报废数量表
                            // Same header fields as btnSave_Click. Here the loading screen appears
                            // after the code and number are set, and the finally block closes it.
                            TBaseBFHS bll = new TBaseBFHS();
                            bll.Code = lblCode.Text;
                            bll.Danhao = TUtil.ReplaceSQLSpecialChar(txtDanHao.Text.Trim());
                            TLoadingHelper.ShowLoadingScreen();
                            bll.BaseNo = BaseIDs[cbCangKu.SelectedIndex].ToString();
                            bll.dDate = dtpDate.Value.ToString(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(250));
                            bll.UpdateDate = TDate.getNowDateTime();
                            bll.UpdateUser = CurrentUser.username;
                            bll.JingBanRen = cbJingBanRen.Text;
                            bll.Memo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text);
                            bll.ZongJia = nudZongJia.Value;
                            bll.ProjectCode = CurrentProject.ProjectCode;
                            if (needShenHe)
                            {
                                bll.ShenHeMark = TConst.UnShenHeMark;
                                bll.ShenHeUser = "";
                                bll.ShenHeDate = "";
                            }
                            else
                            {
                                bll.ShenHeMark = TConst.ShenHeMARK;
                                bll.ShenHeUser = CurrentUser.username;
                                bll.ShenHeDate = TDate.getNowDateTime();
                            }

                            // From here to CommitTransation is one unit, rolled back by the catch
                            // on failure.
                            TDBTransation.BeginTransation();

                            int addRet = bll.Add();

                            //这里记录一下日志
                            TLogHelper.LogDanJu(CurrentUser.username, this.Name, CurrentProject.ProjectCode, bll.BaseNo, lblCode.Text, TConst.LogActionNameInsert, CurrentProject.isStartLog);

                            // Rewrites the stored rows to the chosen date before the stock is
                            // applied, as the Save button does.
                            TBaseBFGood updateDateModel = new TBaseBFGood();   //修改t_BaseBF_Good的报废日期
                            updateDateModel.Code = lblCode.Text;
                            updateDateModel.dDate = dtpDate.Value.ToString(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(250));
                            updateDateModel.UpdateGoodDate();

                            TBaseHSGood hsupdateDateModel = new TBaseHSGood();   //修改t_BaseHS_good回收日期
                            hsupdateDateModel.Code = lblCode.Text;
                            hsupdateDateModel.dDate = dtpDate.Value.ToString(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(250));
                            hsupdateDateModel.UpdateGoodDate();


                            #endregion
                            #region 保存报废货品表
                            // Stock changes apply only for immediate approval and a positive
                            // header insert result, as in btnSave_Click.
                            if (!needShenHe && addRet > 0)
                            {
                                #region 仓库库存列表
                                for (int i = 0; i < dgvSenlyd.Rows.Count; i++)
                                {
                                    string goodCode = dgvSenlyd.Rows[i].Cells[0].Value.ToString();
                                    decimal num = decimal.Parse(dgvSenlyd.Rows[i].Cells[7].Value.ToString());
                                    //更改报废单中所有货品的当前数量
                                    TGoodsManage.SetGoodCurrentNum(goodCode, num);
                                    //更改当前所有仓库的货品本期数量
                                    TBaseGoodNum.SetGoodNum(bll.BaseNo, goodCode, num, CurrentProject.ProjectCode);
                                    //记录货品日志
                                    TLogHelper.LogDanJuGood(CurrentUser.username, this.Name, CurrentProject.ProjectCode, bll.BaseNo, bll.Code, goodCode, num, TConst.LogActionNameInsert, CurrentProject.isStartLog);

                                    TBaseBFGood g = new TBaseBFGood();
                                    g.Code = bll.Code;
                                    g.GoodCode = goodCode;
                                    g.IsOk = TConst.GoodIsOk;
                                    g.UpdateIsOkByCodeAndGoodCode();
                                }
                                #endregion

                                #region 回收仓库库存列表.
                                if (dgvHuiShou.Rows.Count > 0)
                                {
                                    for (int i = 0; i < dgvHuiShou.Rows.Count; i++)
                                    {
                                        string goodCode = dgvHuiShou.Rows[i].Cells[0].Value.ToString();
                                        decimal num = decimal.Parse(dgvHuiShou.Rows[i].Cells[7].Value.ToString());
                                        //更改报废单中所有货品的当前数量
                                        TGoodsManage.SetGoodCurrentNum(goodCode, num);
                                        //更改当前所有仓库的货品本期数量
                                        TBaseGoodNum.SetGoodNum(bll.BaseNo, goodCode, num, CurrentProject.ProjectCode);
                                        //记录货品日志
                                        TLogHelper.LogDanJuGood(CurrentUser.username, this.Name, CurrentProject.ProjectCode, bll.BaseNo, bll.Code, goodCode, num, TConst.LogActionNameInsert, CurrentProject.isStartLog);

                                        TBaseHSGood gs = new TBaseHSGood();
                                        gs.Code = bll.Code;
                                        gs.GoodCode = goodCode;
                                        gs.IsOk = TConst.GoodIsOk;
                                        gs.UpdateIsOkByCodeAndGoodCode();
                                    }
                                }
                                #endregion
                            }
                            #endregion
                            // After the commit the form is allowed to close. The grids are not
                            // cleared, because the window is going away.
                            TDBTransation.CommitTransation();

                            e.Cancel = false;

                            #endregion
                        }
                    }
                    else if (ret == System.Windows.Forms.DialogResult.No)
                    {

                        // Discard path: the scrapped and recycled rows stored under this code are
                        // deleted inside one transaction, and each delete runs only if its grid
                        // shows rows.
                        TDBTransation.BeginTransation();

                        if (dgvSenlyd.Rows.Count > 0)
                        {
                            TBaseBFGood g = new TBaseBFGood();
                            g.Code = lblCode.Text;
                            g.DeleteByCode();
                        }

                        if (dgvHuiShou.Rows.Count > 0)
                        {
                            TBaseHSGood g = new TBaseHSGood();
                            g.Code = lblCode.Text;
                            g.DeleteByCode();
                        }

                        TDBTransation.CommitTransation();

                        //删除附件.
                        TAttachFileManage.DeleteByCode(lblCode.Text);

                        // Attachments for the code have been removed, and the close proceeds.
                        e.Cancel = false;
                    }
                    else
                    {
                        // Cancel or closing the dialog keeps the form open untouched.
                        e.Cancel = true;
                    }
                }

                // When the scrap list is empty the voucher has nothing to keep, so attachments
                // stored under the code are deleted on every close. This covers the case where no
                // prompt was shown.
                if (dgvSenlyd.Rows.Count <= 0)
                {
                    TAttachFileManage.DeleteByCode(lblCode.Text);
                }
            }
            catch (Exception ex)
            {
                // A failure while saving or discarding rolls back, shows and logs the error, and
                // cancels the close so the user can retry.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
                e.Cancel = true;

            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Auto-sizes every column to its content and sums the widths. Example: widths 300, 400 and
        /// 350 sum to 1050, which is wider than 922 px, so columns keep their content width and the
        /// grid scrolls. A smaller sum makes the columns fill the grid.
        /// </summary>
        private void dgvSenlyd_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int sum = 0;
            for (int i = 0; i < dgvSenlyd.Columns.Count; i++)
            {
                dgvSenlyd.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                sum += dgvSenlyd.Columns[i].Width;
            }

            if (sum > dgvSenlyd.Size.Width)
            {
                dgvSenlyd.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvSenlyd.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvSenlyd.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvSenlyd.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }


        /// <summary>
        /// 双击事件处理函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvSenlyd_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click on the grid reuses the edit handler that btnEdit is also wired to.
            dgvSenlyd_DoubleClick(sender, e);
        }

        /// <summary>
        /// 双击事件处理函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvSenlyd_DoubleClick(object sender, EventArgs e)
        {
            // Edits the current scrapped row: reloads its stored record by code, good and
            // warehouse, then opens frmGoodsBaoFeiAddNum on it.
            try
            {
                if (dgvSenlyd.Rows.Count > 0)
                {
                    TBaseBFGood m = new TBaseBFGood();
                    m.Code = lblCode.Text;
                    m.BaseNo = BaseIDs[cbCangKu.SelectedIndex].ToString();
                    // CurrentRow is used directly, so this assumes a current row whenever the grid
                    // has rows.
                    m.GoodCode = dgvSenlyd.Rows[dgvSenlyd.CurrentRow.Index].Cells[0].Value.ToString();

                    // The stored record is re-read, not taken from the grid cells. If it no longer
                    // exists, a message is shown and no dialog opens.
                    m = TBaseBFGoodManage.GetBFGoodData(m.Code, m.GoodCode, m.BaseNo);
                    if (m == null)
                    {
                        TMsgBox.showMsg(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(80470));
                        return;
                    }
                    frmGoodsBaoFeiAddNum frm = new frmGoodsBaoFeiAddNum();
                    frm.SetProjectInfo(CurrentProject);
                    frm.setInfo(m, cbCangKu.Text, false);
                    frm.ShowInTaskbar = false;
                    frm.SetUserInfo(CurrentUser);
                    DialogResult ret = frm.ShowDialog();
                    // The row position is read before refreshing, because rebinding resets the
                    // current row.
                    int rowIndex = dgvSenlyd.CurrentRow.Index;
                    if (ret == DialogResult.OK)
                    {
                        refreshSelectedData(lblCode.Text);
                        Modified = false;
                        // The same row is re-selected only if it still exists after the refresh.
                        if (rowIndex >= 0 && rowIndex < dgvSenlyd.Rows.Count)
                        {
                            dgvSenlyd.Rows[rowIndex].Selected = true;
                            dgvSenlyd.CurrentCell = dgvSenlyd.Rows[rowIndex].Cells[0];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// 删除仓库中的货品列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteGood_Click(object sender, EventArgs e)
        {
            // Deletes only after the user confirms, and only when the grid has rows.
            if (dgvSenlyd.Rows.Count > 0 && TMsgBox.showAskTip(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72130)) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    // The current row index is kept so that a nearby row can be re-selected after
                    // the refresh.
                    int rowIndex = dgvSenlyd.CurrentRow.Index;
                    TDBTransation.BeginTransation();

                    // Every selected row is deleted by code and good code, not just the current
                    // one, inside one transaction.
                    for (int i = 0; i < dgvSenlyd.SelectedRows.Count; i++)
                    {

                        TBaseBFGood m = new TBaseBFGood();
                        m.Code = lblCode.Text;
                        m.GoodCode = dgvSenlyd.SelectedRows[i].Cells[0].Value.ToString();
                        m.Delete();
                    }

                    TDBTransation.CommitTransation();
                    // The grid is re-read from storage, so it shows exactly what remains.
                    refreshSelectedData(lblCode.Text);
                    if (dgvSenlyd.Rows.Count > 0)
                    {
                        Modified = false;
                        if (rowIndex >= 0 && rowIndex < dgvSenlyd.Rows.Count)
                        {
                            dgvSenlyd.Rows[rowIndex].Selected = true;
                            dgvSenlyd.CurrentCell = dgvSenlyd.Rows[rowIndex].Cells[0];
                        }
                        else
                        {
                            // The old index is past the end, so it steps back and clamps. Example:
                            // 5 rows with current index 4, and 3 selected rows deleted, leaves 2
                            // rows. The index becomes 3, then is clamped to 1, the last row.
                            rowIndex--;
                            if (rowIndex < 0)
                                rowIndex = 0;

                            if (rowIndex >= dgvSenlyd.Rows.Count)
                                rowIndex = dgvSenlyd.Rows.Count - 1;

                            dgvSenlyd.Rows[rowIndex].Selected = true;
                            dgvSenlyd.CurrentCell = dgvSenlyd.Rows[rowIndex].Cells[0];
                        }
                    }
                    else
                    {
                        // Empty list: no save prompt on close, and the warehouse can be changed
                        // again.
                        Modified = true;
                        cbCangKu.Enabled = true;
                    }
                }
                catch (Exception ex)
                {
                    TDBTransation.RollBackTransation();
                    TMsgBox.showError(ex.Message);
                    TLog log = new TLog(TConst.LogFileName);
                    log.PageName = this.Text;
                    log.Message = txtDanHao.Text + ex.Message;
                    log.ErrorLog();
                }
            }
        }

        /// <summary>
        /// 显示列单击事件处理函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnShowColumn_Click(object sender, EventArgs e)
        {
            // Two-state toggle stored in the button's Tag. When Tag matches the first string, both
            // grids switch to content-width columns and Tag flips; otherwise both switch to fill
            // mode and Tag flips back.
            if (btnShowColumn.Tag.ToString() == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72210))
            {
                TFormUtil.ForceDGVColumDisplayedCells(dgvSenlyd);

                TFormUtil.ForceDGVColumDisplayedCells(dgvHuiShou);
                
                btnShowColumn.Tag = lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72216);
            }
            else
            {
                TFormUtil.ForceDGVColumFill(dgvSenlyd);
                TFormUtil.ForceDGVColumFill(dgvHuiShou);
                
                btnShowColumn.Tag = lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72210);
            }
        }

        #region 附件处理
        /// <summary>
        /// Shows or hides the floating memo panel. txtMemo in that panel is what btnSave_Click
        /// saves as the memo.
        /// </summary>
        private void btnNewWindow_Click(object sender, EventArgs e)
        {
            if (pnlMemo.Visible)
            {
                pnlMemo.Visible = false;
            }
            else
            {
                pnlMemo.Visible = true;
            }
        }

        /// <summary>
        /// Only the left button starts a drag. The grab point is kept in panel coordinates.
        /// </summary>
        private void pnlMemo_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.isDown = true;
                this.mPoint = new Point(e.X, e.Y);
            }
        }

        private void pnlMemo_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.isDown = false;
            }
        }

        /// <summary>
        /// Moves the panel by the pointer's offset from the grab point. Example: grabbed at (10,5)
        /// and the pointer now at (25,8), the panel shifts by (15,3). After the move the pointer is
        /// back at (10,5) in panel coordinates.
        /// </summary>
        private void pnlMemo_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.isDown)
            {
                int x = e.X - this.mPoint.X;
                int y = e.Y - this.mPoint.Y;
                Control control = (Control)sender;
                control.Location = new Point(control.Location.X + x, control.Location.Y + y);
            }
        }

        /// <summary>
        /// Closing the memo panel only hides it. The memo text is kept for the next save.
        /// </summary>
        private void pbCloose_Click(object sender, EventArgs e)
        {
            pnlMemo.Visible = false;
        }

        /// <summary>
        /// Attachments open only when TConst.IsServer and TConst.isSupportFileDB are both set.
        /// Otherwise a message is shown. The viewer gets the voucher code and the document type
        /// TDanJuType.SunYi.
        /// </summary>
        private void btnAttachView_Click(object sender, EventArgs e)
        {
            try
            {
                if (TConst.IsServer && TConst.isSupportFileDB)
                {
                    frmDanJuAttachView frmDanJuAttachViewInstance = new frmDanJuAttachView();
                    frmDanJuAttachViewInstance.ShowInTaskbar = false;
                    frmDanJuAttachViewInstance.SetProjectInfo(CurrentProject);
                    frmDanJuAttachViewInstance.SetUserInfo(CurrentUser);
                    frmDanJuAttachViewInstance.setInfo(lblCode.Text, TDanJuType.SunYi);
                    frmDanJuAttachViewInstance.ShowDialog();
                }
                else
                {
                    TMsgBox.showMsg(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72170));
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Shows the stock figures for every good on this voucher in the selected warehouse in a
        /// read-only view. With an empty scrap list it returns silently.
        /// </summary>
        private void btnKunCun_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSenlyd.Rows.Count <= 0)
                {
                    return;
                }

                TBaseBFGoodManage bll = new TBaseBFGoodManage();
                // This is the same query btnSave_Click uses for its negative-stock warning, so the
                // view shows the numbers that warning is based on.
                DataTable GoodKunCunTable = bll.GetOneCodeAllGoodKunCunNum(lblCode.Text, BaseIDs[cbCangKu.SelectedIndex].ToString());


                frmGoodKunCunNumView frm = new frmGoodKunCunNumView();
                frm.ShowInTaskbar = false;
                frm.SetInfo(GoodKunCunTable, true);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Numbers each row header with its one-based position. Example: the row at index 0 shows 1
        /// through the format string.
        /// </summary>
        private void dgvSenlyd_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72160), e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }



        /// <summary>
        /// Recycled goods can be added only after at least one scrapped good exists. The header
        /// passed to frmGoodsBaoFeiHuiShouAdd carries the same code, warehouse and date as
        /// btnAdd_Click.
        /// </summary>
        private void tsbHuiShou_Click(object sender, EventArgs e)
        {
            try
            {

                if (dgvSenlyd.Rows.Count > 0)
                {

                    frmGoodsBaoFeiHuiShouAdd frm = new frmGoodsBaoFeiHuiShouAdd();
                    frm.ShowInTaskbar = false;

                    TBaseBFHS bsenlyd = new TBaseBFHS();
                    bsenlyd.Code = lblCode.Text;
                    //仓库
                    bsenlyd.BaseNo = BaseIDs[cbCangKu.SelectedIndex].ToString();

                    //报损时间
                    bsenlyd.dDate = dtpDate.Value.ToString(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(250));
                    frm.SetProjectInfo(CurrentProject);
                    frm.SetUserInfo(CurrentUser);
                    frm.setInfo(bsenlyd, cbCangKu.Text);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        refreshHSSelectedData(lblCode.Text);
                        if (dgvHuiShou.Rows.Count > 0)
                        {

                            // Recycled rows also arm the save prompt on close. The warehouse lock
                            // is driven by the scrap grid only.
                            Modified = false;
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(80530));
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Edits the current recycled row in the same way as dgvSenlyd_DoubleClick: the stored
        /// record is re-read, frmGoodsBaoFeiHuiShouAddNum is opened, and the row position is
        /// restored after the refresh.
        /// </summary>
        private void tsbHsEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvHuiShou.Rows.Count > 0)
                {
                    TBaseHSGood m = new TBaseHSGood();
                    m.Code = lblCode.Text;
                    m.BaseNo = BaseIDs[cbCangKu.SelectedIndex].ToString();
                    m.GoodCode = dgvHuiShou.Rows[dgvHuiShou.CurrentRow.Index].Cells[0].Value.ToString();

                    m = TBaseHSGoodManage.GetHSGoodData(m.Code, m.GoodCode, m.BaseNo);
                    if (m == null)
                    {
                        TMsgBox.showMsg(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(80470));
                        return;
                    }
                    frmGoodsBaoFeiHuiShouAddNum frm = new frmGoodsBaoFeiHuiShouAddNum();
                    frm.SetProjectInfo(CurrentProject);
                    frm.setInfo(m, cbCangKu.Text, false);
                    frm.ShowInTaskbar = false;
                    frm.SetUserInfo(CurrentUser);
                    DialogResult ret = frm.ShowDialog();
                    // Read before the refresh rebinds the grid, so the same row can be
                    // re-selected.
                    int rowIndex = dgvHuiShou.CurrentRow.Index;
                    if (ret == DialogResult.OK)
                    {
                        refreshHSSelectedData(lblCode.Text);
                        Modified = false;
                        if (rowIndex >= 0 && rowIndex < dgvHuiShou.Rows.Count)
                        {
                            dgvHuiShou.Rows[rowIndex].Selected = true;
                            dgvHuiShou.CurrentCell = dgvHuiShou.Rows[rowIndex].Cells[0];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Deletes all selected recycled rows in one transaction, then refreshes and re-selects a
        /// nearby row with the same clamping as btnDeleteGood_Click. When the list becomes empty,
        /// Modified and cbCangKu keep their current state.
        /// </summary>
        private void tsbHsDel_Click(object sender, EventArgs e)
        {
            if (dgvHuiShou.Rows.Count > 0 && TMsgBox.showAskTip(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72130)) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    int rowIndex = dgvHuiShou.CurrentRow.Index;
                    TDBTransation.BeginTransation();

                    for (int i = 0; i < dgvHuiShou.SelectedRows.Count; i++)
                    {

                        TBaseHSGood m = new TBaseHSGood();
                        m.Code = lblCode.Text;
                        m.GoodCode = dgvHuiShou.SelectedRows[i].Cells[0].Value.ToString();
                        m.Delete();
                    }

                    TDBTransation.CommitTransation();
                    refreshHSSelectedData(lblCode.Text);
                    if (dgvHuiShou.Rows.Count > 0)
                    {
                        Modified = false;
                        if (rowIndex >= 0 && rowIndex < dgvHuiShou.Rows.Count)
                        {
                            dgvHuiShou.Rows[rowIndex].Selected = true;
                            dgvHuiShou.CurrentCell = dgvHuiShou.Rows[rowIndex].Cells[0];
                        }
                        else
                        {
                            rowIndex--;
                            if (rowIndex < 0)
                                rowIndex = 0;

                            if (rowIndex >= dgvHuiShou.Rows.Count)
                                rowIndex = dgvHuiShou.Rows.Count - 1;

                            dgvHuiShou.Rows[rowIndex].Selected = true;
                            dgvHuiShou.CurrentCell = dgvHuiShou.Rows[rowIndex].Cells[0];
                        }
                    }
                }
                catch (Exception ex)
                {
                    TDBTransation.RollBackTransation();
                    TMsgBox.showError(ex.Message);
                    TLog log = new TLog(TConst.LogFileName);
                    log.PageName = this.Text;
                    log.Message = txtDanHao.Text + ex.Message;
                    log.ErrorLog();
                }
            }
        }
        #endregion

        /// <summary>
        /// 双击事件处理函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvHuiShou_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }


        /// <summary>
        /// Column sizing for the recycled grid is left to TFormUtil.AutoSizeColumn, unlike the
        /// width-sum logic used for the scrap grid.
        /// </summary>
        private void dgvHuiShou_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            TFormUtil.AutoSizeColumn(dgvHuiShou);
        }

        /// <summary>
        /// Same one-based row header numbering as the scrap grid.
        /// </summary>
        private void dgvHuiShou_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72160), e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void txtDanHao_TextChanged(object sender, EventArgs e)
        {

        }

        private void cbJingBanRen_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void nudZongJia_ValueChanged(object sender, EventArgs e)
        {

        }
    }
}
