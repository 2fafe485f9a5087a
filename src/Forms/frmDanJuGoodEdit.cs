/*
 * Lets the user edit one TRukuGood or TXiaoShouGood line item in a dialog. The caller sets the
 * user, the project and SetInfo before the form loads. Load then copies the chosen item into the
 * controls. The price, quantity and rate handlers keep the total equal to price × quantity × rate,
 * with the sign flipped when IsTuiHuo is set. btOK_Click compares the edited values with those
 * still held in the original item. Only when something changed does it write a new item record and
 * log the change. When quantity, price or rate changed, it also recomputes the document total and
 * moves the stock counters by the quantity difference inside a TDBTransation block.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    public partial class frmDanJuGoodEdit : Form
    {
        /// <summary>
        /// Shared configuration instance, applied to the form's settings in Load.
        /// </summary>
        private TConfigFile _Config;

        /// <summary>
        /// Its username is stamped on every update and log entry written by btOK_Click.
        /// </summary>
        private TUser _User;

        /// <summary>
        /// Supplies ProjectCode and isStartLog to the log and counter calls; a blank TProject is
        /// used until SetProjectInfo replaces it.
        /// </summary>
        TProject _Project;

        /// <summary>
        /// Read only when IsCaigou is true; otherwise xiaoshou is read. The unused one may be null.
        /// </summary>
        private TRukuGood ruku;

        private TXiaoShouGood xiaoshou;

        /// <summary>
        /// Chooses which of ruku or xiaoshou Load and btOK_Click work with.
        /// </summary>
        private bool IsCaigou;
        /// <summary>
        /// When set, the quantity is shown negated and negated back on save. Example: stored 5
        /// shows as -5; with price 2 and rate 1, the product -10 is negated to a total of 10, and
        /// OK saves 5.
        /// </summary>
        private bool IsTuiHuo;

        /// <summary>
        /// Passed to TBaseGoodNum.SetGoodNum and to both log helpers as the base number.
        /// </summary>
        private string BG_BaseNo;

        private bool CanEdit;
        #region 构造方法
        public frmDanJuGoodEdit()
        {
            InitializeComponent();

            _Config = TConfigFile.Instance;
            _User = new TUser();
            _Project = new TProject();
        }
        /// <summary>
        /// When false, Load hides the rate controls and btOK_Click keeps the item's stored rate
        /// instead of the displayed one.
        /// </summary>
        bool RateDisp = true;
        #endregion

        #region 外部调用方法

        /// <summary>
        /// 设置用户信息
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            this._User = user;
        }
        /// <summary>
        /// 设置工程信息
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            this._Project = _tp;
        }
        /// <summary>
        /// Must run before the form is shown, because Load dereferences ruku or xiaoshou straight
        /// away. It only stores the arguments.
        /// </summary>
        public void SetInfo(bool _isCaigou,TRukuGood _tr,TXiaoShouGood _ts, bool _IsTuiHuo, string BaseNo, bool _CanEdit,bool _RateDisp)
        {
            this.IsCaigou = _isCaigou;
            this.IsTuiHuo = _IsTuiHuo;
            this.ruku = _tr;
            this.xiaoshou = _ts;
            this.BG_BaseNo = BaseNo;
            this.CanEdit = _CanEdit;
            this.RateDisp = _RateDisp;
        }
        #endregion

        private void frmGoodsEdit_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, _Config);

                this.Text = TConst.ProgramName + "编辑商品";

                this.AcceptButton = this.btOK;
                this.CancelButton = this.btCancel;

                this.txCurrentNum.Focus();

                // NumericUpDown throws when Value is assigned outside Minimum–Maximum, so these
                // ranges are widened before the item values are copied in. The Designer limits are
                // 5000000 for quantity and price and ±100000000 for the total.
                this.txCurrentNum.Maximum = 10000000000;
                this.txCurrentNum.Minimum = -10000000000;

                txPrice.Maximum = 10000000000;
                txPrice.Minimum = 0;

                txZongJia.Maximum = 10000000000;
                txZongJia.Minimum = -10000000000;

                txWeight.Minimum = 0;
                txWeight.Maximum = 10000000000;
                txWeight.Value = 0;

                txSize.Minimum = 0;
                txSize.Maximum = 10000000000;
                txSize.Value = 0;

                #region

                // Order matters here: assigning quantity, rate and price fires the ValueChanged
                // handlers, which overwrite the total. The stored total is therefore assigned
                // after them, so the displayed total is the saved one and not a recomputed
                // product.
                if (IsCaigou)
                {
                    txRukuCode.Text = ruku.rgCode;
                    txGoodCode.Text = ruku.rgGoodCode;
                    txHuoHao.Text = ruku.GoodHuoHao;
                    txDanWei.Text = ruku.GoodDanWei;
                    txGoodName.Text = ruku.GoodName;
                    txGoodType.Text = ruku.GoodType;
                    txGoodGuiGe.Text = ruku.GoodGuiGe;
                    txGoodMemo.Text = ruku.rgGoodMemo;
                    txGoodColor.Text = ruku.GoodColor;
                    txWeightDanWei.Text = ruku.GoodWeightDanWei;
                    txSizeDanWei.Text = ruku.GoodSizeDanWei;
                    // Returns are displayed with the opposite sign; btOK_Click reverses this
                    // before comparing with rgGoodNum.
                    if (IsTuiHuo)
                    {
                        txCurrentNum.Value = 0 - ruku.rgGoodNum;
                    }
                    else
                    {
                        txCurrentNum.Value = ruku.rgGoodNum;
                    }
                    txRate.Value = ruku.Rate;
                    txPrice.Value = ruku.rgGoodBuyPrice;
                    txZongJia.Value = ruku.rgGoodZongJia;
                    txWeight.Value = ruku.rgGoodWeight;
                    txSize.Value = ruku.rgGoodSize;
                }
                else
                {
                    txRukuCode.Text = xiaoshou.xCode;
                    txGoodCode.Text = xiaoshou.xGoodCode;
                    txHuoHao.Text = xiaoshou.GoodHuoHao;
                    txDanWei.Text = xiaoshou.GoodDanWei;
                    txGoodName.Text = xiaoshou.GoodName;
                    txGoodType.Text = xiaoshou.GoodType;
                    txGoodGuiGe.Text = xiaoshou.GoodGuiGe;
                    txGoodMemo.Text = xiaoshou.xGoodMemo;
                    txGoodColor.Text = xiaoshou.GoodColor;
                    txWeightDanWei.Text = xiaoshou.GoodWeightDanWei;
                    txSizeDanWei.Text = xiaoshou.GoodSizeDanWei;
                    // Same sign rule as the other branch, applied to xGoodNum.
                    if (IsTuiHuo)
                    {
                        txCurrentNum.Value = 0 - xiaoshou.xGoodNum;
                    }
                    else
                    {
                        txCurrentNum.Value = xiaoshou.xGoodNum;
                    }
                    txPrice.Value = xiaoshou.xGoodSellPrice;
                    txRate.Value = xiaoshou.Rate;
                    txZongJia.Value = xiaoshou.xGoodZongJia;
                    txWeight.Value = xiaoshou.xGoodWeight;
                    txSize.Value = xiaoshou.xGoodSize;

                }

                #endregion

                if(!this.CanEdit)
                {
                    this.txCurrentNum.Enabled = false;
                }

                if(!RateDisp)
                {
                    // Forcing the hidden rate to 1 fires txRate_ValueChanged. That replaces the
                    // displayed total with price × quantity whenever the stored rate was not 1.
                    this.txRate.Value = 1;
                    lbRate.Visible = false;
                    txRate.Visible = false;
                }
                this.txCurrentNum.Enabled = false;
                this.txCurrentNum.Focus();//获得焦点而已
                // Selects the quantity's whole text, so typed input replaces the current value.
                UpDownBase t = this.txCurrentNum;
                this.txCurrentNum.Select(0, t.Text.Length);
            }
            catch (Exception ex)
            {

                // A failure part way through the load leaves the remaining fields at their earlier
                // values, and the form stays open with OK disabled.
                this.btOK.Enabled = false;
                TMsgBox.showError(ex.Message);
                TLog _log = new TLog(TConst.LogFileName);
                _log.PageName = this.Text;
                _log.Message = ex.Message;
                _log.ErrorLog();
            }
        }

        /// <summary>
        /// Recomputes the total from the current control values. Example: price 2.5, quantity 4,
        /// rate 1 gives 10, or -10 before negation for a return. A product outside the ±10000000000
        /// range set in Load throws; the message is shown and the total keeps its previous value.
        /// </summary>
        private void txCurrentNum_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.txZongJia.Value =  this.txPrice.Value * this.txCurrentNum.Value * this.txRate.Value;
                if (IsTuiHuo)
                {
                    this.txZongJia.Value = 0 - this.txZongJia.Value;
                }
            }
            catch (Exception _ex)
            {
                TMsgBox.showError("计算总价错误：" + _ex.Message);
            }
        }

        /// <summary>
        /// Same formula and error handling as txCurrentNum_ValueChanged, run when the price
        /// changes.
        /// </summary>
        private void txPrice_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.txZongJia.Value = this.txPrice.Value * this.txCurrentNum.Value * this.txRate.Value;
                if (IsTuiHuo)
                {
                    this.txZongJia.Value = 0 - this.txZongJia.Value;
                }
            }
            catch (Exception _ex)
            {
                TMsgBox.showError("计算总价错误：" + _ex.Message);
            }
        }

        private void txCurrentNum_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txPrice_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Closes without writing anything; DialogResult is not set to OK here.
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Writes only when a value differs from the original item, so pressing OK with no edits
        /// makes no database call but still returns DialogResult.OK.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            try
            {
                decimal _OldCurrentNum = 0;
                decimal _OldPrice = 0;
                decimal _OldWeight = 0;
                decimal _OldSize = 0;
                decimal _OldRate = 0;
                if (IsCaigou)
                {
                    _OldCurrentNum = ruku.rgGoodNum;
                    _OldPrice = ruku.rgGoodBuyPrice;
                    _OldWeight = ruku.rgGoodWeight;
                    _OldSize = ruku.rgGoodSize;
                    _OldRate = ruku.Rate;
                }
                else
                {
                    _OldCurrentNum = xiaoshou.xGoodNum;
                    _OldPrice = xiaoshou.xGoodSellPrice;
                    _OldWeight = xiaoshou.xGoodWeight;
                    _OldSize = xiaoshou.xGoodSize;
                    _OldRate = xiaoshou.Rate;
                }

                // The total is taken as displayed, already carrying the return sign, while the
                // quantity is turned back to its stored sign below.
                decimal _CurrentNum = this.txCurrentNum.Value;
                decimal _Price = this.txPrice.Value;
                decimal _ZongJia = this.txZongJia.Value;
                decimal _Weight = this.txWeight.Value;
                decimal _Size = this.txSize.Value;
                decimal _Rate = this.txRate.Value;
                if (IsTuiHuo)
                {
                    _CurrentNum = 0-_CurrentNum;
                }
                // With the rate hidden, Load forced the box to 1, so the stored rate is restored
                // and the total is recomputed with it. For a return this matches the displayed
                // formula: -(p × -n × r) equals p × n × r.
                if (!RateDisp)
                {
                    _Rate = _OldRate;
                    _ZongJia = _Price * _CurrentNum * _Rate;
                }

                #region 记录
                if (IsCaigou)
                {
                    // A change to weight or size alone rewrites and logs the item but skips the
                    // document total and the stock counters below.
                    if (_OldCurrentNum != _CurrentNum
                        || _OldPrice != _Price || _OldWeight != _Weight || _OldSize != _Size || _OldRate != _Rate)
                    {
                        TRukuGood _good = new TRukuGood();
                        _good.rgGoodNum = _CurrentNum;
                        _good.rgGoodBuyPrice = _Price;
                        _good.Rate = _Rate;
                        _good.rgGoodZongJia = _ZongJia;
                        _good.rgCode = ruku.rgCode;
                        _good.rgGoodCode = ruku.rgGoodCode;
                        _good.rgGoodWeight = this.txWeight.Value;
                        _good.rgGoodSize = this.txSize.Value;
                        _good.UpdateDate = TDate.getNowDateTime();
                        _good.UpdateUser = _User.username;
                        _good.rgGuid = ruku.rgGuid;
                        // The item write and its log entry are issued before BeginTransation is
                        // called.
                        _good.UpdateGoodNumAndPrice();

                        TLogHelper.LogDanJu(_User.username, this.Name, this._Project.ProjectCode, BG_BaseNo, _good.rgCode, TConst.LogActionNameUpdate, this._Project.isStartLog);

                        //同步更新主表的总金额,总数量
                        if (_OldCurrentNum != _CurrentNum
                           || _OldPrice != _Price || _OldRate != _Rate)
                        {
                            // GetRukuGoodsDataZongJinEByRukuCode runs after the item update, so
                            // the sum includes the new total. The sum is multiplied by the rate
                            // that GetDanJuRate reads for the document.
                            TDBTransation.BeginTransation();
                            TRukuGoodsManage _manage = new TRukuGoodsManage();
                            decimal summoney = _manage.GetRukuGoodsDataZongJinEByRukuCode(_good.rgCode);

                            TRuku _ruku = new TRuku();
                            _ruku.rCode = _good.rgCode;
                            _ruku.rUpdateDate = TDate.getNowDateTime();
                            _ruku.rUpdateUser = _User.username;

                            TRukuManage _manage2 = new TRukuManage();
                            decimal rate = _manage2.GetDanJuRate(_ruku.rCode);
                            _ruku.rZongJia = summoney * rate;//rate 汇率
                            _ruku.UpdateZongjine();

                            // _AddNum is new minus old. Example: 10 → 12 gives +2, which is added
                            // to the base count and the current count, and -2 goes to the ordered
                            // count.
                            if (_OldCurrentNum != _CurrentNum)
                            {
                                decimal _AddNum = _CurrentNum - _OldCurrentNum;//将基准商品加上改变的数量
                                TBaseGoodNum.SetGoodNum(BG_BaseNo, _good.rgGoodCode, _AddNum, this._Project.ProjectCode);
                                TLogHelper.LogDanJuGood(_User.username, this.Name, this._Project.ProjectCode, 
                                    BG_BaseNo, _good.rgCode, _good.rgGoodCode, _AddNum, TConst.LogActionNameUpdate, this._Project.isStartLog);

                                TGoodsManage.SetGoodCurrentNum(_good.rgGoodCode, _AddNum);

                                TOrderGoodNum.SetOrderedGoodNumOnlyUpdate(_good.rgGoodCode, this._Project.ProjectCode, 0 - _AddNum);
                            }
                            TDBTransation.CommitTransation();
                        }
                    }
                }
                else
                {
                    // Same change test as the other branch, applied to the TXiaoShouGood fields.
                    if (_OldCurrentNum != _CurrentNum
                        || _OldPrice != _Price || _OldWeight != _Weight || _OldSize != _Size || _OldRate != _Rate)
                    {
                        TXiaoShouGood _good = new TXiaoShouGood();
                        _good.xGoodNum = _CurrentNum;
                        _good.xGoodSellPrice = _Price;
                        _good.Rate = _Rate;
                        _good.xGoodZongJia = _ZongJia;
                        _good.xCode = xiaoshou.xCode;
                        _good.xGoodCode = xiaoshou.xGoodCode;
                        _good.xGoodWeight = this.txWeight.Value;
                        _good.xGoodSize = this.txSize.Value;
                        _good.UpdateDate = TDate.getNowDateTime();
                        _good.UpdateUser = _User.username;
                        _good.xGuid = xiaoshou.xGuid;
                        _good.UpdateGoodNumAndPrice();

                        TLogHelper.LogDanJu(_User.username, this.Name, this._Project.ProjectCode, BG_BaseNo, _good.xCode, TConst.LogActionNameUpdate, this._Project.isStartLog);

                        //同步更新主表的总金额,总数量
                        if (_OldCurrentNum != _CurrentNum
                           || _OldPrice != _Price || _OldRate != _Rate)
                        {
                            // Mirrors the other branch: the item totals for xCode are summed and
                            // multiplied by the document rate to give the header total.
                            TDBTransation.BeginTransation();
                            TXiaoshouGoodsManage _manage = new TXiaoshouGoodsManage();
                            decimal summoney = _manage.GetXiaoshouGoodsZongJinEByxCode(_good.xCode);

                            TXiaoShou _xiaoshou = new TXiaoShou();
                            _xiaoshou.xCode = _good.xCode;
                            _xiaoshou.xUpdateDate = TDate.getNowDateTime();
                            _xiaoshou.xUpdateUser = _User.username;

                            TXiaoshouManage _manage2 = new TXiaoshouManage();
                            decimal rate = _manage2.GetDanJuRate(_good.xCode);
                            _xiaoshou.xZongJia = summoney * rate;//rate 汇率
                            _xiaoshou.UpdateZongjine();

                            // Here _AddNum is old minus new, the reverse of the other branch.
                            // Example: 10 → 12 gives -2, so the base and current counts drop by 2.
                            if (_OldCurrentNum != _CurrentNum)
                            {
                                decimal _AddNum = _OldCurrentNum - _CurrentNum;//将基准商品加上改变的数量
                                TBaseGoodNum.SetGoodNum(BG_BaseNo, _good.xGoodCode, _AddNum, this._Project.ProjectCode);
                                TLogHelper.LogDanJuGood(_User.username, this.Name, this._Project.ProjectCode, BG_BaseNo, _good.xCode, _good.xGoodCode, _AddNum, TConst.LogActionNameUpdate, this._Project.isStartLog);

                                TGoodsManage.SetGoodCurrentNum(_good.xGoodCode, _AddNum);

                                // The needed-order count moves by _AddNum only for items whose
                                // xGoodIsXiaoshou equals TConst.GoodIsNotXiaoshou.
                                if (xiaoshou.xGoodIsXiaoshou == TConst.GoodIsNotXiaoshou)
                                {
                                    TOrderGoodNum.SetOrderNeededGoodNumOnlyUpdate(_good.xGoodCode, this._Project.ProjectCode, _AddNum);
                                }
                            }
                            TDBTransation.CommitTransation();
                        }
                    }
                }
                #endregion

                // Set only after every write has returned; on an exception the dialog stays open.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any exception in the writes reaches here. The rollback is called, the message is
                // shown and the error is appended to TConst.LogFileName.
                TDBTransation.RollBackTransation();
                TMsgBox.showError(ex.Message);
                TLog _log = new TLog(TConst.LogFileName);
                _log.PageName = this.Text;
                _log.Message = ex.Message;
                _log.ErrorLog();
            }
        }

        /// <summary>
        /// Each numeric box's Enter event hands that box to TCUtil.SelectAll.
        /// </summary>
        private void txCurrentNum_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(this.txCurrentNum);
        }

        private void txPrice_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(this.txPrice);
        }

        private void txWeight_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(this.txWeight);

        }

        private void txSize_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(this.txSize);
        }

        /// <summary>
        /// Same total formula as the quantity and price handlers. It also fires when Load forces
        /// the hidden rate to 1.
        /// </summary>
        private void txRate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.txZongJia.Value = this.txPrice.Value * this.txCurrentNum.Value * this.txRate.Value;
                if (IsTuiHuo)
                {
                    this.txZongJia.Value = 0 - this.txZongJia.Value;
                }
            }
            catch (Exception _ex)
            {
                TMsgBox.showError("计算总价错误：" + _ex.Message);
            }
        }

        /// <summary>
        /// Same Enter handling as the other numeric boxes, applied to the rate.
        /// </summary>
        private void txRate_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(this.txRate);

        }
    }
}
