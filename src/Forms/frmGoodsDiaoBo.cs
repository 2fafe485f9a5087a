/*
 * Builds and saves a stock transfer document that moves goods from one warehouse of the current
 * project to another. Load assigns a new document code, fills both warehouse lists and the handler
 * list, and shows the lines already stored under that code. The add, edit and delete handlers
 * change those stored lines through child dialogs and then reload the grid through
 * refreshSelectedData. Saving happens from the save button, or on closing when unsaved lines
 * remain. It writes the header inside a database transaction and, when no audit is required, posts
 * each line as a minus on the outgoing warehouse and a plus on the incoming one. The handlers
 * share the FormLoad flag, the TabOne code list and the code shown in CodeLabel, and SetUserInfo
 * and SetProjectInfo must run before the form is first shown because Load reads the project code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using System.ComponentModel;
using com.PelraVo.Common;

using JXC.Models; 
using JXC.Controls;
using JXC.Properties;
using ZenraTor;
using com.PelraVo;

namespace JXC.Forms
{
    public class frmGoodsDiaoBo : Form
    {
        /// <summary>
        /// Shared configuration instance that supplies the colours and grid formatting applied in
        /// Load.
        /// </summary>
        private TConfigFile ConfigFile;
        //仓库编号列表
        ArrayList TabOne = new ArrayList();
        //是否没有未保存的登记商品
        bool FormLoad = false;
        /// <summary>
        /// Starts as an empty TUser so its members can be read before SetUserInfo runs; its
        /// username is stamped on saved documents and log entries, and a non-empty real name
        /// preselects the handler.
        /// </summary>
        TUser user;
        /// <summary>
        /// Starts as an empty TProject; its ProjectCode scopes the warehouses, handlers, settings
        /// and stock changes, so the real project must be set before Load runs.
        /// </summary>
        TProject tp;
        /// <summary>
        /// True only when the project's DiaoBo setting equals TConst.No. It controls whether the
        /// amount columns and the total are shown, and it is passed to the add and edit dialogs.
        /// </summary>
        bool eedit;
        /// <summary>
        /// The empty defaults let the form be built first and given the real user and project
        /// through the two setters before it is shown.
        /// </summary>
        public frmGoodsDiaoBo()
        {
            this.ConfigFile = TConfigFile.Instance;
            this.user = new TUser();
            this.tp = new TProject();
            InitializeComponent();
        }
        public void SetUserInfo(JXC.Models.TUser user)
        {
            this.user = user;
        }
        /// <summary>
        /// Load reads ProjectCode, so this must be called before the form's first Show or
        /// ShowDialog, or the warehouse and handler lists are filled for an empty project.
        /// </summary>
        public void SetProjectInfo(JXC.Models.TProject _tp)
        {
            this.tp = _tp;
        }

        //刷新选择的出库登记商品列表
        public void refreshSelectedData(string Code)
        {
            try
            {
                // Reads every line stored under Code; the grid always mirrors the database, so
                // each handler that changes lines calls this again instead of editing the grid
                // directly.
                TBaseDiaoBoManage report = new TBaseDiaoBoManage();
                DataTable resultData = report.GetDiaoBoSelectedDataForDGV(Code, false);
                decimal _zongjia = 0;
                #region 给合计赋值

                // Column 9 is summed before any column is dropped, so the total is computed in
                // both modes even though its source column may be hidden; rows 12.50 and 7.50 give
                // 20.00.
                for (int i = 0; i < resultData.Rows.Count; i++)
                {
                    _zongjia += decimal.Parse(resultData.Rows[i][9].ToString());
                }
                DmZongJia.Value = _zongjia;

                #endregion

                // Two removals at index 8 drop the original columns 8 and 9, because after the
                // first removal column 9 shifts down to 8; columns 0 to 7 keep their positions,
                // which the save loops and the edit and delete handlers read by index.
                if (!this.eedit)
                {
                    //严格模式删除列
                    resultData.Columns.RemoveAt(8);
                    resultData.Columns.RemoveAt(8);
                }

                // The DataTable bound here is what showForm later casts DataSource back to and
                // clears.
                DGV.DataSource = resultData;
            }
            catch (Exception e)
            {
                // Errors are not handled here; they reach the calling handler, whose catch shows
                // and logs them.
                throw e;
            }
        }

        //减少闪烁
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds the Win32 WS_EX_COMPOSITED extended style, which makes Windows paint the
                // form and its children double-buffered so the grid and panels flicker less while
                // redrawing.
                cp.ExStyle = cp.ExStyle | 0x02000000;
                return cp;
            }
        }

        //窗体加载
        private void frmBodadModule_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, this.ConfigFile);

                // Colours are stored as integer ARGB text in the configuration and parsed here;
                // text that is not a number throws and is reported by the catch below.
                linelw.BgColor = System.Drawing.Color.FromArgb(int.Parse(ConfigFile.InputBgColor));
                linelw.FColor = System.Drawing.Color.FromArgb(int.Parse(ConfigFile.HomeForeColor));

                // The document date defaults to the database server's date rather than the local
                // clock, replacing the designer value.
                linelw.Value = DateTime.Parse(TDBDateTimeUtil.GetDBServerDate());

                //设置标题
                this.Text = TConst.ProgramName + "商品调拨";

                this.AcceptButton = this.Ok;
                // The designer limit is 100000000; widening to plus or minus 10000000000 keeps a
                // large total from being outside the range when refreshSelectedData assigns Value,
                // which would otherwise throw.
                this.DmZongJia.Maximum = 10000000000;
                this.DmZongJia.Minimum = -10000000000;

                // In tab style the quit button is hidden and Escape is not bound to it; otherwise
                // Escape triggers Quitbtn, which closes the form and runs the unsaved-lines check.
                if (TConst.isTabStyle)
                    this.Quitbtn.Visible = false;
                else
                {
                    this.Quitbtn.Visible = true;
                    this.CancelButton = this.Quitbtn;
                }
                label1.Text = @"商品调拨";
                TFormUtil.FormatDataGridView(this.DGV, this.ConfigFile, true);

                TBaseDiaoBoMManage Danhao = new TBaseDiaoBoMManage();

                CodeLabel.ForeColor = Color.Red;
                // Each open form takes a fresh document code; the lines added through the child
                // dialogs, the attachments and the saved header are all keyed by this code.
                CodeLabel.Text = (Danhao.CreateCode());

                TFormUtil.FillJingBanRenComboBox(Jingbanren, tp.ProjectCode);
                if (user.userRealName != "") Jingbanren.Text = user.userRealName;

                //出库、入库仓库
                TBaseManage report = new TBaseManage();
                DataTable ReturnData = report.GetBaseDataForDGV(this.tp.ProjectCode);
                int BaseCount = ReturnData.Rows.Count;
                // Items are added to both combos and TabOne in the same order, so a combo's
                // SelectedIndex is also the index of that warehouse's code in TabOne; every save
                // and lookup depends on this pairing.
                for(int i = 0; i < BaseCount; i++)
                {
                    this.Chukuname.Items.Add(ReturnData.Rows[i][1].ToString());
                    this.Rukuname.Items.Add(ReturnData.Rows[i][1].ToString());
                    TabOne.Add(ReturnData.Rows[i][0].ToString());
                }
                //仓库
                if (BaseCount > 0)
                {
                    // With two or more warehouses the incoming side starts on the second one, so
                    // the defaults differ; with warehouses A and B, out is A and in is B. With
                    // only one, both point to it and adding or saving is refused.
                    Chukuname.SelectedIndex = 0;
                    Rukuname.SelectedIndex = 0;
                    if (BaseCount > 1) Rukuname.SelectedIndex = 1;
                }
                // DropDownList stops free typing, so the combo text is always one of the loaded
                // names and SelectedIndex stays a valid TabOne index.
                this.Chukuname.DropDownStyle = ComboBoxStyle.DropDownList;
                this.Rukuname.DropDownStyle = ComboBoxStyle.DropDownList;
                //严格模式
                if (TSysInfo.GetSysInfo(this.tp.ProjectCode).DiaoBo == TConst.No)
                {
                    // Strict mode is any setting other than TConst.No. It hides the total here, and
                    // refreshSelectedData drops the two amount columns.
                    eedit = true;
                }
                else
                {
                    // Any DiaoBo setting other than TConst.No ends here: eedit becomes false, the
                    // total label and box are hidden, and refreshSelectedData will drop the two
                    // amount columns.
                    eedit = false;
                    label3.Visible = false;
                    DmZongJia.Visible = false;
                }
                //刷新数据
                refreshSelectedData(CodeLabel.Text);
            }
            catch (Exception ex)
            {
                // A failure during load is shown and written to the log file, and the form stays
                // open in whatever partly filled state it reached.
                TMsgBox.showError(ex.Message);
                TLog myTlog = new TLog(TConst.LogFileName);
                myTlog.PageName = this.Text;
                myTlog.Message = ex.Message;
                myTlog.ErrorLog();
            }
        }

        //新增一条
        private void AddBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Without warehouses TabOne is empty and the lookups below would fail, so the user
                // is told to have one added instead.
                if (this.Chukuname.Items.Count > 0)
                {
                    // The check compares display names, so two warehouses sharing one name are
                    // also treated as the same.
                    if (this.Chukuname.Text == this.Rukuname.Text)
                    {
                        TMsgBox.showMsg(@"出库仓库和入库仓库不能相同!");
                        return;
                    }
                    frmGoodsDiaoBoAdd newfrm = new frmGoodsDiaoBoAdd();
                    newfrm.SetUserInfo(this.user);
                    newfrm.SetProjectInfo(this.tp);
                    TBaseDiaoBoM sendData = new TBaseDiaoBoM();
                    sendData.Code = this.CodeLabel.Text;
                    // The outgoing and incoming codes come from TabOne through the combos'
                    // indexes, and the date is sent as yyyy-MM-dd text; the child dialog stores
                    // the new line under this document code.
                    sendData.BaseNo = TabOne[Chukuname.SelectedIndex].ToString();
                    sendData.BaseNoTarget = TabOne[Rukuname.SelectedIndex].ToString();
                    sendData.dDate = this.linelw.Value.ToString(@"yyyy-MM-dd");
                    newfrm.setInfo(sendData, Chukuname.Text, Rukuname.Text, eedit);
                    newfrm.ShowInTaskbar = false;
                    // On OK the grid is reloaded from the database so it shows what the dialog
                    // stored.
                    if (newfrm.ShowDialog() == DialogResult.OK)
                    {
                        //1.刷新登记的商品
                        refreshSelectedData(CodeLabel.Text);

                        //2.控制仓库和日期可选
                        if (DGV.Rows.Count > 0)
                        {
                            // Once lines exist the warehouses are locked, so the stored lines
                            // cannot be moved to a different pair; FormLoad false marks the lines
                            // as unsaved for the closing check.
                            this.Chukuname.Enabled = false;
                            this.Rukuname.Enabled = false;
                            this.FormLoad = false;
                        }
                        else
                        {
                            // If the grid is still empty after the dialog, both warehouses and the
                            // date stay editable and nothing counts as unsaved.
                            this.Chukuname.Enabled = true;
                            this.Rukuname.Enabled = true;
                            this.linelw.Enabled = true;
                            this.FormLoad = true;
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg(@"没有仓库数据，请告诉管理员添加仓库！");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog myTlog = new TLog(TConst.LogFileName);
                myTlog.PageName = this.Text;
                myTlog.Message = ex.Message;
                myTlog.ErrorLog();
            }
        }


        //保存
        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                // A document with no lines is never saved.
                if (this.DGV.Rows.Count == 0)
                {
                    TMsgBox.showMsg(@"请登记商品");
                    return;
                }
                else
                {//防止相同编号记录
                    if (this.DGV.Rows.Count > 0)
                    {
                        //是否需要审核记录
                        bool NeedShenHe = TSysInfo.NeedShenHe(this.tp.ProjectCode);

                        #region 保存数据
                        // When an audit is required the document is saved as unaudited and no
                        // stock moves, so the period and stock checks below only apply to
                        // immediate posting.
                        if (!NeedShenHe)
                        {
                            //未启动严格审核检查 或 所有（零售结算 或 明细账）都已结存
                            if (TBaseGoodNumJieCun.HadJieCun(tp) == false && !TFormUtil.UnJieCunInputDateIsOk(linelw.Value, tp))
                            {
                                TMsgBox.showMsg(TConst.UnJieCunWarMsg);//这个日期是前面月份,且已经结存过时, 不允许记录
                                return;
                            }
                            //添加库存检查
                            if (TMsgBox.showAskTip(TConst.GoOnSaveDanJu) != DialogResult.Yes)
                            {
                                return;
                            }
                            TBaseDiaoBoManage manage = new TBaseDiaoBoManage();
                            // Fetches stock figures for every line of this document in the
                            // outgoing warehouse; an empty result blocks the save outright.
                            DataTable table = manage.GetOneCodeAllGoodKunCunNum(CodeLabel.Text, TabOne[Chukuname.SelectedIndex].ToString());
                            if (table.Rows.Count == 0)
                            {
                                TMsgBox.showMsg(@"没有获得商品库存,不能保存!");
                                return;
                            }
                            bool Under = false;
                            // A line counts as going negative when column 7 plus column 6 is below
                            // zero; for example 5 and -8 give -3, so the user must confirm before
                            // saving. The loop stops at the first such line.
                            for (int i = 0; i < table.Rows.Count; i++)
                            {
                                decimal currentNum = decimal.Parse(table.Rows[i][6].ToString());
                                if (decimal.Parse(table.Rows[i][7].ToString()) + currentNum < 0)
                                {
                                    Under = true;
                                    break;
                                }
                            }
                            if (Under && TMsgBox.showAskTip("存在商品数量为负数，是否继续保存？") != DialogResult.Yes)
                            {
                                return;
                            }
                        }
                        #endregion

                        #region 校验保存数据项
                        // These field checks run after the stock questions, so the user may answer
                        // those before learning that the handler or date is missing.
                        if (Jingbanren.Text == "")
                        {
                            TMsgBox.showMsg(@"请选择经办人！");
                            return;
                        }
                        if (!TFormUtil.InputDateIsOk(linelw.Value, tp))
                        {
                            TMsgBox.showMsg(TConst.DateMsg);
                            return;
                        }
                        if (this.Rukuname.Text == this.Chukuname.Text)
                        {
                            TMsgBox.showMsg(@"出库仓库和入库仓库不能相同!");
                            return;
                        }
                        #endregion

                        // Header fields come from the form; the document number and the memo pass
                        // through TUtil.ReplaceSQLSpecialChar before being stored.
                        TBaseDiaoBoM info = new TBaseDiaoBoM();
                        info.Code = this.CodeLabel.Text;                         //单据编号
                        info.Danhao = TUtil.ReplaceSQLSpecialChar(txt_Danhao.Text.Trim());     //单号
                        info.BaseNo = this.TabOne[Chukuname.SelectedIndex].ToString();             //出库仓库
                        info.BaseNoTarget = this.TabOne[Rukuname.SelectedIndex].ToString();         //入库仓库
                        info.dDate = this.linelw.Value.ToString(@"yyyy-MM-dd");                    //调拨日期
                        info.UpdateDate = TDate.getNowDateTime();                   //记录时间
                        info.UpdateUser = this.user.username;                       //用户名
                        info.JingBanRen = Jingbanren.Text;                       //经办人
                        info.Memo = TUtil.ReplaceSQLSpecialChar(NoteLabel.Text);                               //备注
                        info.ZongJia = DmZongJia.Value;                       //金额
                        info.ProjectCode = this.tp.ProjectCode;                     //账套编号

                        // With an audit required the header is marked unaudited with empty auditor
                        // fields; otherwise it is marked audited immediately by the current user
                        // at the current time.
                        if (NeedShenHe)                                             //需要审核
                        {
                            info.ShenHeMark = TConst.UnShenHeMark;                      //未审核标记
                            info.ShenHeUser = "";
                            info.ShenHeDate = "";
                        }
                        else
                        {
                            info.ShenHeMark = TConst.ShenHeMARK;                        //已审核标记
                            info.ShenHeUser = this.user.username;                       //审核人
                            info.ShenHeDate = TDate.getNowDateTime();                   //审核时间
                        }

                        // The header insert, the line date update and every stock change share one
                        // transaction, so any exception rolls them all back in the catch below.
                        TLoadingHelper.ShowLoadingScreen();
                        //开始事务
                        TDBTransation.BeginTransation();
                        int result = info.Add();
                        TLogHelper.LogDanJu(this.user.username, this.Name, this.tp.ProjectCode, info.BaseNo, info.Code, TConst.LogActionNameInsert, tp.isStartLog);
                        TBaseDiaoBo updateDate = new TBaseDiaoBo();
                        updateDate.Code = this.CodeLabel.Text;
                        updateDate.dDate = this.linelw.Value.ToString(@"yyyy-MM-dd");
                        updateDate.UpdateDiaoBoGoodDate();                                         //修改调拨商品日期

                        // Stock moves only when no audit is required and the header insert
                        // reported at least one row.
                        if (!NeedShenHe && result > 0)
                        {
                            for (int i = 0; i < DGV.Rows.Count; i++)
                            {
                                // Cell 0 holds the good code and cell 7 the quantity; both stay at
                                // these indexes in either display mode because only columns 8 and
                                // 9 are ever removed.
                                string goodCode = this.DGV.Rows[i].Cells[0].Value.ToString();
                                decimal _goodNum = decimal.Parse(DGV.Rows[i].Cells[7].Value.ToString());

                                //减少出库仓库商品数量
                                TBaseGoodNum.SetGoodNum(info.BaseNo, goodCode, -_goodNum, tp.ProjectCode);
                                TLogHelper.LogDanJuGood(this.user.username, this.Name, this.tp.ProjectCode, info.BaseNo, CodeLabel.Text, goodCode, -_goodNum, TConst.LogActionNameInsert, tp.isStartLog);
                                //增加入库仓库商品数量
                                TBaseGoodNum.SetGoodNum(info.BaseNoTarget, goodCode, _goodNum, tp.ProjectCode);
                                TLogHelper.LogDanJuGood(this.user.username, this.Name, this.tp.ProjectCode, info.BaseNoTarget, CodeLabel.Text, goodCode, _goodNum, TConst.LogActionNameInsert, tp.isStartLog);
                                // Marks this document's line for this good with TConst.GoodIsOk.
                                TBaseDiaoBo deletedata = new TBaseDiaoBo();
                                deletedata.Code = info.Code;
                                deletedata.GoodCode = goodCode;
                                deletedata.IsOk = TConst.GoodIsOk;
                                deletedata.UpdateIsOkByCodeAndGoodCode();
                            }
                        }
                        //提交事务
                        TDBTransation.CommitTransation();

                        // Only reached after a commit; resets the form for a new document.
                        this.showForm();
                    }
                }

            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                // Rolls back everything written since BeginTransation, so no header, date change
                // or stock change from this attempt remains; the lines stay in the grid and the
                // user can try again.
                TDBTransation.RollBackTransation();
                TMsgBox.showError(ex.Message);
                TLog myTlog = new TLog(TConst.LogFileName);
                myTlog.PageName = this.Text; myTlog.Message = this.CodeLabel.Text + ex.Message;
                myTlog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        //保存数据后窗体数据的处理
        //DataGridView 清空；Label 加一；仓库可选；日期可选
        private void showForm()
        {
            // The cast assumes refreshSelectedData has bound a DataTable; clearing its rows
            // empties the grid without a database call, and the saved lines stay stored under the
            // old code.
            DataTable dt = (DataTable)this.DGV.DataSource;
            dt.Rows.Clear();
            this.DGV.DataSource = dt;
            //Label 号码加一
            this.FormLoad = true;

            TBaseDiaoBoMManage report = new TBaseDiaoBoMManage();
            // A new code starts the next document, and the fields below are reset so the form is
            // ready for another transfer.
            CodeLabel.Text = report.CreateCode();

            //总金额归零
            DmZongJia.Value = 0;
            //备注文本框清空
            NoteLabel.Text = "";
            //单号
            txt_Danhao.Text = "";
            //设置时间可改
            this.linelw.Enabled = true;
            //仓库可选
            this.Rukuname.Enabled = true;
            this.Chukuname.Enabled = true;
        }


        //退出
        private void Quitbtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //退出时检查是未保存
        private void frmBodadModule_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The prompt appears only when lines exist and FormLoad is false, that is, lines
                // were added or kept after a delete and not yet saved.
                if ((this.DGV.Rows.Count > 0) && (this.FormLoad == false))
                {
                    //已输入记录，未保存
                    DialogResult result;
                    result = TMsgBox.showAskYesNoCancelTip(@"商品调拨单已登记商品但未保存，是否保存？");
                    //保存
                    if (result == DialogResult.Yes)
                    {
                        //是否需要审核记录
                        bool NeedShenHe = TSysInfo.NeedShenHe(this.tp.ProjectCode);

                        #region 保存数据
                        // The Yes branch repeats the save button's checks and posting, but every
                        // refusal sets e.Cancel so the form stays open; the date, same-warehouse
                        // and handler checks run in a different order here.
                        if (!NeedShenHe)
                        {
                            //未启动严格审核检查 或 所有（零售结算 或 明细账）都已结存
                            if (TBaseGoodNumJieCun.HadJieCun(tp) == false && !TFormUtil.UnJieCunInputDateIsOk(linelw.Value, tp))
                            {
                                TMsgBox.showMsg(TConst.UnJieCunWarMsg);//这个日期是前面月份,且已经结存过时, 不允许记录
                                e.Cancel = true;
                                return;
                            }
                            //添加库存检查
                            if (TMsgBox.showAskTip(TConst.GoOnSaveDanJu) != DialogResult.Yes)
                            {
                                e.Cancel = true;
                                return;
                            }
                            TBaseDiaoBoManage manage = new TBaseDiaoBoManage();
                            DataTable table = manage.GetOneCodeAllGoodKunCunNum(CodeLabel.Text, TabOne[Chukuname.SelectedIndex].ToString());
                            if (table.Rows.Count == 0)
                            {
                                TMsgBox.showMsg(@"没有获得商品库存,不能保存!");
                                e.Cancel = true;
                                return;
                            }
                            bool Under = false;
                            for (int i = 0; i < table.Rows.Count; i++)
                            {
                                decimal currentNum = decimal.Parse(table.Rows[i][6].ToString());
                                if (decimal.Parse(table.Rows[i][7].ToString()) + currentNum < 0)
                                {
                                    Under = true;
                                    break;
                                }
                            }
                            if (Under && TMsgBox.showAskTip("存在商品数量为负数，是否继续保存？") != DialogResult.Yes)
                            {
                                e.Cancel = true;
                                return;
                            }
                        }
                        #endregion

                        #region 校验保存数据项
                        // Any validation failure here keeps the form open instead of closing
                        // without saving.
                        if (!TFormUtil.InputDateIsOk(linelw.Value, tp))
                        {
                            TMsgBox.showMsg(TConst.DateMsg);
                            e.Cancel = true;
                            return;
                        }

                        if (this.Rukuname.Text == this.Chukuname.Text)
                        {
                            TMsgBox.showMsg(@"出库仓库和入库仓库不能相同!");
                            e.Cancel = true;
                            return;
                        }
                        if (Jingbanren.Text == "")
                        {
                            TMsgBox.showMsg(@"请选择经办人！");
                            e.Cancel = true;
                            return;
                        }
                        #endregion

                        TBaseDiaoBoM info = new TBaseDiaoBoM();
                        info.Danhao = TUtil.ReplaceSQLSpecialChar(txt_Danhao.Text.Trim());     //单号
                        // This inner try has its own rollback and sets e.Cancel, so a failed save
                        // keeps the form open and the outer catch is not reached.
                        try
                        {
                            TLoadingHelper.ShowLoadingScreen();
                            info.Code = this.CodeLabel.Text;                         //单据编号
                            info.BaseNo = this.TabOne[Chukuname.SelectedIndex].ToString();             //出库仓库
                            info.BaseNoTarget = this.TabOne[Rukuname.SelectedIndex].ToString();         //入库仓库
                            info.dDate = this.linelw.Value.ToString(@"yyyy-MM-dd");                    //调拨日期
                            info.UpdateDate = TDate.getNowDateTime();                   //记录时间
                            info.UpdateUser = this.user.username;                       //用户名
                            info.JingBanRen = Jingbanren.Text;                       //经办人
                            info.Memo = TUtil.ReplaceSQLSpecialChar(NoteLabel.Text);                               //备注
                            info.ZongJia = DmZongJia.Value;                       //金额
                            info.ProjectCode = this.tp.ProjectCode;                     //账套编号

                            if (NeedShenHe)                                             //需要审核
                            {
                                info.ShenHeMark = TConst.UnShenHeMark;                      //未审核标记
                                info.ShenHeUser = "";
                                info.ShenHeDate = "";
                            }
                            else
                            {
                                info.ShenHeMark = TConst.ShenHeMARK;                        //已审核标记
                                info.ShenHeUser = this.user.username;                       //审核人
                                info.ShenHeDate = TDate.getNowDateTime();                   //审核时间
                            }

                            //开始事务
                            TDBTransation.BeginTransation();
                            int addResult = info.Add();           //添加
                            TLogHelper.LogDanJu(this.user.username, this.Name, this.tp.ProjectCode, info.BaseNo, info.Code, TConst.LogActionNameInsert, tp.isStartLog);
                            TBaseDiaoBo updateDate = new TBaseDiaoBo();
                            updateDate.Code = this.CodeLabel.Text;
                            updateDate.dDate = this.linelw.Value.ToString(@"yyyy-MM-dd");
                            updateDate.UpdateDiaoBoGoodDate();                                       //修改商品日期

                            if (!NeedShenHe && addResult > 0)
                            {
                                for (int i = 0; i < DGV.Rows.Count; i++)
                                {
                                    string goodCode = this.DGV.Rows[i].Cells[0].Value.ToString();
                                    decimal _goodNum = decimal.Parse(DGV.Rows[i].Cells[7].Value.ToString());

                                    //修改商品库存
                                    TBaseGoodNum.SetGoodNum(info.BaseNo, goodCode, -_goodNum, tp.ProjectCode);      //减少出仓库商品数量
                                    TLogHelper.LogDanJuGood(this.user.username, this.Name, this.tp.ProjectCode, info.BaseNo, CodeLabel.Text, goodCode, -_goodNum, TConst.LogActionNameInsert, tp.isStartLog);
                                    TBaseGoodNum.SetGoodNum(info.BaseNoTarget, goodCode, _goodNum, tp.ProjectCode);    //增加入仓库商品数量
                                    TLogHelper.LogDanJuGood(this.user.username, this.Name, this.tp.ProjectCode, info.BaseNoTarget, CodeLabel.Text, goodCode, _goodNum, TConst.LogActionNameInsert, tp.isStartLog);
                                    TBaseDiaoBo deletedata = new TBaseDiaoBo();
                                    deletedata.Code = info.Code;
                                    deletedata.GoodCode = goodCode;
                                    deletedata.IsOk = TConst.GoodIsOk;
                                    deletedata.UpdateIsOkByCodeAndGoodCode();
                                }
                            }
                            //提交事务
                            TDBTransation.CommitTransation();
                            // After a successful commit the form closes; showForm is not called,
                            // so the code on the label is not renewed.
                            e.Cancel = false;
                            return;
                        }
                        catch (Exception ex)
                        {
                            TLoadingHelper.CloseForm();
                            TDBTransation.RollBackTransation();
                            TMsgBox.showError(ex.Message);
                            TLog myTlog = new TLog(TConst.LogFileName);
                            myTlog.PageName = this.Text; myTlog.Message = this.CodeLabel.Text + ex.Message;
                            myTlog.ErrorLog();
                            e.Cancel = true;
                            return;
                        }
                        finally
                        {
                            TLoadingHelper.CloseForm();
                        }
                    }
                    else if (result == DialogResult.No)
                    {
                        //删除列表中记录
                        if (this.DGV.Rows.Count > 0)
                        {
                            // Choosing No deletes every line stored under this code and its
                            // attachment records, so nothing unsaved remains in the database after
                            // closing.
                            TBaseDiaoBo param = new TBaseDiaoBo();
                            param.Code = this.CodeLabel.Text;
                            param.DeleteByCode();
                        }
                        //删除附属文件记录
                        TAttachFileManage.DeleteByCode(CodeLabel.Text);
                        e.Cancel = false;
                        return;
                    }
                    else
                    {
                        // Cancel keeps the form open with its lines untouched.
                        e.Cancel = true;
                        return;
                    }
                }
                // Only reached when no prompt was shown; with an empty grid, attachment records
                // under the current code are removed. After a save from the button this is the
                // fresh code made by showForm.
                if (this.DGV.Rows.Count <= 0)
                {
                    TAttachFileManage.DeleteByCode(CodeLabel.Text);                 //删除附属文件记录
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog myTlog = new TLog(TConst.LogFileName);
                myTlog.PageName = this.Text;
                myTlog.Message = ex.Message;
                myTlog.ErrorLog();
                e.Cancel = true;
            }
        }
        //DataGridView 滚动条
        private void DGV_bindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Each column is first sized to its widest cell and the widths summed; for widths 300,
            // 400 and 500 the sum 1200 exceeds a 1046 wide grid, so DisplayedCells is used and a
            // horizontal scroll bar can appear, otherwise columns fill the width.
            int colwidth = 0;
            for (int k = 0; k < this.DGV.Columns.Count; k++)
            {
                this.DGV.AutoResizeColumn(k, DataGridViewAutoSizeColumnMode.AllCells);   //自动宽度
                colwidth = colwidth + this.DGV.Columns[k].Width;
            }
            if (colwidth > this.DGV.Size.Width)
            {
                this.DGV.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;//固定列头，显示横滚动
                this.DGV.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.DGV.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;//固定列头，恢复自适应
                this.DGV.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }
        private void linelw_ValueChanged(object sender, EventArgs e)
        {

        }
        private void DGV_SelectionChanged(object sender, EventArgs e)
        {

        }

        private void Jingbanren_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void DGV_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            // Row headers show a 1-based position, so row index 0 shows 1; it is rewritten on each
            // row state change.
            try
            {
                //重新运算序号,此方法无需考虑记录移动情况
                e.Row.HeaderCell.Value = string.Format(@"{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog myTlog = new TLog(TConst.LogFileName);
                myTlog.PageName = this.Text;
                myTlog.Message = ex.Message;
                myTlog.ErrorLog();
            }

        }
        //修改商品
        private void Change_Click(object sender, EventArgs e)
        {
            try
            {
                #region 选矩商品数据
                // Nothing happens on an empty grid; otherwise the current row's good code, the
                // document code and the outgoing warehouse identify the stored line to edit.
                if (DGV.Rows.Count > 0)
                {
                    TBaseDiaoBo info = new TBaseDiaoBo();
                    info.Code = CodeLabel.Text;
                    info.GoodCode = DGV.Rows[this.DGV.CurrentRow.Index].Cells[0].Value.ToString();
                    info.BaseNo = TabOne[Chukuname.SelectedIndex].ToString();

                    // The lookup replaces info with the stored record, which is null when no
                    // matching line exists.
                    info = TBaseDiaoBoManage.GetDiaoBoData(info.Code, info.GoodCode, info.BaseNo);
                    if (info==null)
                    {
                        TMsgBox.showMsg("获取不到记录!");
                        return;
                    }

                    frmGoodsDiaoBoAddNum newfrm = new frmGoodsDiaoBoAddNum();
                    newfrm.ShowInTaskbar = false;
                    newfrm.SetProjectInfo(this.tp);
                    newfrm.setInfo(info, false, eedit);
                    newfrm.SetUserInfo(this.user);
                    DialogResult _ck = newfrm.ShowDialog();

                    // The index is read before any refresh, so it still points at the row that was
                    // edited.
                    int _beforeDGVIndex = this.DGV.CurrentRow.Index;
                    if (_ck == DialogResult.OK)
                    {
                        refreshSelectedData(info.Code);
                        // After the reload the same position is reselected if it still exists,
                        // keeping the user's place in the list.
                        if (_beforeDGVIndex >= 0 && _beforeDGVIndex < DGV.Rows.Count)
                        {
                            DGV.Rows[_beforeDGVIndex].Selected = true;
                            this.DGV.CurrentCell = DGV.Rows[_beforeDGVIndex].Cells[0];
                        }
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog myTlog = new TLog(TConst.LogFileName);
                myTlog.PageName = this.Text;
                myTlog.Message = ex.Message;
                myTlog.ErrorLog();
            }
        }
        //删除选择的商品
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DGV.Rows.Count > 0)
                {
                    if (TMsgBox.showAskTip(@"是否删除选择的商品信息？") == DialogResult.Yes)
                    {
                        // The current row index is kept so a nearby row can be reselected after
                        // the reload.
                        int _index = this.DGV.CurrentRow.Index;
                        TDBTransation.BeginTransation();
                        // Every selected row's good code is deleted under this document code in
                        // one transaction; the catch rolls the deletes back if any fails.
                        for (int i = 0; i < this.DGV.SelectedRows.Count; i++)
                        {
                            TBaseDiaoBo param = new TBaseDiaoBo();
                            param.Code = this.CodeLabel.Text;
                            param.GoodCode = this.DGV.SelectedRows[i].Cells[0].Value.ToString();
                            param.Delete();
                        }
                        //提交事务
                        TDBTransation.CommitTransation();

                        refreshSelectedData(this.CodeLabel.Text);
                        // Remaining lines still count as unsaved, so FormLoad is cleared and the
                        // warehouses stay locked.
                        if (DGV.Rows.Count > 0)
                        {
                            this.FormLoad = false;
                            if (_index >= 0 && _index < DGV.Rows.Count)
                            {
                                DGV.Rows[_index].Selected = true;
                                this.DGV.CurrentCell = DGV.Rows[_index].Cells[0];
                            }
                            else
                            {
                                // Steps back one and clamps into range; with current index 4 and
                                // three rows left, 4 becomes 3, which is still too high and
                                // becomes 2, the last row.
                                _index = _index - 1;
                                if (_index < 0)
                                {
                                    _index = 0;
                                }
                                if (_index >= DGV.Rows.Count)
                                {
                                    _index = DGV.Rows.Count - 1;
                                }
                                DGV.Rows[_index].Selected = true;
                                this.DGV.CurrentCell = DGV.Rows[_index].Cells[0];
                            }
                        }
                        else
                        {
                            // With no lines left the warehouses unlock and there is nothing
                            // unsaved to ask about on closing.
                            Rukuname.Enabled = true;
                            Chukuname.Enabled = true;
                            this.FormLoad = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TDBTransation.RollBackTransation();
                TMsgBox.showError(ex.Message);
                TLog myTlog = new TLog(TConst.LogFileName);
                myTlog.PageName = this.Text;
                myTlog.Message = ex.Message;
                myTlog.ErrorLog();
            }
        }
        //双击修改商品
        private void DGV_DoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking a row runs the same edit path as the edit button.
            Change_Click(sender, e);
        }
        //切换列宽模式
        private void TransFile_Click(object sender, EventArgs e)
        {
            // The Tag holds the current mode: the designer starts it at "2", so the first click
            // switches the grid to DisplayedCells and stores "1", and the next click switches back
            // to Fill.
            if (this.TransFile.Tag.ToString() == "2")
            {
                TFormUtil.ForceDGVColumDisplayedCells(this.DGV);
                this.TransFile.Tag = "1";
            }
            else
            {
                TFormUtil.ForceDGVColumFill(this.DGV);
                this.TransFile.Tag = "2";
            }
        }
        //显示或隐藏备注框
        private void AddGoodModule_Click(object sender, EventArgs e)
        {
            // Toggles the floating memo panel; its text is kept while hidden and saved as the
            // memo.
            if (panel23.Visible)
            {
                panel23.Visible = false;
            }
            else
            {
                panel23.Visible =true;
            }
        }
        //框架移动
        #region 框架移动
        private void panel22_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // Stores the press point in panel coordinates; the move handler shifts the panel only
            // while the left button is held.
            mouseOn = true;
            _MouseLocation = new Point(e.X, e.Y);
        }
        private void panel22_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            mouseOn = false;
        }
        bool mouseOn = false;
        Point _MouseLocation;
        private void panel22_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseOn)
            {
                // e.X and e.Y are relative to the moving panel, so the offset from the press point
                // is the drag distance; pressing at (10, 5) and moving to (14, 5) shifts the panel
                // 4 pixels right and puts the press point back under the cursor.
                int xmove = e.X - _MouseLocation.X;
                int ymove = e.Y - _MouseLocation.Y;
                Control ctl = (Control)sender;
                ctl.Location = new Point(ctl.Location.X + xmove, ctl.Location.Y + ymove);
            }
        }
        #endregion
        //关闭备注框
        private void Frm_MouseLeave(object sender, EventArgs e)
        {
            // Wired to the close picture's Click, it hides the memo panel without clearing its
            // text.
            panel23.Visible = false;
        }

        //进入编辑文件记录页面
        private void btn_File_Click(object sender, EventArgs e)
        {
            try
            {
                // Attachment records are only opened when both flags are set; they are keyed by
                // the current document code, which the closing handler may delete if the document
                // is never saved.
                if (TConst.IsServer && TConst.isSupportFileDB)
                {
                    frmDanJuAttachView newfrm = new frmDanJuAttachView();
                    newfrm.ShowInTaskbar = false;
                    newfrm.SetProjectInfo(this.tp);
                    newfrm.SetUserInfo(this.user);
                    //单据包含文件的编号
                    newfrm.setInfo(this.CodeLabel.Text, TDanJuType.DiaoBo);
                    //弹出窗口
                    newfrm.ShowDialog();
                }
                else
                {
                    TMsgBox.showMsg("附件管理需要服务器端版本，请确保当前软件已工作在服务器版下，且File目录设置正确。");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog myTlog = new TLog(TConst.LogFileName);
                myTlog.PageName = this.Text;
                myTlog.Message = ex.Message;
                myTlog.ErrorLog();
            }
        }

        private void BaseName_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void txt_Danhao_TextChanged(object sender, EventArgs e)
        {

        }

        private void btn_kucun_Click(object sender, EventArgs e)
        {
            try
            {
                // With no lines there is nothing to show; otherwise stock figures for every line
                // of this code in the outgoing warehouse are fetched, as the save check does, and
                // shown in a dialog.
                if (this.DGV.Rows.Count <= 0) return;
                TBaseDiaoBoManage report = new TBaseDiaoBoManage();
                DataTable resultData = report.GetOneCodeAllGoodKunCunNum(this.CodeLabel.Text,TabOne[Chukuname.SelectedIndex].ToString());

                frmGoodKunCunNumView newfrm = new frmGoodKunCunNumView();
                newfrm.ShowInTaskbar = false;

                newfrm.SetInfo(resultData,true);
                newfrm.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog myTlog = new TLog(TConst.LogFileName);
                myTlog.PageName = this.Text;
                myTlog.Message = ex.Message;
                myTlog.ErrorLog();
            }
        }

        /// <summary>
        /// Disposes the designer's component container, if any, before the base form releases its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Designer layout: the DmZongJia box is read-only with a zero increment, so only
        /// refreshSelectedData sets its value, and the limits set here are widened in Load.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmGoodsDiaoBo));
            this.groupBox1 = new GroupBox();
            this.CodeLabel = new Label();
            this.lblTip = new Label();
            this.labelCode = new Label();
            this.label1 = new Label();
            this.Quitbtn = new Button();
            this.groupBox2 = new GroupBox();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.labelDate = new Label();
            this.labelDanhao = new Label();
            this.txt_Danhao = new DLenTextBox();
            this.labelChuku = new Label();
            this.Chukuname = new ComboBoxEx();
            this.labelRuku = new Label();
            this.Rukuname = new ComboBoxEx();
            this.AddBtn = new Button();
            this.Change = new Button();
            this.btnDel = new Button();
            this.TransFile = new Button();
            this.btn_kucun = new Button();
            this.groupBox3 = new GroupBox();
            this.panel23 = new Panel();
            this.labelNote = new Label();
            this.pictureBoxClose = new PictureBox();
            this.NoteLabel = new DLenTextBox();
            this.DGV = new DataGridView();
            this.groupBox4 = new GroupBox();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.labelMemo = new Label();
            this.AddGoodModule = new Button();
            this.label3 = new Label();
            this.DmZongJia = new NumericUpDown();
            this.labelJingbanren = new Label();
            this.Jingbanren = new ComboBoxEx();
            this.Ok = new Button();
            this.btn_File = new Button();
            this.linelw = new DateTimePickerColor();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel23.SuspendLayout();
            ((ISupportInitialize)(this.pictureBoxClose)).BeginInit();
            ((ISupportInitialize)(this.DGV)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((ISupportInitialize)(this.DmZongJia)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.CodeLabel);
            this.groupBox1.Controls.Add(this.lblTip);
            this.groupBox1.Controls.Add(this.labelCode);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.Quitbtn);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(1052, 45);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSize = true;
            this.CodeLabel.Font = new Font("", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.CodeLabel.ForeColor = Color.Red;
            this.CodeLabel.Location = new Point(50, 20);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new Size(15, 14);
            this.CodeLabel.TabIndex = 23;
            this.CodeLabel.Text = "";
            // 
            // lblTip
            // 
            this.lblTip.Anchor = AnchorStyles.Right;
            this.lblTip.AutoSize = true;
            this.lblTip.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblTip.ForeColor = Color.Red;
            this.lblTip.Location = new Point(788, 25);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new Size(0, 12);
            this.lblTip.TabIndex = 22;
            // 
            // labelCode
            // 
            this.labelCode.Anchor = AnchorStyles.Left;
            this.labelCode.AutoSize = true;
            this.labelCode.Location = new Point(5, 21);
            this.labelCode.Name = "labelCode";
            this.labelCode.Size = new Size(47, 12);
            this.labelCode.TabIndex = 0;
            this.labelCode.Text = "";
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("", 21.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(430, 11);
            this.label1.Name = "label1";
            this.label1.Size = new Size(158, 29);
            this.label1.TabIndex = 0;
            this.label1.Text = "商品调拨";
            // 
            // Quitbtn
            // 
            this.Quitbtn.Location = new Point(284, 16);
            this.Quitbtn.Name = "Quitbtn";
            this.Quitbtn.Size = new Size(54, 23);
            this.Quitbtn.TabIndex = 12;
            this.Quitbtn.Text = "";
            this.Quitbtn.UseVisualStyleBackColor = true;
            this.Quitbtn.Click += new EventHandler(this.Quitbtn_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.flowLayoutPanel1);
            this.groupBox2.Dock = DockStyle.Top;
            this.groupBox2.Location = new Point(0, 45);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new Padding(3, 0, 3, 3);
            this.groupBox2.Size = new Size(1052, 45);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.labelDate);
            this.flowLayoutPanel1.Controls.Add(this.linelw);
            this.flowLayoutPanel1.Controls.Add(this.labelDanhao);
            this.flowLayoutPanel1.Controls.Add(this.txt_Danhao);
            this.flowLayoutPanel1.Controls.Add(this.labelChuku);
            this.flowLayoutPanel1.Controls.Add(this.Chukuname);
            this.flowLayoutPanel1.Controls.Add(this.labelRuku);
            this.flowLayoutPanel1.Controls.Add(this.Rukuname);
            this.flowLayoutPanel1.Controls.Add(this.AddBtn);
            this.flowLayoutPanel1.Controls.Add(this.Change);
            this.flowLayoutPanel1.Controls.Add(this.btnDel);
            this.flowLayoutPanel1.Controls.Add(this.TransFile);
            this.flowLayoutPanel1.Controls.Add(this.btn_kucun);
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.Location = new Point(3, 14);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(1046, 28);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // labelDate
            // 
            this.labelDate.Anchor = AnchorStyles.Left;
            this.labelDate.AutoSize = true;
            this.labelDate.Location = new Point(3, 6);
            this.labelDate.Margin = new Padding(3, 0, 3, 3);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new Size(47, 12);
            this.labelDate.TabIndex = 2;
            this.labelDate.Text = "";
            // 
            // labelDanhao
            // 
            this.labelDanhao.Anchor = AnchorStyles.Left;
            this.labelDanhao.AutoSize = true;
            this.labelDanhao.Location = new Point(177, 6);
            this.labelDanhao.Margin = new Padding(3, 0, 3, 3);
            this.labelDanhao.Name = "labelDanhao";
            this.labelDanhao.Size = new Size(41, 12);
            this.labelDanhao.TabIndex = 23;
            this.labelDanhao.Text = "";
            // 
            // txt_Danhao
            // 
            this.txt_Danhao.Location = new Point(224, 0);
            this.txt_Danhao.Margin = new Padding(3, 0, 3, 3);
            this.txt_Danhao.MaxLength = 32;
            this.txt_Danhao.Name = "txt_Danhao";
            this.txt_Danhao.Size = new Size(132, 21);
            this.txt_Danhao.TabIndex = 1;
            this.txt_Danhao.TextChanged += new EventHandler(this.txt_Danhao_TextChanged);
            // 
            // labelChuku
            // 
            this.labelChuku.Anchor = AnchorStyles.Left;
            this.labelChuku.AutoSize = true;
            this.labelChuku.Location = new Point(362, 6);
            this.labelChuku.Margin = new Padding(3, 0, 3, 3);
            this.labelChuku.Name = "labelChuku";
            this.labelChuku.Size = new Size(41, 12);
            this.labelChuku.TabIndex = 20;
            this.labelChuku.Text = "";
            // 
            // Chukuname
            // 
            this.Chukuname.BackColor = Color.White;
            this.Chukuname.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Chukuname.FormattingEnabled = true;
            this.Chukuname.Location = new Point(409, 0);
            this.Chukuname.Margin = new Padding(3, 0, 3, 3);
            this.Chukuname.Name = "Chukuname";
            this.Chukuname.NavSelectedBackColor = Color.Gray;
            this.Chukuname.Size = new Size(117, 20);
            this.Chukuname.TabIndex = 2;
            // 
            // labelRuku
            // 
            this.labelRuku.Anchor = AnchorStyles.Left;
            this.labelRuku.AutoSize = true;
            this.labelRuku.Location = new Point(532, 6);
            this.labelRuku.Margin = new Padding(3, 0, 3, 3);
            this.labelRuku.Name = "labelRuku";
            this.labelRuku.Size = new Size(65, 12);
            this.labelRuku.TabIndex = 4;
            this.labelRuku.Text = "";
            // 
            // Rukuname
            // 
            this.Rukuname.BackColor = Color.White;
            this.Rukuname.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Rukuname.FormattingEnabled = true;
            this.Rukuname.Location = new Point(603, 0);
            this.Rukuname.Margin = new Padding(3, 0, 3, 3);
            this.Rukuname.Name = "Rukuname";
            this.Rukuname.NavSelectedBackColor = Color.Gray;
            this.Rukuname.Size = new Size(121, 20);
            this.Rukuname.TabIndex = 3;
            // 
            // AddBtn
            // 
            this.AddBtn.BackColor = SystemColors.Control;
            this.AddBtn.FlatAppearance.BorderSize = 0;
            this.AddBtn.FlatStyle = FlatStyle.Flat;
            this.AddBtn.Image = Resources.AddIcon;
            this.AddBtn.ImageAlign = ContentAlignment.MiddleLeft;
            this.AddBtn.Location = new Point(730, 0);
            this.AddBtn.Margin = new Padding(3, 0, 3, 3);
            this.AddBtn.Name = "AddBtn";
            this.AddBtn.Size = new Size(85, 23);
            this.AddBtn.TabIndex = 5;
            this.AddBtn.Text = "";
            this.AddBtn.TextAlign = ContentAlignment.MiddleRight;
            this.AddBtn.UseVisualStyleBackColor = false;
            this.AddBtn.Click += new EventHandler(this.AddBtn_Click);
            // 
            // Change
            // 
            this.Change.BackColor = SystemColors.Control;
            this.Change.FlatAppearance.BorderSize = 0;
            this.Change.FlatStyle = FlatStyle.Flat;
            this.Change.Image = Resources.EditIcon;
            this.Change.ImageAlign = ContentAlignment.MiddleLeft;
            this.Change.Location = new Point(821, 0);
            this.Change.Margin = new Padding(3, 0, 3, 3);
            this.Change.Name = "Change";
            this.Change.Size = new Size(70, 23);
            this.Change.TabIndex = 6;
            this.Change.Text = "";
            this.Change.TextAlign = ContentAlignment.MiddleRight;
            this.Change.UseVisualStyleBackColor = false;
            this.Change.Click += new EventHandler(this.Change_Click);
            // 
            // btnDel
            // 
            this.btnDel.BackColor = SystemColors.Control;
            this.btnDel.FlatAppearance.BorderSize = 0;
            this.btnDel.FlatStyle = FlatStyle.Flat;
            this.btnDel.Image = Resources.DeleteIcon;
            this.btnDel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnDel.Location = new Point(897, 0);
            this.btnDel.Margin = new Padding(3, 0, 3, 3);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new Size(70, 23);
            this.btnDel.TabIndex = 7;
            this.btnDel.Text = "";
            this.btnDel.TextAlign = ContentAlignment.MiddleRight;
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            // 
            // TransFile
            // 
            this.TransFile.BackColor = SystemColors.Control;
            this.TransFile.FlatAppearance.BorderSize = 0;
            this.TransFile.FlatStyle = FlatStyle.Flat;
            this.TransFile.Image = Resources.ColumnWidthIcon;
            this.TransFile.Location = new Point(973, 0);
            this.TransFile.Margin = new Padding(3, 0, 3, 3);
            this.TransFile.Name = "TransFile";
            this.TransFile.Size = new Size(28, 23);
            this.TransFile.TabIndex = 8;
            this.TransFile.Tag = "2";
            this.TransFile.UseVisualStyleBackColor = false;
            this.TransFile.Click += new EventHandler(this.TransFile_Click);
            // 
            // btn_kucun
            // 
            this.btn_kucun.BackColor = SystemColors.Control;
            this.btn_kucun.FlatAppearance.BorderSize = 0;
            this.btn_kucun.FlatStyle = FlatStyle.Flat;
            this.btn_kucun.Image = Resources.StockIcon;
            this.btn_kucun.Location = new Point(1007, 0);
            this.btn_kucun.Margin = new Padding(3, 0, 3, 3);
            this.btn_kucun.Name = "btn_kucun";
            this.btn_kucun.Size = new Size(28, 23);
            this.btn_kucun.TabIndex = 8;
            this.btn_kucun.Tag = "2";
            this.btn_kucun.UseVisualStyleBackColor = false;
            this.btn_kucun.Click += new EventHandler(this.btn_kucun_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.panel23);
            this.groupBox3.Controls.Add(this.DGV);
            this.groupBox3.Dock = DockStyle.Fill;
            this.groupBox3.Location = new Point(0, 90);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(1052, 340);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "";
            // 
            // panel23
            // 
            this.panel23.BorderStyle = BorderStyle.FixedSingle;
            this.panel23.Controls.Add(this.labelNote);
            this.panel23.Controls.Add(this.pictureBoxClose);
            this.panel23.Controls.Add(this.NoteLabel);
            this.panel23.Cursor = Cursors.SizeAll;
            this.panel23.Location = new Point(53, 52);
            this.panel23.Name = "panel23";
            this.panel23.Size = new Size(373, 175);
            this.panel23.TabIndex = 15;
            this.panel23.Visible = false;
            this.panel23.MouseDown += new MouseEventHandler(this.panel22_MouseDown);
            this.panel23.MouseMove += new MouseEventHandler(this.panel22_MouseMove);
            this.panel23.MouseUp += new MouseEventHandler(this.panel22_MouseUp);
            // 
            // labelNote
            // 
            this.labelNote.Anchor = AnchorStyles.Left;
            this.labelNote.AutoSize = true;
            this.labelNote.Location = new Point(4, 3);
            this.labelNote.Name = "labelNote";
            this.labelNote.Size = new Size(77, 12);
            this.labelNote.TabIndex = 21;
            this.labelNote.Text = "";
            this.labelNote.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBoxClose
            // 
            this.pictureBoxClose.BackColor = Color.Transparent;
            this.pictureBoxClose.Cursor = Cursors.Arrow;
            this.pictureBoxClose.Image = Resources.CloseIcon;
            this.pictureBoxClose.Location = new Point(362, 0);
            this.pictureBoxClose.Name = "pictureBoxClose";
            this.pictureBoxClose.Size = new Size(10, 10);
            this.pictureBoxClose.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxClose.TabIndex = 20;
            this.pictureBoxClose.TabStop = false;
            this.pictureBoxClose.Click += new EventHandler(this.Frm_MouseLeave);
            // 
            // NoteLabel
            // 
            this.NoteLabel.AcceptsReturn = true;
            this.NoteLabel.AcceptsTab = true;
            this.NoteLabel.Location = new Point(3, 18);
            this.NoteLabel.MaxLength = 220;
            this.NoteLabel.Multiline = true;
            this.NoteLabel.Name = "NoteLabel";
            this.NoteLabel.Size = new Size(365, 152);
            this.NoteLabel.TabIndex = 9;
            this.NoteLabel.TextChanged += new EventHandler(this.BaseName_SelectedIndexChanged);
            // 
            // DGV
            // 
            this.DGV.BackgroundColor = SystemColors.Control;
            this.DGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV.Dock = DockStyle.Fill;
            this.DGV.Location = new Point(3, 17);
            this.DGV.Name = "DGV";
            this.DGV.RowTemplate.Height = 23;
            this.DGV.Size = new Size(1046, 320);
            this.DGV.TabIndex = 9;
            this.DGV.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.DGV_bindingComplete);
            this.DGV.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.DGV_RowStateChanged);
            this.DGV.MouseDoubleClick += new MouseEventHandler(this.DGV_DoubleClick);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.flowLayoutPanel2);
            this.groupBox4.Dock = DockStyle.Bottom;
            this.groupBox4.Location = new Point(0, 430);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new Padding(3, 0, 3, 3);
            this.groupBox4.Size = new Size(1052, 45);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.labelMemo);
            this.flowLayoutPanel2.Controls.Add(this.AddGoodModule);
            this.flowLayoutPanel2.Controls.Add(this.label3);
            this.flowLayoutPanel2.Controls.Add(this.DmZongJia);
            this.flowLayoutPanel2.Controls.Add(this.labelJingbanren);
            this.flowLayoutPanel2.Controls.Add(this.Jingbanren);
            this.flowLayoutPanel2.Controls.Add(this.Ok);
            this.flowLayoutPanel2.Controls.Add(this.btn_File);
            this.flowLayoutPanel2.Dock = DockStyle.Fill;
            this.flowLayoutPanel2.Location = new Point(3, 14);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(1046, 28);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // labelMemo
            // 
            this.labelMemo.Anchor = AnchorStyles.Left;
            this.labelMemo.AutoSize = true;
            this.labelMemo.Location = new Point(3, 5);
            this.labelMemo.Margin = new Padding(3, 0, 3, 3);
            this.labelMemo.Name = "labelMemo";
            this.labelMemo.Size = new Size(41, 12);
            this.labelMemo.TabIndex = 0;
            this.labelMemo.Text = "";
            this.labelMemo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // AddGoodModule
            // 
            this.AddGoodModule.BackColor = SystemColors.Control;
            this.AddGoodModule.FlatAppearance.BorderSize = 0;
            this.AddGoodModule.FlatStyle = FlatStyle.Flat;
            this.AddGoodModule.Location = new Point(50, 0);
            this.AddGoodModule.Margin = new Padding(3, 0, 3, 3);
            this.AddGoodModule.Name = "AddGoodModule";
            this.AddGoodModule.Size = new Size(88, 23);
            this.AddGoodModule.TabIndex = 9;
            this.AddGoodModule.Text = "";
            this.AddGoodModule.UseVisualStyleBackColor = false;
            this.AddGoodModule.Click += new EventHandler(this.AddGoodModule_Click);
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(144, 5);
            this.label3.Margin = new Padding(3, 0, 3, 3);
            this.label3.Name = "label3";
            this.label3.Size = new Size(53, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "";
            // 
            // DmZongJia
            // 
            this.DmZongJia.BackColor = Color.White;
            this.DmZongJia.DecimalPlaces = 2;
            this.DmZongJia.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.DmZongJia.Location = new Point(203, 0);
            this.DmZongJia.Margin = new Padding(3, 0, 3, 3);
            this.DmZongJia.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.DmZongJia.Minimum = new decimal(new int[] { 100000000, 0, 0, int.MinValue });
            this.DmZongJia.Name = "DmZongJia";
            this.DmZongJia.ReadOnly = true;
            this.DmZongJia.Size = new Size(102, 21);
            this.DmZongJia.TabIndex = 10;
            this.DmZongJia.TabStop = false;
            // 
            // labelJingbanren
            // 
            this.labelJingbanren.Anchor = AnchorStyles.Left;
            this.labelJingbanren.AutoSize = true;
            this.labelJingbanren.Location = new Point(311, 5);
            this.labelJingbanren.Margin = new Padding(3, 0, 3, 3);
            this.labelJingbanren.Name = "labelJingbanren";
            this.labelJingbanren.Size = new Size(53, 12);
            this.labelJingbanren.TabIndex = 16;
            this.labelJingbanren.Text = "";
            // 
            // Jingbanren
            // 
            this.Jingbanren.BackColor = Color.White;
            this.Jingbanren.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Jingbanren.FormattingEnabled = true;
            this.Jingbanren.Location = new Point(370, 0);
            this.Jingbanren.Margin = new Padding(3, 0, 3, 3);
            this.Jingbanren.Name = "Jingbanren";
            this.Jingbanren.NavSelectedBackColor = Color.Gray;
            this.Jingbanren.Size = new Size(98, 20);
            this.Jingbanren.TabIndex = 11;
            this.Jingbanren.SelectedIndexChanged += new EventHandler(this.Jingbanren_SelectedIndexChanged);
            // 
            // Ok
            // 
            this.Ok.BackColor = SystemColors.Control;
            this.Ok.FlatAppearance.BorderSize = 0;
            this.Ok.FlatStyle = FlatStyle.Flat;
            this.Ok.Image = Resources.SaveIcon;
            this.Ok.ImageAlign = ContentAlignment.MiddleLeft;
            this.Ok.Location = new Point(474, 0);
            this.Ok.Margin = new Padding(3, 0, 3, 3);
            this.Ok.Name = "Ok";
            this.Ok.Size = new Size(85, 23);
            this.Ok.TabIndex = 12;
            this.Ok.Text = "";
            this.Ok.TextAlign = ContentAlignment.MiddleRight;
            this.Ok.UseVisualStyleBackColor = false;
            this.Ok.Click += new EventHandler(this.btnSure_Click);
            // 
            // btn_File
            // 
            this.btn_File.BackColor = SystemColors.Control;
            this.btn_File.FlatAppearance.BorderSize = 0;
            this.btn_File.FlatStyle = FlatStyle.Flat;
            this.btn_File.Image = Resources.AttachIcon;
            this.btn_File.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_File.Location = new Point(565, 0);
            this.btn_File.Margin = new Padding(3, 0, 3, 3);
            this.btn_File.Name = "btn_File";
            this.btn_File.Size = new Size(63, 23);
            this.btn_File.TabIndex = 33;
            this.btn_File.Text = "";
            this.btn_File.UseVisualStyleBackColor = false;
            this.btn_File.Click += new EventHandler(this.btn_File_Click);
            // 
            // linelw
            // 
            this.linelw.BackColor = Color.MediumSlateBlue;
            this.linelw.BgColor = Color.MediumSlateBlue;
            this.linelw.BorderColor = Color.Gray;
            this.linelw.FColor = Color.White;
            this.linelw.Location = new Point(56, 0);
            this.linelw.Margin = new Padding(3, 0, 3, 3);
            this.linelw.Name = "linelw";
            this.linelw.Padding = new Padding(1);
            this.linelw.Size = new Size(115, 24);
            this.linelw.TabIndex = 40;
            this.linelw.Value = new DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // frmGoodsDiaoBo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1052, 475);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmGoodsDiaoBo";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "";
            this.FormClosing += new FormClosingEventHandler(this.frmBodadModule_FormClosing);
            this.Load += new EventHandler(this.frmBodadModule_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            ((ISupportInitialize)(this.pictureBoxClose)).EndInit();
            ((ISupportInitialize)(this.DGV)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((ISupportInitialize)(this.DmZongJia)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Container that Dispose releases; it stays null unless the designer adds components to
        /// it.
        /// </summary>
        private IContainer components = null;
        private GroupBox groupBox3;
        private DataGridView DGV;
        private GroupBox groupBox4;
        private FlowLayoutPanel flowLayoutPanel2;
        private Label labelMemo;
        private Label label3;
        private NumericUpDown DmZongJia;
        private Button Ok;
        private Button Quitbtn;
        private GroupBox groupBox1;
        private Label label1;
        private GroupBox groupBox2;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label labelCode;
        private Label labelDate;
        private Label labelRuku;
        private Label labelChuku;
        private Button AddBtn;
        private Label lblTip;
        private Label CodeLabel;
        private ComboBoxEx Chukuname;
        private Label labelJingbanren;
        private ComboBoxEx Jingbanren;
        private ComboBoxEx Rukuname;
        private Label labelDanhao;
        private DLenTextBox txt_Danhao;
        private Button Change;
        private Button btnDel;
        private Button TransFile;
        private Button AddGoodModule;
        private Panel panel23;
        private Label labelNote;
        private PictureBox pictureBoxClose;
        private DLenTextBox NoteLabel;
        private Button btn_File;
        private Button btn_kucun;
        private DateTimePickerColor linelw;
    }     
}
