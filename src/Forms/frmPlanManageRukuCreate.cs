/*
 * A dialog that turns an existing plan into a warehouse-in record. The caller passes in the user,
 * the project and the plan code, date and purchase flag through the three setters before showing
 * it. The Load handler fills the code box, the warehouse and handler lists and the date from that
 * state. The generate button checks the input, reloads the plan and its goods, and in one database
 * transaction writes the record header with its total and one line per goods row. When no review
 * is required it also adjusts stock counts, then marks the plan as used and commits, rolling back
 * on failure.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

using JXC.Models;
using com.PelraVo.Common;
using com.PelraVo;

namespace JXC.Forms
{
	public partial class frmPlanManageRukuCreate : System.Windows.Forms.Form
    {

        #region 成员变量
        /// <summary>
        /// Starts as an empty user until SetUserInfo replaces it. The username is stamped as update
        /// and review user, and userRealName preselects the handler on load.
        /// </summary>
        private TUser _User = new TUser();
        private TProject _Project = new TProject();
        /// <summary>
        /// Filled in Load in step with the items of cmbrBaseCode, so the combo's SelectedIndex
        /// picks the matching warehouse code when the record is built.
        /// </summary>
        private ArrayList cangkucodearraylist = new ArrayList();
        /// <summary>
        /// The plan code shown in textCode. It is also written back to the plan when its status is
        /// set to stocked-in.
        /// </summary>
        private string shengchengcode;//生成单号
        /// <summary>
        /// Must be set by setInfo before the form loads, because Load passes it to DateTime.Parse
        /// and a parse failure ends in Load's catch.
        /// </summary>
        private string openrdate = "";
        /// <summary>
        /// Chooses which plan data GetPlanDataByCode returns and which purchase marks go on the
        /// header and every line.
        /// </summary>
        private bool iscaigou;

        #region 配置文件变量
        TConfigFile configfile = TConfigFile.Instance;
        #endregion
        #endregion

        public frmPlanManageRukuCreate()
        {
            InitializeComponent();
        }

        #region 供外部调用的函数

        public void SetUserInfo(TUser user)
        {
            _User = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            _Project = _tp;
        }

        /// <summary>
        /// Call before the form is shown, since Load reads all three values.
        /// </summary>
        public void setInfo(string Code, string RDate, bool isCaigou)
        {
            shengchengcode = Code;
            openrdate = RDate;
            iscaigou = isCaigou;
        }
        #endregion

        #region 消息处理
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // A composited window paints itself and its children double-buffered, which cuts
                // flicker when the grouped controls redraw.
                cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        #endregion

        #region 窗体事件
        /// <summary>
        /// The cancel and accept buttons make Esc close the dialog and Enter start generation. Any
        /// exception is shown and logged, and the form stays open.
        /// </summary>
        private void FrmLogin_Load(object sender, System.EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, configfile);
                this.Text = TConst.ProgramName + "- 计划入库单生成窗体";
                this.CancelButton = this.btnO;
                this.AcceptButton = this.btnC;
                // The config stores colours as integer ARGB strings. A non-numeric value throws
                // and lands in the catch below.
                dtTime.BgColor = Color.FromArgb(int.Parse(configfile.InputBgColor));
                dtTime.FColor = Color.FromArgb(int.Parse(configfile.HomeForeColor));
                #region 初始化下拉列表
                textCode.Text = shengchengcode;
                // The list is passed by ref so the helper fills it with the warehouse codes that
                // back the combo items.
                TFormUtil.FillCangKuComboBox(this.cmbrBaseCode, ref cangkucodearraylist,_Project.ProjectCode);
                TFormUtil.FillJingBanRenComboBox(this.txtrJingBanRen,_Project.ProjectCode);

                // Set after the lists are filled, so with the drop-down-list style the name only
                // selects if it is one of the loaded items.
                if (_User.userRealName != "")
                {
                    txtrJingBanRen.Text = _User.userRealName;
                }

                this.dtTime.Value = DateTime.Parse(openrdate);

                #endregion 
            }
            catch (Exception ee)
            {
                TMsgBox.showError(ee.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ee.Message
                }.ErrorLog();
            }
        }
        #endregion


        #region 控件事件
        /// <summary>
        /// 取消操作
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void btnRuku_Click(object sender, System.EventArgs e)
        {
            bool inTran = false;
            try
            {
                // Nothing happens unless the user confirms with Yes.
                if (TMsgBox.showAskTip("确定要生成计划入库单吗？") == DialogResult.Yes)
                {

                    // When review is required, the record and lines are saved unreviewed and stock
                    // is left alone. Otherwise they are saved as reviewed and stock is changed in
                    // the same transaction.
                    bool IsOrderShenHe = TSysInfo.NeedShenHe(_Project.ProjectCode);
                    if (IsOrderShenHe == false)
                    {
                        // This extra date rule applies only when no review is needed and the
                        // project has no closing balance yet.
                        if (TBaseGoodNumJieCun.HadJieCun(_Project) == false && TFormUtil.UnJieCunInputDateIsOk(dtTime.Value, _Project) == false)
                        {
                            TMsgBox.showMsg("未结存项目采购入库日期必须在示例公司当天或之后，请重新选择日期！");
                            return;
                        }
                    }

                    // This date check runs whatever the review setting.
                    if (TFormUtil.InputDateIsOk(dtTime.Value, _Project) == false)
                    {
                        TMsgBox.showMsg("普通用户的采购入库日期必须在本机系统时间当天或之后，请重新选择日期！");
                        return;
                    }

                    if (txtrJingBanRen.Text.Trim() == "")
                    {
                        TMsgBox.showMsg("经办人必须有，请选择一个经办人！");
                        return;
                    }

                    // From here every early return closes the loading screen itself, and the
                    // finally block closes it again on any exit.
                    TLoadingHelper.ShowLoadingScreen();
                    string rdate = dtTime.Value.ToString(TConst.DateTimeLongFormat);

                    TPlan tplan = new TPlan();
                    tplan.OCode = textCode.Text;

                    TPlanManage tplanmanage = new TPlanManage();
                    // The plan is re-read from the database, so a null result is taken to mean it
                    // changed after the dialog opened. The plan object built just above is
                    // replaced.
                    tplan = tplanmanage.GetPlanDataByCode(textCode.Text, iscaigou);
                    if (tplan == null)
                    {
                        DialogResult fo = TLoadingHelper.CloseForm();
                        TMsgBox.showMsg("该计划现在已经被其他用户更改了，\r\n为了确保数据的一致性，订单界面即将重新刷新！");
                        if (fo == DialogResult.OK) { this.BringToFront(); this.Activate(); }
                        return;
                    }

                    TPlanGoodManage tordergoodsmanage = new TPlanGoodManage();
                    // The row columns used below are 0 goods code, 7 quantity, 8 unit price (empty
                    // counts as 0), 10 memo, 12 weight and 14 size.
                    DataTable dt = tordergoodsmanage.GetPlanGoodsByCodeForDGVForCreate(tplan.OCode, true); 
                    if (dt.Rows.Count <= 0)
                    {
                        DialogResult dd = TLoadingHelper.CloseForm();
                        TMsgBox.showMsg("未生成计划入库单，原因是该计划中没有货品记录！");
                        if (dd == DialogResult.OK) { this.BringToFront(); this.Activate(); }
                        return;
                    }

                    //准备操作数据库
                    // 计算总价格
                    TDBTransation.BeginTransation();
                    // Set right after the transaction opens, so the catch knows a rollback is
                    // owed.
                    inTran = true;

                    TRuku tru = new TRuku();
                    TRukuManage trumanage = new TRukuManage();

                    tru.rCode = trumanage.CreateCGCode(); ;

                    tru.rDate = dtTime.Value.ToString(TConst.DateTimeLongFormat);

                    // The memo keeps the plan's memo and adds a source marker and the plan code.
                    tru.rMemo = tplan.OMemo + "(来源计划入库)" + tplan.OCode;
                    tru.rSupplyNo = tplan.OSupplyNo;
                    // A SelectedIndex of -1 makes the ArrayList indexer throw, which the catch
                    // turns into a rollback.
                    tru.rBaseNo = cangkucodearraylist[cmbrBaseCode.SelectedIndex].ToString();
                    tru.rDanhao = tplan.ODanhao;
                    tru.rTuihuoMark = TConst.UnTuihuoMark;

                    if (iscaigou)
                    {
                        tru.rIsCaigou = TConst.IsCaigou;
                    }
                    else
                    {
                        tru.rIsCaigou = TConst.NotCaigou;
                    }

                    tru.jingbanren = txtrJingBanRen.Text;
                    tru.ProjectCode = _Project.ProjectCode;

                    tru.rUpdateDate = TDate.getNowDateTime();
                    tru.rUpdateUser = _User.username;

                    if (IsOrderShenHe)
                    {
                        tru.rShenHeMark = TConst.UnShenHeMark;
                    }
                    else
                    {
                        tru.rShenHeMark = TConst.ShenHeMARK;
                        tru.rShenHeDate = TDate.getNowDateTime();
                        tru.rShenHeUser = _User.username;
                    }

                    // Sums quantity times price over all rows. For example, rows of 10 at 2.5 and
                    // 4 with an empty price give 25 + 0 = 25.
                    int iCount = dt.Rows.Count;
                    decimal jiner = 0;
                    decimal zongja = 0;
                    decimal _jihuanum = 0;
                    decimal _jihuapricenum = 0;
                    for (int i = 0; i < iCount; i++)
                    {
                        _jihuapricenum = 0;
                        jiner = 0;
                        _jihuanum = 0;
                        _jihuanum = decimal.Parse(dt.Rows[i][7].ToString());
                        if (dt.Rows[i][8].ToString() != "")
                        {
                            _jihuapricenum = decimal.Parse(dt.Rows[i][8].ToString());
                        }
                        else
                        {
                            _jihuapricenum = 0;
                        }
                        jiner = _jihuanum * _jihuapricenum;
                        zongja += jiner;
                    }
                    tru.rZongJia = zongja;

                    tru.Rate = 1;
                    // A result above zero counts as a saved header. Anything else rolls back in
                    // the else branch.
                    int result = tru.Add();

                    TLogHelper.LogDanJu(_User.username, this.Name, _Project.ProjectCode, tru.rBaseNo, tru.rCode, TConst.LogActionNameInsert,_Project.isStartLog);

                    if (result > 0)
                    {
                        TGoodsManage tgoodsmanage = new TGoodsManage();

                        // Recomputes each row's quantity, price and amount the same way as the
                        // total loop, so the line amounts add up to rZongJia.
                        for (int i = 0; i < iCount; i++)
                        {
                            _jihuapricenum = 0;
                            jiner = 0;
                            _jihuanum = 0;
                            _jihuanum = Decimal.Parse(dt.Rows[i][7].ToString());
                            if (dt.Rows[i][8].ToString() != "")
                            {
                                _jihuapricenum = Decimal.Parse(dt.Rows[i][8].ToString());
                            }
                            else
                            {
                                _jihuapricenum = 0;
                            }
                            jiner = _jihuanum * _jihuapricenum;
                            TRukuGood trugood = new TRukuGood();
                            trugood.rgCode = tru.rCode; 
                            trugood.rgGoodDate = tru.rDate;

                            trugood.rgGoodCode = dt.Rows[i][0].ToString();
                            trugood.rgGoodZongJia = jiner;
                            trugood.rgGoodNum = _jihuanum;
                            trugood.rgGoodBuyPrice = _jihuapricenum;
                            // The memo goes through ReplaceSQLSpecialChar before it is stored.
                            trugood.rgGoodMemo = TUtil.ReplaceSQLSpecialChar(dt.Rows[i][10].ToString());

                            // A non-numeric weight or size throws here, and the catch rolls back
                            // everything written so far.
                            trugood.rgGoodWeight = decimal.Parse(dt.Rows[i][12].ToString());
                            trugood.rgGoodSize = decimal.Parse(dt.Rows[i][14].ToString());

                            trugood.rgGoodIsOk = TConst.GoodIsNotOk;
                            if (IsOrderShenHe)
                            {
                                trugood.rgGoodIsOk = TConst.GoodIsNotOk;
                            }
                            else
                            {
                                trugood.rgGoodIsOk = TConst.GoodIsOk;
                            }
                            
                            if (iscaigou)
                            {
                                trugood.rgGoodIsCaigou = TConst.GoodIsCaigou;
                            }
                            else
                            {
                                trugood.rgGoodIsCaigou = TConst.GoodIsNotCaigou;
                            }

                            trugood.ProjectCode = _Project.ProjectCode;
                            trugood.UpdateDate = tru.rUpdateDate;
                            trugood.UpdateUser = tru.rUpdateUser;
                            trugood.Rate = 1;
                            trugood.Add();

                            // Stock changes happen only for records that need no review. The
                            // goods' current count and warehouse count rise by the quantity, the
                            // change is logged, and the ordered quantity is lowered by the same
                            // amount.
                            if (IsOrderShenHe == false)
                            {
                                string sgoodcode = trugood.rgGoodCode;

                                //修改货品的当前剩余库存量
                                TGoodsManage.SetGoodCurrentNum(sgoodcode, _jihuanum);

                                //修改货品在仓库中的剩余量
                                TBaseGoodNum.SetGoodNum(tru.rBaseNo, sgoodcode, _jihuanum,_Project.ProjectCode);

                                TLogHelper.LogDanJuGood(_User.username, this.Name, _Project.ProjectCode, tru.rBaseNo, tru.rCode, sgoodcode, _jihuanum, TConst.LogActionNameInsert,_Project.isStartLog);

                                //需求计划单
                                TOrderGoodNum.SetOrderedGoodNumOnlyUpdate(sgoodcode, _Project.ProjectCode, -_jihuanum);
                            }
                        }

                        #region 标记计划已经生成入库单
                        // OCode is set back to the dialog's plan code before the status update.
                        // This update runs inside the transaction, so the plan mark and the new
                        // record commit or roll back together.
                        tplan.OCode = shengchengcode;
                        tplan.OStatus = TConst.HasRuku;
                        tplan.OUpdateUser = _User.username;
                        tplan.OUpdateDate = TDate.getNowDateTime();
                        tplan.UpdateStatus();
                        #endregion

                        //提交事务
                        TDBTransation.CommitTransation();
                        // Cleared after the commit, so a later exception does not try to roll back
                        // work that is already committed.
                        inTran = false;
                        TLoadingHelper.CloseForm();
                        TMsgBox.showMsg("成功生成计划入库单，入库单编号：" + tru.rCode);
                        // Setting DialogResult closes the modal dialog and tells the caller a
                        // record was created.
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        // The header insert reported no rows, so the open transaction is undone
                        // and no lines exist yet.
                        inTran = false;
                        TDBTransation.RollBackTransation();
                        TLoadingHelper.CloseForm();
                        TMsgBox.showMsg("生成计划入库单失败！");
                    }
                }
            }
            catch (Exception ee)
            {
                // Any exception closes the loading screen, is shown and logged with the plan code,
                // and undoes the transaction only if one is still open.
                TLoadingHelper.CloseForm(); TMsgBox.showError(ee.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = textCode.Text + ee.Message
                }.ErrorLog();
                if (inTran)
                {
                    inTran = false;
                    TDBTransation.RollBackTransation();
                }
            }
            finally
            {
                // Runs on every exit, including the early validation returns, so the loading
                // screen never stays up.
                TLoadingHelper.CloseForm();
            }
        }
        #endregion 
    }
}
