/*
 * Builds and saves one outbound stock document, or a return document when the passed-in TXiaoShou
 * carries the return mark. The caller hands over user, project and document through the Set
 * methods before the form is shown. Load then creates a new document code, fills the handler,
 * warehouse and 领料 lists, and loads the lines stored under that code into the grid through
 * GetDetailInfo. Lines are added, edited, deleted or attached through dialogs, and the grid is
 * reloaded after each change; the warehouse and 领料 choices lock once lines exist. Saving, from the
 * button or on close, writes the header and, when no review step is required, passes each line's
 * negated quantity to the stock and order updates inside one transaction. CloseFlag records
 * whether unsaved lines remain, which decides whether closing asks to save or discard.
 */
using System;
using System.Data;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using JXC.Models;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Forms
{
    /// <summary>      
    /// frmLingyong 的摘要说明。 
    /// <remarks> 
    ///  
    /// 文 件 名:  frmLingyong.cs 
    /// 功能描述:  出库单据的操作窗口类 
    /// </remarks> 
    /// </summary>      
    public class frmLingyong : System.Windows.Forms.Form
    {
        #region 成员变量
        /// <summary>
        /// 实例化配置文件类
        /// </summary>
        private TConfigFile CONFIG = TConfigFile.Instance;
        /// <summary>
        /// 当前用户信息 赋值
        /// </summary>
        private TUser CURRUSER = new TUser();
        /// <summary>
        /// 项目信息 赋值
        /// </summary>
        private TProject CURRPROJECT = new TProject();
        /// <summary>
        /// 出 入库信息 赋值
        /// </summary>
        private TXiaoShou xiaoshou;

        /// <summary>
        /// 是否可以直接关闭此窗体
        /// </summary>
        private Boolean CloseFlag;

        /// <summary>
        /// Set in Load from the project setting. It decides whether GetDetailInfo keeps grid
        /// columns 11 and 12, whether the total field is shown, and it is passed on to the add and
        /// edit dialogs.
        /// </summary>
        private bool NeedQueryGoodCurrentNum;

        /// <summary>
        /// 仓库 ID 的几何对象
        /// </summary>
        private System.Collections.ArrayList mCangkuArrayList = new System.Collections.ArrayList();
        /// <summary>
        /// 客户 ID 的几何对象
        /// </summary>
        private System.Collections.ArrayList mBumenArrayList = new System.Collections.ArrayList();
        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmLingyong()
        {
            // Only builds the controls and wires their events. No user, project or document data
            // exists yet; all data work happens in the Load handler, after the Set methods have
            // run.
            InitializeComponent();
        }
        #region 参数获取
        /// <summary>
        /// 设置用户信息
        /// </summary>
        /// <param name="user">用户信息(TUser)</param>
        public void SetUserInfo(TUser user)
        {
            // Load reads userRealName from this object to preselect the handler. Saving writes
            // username as the update and review user.
            this.CURRUSER = user;
        }
        /// <summary>
        /// 设置项目信息
        /// </summary>
        /// <param name="_tp">项目信息(TProject)</param>
        public void SetProjectInfo(TProject _tp)
        {
            // ProjectCode from this object drives every lookup in the form: handler, warehouse and
            // 领料 lists, settings, date checks and stock updates. It must be set before the form is
            // shown, or Load works against a default TProject.
            this.CURRPROJECT = _tp;
        }
        /// <summary>
        /// 出入库信息
        /// </summary>
        /// <param name="_tX">要新增的出入库信息(TXiaoShou)</param>
        public void SetInfo(TXiaoShou _tX)
        {
            // The only member read from this object in the code here is xTuihuoMark. Load
            // dereferences it, so calling this before showing is required; a missing value ends up
            // in Load's catch as an error message.
            this.xiaoshou = _tX;
        }
        #endregion
        /// <summary>
        /// Loads the lines stored under xcode into the grid and puts their summed column 12 into
        /// nudZongJia. Every action that changes lines calls this afterwards, so the grid always
        /// mirrors stored data, never edits made in memory. nudZongJia's range must already be
        /// widened, because NumericUpDown throws when Value falls outside Minimum..Maximum; Load
        /// does that first. Example: a total of 250 against the default maximum of 100 would throw.
        /// </summary>
        private void GetDetailInfo(string xcode)
        {
            try
            {
                TXiaoshouGoodsManage manage = new TXiaoshouGoodsManage();
                // The second argument is passed as false. The column positions used below (11, 12)
                // and the guid that other handlers read from each row depend on the table shape
                // this query returns.
                DataTable dt = manage.GetLingyongGoodsByxCodeForDGV(xcode, false);
                decimal zongshuliang;
                zongshuliang = (decimal)0.0;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Column 12 (销售总价) is summed before any column is removed; reordering these
                    // steps would read the wrong column or fail. Example: rows holding 2.5 and 4
                    // give 6.5. An empty or non-numeric cell makes decimal.Parse throw, and the
                    // exception goes back to the caller.
                    zongshuliang = zongshuliang + decimal.Parse(dt.Rows[i][12].ToString());
                }
                // When the project does not need current stock numbers, the two columns are
                // dropped from the table before it is bound, so they never reach the grid. The
                // total is still computed and stored in nudZongJia, which Load hides in this mode.
                if (!NeedQueryGoodCurrentNum)
                {
                    // Removing index 11 twice drops the original columns 11 and 12, because after
                    // the first removal the old column 12 moves to index 11. Column 12 is already
                    // summed by this point, so the total survives its removal.
                    dt.Columns.RemoveAt(11);
                    dt.Columns.RemoveAt(11);
                }
                nudZongJia.Value = zongshuliang;

                // Setting DataSource raises DataBindingComplete, which re-sizes the columns for
                // the new content.
                this.dataGrid1.DataSource = dt;
            }
            catch (Exception ex)
            {
                // Any failure goes back to the caller. Every caller wraps this call in its own
                // try, so the error ends up as a message box and a log entry.
                throw ex;
            }
        }
        #region 设置双缓冲绘制
        /// <summary>
        /// Read when the window handle is created. Here the extended style gains one extra bit ORed
        /// onto whatever the base class already set, so every existing style is kept.
        /// </summary>
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle = cp.ExStyle | 0x02000000;
                return cp;
            }
        }
        #endregion
        #region 窗体加载事件
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender">object---窗体</param>
        /// <param name="e">System.EventArgs</param>
        private void frmLingyong_Load(object sender, System.EventArgs e)
        {
            // Any failure below, including a null xiaoshou or a failed code creation, is shown and
            // logged but leaves the form open. The grid may then be empty and lbxcode may still
            // hold its designer text.
            try
            {
                TFormUtil.SetFormSetting(this, this.CONFIG);

                // The colours are stored in the config as integer ARGB strings. A value that is
                // not numeric makes Int32.Parse throw into the catch below.
                this.dateTimePickerColor1.BgColor = Color.FromArgb(Int32.Parse(this.CONFIG.InputBgColor));
                this.dateTimePickerColor1.FColor = Color.FromArgb(Int32.Parse(this.CONFIG.HomeForeColor));
                // The default date comes from the database server's date string, not the local
                // clock.
                this.dateTimePickerColor1.Value = DateTime.Parse(TDBDateTimeUtil.GetDBServerDate());
                this.Text = TConst.ProgramName +" "+"出 库(领用)";
                // Enter triggers btnOK1, which runs SaveDanJu_Click.
                this.AcceptButton = this.btnOK1;

                //面板方式不调用关闭按钮
                if (TConst.isTabStyle)
                {//面板方式
                    btnQuit.Visible = false;
                }
                else
                {//窗口方式
                    btnQuit.Visible = true;
                    this.CancelButton = this.btnQuit;
                }

                //设置领用数量的上下限
                nudZongJia.Maximum = 1000000000;
                nudZongJia.Minimum = -1000000000;

                //设对象的Title
                this.lbltitle.Text = "出 库 操 作";
                // Return documents get different captions, and btndelete is disabled. That
                // button's Click runs AddAttachInfo_Click, so bulk attach is not available on
                // returns.
                if (this.xiaoshou.xTuihuoMark == TConst.TuihuoMark)
                {
                    this.Label2.Text = "退 还";
                    this.lbltitle.Text = "退 还 操 作";
                    this.txtMemo.Text = "退还内容";
                    this.Text = TConst.ProgramName + " " + "退 还";
                    this.btndelete.Enabled = false;
                }
                //设置DGV的格式
                TFormUtil.FormatDataGridView(this.dataGrid1, this.CONFIG, true);
                //创建出库单号
                TXiaoshouManage CodeCreate = new TXiaoshouManage();
                // A fresh document code is created on every load. All detail, attachment and save
                // calls key on lbxcode.Text, so lines already stored under this code are the ones
                // shown by the GetDetailInfo call below.
                this.lbxcode.Text = CodeCreate.CreateLYCode();
                this.lbxcode.ForeColor = System.Drawing.Color.Red;
                //显示经办人
                TFormUtil.FillJingBanRenComboBox(cboPep, this.CURRPROJECT.ProjectCode);
                // An empty real name leaves whatever selection FillJingBanRenComboBox made. Saving
                // later refuses an empty handler.
                if (CURRUSER.userRealName != "")
                {
                    cboPep.Text = CURRUSER.userRealName;
                }
                //显示仓库
                TFormUtil.FillCangKuComboBox(this.cboCangKu, ref this.mCangkuArrayList, this.CURRPROJECT.ProjectCode);
                //显示供应商
                TFormUtil.FillBumenComboBox(this.cboBeizhu, ref this.mBumenArrayList, this.CURRPROJECT.ProjectCode);

                TSysInfo tsys = TSysInfo.GetSysInfo(this.CURRPROJECT.ProjectCode);
                // A setting equal to 禁用 keeps the stock columns and the total field. Any other
                // value drops them from the grid and hides the label and total control.
                if (tsys.LingYong == "禁用")
                {
                    NeedQueryGoodCurrentNum = true;
                }
                else
                {
                    NeedQueryGoodCurrentNum = false;
                    lblLingYong.Visible = false;
                    nudZongJia.Visible = false;
                }

                //调用明细信息查询
                GetDetailInfo(this.lbxcode.Text);
                // Fill mode is set after the first detail load. The column button and the binding
                // handler switch the mode later on.
                this.dataGrid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                //日志文件记录错误
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = this.lbxcode.Text + ex.Message }.ErrorLog();
            }
        }
        #endregion
        #region 新增领用明细
        /// <summary>
        /// Opens the add-line dialog for the current document. Both combos must have items; a
        /// SelectedIndex of -1 makes the array-list lookup throw, and that lands in the catch. The
        /// dialog receives a TXiaoShou holding the code, date as yyyy-MM-dd, warehouse id and 领料
        /// id, plus the warehouse text and the stock-number mode.
        /// </summary>
        private void AddDetail_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.cboCangKu.Items.Count > 0 && this.cboBeizhu.Items.Count > 0)
                {
                    frmLingyongAdd frm = new frmLingyongAdd();
                    frm.ShowInTaskbar = false;
                    TXiaoShou info = new TXiaoShou();
                    info.xTuihuoMark = xiaoshou.xTuihuoMark;
                    info.xCode = this.lbxcode.Text.Trim();
                    info.CustomerName = this.cboBeizhu.Text;
                    info.xCustomerNo = this.mBumenArrayList[this.cboBeizhu.SelectedIndex].ToString();
                    info.xDate = dateTimePickerColor1.Value.ToString("yyyy-MM-dd");
                    info.xBaseNo = this.mCangkuArrayList[this.cboCangKu.SelectedIndex].ToString();
                    frm.setInfo(info, this.cboCangKu.Text, this.NeedQueryGoodCurrentNum);
                    frm.SetUserInfo(CURRUSER);
                    frm.SetProjectInfo(this.CURRPROJECT);
                    // Only an OK result reloads the grid. Cancelling leaves the grid, the locks
                    // and CloseFlag unchanged.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        this.GetDetailInfo(info.xCode);
                        // Once lines exist, both combos are disabled, so every line and the later
                        // stock updates use the same warehouse and 领料 entries. CloseFlag false
                        // makes closing ask whether to save.
                        if (this.dataGrid1.Rows.Count > 0)
                        {
                            this.cboCangKu.Enabled = false;
                            this.cboBeizhu.Enabled = false;
                            //保存完明细，设置-需要保存-值
                            this.CloseFlag = false;
                        }
                        else
                        {
                            // When no lines remain, the choices are unlocked again and closing
                            // needs no prompt.
                            this.cboCangKu.Enabled = true;
                            this.cboBeizhu.Enabled = true;
                            this.CloseFlag = true;
                            this.dateTimePickerColor1.Enabled = true;
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg("仓库与供应商不能为空!");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                //日志文件记录错误
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        #endregion
        #region 单据的保存

        /// <summary>
        /// Saves the document shown in the grid. When no review is needed, the checks run in this
        /// order: the date against the balance-period range (only if HadJieCun is false), a
        /// confirmation, then the stock check for outbound documents. The project date range and
        /// the handler are always checked. Header insert, log, date update and per-line stock
        /// changes then share one transaction. When review is needed, there is no confirmation or
        /// stock check, the header is saved as unreviewed, and stock is not touched.
        /// </summary>
        private void SaveDanJu_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.dataGrid1.Rows.Count > 0)
                {
                    // This flag decides both which checks run and whether stock moves now. It also
                    // decides which review values are written into the header.
                    bool IfNeedSHenHe = TSysInfo.NeedShenHe(this.CURRPROJECT.ProjectCode);
                    //出库单保存
                    if (!IfNeedSHenHe)
                    {
                        if (!TBaseGoodNumJieCun.HadJieCun(CURRPROJECT))
                        {
                            //如果当前仓库在结存时间范围内
                            if (!TFormUtil.UnJieCunInputDateIsOk(this.dateTimePickerColor1.Value, this.CURRPROJECT))
                            {
                                TMsgBox.showMsg("单据日期不在允许的结存范围内！");
                                return;
                            }
                        }
                        if (TMsgBox.showAskTip("确认要保存吗？") != System.Windows.Forms.DialogResult.Yes)
                        {
                            return;
                        }
                        if (this.xiaoshou.xTuihuoMark == TConst.UnTuihuoMark)
                        {
                            TXiaoshouGoodsManage xmanage = new TXiaoshouGoodsManage();
                            // Returns one row per good of this document in the chosen warehouse.
                            // btnFuJian_Click shows the same query to the user.
                            DataTable Dt = xmanage.GetOneCodeAllGoodKunCunNum(this.lbxcode.Text, this.mCangkuArrayList[this.cboCangKu.SelectedIndex].ToString());
                            bool isEnough = true;
                            for (int i = 0; i < Dt.Rows.Count; i++)
                            {
                                decimal result = decimal.Parse(Dt.Rows[i][6].ToString());
                                decimal result1 = decimal.Parse(Dt.Rows[i][7].ToString());
                                // A row is short when column 7 minus column 6 is below zero.
                                // Example: 8 and 10 give -2, so the user must confirm saving
                                // anyway. The first short row stops the scan. Cells that are not
                                // numeric throw into the outer catch.
                                if ((result1 - result) < 0)
                                {
                                    isEnough = false;
                                    break;
                                }
                            }

                            if (!isEnough)
                            {
                                if (TMsgBox.showAskTip("库存数量不足，确定要保存吗？") != System.Windows.Forms.DialogResult.Yes)
                                {
                                    return;
                                }
                            }
                        }
                    }
                    if (!TFormUtil.InputDateIsOk(this.dateTimePickerColor1.Value, this.CURRPROJECT))
                    {
                        TMsgBox.showMsg("单据日期不在项目日期范围内！");
                        return;
                    }
                    if (this.cboPep.Text == "")
                    {
                        TMsgBox.showMsg("经办人不能为空！");
                        return;
                    }
                    //单据保存
                    TXiaoShou info = new TXiaoShou();
                    info.xCode = this.lbxcode.Text;
                    info.xDanhao = TUtil.ReplaceSQLSpecialChar(txtRelevanceDanHao.Text.Trim());
                    info.xDate = dateTimePickerColor1.Value.ToString("yyyy-MM-dd");
                    info.xMemo = TUtil.ReplaceSQLSpecialChar(this.txtMemo.Text.Trim());
                    // When review is needed, the review date and user stay empty and the mark is
                    // UnShenHeMark. Otherwise the document counts as reviewed at once, by the
                    // current user, at the current time.
                    if (IfNeedSHenHe)
                    {
                        info.xShenHeDate = "";
                        info.xShenHeMark = TConst.UnShenHeMark;
                        info.xShenHeUser = "";
                    }
                    else
                    {
                        info.xShenHeDate = TDate.getNowDateTime();
                        info.xShenHeMark = TConst.ShenHeMARK;
                        info.xShenHeUser = this.CURRUSER.username;
                    }

                    info.jingbanren = this.cboPep.Text;
                    info.xCustomerNo = this.mBumenArrayList[this.cboBeizhu.SelectedIndex].ToString();
                    info.xTuihuoMark = xiaoshou.xTuihuoMark; //出库标记
                    info.xIsXiaoshou = TConst.NotXiaoshou; //是否销售单
                    info.xUpdateDate = TDate.getNowDateTime();
                    info.xUpdateUser = this.CURRUSER.username;
                    info.xBaseNo = this.mCangkuArrayList[this.cboCangKu.SelectedIndex].ToString();
                    // The total stored is whatever GetDetailInfo last placed in nudZongJia. That
                    // value is computed even when the control is hidden.
                    info.xZongJia = this.nudZongJia.Value;//总价
                    info.ProjectCode = this.CURRPROJECT.ProjectCode;
                    // The rate is always 1 for this document type.
                    info.Rate = 1;
                    // tranBegun is true only between a successful BeginTransation and
                    // CommitTransation. If BeginTransation itself throws, no rollback is
                    // attempted, and a failure after commit does not try to roll back committed
                    // work.
                    bool tranBegun = false;
                    try
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        TDBTransation.BeginTransation();
                        tranBegun = true;
                        // Stock is adjusted only when Add reports a positive count. A header
                        // insert that reports 0 still commits, with the header-only steps done.
                        int result = info.Add();
                        TLogHelper.LogDanJu(this.CURRUSER.username, this.Name, this.CURRPROJECT.ProjectCode, this.mCangkuArrayList[this.cboCangKu.SelectedIndex].ToString(), this.lbxcode.Text, TConst.LogActionNameInsert, this.CURRPROJECT.isStartLog);

                        TXiaoShouGood newinfo = new TXiaoShouGood();
                        newinfo.xCode = this.lbxcode.Text;
                        newinfo.xGoodDate = dateTimePickerColor1.Value.ToString("yyyy-MM-dd");
                        newinfo.UpdateXiaoshouDate();

                        //重新整理商品现有数量

                        if (!IfNeedSHenHe)
                        {
                            if (result > 0)
                            {
                                // The row count is read once before the loop. Each row's goods
                                // code, quantity and row guid come from the grid as loaded by
                                // GetDetailInfo.
                                for (int i = 0, l = this.dataGrid1.Rows.Count; i < l; i++)
                                {
                                    // Column 0 holds the goods code and column 10 the quantity. The
                                    // quantity is negated before use, so a line of 5 passes -5 as
                                    // the change to current stock, warehouse stock and the order's
                                    // pending amount.
                                    string goodcode = this.dataGrid1.Rows[i].Cells[0].Value.ToString();
                                    decimal goodnum;
                                    goodnum = (decimal)0.0;
                                    string a = this.dataGrid1.Rows[i].Cells[10].Value.ToString();
                                    goodnum = goodnum - decimal.Parse(a);

                                    TGoodsManage.SetGoodCurrentNum(goodcode, goodnum);
                                    TBaseGoodNum.SetGoodNum(info.xBaseNo, goodcode, goodnum, this.CURRPROJECT.ProjectCode);

                                    TXiaoShouGood good = new TXiaoShouGood();
                                    good.xCode = info.xCode;
                                    // The value the helper reads from this row identifies the
                                    // stored detail line. Only that line is marked GoodIsOk, not
                                    // every line with the same goods code.
                                    good.xGuid = TFormUtil.GetDGVRowLastColumnValue(i, this.dataGrid1);
                                    good.xGoodCode = goodcode;
                                    good.xGoodIsOk = TConst.GoodIsOk;
                                    good.UpdateIsCompletedMarkOnlyOneGoodCode();

                                    TLogHelper.LogDanJuGood(this.CURRUSER.username, this.Name, this.CURRPROJECT.ProjectCode, this.mCangkuArrayList[this.cboCangKu.SelectedIndex].ToString(), this.lbxcode.Text, goodcode, goodnum, TConst.LogActionNameInsert, this.CURRPROJECT.isStartLog);
                                    //修改订单待出库值
                                    TOrderGoodNum.SetOrderNeededGoodNumOnlyUpdate(goodcode, this.CURRPROJECT.ProjectCode, goodnum);
                                }
                            }
                        }
                        TDBTransation.CommitTransation();
                        tranBegun = false;
                        // The bound table is emptied in place rather than reloaded. The grid shows
                        // no rows for the new code, and FormClosing then sees zero rows and skips
                        // its save prompt.
                        DataTable NeedRemoveTable = (DataTable)this.dataGrid1.DataSource;
                        NeedRemoveTable.Rows.Clear();
                        this.dataGrid1.DataSource = NeedRemoveTable;

                        nudZongJia.Value = 0;

                        // After a save, the form starts a fresh document: new code, cleared memo
                        // and reference number, unlocked choices, and a total of 0.
                        this.CloseFlag = true;

                        TXiaoshouManage CodeCreate = new TXiaoshouManage();
                        this.lbxcode.Text = CodeCreate.CreateLYCode();
                        //创建后将备注信息清空
                        txtMemo.Text = "";
                        this.dateTimePickerColor1.Enabled = true;
                        this.cboCangKu.Enabled = true;
                        this.cboBeizhu.Enabled = true;
                        this.txtRelevanceDanHao.Text = "";

                    }
                    catch (Exception lasterror)
                    {
                        if (tranBegun)
                        {
                            TDBTransation.RollBackTransation();
                        }
                        // The loading screen is closed here and again in finally, so it is gone
                        // before the error box appears.
                        TLoadingHelper.CloseForm();
                        TMsgBox.showError(lasterror.Message);
                        //日志文件记录错误
                        new TLog(TConst.LogFileName) { PageName = this.Text, Message = this.lbxcode.Text + lasterror.Message }.ErrorLog();
                    }
                    finally
                    {
                        TLoadingHelper.CloseForm();
                    }
                }
                else
                {
                    TMsgBox.showMsg("商品明细列表内容不允许为空!");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                //日志文件记录错误
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        #endregion
        #region 退出窗体
        /// <summary>
        /// Closing goes through frmLingyong_FormClosing, which may cancel it.
        /// </summary>
        private void btnQuit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region 窗体关闭事件
        /// <summary>
        /// Runs for every close: the quit button, the window frame, or a parent closing. With
        /// unsaved lines (rows present and CloseFlag false), Yes saves exactly as SaveDanJu_Click
        /// does, No deletes the stored lines and attachments, and Cancel keeps the form open. Any
        /// refusal or failure on the save path sets e.Cancel, so the user stays on the document.
        /// Changes to the save rules must be made here and in SaveDanJu_Click alike.
        /// </summary>
        private void frmLingyong_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            try
            {
                if (this.dataGrid1.Rows.Count > 0 && !this.CloseFlag)
                {
                    //分两种状态来判断 -新增
                    DialogResult result = TMsgBox.showAskYesNoCancelTip("是否保存单据信息？");
                    if (result == DialogResult.Yes)
                    {
                        // This repeats the row check from the outer condition, so it is always
                        // true here.
                        if (this.dataGrid1.Rows.Count > 0)
                        {
                            bool tranBegun = false;
                            try
                            {
                                bool IfNeedSHenHe = TSysInfo.NeedShenHe(this.CURRPROJECT.ProjectCode);
                                if (!IfNeedSHenHe)
                                {
                                    //出库单保存
                                    if (!TBaseGoodNumJieCun.HadJieCun(CURRPROJECT))
                                    {
                                        //如果当前仓库在结存时间范围内
                                        if (!TFormUtil.UnJieCunInputDateIsOk(this.dateTimePickerColor1.Value, this.CURRPROJECT))
                                        {
                                            TMsgBox.showMsg("单据日期不在允许的结存范围内！");
                                            e.Cancel = true;
                                            return;
                                        }

                                    }
                                    if (TMsgBox.showAskTip("确认要保存吗？") != System.Windows.Forms.DialogResult.Yes)
                                    {
                                        e.Cancel = true;
                                        return;
                                    }
                                    if (this.xiaoshou.xTuihuoMark == TConst.UnTuihuoMark)
                                    {
                                        TXiaoshouGoodsManage xmanage = new TXiaoshouGoodsManage();
                                        DataTable Dt = xmanage.GetOneCodeAllGoodKunCunNum(this.lbxcode.Text, this.mCangkuArrayList[this.cboCangKu.SelectedIndex].ToString());
                                        bool isEnough = true;
                                        for (int i = 0; i < Dt.Rows.Count; i++)
                                        {
                                            decimal result1 = decimal.Parse(Dt.Rows[i][6].ToString());
                                            decimal result2 = decimal.Parse(Dt.Rows[i][7].ToString());
                                            if ((result2 - result1) < 0)
                                            {
                                                isEnough = false;
                                                break;
                                            }
                                        }

                                        if (!isEnough)
                                        {
                                            if (TMsgBox.showAskTip("库存数量不足，确定要保存吗？") != System.Windows.Forms.DialogResult.Yes)
                                            {
                                                e.Cancel = true;
                                                return;
                                            }
                                        }
                                    }
                                }
                                if (!TFormUtil.InputDateIsOk(this.dateTimePickerColor1.Value, this.CURRPROJECT))
                                {
                                    TMsgBox.showMsg("单据日期不在项目日期范围内！");
                                    e.Cancel = true;
                                    return;
                                }

                                if (this.cboPep.Text == "")
                                {
                                    TMsgBox.showMsg("经办人不能为空！");
                                    e.Cancel = true;
                                    return;
                                }
                                //单据保存
                                TXiaoShou info = new TXiaoShou();
                                info.xCode = this.lbxcode.Text;
                                info.xDanhao = TUtil.ReplaceSQLSpecialChar(txtRelevanceDanHao.Text.Trim());
                                info.xDate = dateTimePickerColor1.Value.ToString("yyyy-MM-dd");
                                info.xMemo = TUtil.ReplaceSQLSpecialChar(this.txtMemo.Text.Trim());
                                TLoadingHelper.ShowLoadingScreen();
                                // Unlike SaveDanJu_Click, the transaction starts before the review
                                // fields are filled in. None of those assignments touch the
                                // database, so the stored result is the same.
                                TDBTransation.BeginTransation();
                                tranBegun = true;
                                if (IfNeedSHenHe)
                                {
                                    info.xShenHeDate = "";
                                    info.xShenHeMark = TConst.UnShenHeMark;
                                    info.xShenHeUser = "";
                                }
                                else
                                {
                                    info.xShenHeDate = TDate.getNowDateTime();
                                    info.xShenHeMark = TConst.ShenHeMARK;
                                    info.xShenHeUser = this.CURRUSER.username;
                                }
                                info.jingbanren = this.cboPep.Text;
                                info.xCustomerNo = this.mBumenArrayList[this.cboBeizhu.SelectedIndex].ToString();
                                info.xTuihuoMark = xiaoshou.xTuihuoMark; //出库标记
                                info.xIsXiaoshou = TConst.NotXiaoshou; //是否销售单
                                info.xUpdateDate = TDate.getNowDateTime();
                                info.xUpdateUser = this.CURRUSER.username;
                                info.xBaseNo = this.mCangkuArrayList[this.cboCangKu.SelectedIndex].ToString();
                                info.xZongJia = this.nudZongJia.Value;//总价
                                info.ProjectCode = this.CURRPROJECT.ProjectCode;
                                info.Rate = 1;
                                int addcount = info.Add();
                                TLogHelper.LogDanJu(this.CURRUSER.username, this.Name, this.CURRPROJECT.ProjectCode, this.mCangkuArrayList[this.cboCangKu.SelectedIndex].ToString(), this.lbxcode.Text, TConst.LogActionNameInsert, this.CURRPROJECT.isStartLog);


                                TXiaoShouGood newinfo = new TXiaoShouGood();
                                newinfo.xCode = this.lbxcode.Text;
                                newinfo.xGoodDate = dateTimePickerColor1.Value.ToString("yyyy-MM-dd");
                                newinfo.UpdateXiaoshouDate();

                                //重新整理商品现有数量
                                if (!IfNeedSHenHe)
                                {
                                    if (addcount > 0)
                                    {
                                        // Same per-line stock and order updates as in
                                        // SaveDanJu_Click: column 0 is the goods code, and the
                                        // negated column 10 is the change.
                                        for (int i = 0, l = this.dataGrid1.Rows.Count; i < l; i++)
                                        {
                                            string goodcode = this.dataGrid1.Rows[i].Cells[0].Value.ToString();
                                            decimal goodnum;
                                            goodnum = (decimal)0.0;
                                            string a = this.dataGrid1.Rows[i].Cells[10].Value.ToString();
                                            goodnum = goodnum - decimal.Parse(a);
                                            TGoodsManage.SetGoodCurrentNum(goodcode, goodnum);
                                            TBaseGoodNum.SetGoodNum(info.xBaseNo, goodcode, goodnum, this.CURRPROJECT.ProjectCode);

                                            TXiaoShouGood good = new TXiaoShouGood();
                                            good.xCode = info.xCode;
                                            good.xGuid = TFormUtil.GetDGVRowLastColumnValue(i, this.dataGrid1);
                                            good.xGoodCode = goodcode;
                                            good.xGoodIsOk = TConst.GoodIsOk;
                                            good.UpdateIsCompletedMarkOnlyOneGoodCode();

                                            TLogHelper.LogDanJuGood(this.CURRUSER.username, this.Name, this.CURRPROJECT.ProjectCode, this.mCangkuArrayList[this.cboCangKu.SelectedIndex].ToString(), this.lbxcode.Text, goodcode, goodnum, TConst.LogActionNameInsert, this.CURRPROJECT.isStartLog);
                                            //修改订单待出库值
                                            TOrderGoodNum.SetOrderNeededGoodNumOnlyUpdate(goodcode, this.CURRPROJECT.ProjectCode, goodnum);
                                        }
                                    }
                                }
                                // After a successful save, the grid still holds its rows. The
                                // attachment cleanup at the end of this handler is skipped, so
                                // attachments stay with the saved code, and e.Cancel stays false,
                                // so the form closes.
                                TDBTransation.CommitTransation();
                                tranBegun = false;

                            }
                            catch (Exception lasterror)
                            {
                                if (tranBegun)
                                {
                                    TDBTransation.RollBackTransation();
                                }
                                TLoadingHelper.CloseForm();
                                TMsgBox.showError(lasterror.Message);
                                //日志文件记录错误
                                new TLog(TConst.LogFileName) { PageName = this.Text, Message = this.lbxcode.Text + lasterror.Message }.ErrorLog();
                                e.Cancel = true;
                            }
                            finally
                            {
                                TLoadingHelper.CloseForm();
                            }
                        }
                    }
                    else
                    {
                        // No discards the document. Its stored lines are removed by code, its
                        // attachments are deleted, and the close goes ahead.
                        if (result == DialogResult.No)
                        {
                            try
                            {
                                //删除单据信息
                                if (this.dataGrid1.Rows.Count > 0)
                                {
                                    TXiaoShouGood delete = new TXiaoShouGood();
                                    delete.xCode = this.lbxcode.Text.Trim();
                                    delete.DeleteOnlyXiaohouCode();
                                }

                                TAttachFileManage.DeleteByCode(this.lbxcode.Text);
                                e.Cancel = false; //尤其是这里不能关掉   this.Close(); 就会页面创建2次，记录保存2次
                            }
                            catch (Exception lasterror)
                            {
                                TMsgBox.showError(lasterror.Message);
                                //日志文件记录错误
                                new TLog(TConst.LogFileName) { PageName = this.Text, Message = this.lbxcode.Text + lasterror.Message }.ErrorLog();
                                e.Cancel = true;
                            }
                        }
                        else
                        {
                            // Cancel, or closing the prompt, keeps the form open with everything
                            // as it was.
                            e.Cancel = true;
                        }
                    }
                }

                //判断，当没有添加明细时，点击关闭会自动删除附件

                if (this.dataGrid1.Rows.Count <= 0)
                {
                    // With no lines stored, any attachments already uploaded under this code are
                    // deleted. This also happens after a save, because the grid was emptied; at
                    // that point lbxcode already holds the new code.
                    TAttachFileManage.DeleteByCode(this.lbxcode.Text);
                }
            }
            catch (Exception c)
            {
                TMsgBox.showError(c.Message);
                //日志文件记录错误
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = c.Message }.ErrorLog();
                // Any unexpected failure keeps the form open instead of closing with an unknown
                // state.
                e.Cancel = true;
            }
        }
        #endregion
        #region 设置列宽
        //--自动调整行
        private void dataGrid1_DataBindingComplete(object sender, System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
        {
            // Each column is first sized to its content and the widths are summed. If the sum is
            // wider than the grid, DisplayedCells mode keeps the content widths; otherwise Fill
            // stretches the columns. Example: three columns of 300 give 900, which is less than
            // 1153, so Fill is used.
            dataGrid1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            int totalwidth = 0;
            for (int i = 0; i < dataGrid1.Columns.Count; i++)
            {
                dataGrid1.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                totalwidth = totalwidth + dataGrid1.Columns[i].Width;
            }
            if (totalwidth > dataGrid1.Size.Width)
            {
                dataGrid1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;//不换行
                dataGrid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dataGrid1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;//不换行
                dataGrid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        #endregion
        #region 删除明细
        /// <summary>
        /// Deletes every selected line inside one transaction, then reloads the grid and reselects
        /// a row near the old current row. An absent current row makes the first line throw before
        /// any transaction begins, and the catch reports it.
        /// </summary>
        private void DeleteDetail_Click(object sender, System.EventArgs e)
        {
            if (this.dataGrid1.Rows.Count > 0)
            {
                if (TMsgBox.showAskTip("是否要删除当前勾选的明细信息?") == System.Windows.Forms.DialogResult.Yes)
                {
                    bool tranBegun = false;
                    try
                    {
                        int currRow = this.dataGrid1.CurrentRow.Index;
                        TDBTransation.BeginTransation();
                        tranBegun = true;
                        // Rows are read through SelectedRows, not by grid index. The helper takes
                        // the i-th selected row's identifying value as the detail guid to delete.
                        for (int i = 0; i < dataGrid1.SelectedRows.Count; i++)
                        {
                            TXiaoShouGood delete = new TXiaoShouGood();
                            delete.xGuid = TFormUtil.GetDGVRowLastColumnValue(i, this.dataGrid1, this.dataGrid1.SelectedRows);
                            delete.Delete();
                        }
                        TDBTransation.CommitTransation();
                        tranBegun = false;
                        // The reload happens after commit, so the grid shows what is actually
                        // stored. A rollback leaves the grid unchanged.
                        this.GetDetailInfo(this.lbxcode.Text);

                        if (this.dataGrid1.Rows.Count > 0)
                        {
                            this.CloseFlag = false;
                            //应该选中  上一条记录

                            if (currRow >= 0 && currRow < this.dataGrid1.Rows.Count)
                            {
                                this.dataGrid1.Rows[currRow].Selected = true;
                                this.dataGrid1.CurrentCell = this.dataGrid1.Rows[currRow].Cells[0];
                            }
                            else
                            {
                                // When the old index is past the end, the row before it is chosen
                                // and clamped to the valid range. Example: deleting current row 4
                                // of 5 leaves 4 rows, so row 3 is selected.
                                currRow = currRow - 1;
                                if (currRow < 0)
                                {
                                    currRow = 0;
                                }
                                if (currRow >= this.dataGrid1.Rows.Count)
                                {
                                    currRow = this.dataGrid1.Rows.Count - 1;
                                }
                                this.dataGrid1.Rows[currRow].Selected = true;
                                this.dataGrid1.CurrentCell = this.dataGrid1.Rows[currRow].Cells[0];
                            }
                        }
                        else
                        {
                            // With every line gone, nothing is left to save, and the warehouse, 领料
                            // and date controls unlock.
                            this.CloseFlag = true;
                            this.dateTimePickerColor1.Enabled = true;
                            this.cboCangKu.Enabled = true;
                            this.cboBeizhu.Enabled = true;
                        }
                    }
                    catch (Exception c)
                    {
                        if (tranBegun)
                        {
                            TDBTransation.RollBackTransation();
                        }
                        TMsgBox.showError(c.Message);
                        //日志文件记录错误
                        new TLog(TConst.LogFileName) { PageName = this.Text, Message = this.lbxcode.Text + c.Message }.ErrorLog();
                    }
                }
            }
        }
        #endregion
        #region 修改明细
        /// <summary>
        /// Edits the quantity of the current row through frmLingyongAddNum. The stored line is
        /// looked up by guid and warehouse. A null result aborts with a message, before any dialog
        /// opens. The same header values as in AddDetail_Click are passed in.
        /// </summary>
        private void EditDetail_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.dataGrid1.Rows.Count > 0)
                {
                    TXiaoShou info = new TXiaoShou();
                    info.xTuihuoMark = xiaoshou.xTuihuoMark;
                    info.xCode = this.lbxcode.Text.Trim();
                    info.CustomerName = this.cboBeizhu.Text;
                    info.xCustomerNo = this.mBumenArrayList[this.cboBeizhu.SelectedIndex].ToString();
                    info.xDate = dateTimePickerColor1.Value.ToString("yyyy-MM-dd");
                    info.xBaseNo = this.mCangkuArrayList[this.cboCangKu.SelectedIndex].ToString();
                    TXiaoShouGood TXSG = new TXiaoShouGood();
                    TXSG.xGuid = TFormUtil.GetDGVRowLastColumnValue(this.dataGrid1.CurrentRow.Index, this.dataGrid1);
                    TXSG = TXiaoshouGoodsManage.GetXiaoShouGoodByID(TXSG.xGuid, this.mCangkuArrayList[this.cboCangKu.SelectedIndex].ToString());
                    if (TXSG == null)
                    {
                        TMsgBox.showMsg("没有找到相应商品的备份信息,该出库信息为不完整信息,不能修改.");
                        return;
                    }
                    TXSG.ProjectCode = this.CURRPROJECT.ProjectCode;
                    // The index is kept so the same position can be reselected after the reload.
                    // It is bounds-checked, because the dialog may change how many rows exist.
                    int linenum = this.dataGrid1.CurrentRow.Index;

                    frmLingyongAddNum frm = new frmLingyongAddNum();
                    frm.SetProjectInfo(this.CURRPROJECT);
                    frm.ShowInTaskbar = false;
                    // The third argument is passed as false. The fourth is the stock-number mode
                    // set in Load.
                    frm.SetInfo(info, TXSG, false, this.NeedQueryGoodCurrentNum);
                    frm.SetUserInfo(this.CURRUSER);
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        this.GetDetailInfo(this.lbxcode.Text);
                        if (linenum >= 0 && linenum < this.dataGrid1.Rows.Count)
                        {
                            this.dataGrid1.Rows[linenum].Selected = true;
                            this.dataGrid1.CurrentCell = this.dataGrid1.Rows[linenum].Cells[0];
                        }
                    }
                }
            }
            catch (Exception lasterror)
            {
                TMsgBox.showError(lasterror.Message);
                //日志文件记录错误
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = lasterror.Message }.ErrorLog();
            }
        }
        #endregion
        #region 双击明细修改
        /// <summary>
        /// Double-clicking anywhere in the grid runs the edit for the current row. The
        /// MouseEventArgs is passed on as plain EventArgs.
        /// </summary>
        private void dataGrid1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            EditDetail_Click(sender, e);
        }
        #endregion
        #region 附带信息的添加
        //将附带信息追加到备注
        private void AppendMemo(string text)
        {
            // Added as the handler of the attach dialog's TransfEvent. Text is appended with no
            // separator, so a memo of "abc" plus "def" becomes "abcdef". An empty string changes
            // nothing.
            if (text != "")
            {
                this.txtMemo.Text = this.txtMemo.Text + text;
            }
        }
        /// <summary>
        /// 附带信息调用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddAttachInfo_Click(object sender, System.EventArgs e)
        {
            // Runs on btndelete's Click. It opens frmGoodsBomAttachAdd for this code, date and
            // warehouse, under the Lingyong type. On OK the grid is reloaded, and the locks and
            // CloseFlag follow the same rules as AddDetail_Click. Both combos must have items, as
            // in AddDetail_Click.
            try
            {
                if (this.cboCangKu.Items.Count > 0 && this.cboBeizhu.Items.Count > 0)
                {
                    frmGoodsBomAttachAdd frm = new frmGoodsBomAttachAdd();
                    frm.SetUserInfo(this.CURRUSER);
                    frm.TransfEvent +=new frmGoodsBomAttachAdd.TransfDelegate(this.AppendMemo);
                    frm.SetProjectInfo(this.CURRPROJECT);
                    frm.ShowInTaskbar = false;
                    string time = dateTimePickerColor1.Value.ToString("yyyy-MM-dd");
                    frm.setInfo(TDataAddType.Lingyong, this.lbxcode.Text, time, this.mCangkuArrayList[this.cboCangKu.SelectedIndex].ToString(), false);
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        this.GetDetailInfo(this.lbxcode.Text);
                        if (this.dataGrid1.Rows.Count > 0)
                        {
                            this.CloseFlag = false;
                            this.cboCangKu.Enabled = false;
                            this.cboBeizhu.Enabled = false;
                        }
                        else
                        {
                            this.cboCangKu.Enabled = true;
                            this.cboBeizhu.Enabled = true;
                            this.CloseFlag = true;
                            this.dateTimePickerColor1.Enabled = true;
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg("仓库与供应商不能为空!");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                //日志文件记录错误
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        #endregion

        /// <summary>
        /// Empty handler kept for the designer wiring.
        /// </summary>
        private void txtRelevanceDanHao_TextChanged(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Empty handler kept for the designer wiring.
        /// </summary>
        private void nudZongJia_ValueChanged(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Empty handler kept for the designer wiring.
        /// </summary>
        private void cboPep_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }


        //gridview 表格－显示数字序号
        private void dataGrid1_RowStateChanged(object sender, System.Windows.Forms.DataGridViewRowStateChangedEventArgs e)
        {
            // Writes a 1-based number into each row header whenever that row's state changes.
            // Example: the row at index 0 shows "1".
            try
            {
                e.Row.HeaderCell.Value = String.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception c)
            {
                TMsgBox.showError(c.Message);
                //日志文件记录错误
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = c.Message }.ErrorLog();
            }
        }

        //自适应列宽按钮单击事件
        private void btnAutosize_Click(object sender, System.EventArgs e)
        {
            // The Tag holds the current mode as a string and starts as "0" in the designer.
            // Example: the first click switches to DisplayedCells and stores "1"; the next
            // switches back to Fill and stores "0".
            if (btnAutosize.Tag.ToString() == "0")
            {
                TFormUtil.ForceDGVColumDisplayedCells(dataGrid1);
                btnAutosize.Tag = "1";
            }
            else
            {
                TFormUtil.ForceDGVColumFill(dataGrid1);
                btnAutosize.Tag = "0";
            }
        }

        //显示隐藏备注面板
        private void ToggleMemoPanel_Click(object sender, System.EventArgs e)
        {
            // Flips the floating memo panel between shown and hidden. picMemoClose only hides it.
            if (panelMemo.Visible)
            {
                panelMemo.Visible = false;
            }
            else
            {
                panelMemo.Visible = true;
            }
        }

        /// <summary>
        /// True while the left button is held on the memo panel. Only then do mouse moves drag the
        /// panel.
        /// </summary>
        private bool mouseDown = false;
        /// <summary>
        /// Point pressed inside the panel, in the panel's own coordinates.
        /// </summary>
        private Point lastLocation;

        /// <summary>
        /// Only the left button starts a drag. The press point is saved so later moves can be
        /// measured from it.
        /// </summary>
        private void panelMemo_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.mouseDown = true;
                this.lastLocation = new Point(e.X, e.Y);
            }
        }

        /// <summary>
        /// Releasing the left button ends the drag. Other buttons leave the state alone.
        /// </summary>
        private void panelMemo_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.mouseDown = false;
            }
        }

        /// <summary>
        /// Moves the panel by the pointer's offset from the press point. Example: pressed at
        /// (10,5), now at (14,7), the panel shifts by (4,2). After the move the press point is back
        /// under the pointer, so lastLocation need not change. sender is cast to Control, and in
        /// the designer only panelMemo raises these events.
        /// </summary>
        private void panelMemo_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (this.mouseDown)
            {
                int deltaX = e.X - this.lastLocation.X;
                int deltaY = e.Y - this.lastLocation.Y;
                Control ctrl = (Control)sender;
                ctrl.Location = new Point(
                    ctrl.Location.X + deltaX,
                    ctrl.Location.Y + deltaY);
            }
        }

        /// <summary>
        /// Hides the memo panel. Its text is kept and is still saved.
        /// </summary>
        private void picMemoClose_Click(object sender, System.EventArgs e)
        {
            panelMemo.Visible = false;
        }


        /// <summary>
        /// Attachment management runs only when the program runs as a server and the file database
        /// is supported; otherwise a message is shown. The dialog works on the current code under
        /// the XiaoShou document type.
        /// </summary>
        private void btnaddfujian_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (TConst.IsServer && TConst.isSupportFileDB)
                {
                    frmDanJuAttachView frm = new frmDanJuAttachView();
                    frm.ShowInTaskbar = false;
                    frm.SetProjectInfo(this.CURRPROJECT);
                    frm.SetUserInfo(this.CURRUSER);
                    frm.setInfo(this.lbxcode.Text, TDanJuType.XiaoShou);
                    frm.ShowDialog();
                }
                else
                {
                    TMsgBox.showMsg("单机版不支持附件功能！");
                }
            }
            catch (System.Exception ex)
            {
                TMsgBox.showError(ex.Message);
                //日志文件记录错误
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Shows the per-good stock numbers for this document and warehouse, using the same query
        /// as the save check. With no lines, nothing happens.
        /// </summary>
        private void btnFuJian_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.dataGrid1.Rows.Count > 0)
                {
                    TXiaoshouGoodsManage xmanage = new TXiaoshouGoodsManage();
                    DataTable Dt = xmanage.GetOneCodeAllGoodKunCunNum(this.lbxcode.Text, this.mCangkuArrayList[this.cboCangKu.SelectedIndex].ToString());
                    frmGoodKunCunNumView frm = new frmGoodKunCunNumView();
                    frm.ShowInTaskbar = false;
                    frm.SetInfo(Dt, false);
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                //日志文件记录错误
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Disposes the designer container only when disposing is true, then lets the base form
        /// release the window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器支持所需的方法
        /// <summary>
        /// 设计器支持所需的方法。 
        /// </summary> 
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources;
            resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLingyong));
            this.panel1 = new System.Windows.Forms.GroupBox();
            this.lbxcode = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lbltitle = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.btnQuit = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.lblDanHao = new System.Windows.Forms.Label();
            this.txtRelevanceDanHao = new JXC.Controls.DLenTextBox();
            this.Label24532 = new System.Windows.Forms.Label();
            this.cboCangKu = new ZenraTor.ComboBoxEx();
            this.kryuanliao = new System.Windows.Forms.Label();
            this.cboBeizhu = new ZenraTor.ComboBoxEx();
            this.btnOK = new System.Windows.Forms.Button();
            this.btndelete = new System.Windows.Forms.Button();
            this.btnDetelteOut = new System.Windows.Forms.Button();
            this.btnadddetail = new System.Windows.Forms.Button();
            this.btnAutosize = new System.Windows.Forms.Button();
            this.btnFuJian = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.GroupBox();
            this.panelMemo = new System.Windows.Forms.Panel();
            this.lblMemoTitle = new System.Windows.Forms.Label();
            this.picMemoClose = new System.Windows.Forms.PictureBox();
            this.txtMemo = new JXC.Controls.DLenTextBox();
            this.dataGrid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.lblLingYong = new System.Windows.Forms.Label();
            this.nudZongJia = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.cboPep = new ZenraTor.ComboBoxEx();
            this.btnOK1 = new System.Windows.Forms.Button();
            this.btnaddfujian = new System.Windows.Forms.Button();
            this.dateTimePickerColor1 = new ZenraTor.DateTimePickerColor();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelMemo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMemoClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
            this.panel4.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudZongJia)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbxcode);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.lbltitle);
            this.panel1.Controls.Add(this.Label2);
            this.panel1.Controls.Add(this.btnQuit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1159, 45);
            this.panel1.TabIndex = 0;
            this.panel1.TabStop = false;
            // 
            // lbxcode
            // 
            this.lbxcode.AutoSize = true;
            this.lbxcode.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbxcode.Location = new System.Drawing.Point(51, 20);
            this.lbxcode.Name = "lbxcode";
            this.lbxcode.Size = new System.Drawing.Size(15, 14);
            this.lbxcode.TabIndex = 23;
            this.lbxcode.Text = " ";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "单据号:";
            // 
            // lbltitle
            // 
            this.lbltitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbltitle.AutoSize = true;
            this.lbltitle.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbltitle.Location = new System.Drawing.Point(503, 12);
            this.lbltitle.Name = "lbltitle";
            this.lbltitle.Size = new System.Drawing.Size(158, 29);
            this.lbltitle.TabIndex = 0;
            this.lbltitle.Text = "出 库 操 作";
            // 
            // Label2
            // 
            this.Label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Label2.ForeColor = System.Drawing.Color.Red;
            this.Label2.Location = new System.Drawing.Point(843, 25);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(0, 12);
            this.Label2.TabIndex = 21;
            // 
            // btnQuit
            // 
            this.btnQuit.BackColor = System.Drawing.SystemColors.Control;
            this.btnQuit.FlatAppearance.BorderSize = 0;
            this.btnQuit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuit.Location = new System.Drawing.Point(253, 14);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(66, 23);
            this.btnQuit.TabIndex = 11;
            this.btnQuit.Text = "关 闭";
            this.btnQuit.UseVisualStyleBackColor = false;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.flowLayoutPanel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 45);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.panel2.Size = new System.Drawing.Size(1159, 45);
            this.panel2.TabIndex = 1;
            this.panel2.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label6);
            this.flowLayoutPanel1.Controls.Add(this.dateTimePickerColor1);
            this.flowLayoutPanel1.Controls.Add(this.lblDanHao);
            this.flowLayoutPanel1.Controls.Add(this.txtRelevanceDanHao);
            this.flowLayoutPanel1.Controls.Add(this.Label24532);
            this.flowLayoutPanel1.Controls.Add(this.cboCangKu);
            this.flowLayoutPanel1.Controls.Add(this.kryuanliao);
            this.flowLayoutPanel1.Controls.Add(this.cboBeizhu);
            this.flowLayoutPanel1.Controls.Add(this.btnOK);
            this.flowLayoutPanel1.Controls.Add(this.btndelete);
            this.flowLayoutPanel1.Controls.Add(this.btnDetelteOut);
            this.flowLayoutPanel1.Controls.Add(this.btnadddetail);
            this.flowLayoutPanel1.Controls.Add(this.btnAutosize);
            this.flowLayoutPanel1.Controls.Add(this.btnFuJian);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 14);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1153, 28);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 6);
            this.label6.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "日    期";
            // 
            // lblDanHao
            // 
            this.lblDanHao.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDanHao.AutoSize = true;
            this.lblDanHao.Location = new System.Drawing.Point(177, 7);
            this.lblDanHao.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblDanHao.Name = "lblDanHao";
            this.lblDanHao.Size = new System.Drawing.Size(41, 12);
            this.lblDanHao.TabIndex = 21;
            this.lblDanHao.Text = "单号";
            // 
            // txtRelevanceDanHao
            // 
            this.txtRelevanceDanHao.Location = new System.Drawing.Point(221, 0);
            this.txtRelevanceDanHao.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtRelevanceDanHao.MaxLength = 32;
            this.txtRelevanceDanHao.Name = "txtRelevanceDanHao";
            this.txtRelevanceDanHao.Size = new System.Drawing.Size(128, 21);
            this.txtRelevanceDanHao.TabIndex = 1;
            this.txtRelevanceDanHao.TextChanged += new System.EventHandler(this.txtRelevanceDanHao_TextChanged);
            // 
            // Label24532
            // 
            this.Label24532.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Label24532.AutoSize = true;
            this.Label24532.Location = new System.Drawing.Point(355, 7);
            this.Label24532.Name = "Label24532";
            this.Label24532.Size = new System.Drawing.Size(53, 12);
            this.Label24532.TabIndex = 20;
            this.Label24532.Text = "关联单号";
            // 
            // cboCangKu
            // 
            this.cboCangKu.BackColor = System.Drawing.Color.White;
            this.cboCangKu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCangKu.FormattingEnabled = true;
            this.cboCangKu.Location = new System.Drawing.Point(414, 0);
            this.cboCangKu.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cboCangKu.Name = "cboCangKu";
            this.cboCangKu.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cboCangKu.Size = new System.Drawing.Size(98, 20);
            this.cboCangKu.TabIndex = 2;
            // 
            // kryuanliao
            // 
            this.kryuanliao.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.kryuanliao.AutoSize = true;
            this.kryuanliao.Location = new System.Drawing.Point(518, 7);
            this.kryuanliao.Name = "kryuanliao";
            this.kryuanliao.Size = new System.Drawing.Size(65, 12);
            this.kryuanliao.TabIndex = 4;
            this.kryuanliao.Text = "领          料";
            // 
            // cboBeizhu
            // 
            this.cboBeizhu.BackColor = System.Drawing.Color.White;
            this.cboBeizhu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBeizhu.FormattingEnabled = true;
            this.cboBeizhu.Location = new System.Drawing.Point(589, 0);
            this.cboBeizhu.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cboBeizhu.Name = "cboBeizhu";
            this.cboBeizhu.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cboBeizhu.Size = new System.Drawing.Size(121, 20);
            this.cboBeizhu.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Image = global::JXC.Properties.Resources.baocun;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(716, 0);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "保存单据";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.AddDetail_Click);
            // 
            // btndelete
            // 
            this.btndelete.BackColor = System.Drawing.SystemColors.Control;
            this.btndelete.FlatAppearance.BorderSize = 0;
            this.btndelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btndelete.Image = global::JXC.Properties.Resources.shanchu;
            this.btndelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btndelete.Location = new System.Drawing.Point(797, 0);
            this.btndelete.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btndelete.Name = "btndelete";
            this.btndelete.Size = new System.Drawing.Size(75, 23);
            this.btndelete.TabIndex = 5;
            this.btndelete.Text = "撤销单据";
            this.btndelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btndelete.UseVisualStyleBackColor = false;
            this.btndelete.Click += new System.EventHandler(this.AddAttachInfo_Click);
            // 
            // btnDetelteOut
            // 
            this.btnDetelteOut.BackColor = System.Drawing.SystemColors.Control;
            this.btnDetelteOut.FlatAppearance.BorderSize = 0;
            this.btnDetelteOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDetelteOut.Image = global::JXC.Properties.Resources.EditQuantityIcon;
            this.btnDetelteOut.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDetelteOut.Location = new System.Drawing.Point(878, 0);
            this.btnDetelteOut.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnDetelteOut.Name = "btnDetelteOut";
            this.btnDetelteOut.Size = new System.Drawing.Size(70, 23);
            this.btnDetelteOut.TabIndex = 6;
            this.btnDetelteOut.Text = "修改数量";
            this.btnDetelteOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDetelteOut.UseVisualStyleBackColor = false;
            this.btnDetelteOut.Click += new System.EventHandler(this.EditDetail_Click);
            // 
            // btnadddetail
            // 
            this.btnadddetail.BackColor = System.Drawing.SystemColors.Control;
            this.btnadddetail.FlatAppearance.BorderSize = 0;
            this.btnadddetail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnadddetail.Image = global::JXC.Properties.Resources.DeleteGoodImage;
            this.btnadddetail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnadddetail.Location = new System.Drawing.Point(954, 0);
            this.btnadddetail.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnadddetail.Name = "btnadddetail";
            this.btnadddetail.Size = new System.Drawing.Size(70, 23);
            this.btnadddetail.TabIndex = 7;
            this.btnadddetail.Text = "删除选择";
            this.btnadddetail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnadddetail.UseVisualStyleBackColor = false;
            this.btnadddetail.Click += new System.EventHandler(this.DeleteDetail_Click);
            // 
            // btnAutosize
            // 
            this.btnAutosize.BackColor = System.Drawing.SystemColors.Control;
            this.btnAutosize.FlatAppearance.BorderSize = 0;
            this.btnAutosize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAutosize.Image = global::JXC.Properties.Resources.ColumnModeImage;
            this.btnAutosize.Location = new System.Drawing.Point(1030, 0);
            this.btnAutosize.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnAutosize.Name = "btnAutosize";
            this.btnAutosize.Size = new System.Drawing.Size(28, 23);
            this.btnAutosize.TabIndex = 8;
            this.btnAutosize.Tag = "0";
            this.btnAutosize.UseVisualStyleBackColor = false;
            this.btnAutosize.Click += new System.EventHandler(this.btnAutosize_Click);
            // 
            // btnFuJian
            // 
            this.btnFuJian.BackColor = System.Drawing.SystemColors.Control;
            this.btnFuJian.FlatAppearance.BorderSize = 0;
            this.btnFuJian.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFuJian.Image = global::JXC.Properties.Resources.KuCunImage;
            this.btnFuJian.Location = new System.Drawing.Point(1064, 0);
            this.btnFuJian.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnFuJian.Name = "btnFuJian";
            this.btnFuJian.Size = new System.Drawing.Size(28, 23);
            this.btnFuJian.TabIndex = 9;
            this.btnFuJian.Tag = "0";
            this.btnFuJian.UseVisualStyleBackColor = false;
            this.btnFuJian.Click += new System.EventHandler(this.btnFuJian_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panelMemo);
            this.panel3.Controls.Add(this.dataGrid1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 90);
            this.panel3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1159, 340);
            this.panel3.TabIndex = 0;
            this.panel3.TabStop = false;
            this.panel3.Text = "出库明细信息";
            // 
            // panelMemo
            // 
            this.panelMemo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMemo.Controls.Add(this.lblMemoTitle);
            this.panelMemo.Controls.Add(this.picMemoClose);
            this.panelMemo.Controls.Add(this.txtMemo);
            this.panelMemo.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.panelMemo.Location = new System.Drawing.Point(49, 84);
            this.panelMemo.Name = "panelMemo";
            this.panelMemo.Size = new System.Drawing.Size(373, 175);
            this.panelMemo.TabIndex = 15;
            this.panelMemo.Visible = false;
            this.panelMemo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelMemo_MouseDown);
            this.panelMemo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelMemo_MouseMove);
            this.panelMemo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelMemo_MouseUp);
            // 
            // lblMemoTitle
            // 
            this.lblMemoTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMemoTitle.AutoSize = true;
            this.lblMemoTitle.Location = new System.Drawing.Point(4, 3);
            this.lblMemoTitle.Name = "lblMemoTitle";
            this.lblMemoTitle.Size = new System.Drawing.Size(77, 12);
            this.lblMemoTitle.TabIndex = 21;
            this.lblMemoTitle.Text = "备 注 内 容：";
            this.lblMemoTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picMemoClose
            // 
            this.picMemoClose.BackColor = System.Drawing.Color.Transparent;
            this.picMemoClose.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.picMemoClose.Image = global::JXC.Properties.Resources.Close_Hot;
            this.picMemoClose.Location = new System.Drawing.Point(362, 0);
            this.picMemoClose.Name = "picMemoClose";
            this.picMemoClose.Size = new System.Drawing.Size(10, 10);
            this.picMemoClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMemoClose.TabIndex = 20;
            this.picMemoClose.TabStop = false;
            this.picMemoClose.Click += new System.EventHandler(this.picMemoClose_Click);
            // 
            // txtMemo
            // 
            this.txtMemo.AcceptsReturn = true;
            this.txtMemo.AcceptsTab = true;
            this.txtMemo.Location = new System.Drawing.Point(3, 18);
            this.txtMemo.MaxLength = 220;
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(365, 152);
            this.txtMemo.TabIndex = 9;
            // 
            // dataGrid1
            // 
            this.dataGrid1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid1.Location = new System.Drawing.Point(3, 17);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.RowTemplate.Height = 23;
            this.dataGrid1.Size = new System.Drawing.Size(1153, 320);
            this.dataGrid1.TabIndex = 8;

            //表格渲染(gridview-底部)
            this.dataGrid1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGrid1_DataBindingComplete);
            this.dataGrid1.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGrid1_RowStateChanged);
            //底部表格双击事件
            this.dataGrid1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGrid1_MouseDoubleClick);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.flowLayoutPanel2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 430);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.panel4.Size = new System.Drawing.Size(1159, 45);
            this.panel4.TabIndex = 0;
            this.panel4.TabStop = false;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.label8);
            this.flowLayoutPanel2.Controls.Add(this.button2);
            this.flowLayoutPanel2.Controls.Add(this.lblLingYong);
            this.flowLayoutPanel2.Controls.Add(this.nudZongJia);
            this.flowLayoutPanel2.Controls.Add(this.label4);
            this.flowLayoutPanel2.Controls.Add(this.cboPep);
            this.flowLayoutPanel2.Controls.Add(this.btnOK1);
            this.flowLayoutPanel2.Controls.Add(this.btnaddfujian);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 14);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1153, 28);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 5);
            this.label8.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "经办人";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.SystemColors.Control;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Location = new System.Drawing.Point(50, 0);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(88, 23);
            this.button2.TabIndex = 9;
            this.button2.Text = "收起备注面板";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.ToggleMemoPanel_Click);
            // 
            // lblLingYong
            // 
            this.lblLingYong.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLingYong.AutoSize = true;
            this.lblLingYong.Location = new System.Drawing.Point(144, 5);
            this.lblLingYong.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblLingYong.Name = "lblLingYong";
            this.lblLingYong.Size = new System.Drawing.Size(53, 12);
            this.lblLingYong.TabIndex = 14;
            this.lblLingYong.Text = "出库总价";
            // 
            // nudZongJia
            // 
            this.nudZongJia.BackColor = System.Drawing.Color.White;
            this.nudZongJia.DecimalPlaces = 2;
            this.nudZongJia.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudZongJia.Location = new System.Drawing.Point(203, 0);
            this.nudZongJia.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.nudZongJia.Name = "nudZongJia";
            this.nudZongJia.ReadOnly = true;
            this.nudZongJia.Size = new System.Drawing.Size(120, 21);
            this.nudZongJia.TabIndex = 15;
            this.nudZongJia.ValueChanged += new System.EventHandler(this.nudZongJia_ValueChanged);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(329, 5);
            this.label4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "单据经办";
            // 
            // cboPep
            // 
            this.cboPep.BackColor = System.Drawing.Color.White;
            this.cboPep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPep.FormattingEnabled = true;
            this.cboPep.Location = new System.Drawing.Point(388, 0);
            this.cboPep.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cboPep.Name = "cboPep";
            this.cboPep.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cboPep.Size = new System.Drawing.Size(121, 20);
            this.cboPep.TabIndex = 13;
            this.cboPep.SelectedIndexChanged += new System.EventHandler(this.cboPep_SelectedIndexChanged);
            // 
            // btnOK1
            // 
            this.btnOK1.BackColor = System.Drawing.SystemColors.Control;
            this.btnOK1.FlatAppearance.BorderSize = 0;
            this.btnOK1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK1.Image = global::JXC.Properties.Resources.kuaisujinhuo;
            this.btnOK1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK1.Location = new System.Drawing.Point(515, 0);
            this.btnOK1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnOK1.Name = "btnOK1";
            this.btnOK1.Size = new System.Drawing.Size(85, 23);
            this.btnOK1.TabIndex = 10;
            this.btnOK1.Text = "保存出库单";
            this.btnOK1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK1.UseVisualStyleBackColor = false;
            this.btnOK1.Click += new System.EventHandler(this.SaveDanJu_Click);
            // 
            // btnaddfujian
            // 
            this.btnaddfujian.BackColor = System.Drawing.SystemColors.Control;
            this.btnaddfujian.FlatAppearance.BorderSize = 0;
            this.btnaddfujian.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnaddfujian.Image = global::JXC.Properties.Resources.AttachImage;
            this.btnaddfujian.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnaddfujian.Location = new System.Drawing.Point(606, 0);
            this.btnaddfujian.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnaddfujian.Name = "btnaddfujian";
            this.btnaddfujian.Size = new System.Drawing.Size(63, 23);
            this.btnaddfujian.TabIndex = 33;
            this.btnaddfujian.Text = "附件管理";
            this.btnaddfujian.UseVisualStyleBackColor = false;
            this.btnaddfujian.Click += new System.EventHandler(this.btnaddfujian_Click);
            // 
            // dateTimePickerColor1
            // 
            this.dateTimePickerColor1.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dateTimePickerColor1.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dateTimePickerColor1.BorderColor = System.Drawing.Color.Gray;
            this.dateTimePickerColor1.FColor = System.Drawing.Color.White;
            this.dateTimePickerColor1.Location = new System.Drawing.Point(56, 0);
            this.dateTimePickerColor1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.dateTimePickerColor1.Name = "dateTimePickerColor1";
            this.dateTimePickerColor1.Padding = new System.Windows.Forms.Padding(1);
            this.dateTimePickerColor1.Size = new System.Drawing.Size(115, 24);
            this.dateTimePickerColor1.TabIndex = 37;
            this.dateTimePickerColor1.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // frmLingyong
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1159, 475);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmLingyong";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmLingyong";

            //窗体渲染
            this.Load += new System.EventHandler(this.frmLingyong_Load);
            //窗体关闭事件
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLingyong_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panelMemo.ResumeLayout(false);
            this.panelMemo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMemoClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
            this.panel4.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudZongJia)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 顶部工具栏
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Caption of the date picker, laid out first in the top toolbar.
        /// </summary>
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Caption placed before txtRelevanceDanHao.
        /// </summary>
        private System.Windows.Forms.Label lblDanHao;
        /// <summary>
        /// Caption placed before cboCangKu.
        /// </summary>
        private System.Windows.Forms.Label Label24532;
        /// <summary>
        /// Caption placed before cboBeizhu.
        /// </summary>
        private System.Windows.Forms.Label kryuanliao;

        /// <summary>
        /// Captioned 保存单据, but its Click is wired to AddDetail_Click, so it opens the add-line
        /// dialog.
        /// </summary>
        private System.Windows.Forms.Button btnOK;
        /// <summary>
        /// Hidden in tab style. In window style it becomes the CancelButton, so Escape closes the
        /// form.
        /// </summary>
        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.GroupBox panel3;
        /// <summary>
        /// Holds the document's lines as bound by GetDetailInfo. Handlers read goods code from
        /// column 0, quantity from column 10, and the line guid through TFormUtil.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGrid1;
        private System.Windows.Forms.GroupBox panel4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        /// <summary>
        /// Its text is the current document code and the key for every detail, attachment and save
        /// call.
        /// </summary>
        private System.Windows.Forms.Label lbxcode;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbltitle;
        /// <summary>
        /// Empty at start. Load sets it only for return documents.
        /// </summary>
        private System.Windows.Forms.Label Label2;
        /// <summary>
        /// Its Click runs AddAttachInfo_Click. Load disables it for return documents.
        /// </summary>
        private System.Windows.Forms.Button btndelete;
        private System.Windows.Forms.GroupBox panel1;
        private System.Windows.Forms.GroupBox panel2;
        /// <summary>
        /// Its Click runs EditDetail_Click.
        /// </summary>
        private System.Windows.Forms.Button btnDetelteOut;
        /// <summary>
        /// Its Click runs DeleteDetail_Click.
        /// </summary>
        private System.Windows.Forms.Button btnadddetail;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Hidden together with nudZongJia unless the project setting requires stock numbers.
        /// </summary>
        private System.Windows.Forms.Label lblLingYong;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Handler list. Saving refuses an empty selection.
        /// </summary>
        private ZenraTor.ComboBoxEx cboPep;
        /// <summary>
        /// Its items are paired by index with mBumenArrayList, which supplies the id saved as
        /// xCustomerNo.
        /// </summary>
        private ZenraTor.ComboBoxEx cboBeizhu;
        /// <summary>
        /// Its Click runs SaveDanJu_Click, and Load makes it the AcceptButton.
        /// </summary>
        private System.Windows.Forms.Button btnOK1;
        /// <summary>
        /// Its Click toggles the memo panel.
        /// </summary>
        private System.Windows.Forms.Button button2;
        /// <summary>
        /// Read-only total with two decimals, set only by code. Load widens its range before the
        /// first value is assigned.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudZongJia;
        /// <summary>
        /// Its items are paired by index with mCangkuArrayList, which supplies the warehouse id
        /// used in queries and stock updates.
        /// </summary>
        private ZenraTor.ComboBoxEx cboCangKu;
        private System.Windows.Forms.Button btnaddfujian;
        /// <summary>
        /// Its Tag stores the column mode that btnAutosize_Click toggles.
        /// </summary>
        private System.Windows.Forms.Button btnAutosize;
        /// <summary>
        /// Its Click runs btnFuJian_Click, the stock-number view.
        /// </summary>
        private System.Windows.Forms.Button btnFuJian;

        /// <summary>
        /// Floating memo box inside the grid panel. It starts hidden and can be dragged with the
        /// left mouse button.
        /// </summary>
        private System.Windows.Forms.Panel panelMemo;
        private System.Windows.Forms.Label lblMemoTitle;
        private System.Windows.Forms.PictureBox picMemoClose;
        /// <summary>
        /// Memo text of up to 220 characters. Before saving, it is trimmed and passed through
        /// ReplaceSQLSpecialChar.
        /// </summary>
        private JXC.Controls.DLenTextBox txtMemo;
        /// <summary>
        /// Related-number text of up to 32 characters, trimmed and passed through
        /// ReplaceSQLSpecialChar before saving.
        /// </summary>
        private JXC.Controls.DLenTextBox txtRelevanceDanHao;
        /// <summary>
        /// Document date. It is formatted as yyyy-MM-dd for lines and header and checked against
        /// the project and balance-period ranges before saving.
        /// </summary>
        private ZenraTor.DateTimePickerColor dateTimePickerColor1;
        #endregion
    }
}
