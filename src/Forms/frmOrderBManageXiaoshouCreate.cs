/*
 * Turns a stored order into an outbound sales document with its lines. When the project needs no
 * review, it also takes stock off the chosen warehouse and marks the order as sold. Load fills the
 * warehouse combo box and, through a ref argument, the parallel _cangKuCodes list. Every later
 * step turns goodStoreComboBox.SelectedIndex into a warehouse code through that list. The save
 * handler validates status and dates and can run an optional stock comparison. It then writes the
 * header, the lines, the stock changes and the order status in one transaction. CheckKunCun shows
 * the same stock query in a separate view without saving anything.
 */
namespace JXC.Forms
{
    using JXC.Controls;
    using JXC.Models;
    using JXC.Properties;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data;
    using com.PelraVo;
    using com.PelraVo.Common;
    using ZenraTor;

    /// <summary>
    /// Dialog that turns an approved restocking order (补货单) into an outbound sales document. Call
    /// SetUserInfo, SetProjectInfo and setInfo before showing it, because Load reads what they
    /// store.
    /// </summary>
    public partial class frmOrderBManageXiaoshouCreate : Form
    {
        // Fields
        private TUser _user;
        private TProject _project;
        /// <summary>
        /// Warehouse codes held in the same order as goodStoreComboBox items. If no item is
        /// selected, SelectedIndex is -1 and indexing this list throws ArgumentOutOfRangeException,
        /// which the handlers' catch blocks report.
        /// </summary>
        private ArrayList _cangKuCodes;
        private string _orderCode;
        /// <summary>
        /// Date text from setInfo. Load sends it through DateTime.Parse, so a null or unparsable
        /// value throws there and the default warehouse selection is skipped.
        /// </summary>
        private string _orderDate;
        private string _baseNo;
        /// <summary>
        /// Passed unchanged as the first argument of every GetOrderDataByCode call in this form.
        /// </summary>
        private bool _isXiaoshou;
        private TConfigFile _config;
        private IContainer components;
        private GroupBox groupBox4;
        private DLenTextBox orderCodeTextBox;
        private Label label2;
        private Label label4;
        private Label label5;
        private GroupBox groupBox6;
        private Button saveBtn;
        private Button cancelBtn;
        private ComboBoxEx goodStoreComboBox;
        private Label label12;
        private ComboBoxEx txtSaleMan;
        private Label label11;
        private ComboBoxEx txtJingbanren;
        private Button btnCheckNum;
        private DateTimePickerColor dtp;

        /// <summary>
        /// Fields get their defaults before InitializeComponent, so designer-triggered code never
        /// sees null user, project or list.
        /// </summary>
        public frmOrderBManageXiaoshouCreate()
        {
            this._user = new TUser();
            this._project = new TProject();
            this._cangKuCodes = new ArrayList();
            this._config = TConfigFile.Instance;
            InitializeComponent();
        }

        public void SetUserInfo(TUser user)
        {
            this._user = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            this._project = _tp;
        }

        public void setInfo(bool isXiaoshou,string Code, string RDate, string BaseNo)
        {
            this._isXiaoshou = isXiaoshou;
            this._orderCode = Code;
            this._orderDate = RDate;
            this._baseNo = BaseNo;
        }

        /// <summary>
        /// 0x2000000 is the Win32 WS_EX_COMPOSITED extended style. With it, Windows paints the form
        /// and its child controls double-buffered, which reduces flicker on redraw.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                createParams.ExStyle |= 0x2000000;
                return createParams;
            }
        }


        /// <summary>
        /// The date picker and the default warehouse are set last. An exception in an earlier step,
        /// such as int.Parse on a color setting, leaves them at their designer values.
        /// </summary>
        private void frmAddOrderGood_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, _config);
                this.Text = TConst.ProgramName + " - " + "新建出库单";
                this.CancelButton = this.cancelBtn;
                this.AcceptButton = this.saveBtn;

                this.dtp.BgColor = Color.FromArgb(int.Parse(this._config.InputBgColor));
                this.dtp.FColor = Color.FromArgb(int.Parse(this._config.HomeForeColor));

                this.orderCodeTextBox.Text = this._orderCode;

                // Fills the combo box and _cangKuCodes together, which keeps their indexes
                // aligned.
                TFormUtil.FillCangKuComboBox(this.goodStoreComboBox, ref this._cangKuCodes, this._project.ProjectCode);
                TFormUtil.FillJingBanRenComboBox(this.txtJingbanren, this._project.ProjectCode);
                TFormUtil.FillJingBanRenComboBox(this.txtSaleMan, this._project.ProjectCode);

                // Selects the first salesperson by default.
                if(this.txtSaleMan.Items.Count > 0)
                {
                    this.txtSaleMan.SelectedIndex = 0;
                }

                // An empty real name leaves the handler combo box with no forced selection, and
                // the save handler then stops at its empty-handler check.
                if (this._user.userRealName != "")
                {
                    this.txtJingbanren.Text = this._user.userRealName;
                }

                this.dtp.Value = DateTime.Parse(this._orderDate);
                // 出库仓库默认取补货单的仓库
                int baseIndex = this._cangKuCodes.IndexOf(this._baseNo);
                // IndexOf returns -1 when the base code is not in the list, and the combo box
                // keeps whatever selection it had.
                if (baseIndex >= 0)
                {
                    this.goodStoreComboBox.SelectedIndex = baseIndex;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }

        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Flow: look up the record, then the status gate, period checks, handler check, optional
        /// stock check, and finally the transactional save of header, lines, stock and order
        /// status.
        /// </summary>
        private void saveBtn_Click(object sender, EventArgs e)
        {
            try
            {
                TOrderB model = new TOrderB();
                model.OCode = this._orderCode;
                TOrderManageB bll = new TOrderManageB();
                // Only the returned record is used from here on.
                model = bll.GetOrderDataByCode(this._isXiaoshou, this._orderCode);
                if (model == null)
                {
                    TMsgBox.showMsg("单据不存在！");
                    return;
                }
                // Only the three listed statuses may proceed. Any other status falls to the else
                // branch and asks for the work order to be reviewed first.
                if(model.OStatus == TConst.HasShenHe || model.OStatus == TConst.HasCreate || model.OStatus==TConst.HasSaled)
                {
                    // This flag decides the header and line review marks and whether stock is
                    // deducted.
                    bool needshenhe = TSysInfo.NeedShenHe(this._project.ProjectCode);

                    // The date is rejected here only when all three hold: no review needed, no
                    // closing done for the project, and the date failing the unclosed-period
                    // check.
                    if (!needshenhe && !TBaseGoodNumJieCun.HadJieCun(_project) && !TFormUtil.UnJieCunInputDateIsOk(this.dtp.Value, this._project))
                    {
                        TMsgBox.showMsg("您选择的日期是未结存月份，不能开工作单，请切换成已结存的月份！");
                        return;
                    }

                    // This range check applies whether or not review is needed.
                    if(!TFormUtil.InputDateIsOk(this.dtp.Value, this._project))
                    {
                        TMsgBox.showMsg("您选择的日期不在允许的范围内！");
                        return;
                    }
                    if (txtJingbanren.Text == "")
                    {
                        TMsgBox.showMsg("请选择经办人");
                        return;
                    }
                    // Answering No skips only the stock check below; the save runs either way.
                    System.Windows.Forms.DialogResult isAskChaXunKunCun = TMsgBox.showAskTip("是否需要检查库存充足？");
                    // Stays None unless the short-stock question is asked. Both None and Yes
                    // continue to the save, and only No stops it.
                    DialogResult tmpD = DialogResult.None;
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        // The same yyyy/MM/dd string becomes the header date and every line date.
                        string ProcessDateTime = this.dtp.Value.ToString("yyyy/MM/dd");
                        TOrderGoodManageB outBLL = new TOrderGoodManageB();
                        // The stock query runs even when the user declined the check, and its
                        // result is then ignored.
                        DataTable data = outBLL.GetOneCodeAllGoodKunCunNum(this._orderCode, this._cangKuCodes[this.goodStoreComboBox.SelectedIndex].ToString());
                        // When checking, an empty result means none of the order's goods are in
                        // stock in this warehouse, so the save stops.
                        if (isAskChaXunKunCun == DialogResult.Yes && data.Rows.Count > 0)
                        {
                            string messageBoxCS = "";

                            bool b = true;
                            for (int i = 0; i < data.Rows.Count; i++)
                            {
                                // Columns are goods code, demand and stock. A row counts as short
                                // when stock is less than demand. Only the first short item is named.
                                if(decimal.Parse(data.Rows[i][2].ToString()) - decimal.Parse(data.Rows[i][1].ToString())<0)
                                {
                                    // Stops at the first short row. For example, demand 10 with
                                    // stock 7 gives 7 - 10 = -3, which is below 0.
                                    b = false;
                                    messageBoxCS = data.Rows[i][0].ToString();
                                    break;
                                }
                            }   

                            // The loading screen is closed first so the question box is not hidden
                            // behind it.
                            if(!b)
                            {
                                TLoadingHelper.CloseForm();
                                tmpD = TMsgBox.showAskTip("商品[" + messageBoxCS + "]不够出库数量，是否忽略验证继续操作?");
                            }
                        }
                        else if (isAskChaXunKunCun == DialogResult.Yes)
                        {
                            // A declined check never reaches this branch, so an empty result stops
                            // the save only when checking was requested.
                            TLoadingHelper.CloseForm();
                            TMsgBox.showMsg("出库单中商品没有入库");
                            return;
                        }

                        // Nothing has been written yet, so returning here needs no rollback.
                        if (tmpD == DialogResult.No)
                        {
                            return;
                        }

                        // Reopens the loading screen that was closed before the short-stock
                        // question.
                        if (tmpD == DialogResult.Yes)
                        {
                            TLoadingHelper.ShowLoadingScreen();
                        }

                        TDBTransation.BeginTransation();//开启事务

                        TXiaoshouManage manage = new TXiaoshouManage();
                        string nowCode = manage.CreateXSCode();
                        TXiaoShou modelXiaoshou = new TXiaoShou();
                        modelXiaoshou.xCode = nowCode;
                        modelXiaoshou.xDanhao = "";
                        // The warehouse comes from the current combo selection, which may differ
                        // from the order's own base.
                        modelXiaoshou.xBaseNo = this._cangKuCodes[this.goodStoreComboBox.SelectedIndex].ToString();
                        modelXiaoshou.xDate = ProcessDateTime;
                        // The source code and cleaned memo are appended with no separator, for
                        // example code A1 with memo xy gives the label followed by A1xy.
                        modelXiaoshou.xMemo = "补货单号"+ model.OCode+TUtil.ReplaceSQLSpecialChar(model.OMemo);
                        modelXiaoshou.xIsXiaoshou = TConst.IsXiaoshou;
                        modelXiaoshou.xTuihuoMark = TConst.UnTuihuoMark;
                        modelXiaoshou.xZongJia = model.OZongJia;
                        modelXiaoshou.ProjectCode = this._project.ProjectCode;
                        modelXiaoshou.xCustomerNo = model.OCustomerNo;
                        modelXiaoshou.xUpdateDate = TDate.getNowDateTime();
                        modelXiaoshou.xUpdateUser = this._user.username;
                        modelXiaoshou.jingbanren = txtJingbanren.Text;
                        modelXiaoshou.Rate = 1;

                        // CustomerName receives the salesperson combo text, not the order's
                        // CustomerName.
                        modelXiaoshou.CustomerName = this.txtSaleMan.Text;

                        // With review needed, the header stays unreviewed and carries no reviewer.
                        // Otherwise it is stamped as reviewed now by the current user.
                        if(needshenhe)
                        {
                            modelXiaoshou.xShenHeMark = TConst.UnShenHeMark;
                        }
                        else
                        {
                            modelXiaoshou.xShenHeMark = TConst.ShenHeMARK;
                            modelXiaoshou.xShenHeDate = TDate.getNowDateTime();
                            modelXiaoshou.xShenHeUser = this._user.username;
                        }

                        // The header is logged whether or not the insert succeeded, and only a
                        // positive count leads on to the lines.
                        int HasAddXiaoshou = modelXiaoshou.Add();
                        TLogHelper.LogDanJu(this._user.username, this.Name, this._project.ProjectCode,modelXiaoshou.xBaseNo,modelXiaoshou.xCode, TConst.LogActionNameInsert, this._project.isStartLog);
                        if (HasAddXiaoshou > 0)
                        {
                            TOrderGoodManageB outBLLGoods = new TOrderGoodManageB();
                            // 补货单明细按列名读取
                            DataTable dataGood = outBLLGoods.GetOrderGoodsByCode(model.OCode);
                            // Lines are read by the stored order's code. An empty table still
                            // commits a header with no lines and marks the order sold.
                            for (int index = 0; index < dataGood.Rows.Count; index++)
                            {
                                TXiaoShouGood tt = new TXiaoShouGood();
                                tt.xCode = nowCode; //生成出库单号
                                tt.xGoodCode = dataGood.Rows[index]["OGoodCode"].ToString();//货号
                                tt.ProjectCode = this._project.ProjectCode;
                                tt.xGoodDate = ProcessDateTime;//加工日期
                                tt.xGoodIsOk = TConst.GoodIsNotOk;

                                // The line approval flag follows the header: not OK when review is
                                // pending, OK when the header is already approved.
                                if (needshenhe)
                                {
                                    tt.xGoodIsOk = TConst.GoodIsNotOk;
                                }
                                else
                                {
                                    tt.xGoodIsOk = TConst.GoodIsOk;
                                }
                                
                                tt.xGoodIsXiaoshou = TConst.GoodIsXiaoshou;//销售
                                // The line memo followed by the order's ODanhao.
                                tt.xGoodMemo = dataGood.Rows[index]["OGoodMemo"] + model.ODanhao; //备注
                                // Each numeric column goes through its string form. An empty or
                                // non-numeric cell throws, and the catch rolls the whole save
                                // back.
                                tt.xGoodNum = decimal.Parse(dataGood.Rows[index]["OGoodNum"].ToString());//数量
                                tt.xGoodSellPrice = decimal.Parse(dataGood.Rows[index]["OGoodPrice"].ToString());//零售价
                                tt.xGoodZongJia = decimal.Parse(dataGood.Rows[index]["OGoodZongJia"].ToString());//总价
                                tt.xGoodWeight = decimal.Parse(dataGood.Rows[index]["OGoodWeight"].ToString());
                                tt.xGoodSize = decimal.Parse(dataGood.Rows[index]["OGoodSize"].ToString());
                                tt.UpdateDate = TDate.getNowDateTime();
                                tt.UpdateUser = this._user.username;
                                tt.Rate = 1;
                                // Stores the order code on the line, which links it back to the
                                // order it came from.
                                tt.xGoodLeibie = model.OCode;

                                int HasAddGood = tt.Add();

                                // Stock moves only for lines that were inserted and only when no
                                // review is pending.
                                if (HasAddGood>0 && !needshenhe)
                                {
                                    string p = dataGood.Rows[index]["OGoodCode"].ToString();

                                    decimal num = 0;

                                    string needTuiKuKunNum = dataGood.Rows[index]["OGoodNum"].ToString();

                                    // The quantity is negated. A line of 5 passes -5 to both the
                                    // goods-level and the warehouse-level update, and to the log
                                    // entry.
                                    num -= decimal.Parse(needTuiKuKunNum);

                                    TGoodsManage.SetGoodCurrentNum(p, num);

                                    TBaseGoodNum.SetGoodNum(this._cangKuCodes[this.goodStoreComboBox.SelectedIndex].ToString(),p, num, this._project.ProjectCode);
                                    TLogHelper.LogDanJuGood(this._user.username, this.Name, this._project.ProjectCode,this._cangKuCodes[this.goodStoreComboBox.SelectedIndex].ToString(), tt.xCode,p, num, TConst.LogActionNameInsert, this._project.isStartLog);
                                }
                            }

                            //修改工作单状态为已销售
                            model.OStatus = TConst.HasSaled;
                            // The status change runs inside the same transaction, so an exception
                            // here also undoes the header, the lines and the stock changes.
                            model.OUpdateUser = _user.username;
                            model.OUpdateDate = TDate.getNowDateTime();
                            model.UpdateStatus();

                            TDBTransation.CommitTransation();//提交事务
                            TLoadingHelper.CloseForm();
                            TMsgBox.showMsg("出库成功");
                            // Setting DialogResult closes the modal dialog and reports OK to the
                            // caller.
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            // A failed header insert undoes anything written in this transaction.
                            TDBTransation.RollBackTransation();
                            DialogResult showMsg3 = TLoadingHelper.CloseForm();
                            TMsgBox.showMsg("出库失败");

                            // The form is brought back to the front only when closing the loading
                            // screen returns OK.
                            if (showMsg3 == DialogResult.OK)
                            {
                                this.BringToFront();
                                this.Activate();
                            }
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg("请先通过工作单审核");
                    return;
                }
            }
            catch (Exception ex)
            {
                // Rolls back whatever the transaction wrote, then closes the loading screen so the
                // error box is visible.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = this.orderCodeTextBox.Text+ex.Message
                }.ErrorLog();
            }
            finally
            {
                // Runs on every exit, including the early returns, so the loading screen never
                // stays open.
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Shows the per-good stock for the selected warehouse in a modal view. It requires the
        /// order record to exist but writes nothing.
        /// </summary>
        private void CheckKunCun(object sender, EventArgs e)
        {
            try
            {
                TOrderB model = new TOrderB();
                model.OCode = this._orderCode;
                TOrderManageB bll = new TOrderManageB();
                TOrderB model_order = bll.GetOrderDataByCode(this._isXiaoshou, this._orderCode);

                if (model_order == null)
                {
                    TMsgBox.showMsg("单据不存在！");
                    return;
                }

                TOrderGoodManageB outBLL = new TOrderGoodManageB();
                // An unselected warehouse gives index -1 and throws into the catch below.
                DataTable data = outBLL.GetOneCodeAllGoodKunCunNum(this._orderCode, this._cangKuCodes[this.goodStoreComboBox.SelectedIndex].ToString());
                frmGoodKunCunNumView frm = new frmGoodKunCunNumView();
                frm.ShowInTaskbar = false;

                frm.SetInfo(data,false);
                // The view is modal, so this handler returns only after the user closes it.
                frm.ShowDialog();

                return;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = this.orderCodeTextBox.Text + ex.Message
                }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
    }
}
