/*
 * Edits one goods line of a sales or outbound bill in a modal dialog and saves it through the line
 * object's own Add or Update. The caller supplies the user, the project and, through SetInfo, the
 * bill header, the line, the new-or-edit flag and whether prices are shown. Load then fills the
 * read-only goods fields and the editable quantity, price, weight, size, batch number and remark.
 * When the header carries the return mark, the quantity is entered as a positive number but stored
 * negated, and the total is negated as well. Changing quantity or price recomputes the total. OK
 * validates the entry, checks stock for non-return lines, saves, and closes with DialogResult.OK.
 */
using JXC.Models;
using System;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Forms
{
    public partial class frmLingyongAddNum : Form
    {
        /// <summary>
        /// Shared configuration instance, passed to TFormUtil.SetFormSetting when the form loads.
        /// </summary>
        private TConfigFile configFile;
        /// <summary>
        /// Bill header. Its xCode and xDate are copied onto the line on save, and its xTuihuoMark
        /// switches the whole form between return and normal handling. It must be set by SetInfo
        /// before Load or any value change, because the handlers read it.
        /// </summary>
        private TXiaoShou TR;
        /// <summary>
        /// The line being edited. btnOK_Click changes it in place and then persists it through its
        /// own Add or Update, so the caller sees the new values through the same reference.
        /// </summary>
        private TXiaoShouGood _TXiaoShouGood;
        /// <summary>
        /// True means save with Add, after a duplicate-goods prompt. False means save with Update,
        /// and Load first fills the editors with the stored values.
        /// </summary>
        private bool isNew;
        /// <summary>
        /// A default instance, so save can still read username even if SetUserInfo is never called.
        /// </summary>
        private TUser _user = new TUser();
        private TProject _project = new TProject();
        private bool HasPrice;
        /// <summary>
        /// Stock figure for a new line, taken from xGoodNum on the first OK click. It is kept
        /// because that click overwrites xGoodNum with the entered quantity; without it, a second
        /// click after a declined prompt would compare against the user's own entry. SetInfo resets
        /// it.
        /// </summary>
        private decimal? newStockNum;

        public frmLingyongAddNum()
        {
            InitializeComponent();
            this.configFile = com.PelraVo.Common.TConfigFile.Instance;
        }
        public void SetUserInfo(TUser user)
        {
            this._user = user;
        }
        public void SetProjectInfo(TProject _tp)
        {
            _project = _tp;
        }
        /// <summary>
        /// Must run before the form loads. Clearing newStockNum makes each new line take its stock
        /// figure afresh from the object passed in.
        /// </summary>
        public void SetInfo(TXiaoShou _tr, TXiaoShouGood _tg, bool _isNew, bool _HasPrice)
        {
            this.TR = _tr;
            this._TXiaoShouGood = _tg;
            this.isNew = _isNew;
            this.HasPrice = _HasPrice;
            this.newStockNum = null;
        }
        private void frmLingyongAddNum_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, this.configFile);
                // Replaces the designer's placeholder caption; return mode overwrites it again
                // below.
                Text = TConst.ProgramName + " - 编 辑";
                AcceptButton = btnOK;
                CancelButton = btnCancel;
                // The designer limits are 5,000,000, with the default minimum of 0. These wider
                // ranges must be set before any Value assignment below, because NumericUpDown
                // throws when a value falls outside its range.
                nudNum.Maximum = 10000000000;
                nudNum.Minimum = 0;
                nudPrice.Minimum = 0;
                nudPrice.Maximum = 10000000000;
                // The negative minimum lets the total hold the negated amounts of return lines.
                // With a minimum of 0, the return handlers would throw and show the calculation
                // error.
                nudZongJia.Minimum = -10000000000;
                nudZongJia.Maximum = 10000000000;
                nudZongJia.Value = 0;
                nudGoodGuiGee.Minimum = 0;
                nudGoodGuiGee.Maximum = 10000000000;
                nudGoodGuiGee.Value = 0;
                nudGoodSize.Minimum = 0;
                nudGoodSize.Maximum = 10000000000;
                nudGoodSize.Value = 0;
                //退货
                if (TR.xTuihuoMark == TConst.TuihuoMark)
                {
                    lblCurreny.Text = "退货原因：";
                    this.Text = TConst.ProgramName + " - 退 货";
                    //退货单->退货备注
                    if (isNew)
                    {
                        // Only a new return line gets this default remark; an edited line gets its
                        // stored remark below.
                        txtRemark2.Text = "退货";
                    }
                }
                txtBillCode.Text = TR.xCode;
                txtBillDate.Text = TR.xDate;
                txtGoodsCode.Text = _TXiaoShouGood.xGoodCode;
                txtHuoHao.Text = _TXiaoShouGood.GoodHuoHao;
                txtUnit.Text = _TXiaoShouGood.GoodDanWei;
                txtGoodsName.Text = _TXiaoShouGood.GoodName;
                txtGoodsType.Text = _TXiaoShouGood.GoodType;
                txtGuige.Text = _TXiaoShouGood.GoodGuiGe;
                txtGoodGuiGeUnit.Text = _TXiaoShouGood.GoodSizeDanWei;
                txtGoodWeightUnit.Text = _TXiaoShouGood.GoodWeightDanWei;
                txtColor.Text = _TXiaoShouGood.GoodColor;
                // Setting the price fires nudPrice_ValueChanged, which recomputes the total as
                // price times the current quantity, so TR must already be set here.
                nudPrice.Value = _TXiaoShouGood.xGoodSellPrice;
                if (isNew == false)
                {
                    txtRemark2.Text = _TXiaoShouGood.xGoodMemo;
                    decimal num = _TXiaoShouGood.xGoodNum;
                    decimal zj = _TXiaoShouGood.xGoodZongJia;
                    if (TR.xTuihuoMark == TConst.TuihuoMark)
                    {
                        // Return lines are stored with negative quantities, so a stored -5 is
                        // shown as 5 and the user edits a positive count.
                        num = -num;
                    }
                    // This fires nudNum_ValueChanged, which overwrites the total with price times
                    // quantity. The next line then restores the stored total, so in edit mode the
                    // saved total wins over the recomputed one.
                    nudNum.Value = num;
                    nudZongJia.Value = zj;
                    nudGoodGuiGee.Value = _TXiaoShouGood.xGoodWeight;
                    nudGoodSize.Value = _TXiaoShouGood.xGoodSize;
                    txtBatchNo.Text = _TXiaoShouGood.BatchNo;
                }
                else
                {
                    // This also fires the recalculation, which gives a total of 0 before the
                    // explicit reset.
                    nudNum.Value = 0;
                    nudZongJia.Value = 0;
                    nudGoodGuiGee.Value = _TXiaoShouGood.xGoodWeight;
                    nudGoodSize.Value = _TXiaoShouGood.xGoodSize;
                }
                // This only hides the controls; the price and total they hold are still written to
                // the line on save.
                if (HasPrice == false)
                {
                    lblRation.Visible = false;
                    lblSellPrice.Visible = false;
                    nudPrice.Visible = false;
                    nudZongJia.Visible = false;
                    lblCurreny.Visible = false;
                }
                nudNum.Focus();
                // The cast reaches UpDownBase.Text. Selecting from 0 to its length highlights the
                // whole number, so typing replaces it.
                UpDownBase n = nudNum;
                nudNum.Select(0, n.Text.Length);
            }
            catch (Exception ex)
            {
                // Any failure is shown and logged to TConst.LogFileName, including a null header
                // or line or a stored value outside the editors' ranges. The form stays open with
                // whatever was already filled.
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// 数量文本框变化时，连动总价文本框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudNum_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Example: price 2.5 and quantity 4 give 10, and on a return bill the next step
                // makes it -10, matching the negated quantity that btnOK_Click saves. A result
                // outside the total's range is caught below.
                nudZongJia.Value = nudPrice.Value * nudNum.Value;
                if (TConst.TuihuoMark == TR.xTuihuoMark)
                {
                    nudZongJia.Value = 0 - nudZongJia.Value;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError("计算金额时发生错误。\n" + ex.Message);
            }
        }

        /// <summary>
        /// 单价文本框值变化联动总价文本框
        /// 单价文本框变化时，连动总价文本框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudPrice_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Uses the same formula as nudNum_ValueChanged, so whichever editor changes keeps
                // the total in step.
                nudZongJia.Value = nudPrice.Value * nudNum.Value;
                if (TConst.TuihuoMark == TR.xTuihuoMark)
                {
                    nudZongJia.Value = 0 - nudZongJia.Value;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError("计算金额时发生错误。\n" + ex.Message);
            }
        }

        private void nudZongJia_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult, so ShowDialog returns Cancel and the line
            // object keeps its values.
            Close();
        }

        /// <summary>
        /// 确定按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                #region 删选正确的商品

                // Return and normal lines fill the same fields. They differ in the sign of the
                // stored quantity and in that only normal lines are checked against stock.
                if (TConst.TuihuoMark == TR.xTuihuoMark)
                {
                    //退货商品变化的情况
                    if (nudNum.Value <= 0)
                    {
                        TMsgBox.showMsg("数量必须大于0！");
                        nudNum.Focus();
                        return;
                    }

                    _TXiaoShouGood.xCode = TR.xCode;
                    _TXiaoShouGood.xGoodDate = TR.xDate;
                    _TXiaoShouGood.xGoodMemo = TUtil.ReplaceSQLSpecialChar(txtRemark2.Text.Trim());
                    // An entered 5 is saved as -5. The total taken from nudZongJia is already
                    // negative from the ValueChanged handlers.
                    decimal newnum = 0 - nudNum.Value;
                    _TXiaoShouGood.xGoodNum = newnum;
                    _TXiaoShouGood.xGoodIsOk = TConst.GoodIsNotOk;
                    _TXiaoShouGood.xGoodIsXiaoshou = TConst.GoodIsNotXiaoshou;
                    _TXiaoShouGood.xGoodSellPrice = nudPrice.Value;
                    _TXiaoShouGood.xGoodZongJia = nudZongJia.Value;
                    _TXiaoShouGood.ProjectCode = _project.ProjectCode;
                    _TXiaoShouGood.xGoodWeight = nudGoodGuiGee.Value;
                    _TXiaoShouGood.xGoodSize = nudGoodSize.Value;
                    // Rate is fixed at 1 on both paths.
                    _TXiaoShouGood.Rate = 1;
                    _TXiaoShouGood.BatchNo = TUtil.ReplaceSQLSpecialChar(txtBatchNo.Text.Trim());
                    _TXiaoShouGood.UpdateDate = TDate.getNowDateTime();
                    _TXiaoShouGood.UpdateUser = _user.username;
                    if (isNew == true)
                    {
                        TXiaoshouGoodsManage TGM = new TXiaoshouGoodsManage();
                        // Exists looks up the line by bill code and goods code. Declining the
                        // prompt returns with the form open, although the line's fields have
                        // already been assigned above.
                        if (TGM.Exists(_TXiaoShouGood.xCode, _TXiaoShouGood.xGoodCode))
                        {
                            if (TMsgBox.showAskTip("出库单中已有该商品，是否继续添加？\n")
                                != DialogResult.Yes)
                            {
                                return;
                            }
                        }
                        // After Add the dialog reports OK, so the caller can reload its list.
                        _TXiaoShouGood.Add();
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        //原有商品
                        _TXiaoShouGood.Update();
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
                else
                {
                    //除开退货商品变化的情况
                    if (nudNum.Value <= 0)
                    {
                        TMsgBox.showMsg("数量必须大于0！");
                        nudNum.Focus();
                        return;
                    }

                    // For a new line, stock comes from the cached newStockNum. For an existing
                    // line it is parsed from GoodStorageNum below, and a null or non-numeric
                    // string throws into the catch.
                    decimal XiaoShouNum = 0;
                    if (isNew)
                    {
                        // The first click captures the incoming xGoodNum, and later clicks reuse
                        // it because xGoodNum is replaced with the entered quantity below.
                        if (newStockNum == null)
                            newStockNum = _TXiaoShouGood.xGoodNum;
                        XiaoShouNum = newStockNum.Value;
                    }
                    else
                        XiaoShouNum = decimal.Parse(_TXiaoShouGood.GoodStorageNum);
                    _TXiaoShouGood.xCode = TR.xCode;
                    _TXiaoShouGood.xGoodDate = TR.xDate;
                    _TXiaoShouGood.xGoodMemo = TUtil.ReplaceSQLSpecialChar(txtRemark2.Text.Trim());
                    _TXiaoShouGood.xGoodNum = nudNum.Value;
                    _TXiaoShouGood.ProjectCode = _project.ProjectCode;
                    _TXiaoShouGood.xGoodWeight = nudGoodGuiGee.Value;
                    _TXiaoShouGood.xGoodSize = nudGoodSize.Value;
                    _TXiaoShouGood.xGoodIsOk = TConst.GoodIsNotOk;
                    _TXiaoShouGood.xGoodIsXiaoshou = TConst.GoodIsNotXiaoshou;
                    _TXiaoShouGood.UpdateDate = TDate.getNowDateTime();
                    _TXiaoShouGood.UpdateUser = _user.username;
                    _TXiaoShouGood.xGoodSellPrice = nudPrice.Value;
                    _TXiaoShouGood.xGoodZongJia = nudZongJia.Value;
                    _TXiaoShouGood.Rate = 1;
                    _TXiaoShouGood.BatchNo = TUtil.ReplaceSQLSpecialChar(txtBatchNo.Text.Trim());
                    //如果商品数量变化的情况
                    //出库数量不超过现有数量时直接保存
                    if (XiaoShouNum - nudNum.Value >= 0)
                    {
                        // Example: stock 10 and quantity 8 leave 2, so saving goes ahead without a
                        // prompt. Quantity 12 gives -2 and leads to the over-stock question
                        // instead.
                        if (isNew)
                        {
                            //新增商品
                            TXiaoshouGoodsManage TGM = new TXiaoshouGoodsManage();
                            if (TGM.Exists(_TXiaoShouGood.xCode, _TXiaoShouGood.xGoodCode))
                            {
                                if (TMsgBox.showAskTip("出库单中已有该商品，是否继续添加？\n")
                                != DialogResult.Yes)
                                {
                                    return;
                                }
                            }
                            _TXiaoShouGood.Add();
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        else
                        {
                            _TXiaoShouGood.Update();
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                    }
                    else
                    {
                        //提示商品数量增大
                        //如果用户点击是，不再判断信息的正确性
                        if (TMsgBox.showAskTip("你当前设置的出库数量已经大于现有商品数量。\n是否继续出库操作？") == DialogResult.Yes)
                        {
                            // Reached only after the user confirms taking out more than the stock.
                            // Saving then follows the same Add, Update and duplicate rules as
                            // above, and answering No leaves the form open.
                            if (isNew)
                            {
                                //新增商品
                                TXiaoshouGoodsManage TGM = new TXiaoshouGoodsManage();
                                if (TGM.Exists(_TXiaoShouGood.xCode, _TXiaoShouGood.xGoodCode))
                                {
                                    if (TMsgBox.showAskTip("出库单中已有该商品，是否继续添加？\n")
                                    != DialogResult.Yes)
                                    {
                                        return;
                                    }
                                }
                                _TXiaoShouGood.Add();
                                DialogResult = DialogResult.OK;
                                Close();
                            }
                            else
                            {
                                _TXiaoShouGood.Update();
                                DialogResult = DialogResult.OK;
                                Close();
                            }
                        }
                    }
                }

                #endregion 删选正确的商品
            }
            catch (Exception ex)
            {
                // Errors from Add, Update or the stock parse are shown and logged. DialogResult
                // stays unset, so the form remains open for another try.
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// 数量文本获取自动全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudNum_Enter(object sender, EventArgs e)
        {
            // Selecting all on entry lets a typed number replace the old one instead of being
            // inserted into it.
            TCUtil.SelectAll(nudNum);
        }

        /// <summary>
        /// 单价文本框自动全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudPrice_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(nudPrice);
        }

        private void nudGoodGuiGee_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(nudGoodGuiGee);
        }

        private void nudGoodSize_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(nudGoodSize);
        }

        private void btnPicSelectByName_Click(object sender, EventArgs e)
        {
            try
            {
                // The loading screen has to close on every path. The finally block covers the
                // empty-picture case and errors, and the extra calls before ShowDialog and in
                // catch close it before the viewer or the message appears.
                TLoadingHelper.ShowLoadingScreen();
                //按物料编码取图片
                string strPic = TGoodPic.getPic(_TXiaoShouGood.xGoodCode);
                // An empty string means there is no picture, and nothing is shown. A null result
                // passes this test, and FromBase64String then throws into the catch.
                if (strPic != "")
                {
                    //将string转换为图片
                    byte[] xmlBytes = Convert.FromBase64String(strPic);
                    MemoryStream xmlStream = new MemoryStream(xmlBytes);
                    BinaryFormatter xmlFormatter = new BinaryFormatter();
                    // Every type named in the serialized stream must pass PicBinder. Any other
                    // type makes Deserialize throw SerializationException, which lands in the
                    // catch.
                    xmlFormatter.Binder = new PicBinder();
                    Image _pic = (Image)xmlFormatter.Deserialize(xmlStream);
                    frmGoodDPicView pfrm = new frmGoodDPicView();
                    pfrm.ShowInTaskbar = false;
                    pfrm.SetPic(_pic);
                    pfrm.SetProjectInfo(_project);
                    // Closed before ShowDialog, so the loading screen does not stay up while the
                    // modal viewer waits.
                    TLoadingHelper.CloseForm();
                    pfrm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 只允许反序列化图片类型
        /// </summary>
        private sealed class PicBinder : SerializationBinder
        {
            /// <summary>
            /// Both the Bitmap full name and an assembly name beginning "System.Drawing," must
            /// match, and a null assembly name fails the test. The returned type tells the
            /// formatter which type to build.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(Bitmap).FullName && assemblyName != null && assemblyName.StartsWith("System.Drawing,"))
                {
                    return typeof(Bitmap);
                }
                throw new SerializationException("不允许的图片数据类型：" + typeName);
            }
        }
    }
}
