/*
 * Edits one goods line of an inbound bill in a dialog. The caller passes the bill, the line and
 * two flags through SetInfo, and the operator and project through their setters, before showing
 * the form. On load, the read-only fields are filled, the numeric ranges are widened and stored
 * values are loaded. While the user edits, changing the quantity or unit price recomputes the
 * total. Saving copies the inputs into the line object and either adds it after a duplicate check
 * or updates it, then closes with DialogResult.OK. On bills whose rTuihuoMark equals
 * TConst.TuihuoMark, the quantity is shown positive but stored negative, and the total is negated.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using JXC.Models;
using com.PelraVo.Common;
using com.PelraVo;
using JXC.Controls;

namespace JXC.Forms
{
    public partial class frmWWSrcSRukuAddNum : Form
    {
        private TConfigFile tc = TConfigFile.Instance;        // 获取配置文件操作类实例
        private TWTIn tr;                  // 单据对象
        /// <summary>
        /// The same object is read on load, filled in by btnSave_Click and then added or updated.
        /// </summary>
        private TWTInGoodSrc tg;         // 商品对象

        private string OldGoodNum; // 商品原数量
        private bool ifNewGood = false;             // 是否添加新商品
        private bool HasPrice = false;              // 购进单位是否有单位毛价和单位金额
        /// <summary>
        /// Starts as a new instance so that save can read username and ProjectCode even when
        /// SetUserInfo or SetProjectInfo was not called.
        /// </summary>
        private TUser tu = new TUser();           //当前操作员
        private TProject tpp = new TProject();    //当前项目部
        public frmWWSrcSRukuAddNum()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Must run before the form is shown, because Load and both ValueChanged handlers
        /// dereference tr and tg. The two flags choose between add and update and decide whether
        /// the price controls appear.
        /// </summary>
        public void SetInfo(TWTIn _tr, TWTInGoodSrc _tg, bool _isNew, bool _HasPrice)
        {
            this.tr = _tr;
            this.tg = _tg;
            OldGoodNum = tg.rgGoodNum.ToString();
            ifNewGood = _isNew;
            HasPrice = _HasPrice;
        }
        public void SetUserInfo(TUser user)
        {
            tu = user;
        }
        public void SetProjectInfo(TProject _tp)
        {
            tpp = _tp;
        }
        private void frmAddNum_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, tc);
                this.Text = TConst.ProgramName + "-入库单添加";
                this.AcceptButton = btnSave;
                this.CancelButton = btnClose;
                // The designer caps these controls at 5000000. The caps are raised before any
                // stored value is assigned, because assigning a Value outside Minimum..Maximum
                // throws.
                numGoodNum.Maximum = 10000000000;
                numGoodNum.Minimum = 0;

                numBuyPrice.Minimum = 0;
                numBuyPrice.Maximum = 10000000000;
                // The total may go negative because return bills negate it. For example, price
                // 12.5 and quantity 4 give -50.
                numZongJia.Minimum = -10000000000;
                numZongJia.Maximum = 10000000000;
                numZongJia.Value = 0;

                numWeight.Minimum = 0;
                numWeight.Maximum = 10000000000;
                numWeight.Value = 0;

                numSize.Minimum = 0;
                numSize.Maximum = 10000000000;
                numSize.Value = 0;
                if (tr.rTuihuoMark == TConst.TuihuoMark)
                {
                    this.Text = TConst.ProgramName + "-入库单添加";
                    lblTip.Text = "入库数量为正值";
                    if (ifNewGood == true)
                    {
                        txtMemo.Text = TConst.RuKuMemo_TuiHuo;
                    }
                }
                txtCode.Text = tr.rCode;
                txtDate.Text = tr.rDate;
                txtGoodCode.Text = tg.rgGoodCode;
                txtGoodHuoHao.Text = tg.GoodHuoHao;
                txtGoodDanWei.Text = tg.GoodDanWei;
                txtGoodName.Text = tg.GoodName;
                txtGoodType.Text = tg.GoodType;
                txtGoodGuiGe.Text = tg.GoodGuiGe;
                txtSizeDanWei.Text = tg.GoodSizeDanWei;
                txtWeightDanWei.Text = tg.GoodWeightDanWei;
                txtGoodColor.Text = tg.GoodColor;
                txtMemo.Text = "";

                // Assigning the price raises numBuyPrice_ValueChanged, which recomputes the total
                // from the current quantity.
                numBuyPrice.Value = tg.rgGoodBuyPrice;

                if (ifNewGood == false)
                {
                    txtMemo.Text = tg.rgGoodMemo;
                    decimal rgGoodNum = tg.rgGoodNum;
                    decimal rgGoodZongJia = tg.rgGoodZongJia;
                    if (tr.rTuihuoMark == TConst.TuihuoMark)
                    {
                        rgGoodNum = -1 * rgGoodNum;              // 退回开发单退回单，数据库中是负数，修改时正数显示，点保存还原为负数

                    }
                    // This assignment fires numGoodNum_ValueChanged, which overwrites the total,
                    // so the stored total is assigned on the next line to take effect.
                    numGoodNum.Value = rgGoodNum;
                    numZongJia.Value = rgGoodZongJia;

                    numWeight.Value = tg.rgGoodWeight;
                    numSize.Value = tg.rgGoodSize;
                    txtBatchNo.Text = tg.BatchNo;
                }
                else
                {
                    // A new line starts with zero quantity and zero total, while weight and size
                    // still come from the passed line.
                    numGoodNum.Value = 0;
                    numZongJia.Value = 0;

                    numWeight.Value = tg.rgGoodWeight;
                    numSize.Value = tg.rgGoodSize;
                }
                // Without prices, the price and total controls and the tip are hidden, but the
                // handlers still compute the total behind them.
                if (HasPrice == false)
                {
                    lblZongJia.Visible = false;
                    lblBuyPrice.Visible = false;

                    numBuyPrice.Visible = false;
                    numZongJia.Visible = false;

                    lblTip.Visible = false;
                }
                numGoodNum.Focus();
                // Selecting the whole text lets the first keystroke replace the quantity.
                numGoodNum.Select(0, numGoodNum.Text.Length);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        /// <summary>
        /// The total is unit price times quantity, negated on return bills. A product above the
        /// total's Maximum makes the assignment throw, and the catch reports it.
        /// </summary>
        private void numGoodNum_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                numZongJia.Value = numBuyPrice.Value * numGoodNum.Value;
                if (TConst.TuihuoMark == tr.rTuihuoMark)
                {
                    numZongJia.Value = 0 - numZongJia.Value;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError("自动计算总价格出错！" + ex.Message);
            }
        }
        private void numGoodNum_KeyUp(object sender, KeyEventArgs e)
        {

        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Only a quantity above zero is saved, and zero or less shows the message at the end. Both
        /// branches fill the line the same way except for the quantity's sign: on a return bill, an
        /// entered 3 is stored as -3.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (numGoodNum.Value > 0)
                {
                    if (TConst.TuihuoMark == tr.rTuihuoMark)
                    {
                        decimal rgGoodNum = tg.rgGoodNum;
                        tg.rgCode = tr.rCode;
                        tg.rgGoodDate = tr.rDate;
                        // Memo and batch number are trimmed and passed through
                        // ReplaceSQLSpecialChar before being stored on the line.
                        tg.rgGoodMemo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
                        rgGoodNum = 0 - numGoodNum.Value;
                        tg.rgGoodNum = rgGoodNum;
                        tg.rgGoodIsOk = TConst.GoodIsNotOk;
                        tg.rgGoodIsCaigou = TConst.isWW;
                        tg.UpdateDate = TDate.getNowDateTime();
                        tg.UpdateUser = tu.username;

                        tg.rgGoodBuyPrice = numBuyPrice.Value;
                        tg.rgGoodZongJia = numZongJia.Value;
                        tg.ProjectCode = tpp.ProjectCode;

                        tg.rgGoodWeight = numWeight.Value;
                        tg.rgGoodSize = numSize.Value;
                        tg.Rate = 1;
                        tg.BatchNo = TUtil.ReplaceSQLSpecialChar(txtBatchNo.Text.Trim());
                        try
                        {
                            if (ifNewGood == true)
                            {
                                TWTInGoodSrcManage dd = new TWTInGoodSrcManage();
                                // If the same bill code and goods code already exist, the user is
                                // asked to confirm. Any answer other than Yes returns and leaves
                                // the dialog open with the edited values.
                                if (dd.Exists(tg.rgCode, tg.rgGoodCode))
                                {
                                    if (TMsgBox.showAskTip("您所添加的商品编码已经存在，您是否确认再次添加？") != DialogResult.Yes)
                                        return;
                                }
                                tg.Add();
                                this.DialogResult = DialogResult.OK; // 退回成功时将返回OK按钮
                                this.Close();
                            }
                            else
                            {
                                // A failure in Add or Update is shown and logged with the bill
                                // code prefixed, and the dialog stays open so the user can retry.
                                tg.Update();
                                this.DialogResult = DialogResult.OK; // 退回成功时将返回OK按钮
                                this.Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            TMsgBox.showError(ex.Message);
                            new TLog(TConst.LogFileName) { PageName = this.Text, Message = txtCode.Text + ex.Message }.ErrorLog();
                        }
                    }
                    else
                    {

                        tg.rgCode = tr.rCode;
                        tg.rgGoodDate = tr.rDate;
                        tg.rgGoodMemo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
                        // Outside return bills, the entered quantity is stored as is, and the
                        // total keeps the positive sign computed by the handlers.
                        tg.rgGoodNum = numGoodNum.Value;
                        tg.rgGoodIsOk = TConst.GoodIsNotOk;
                        tg.rgGoodIsCaigou = TConst.isWW;

                        tg.UpdateDate = TDate.getNowDateTime();
                        tg.UpdateUser = tu.username;

                        tg.rgGoodBuyPrice = numBuyPrice.Value;
                        tg.rgGoodZongJia = numZongJia.Value;
                        tg.ProjectCode = tpp.ProjectCode;

                        tg.rgGoodWeight = numWeight.Value;

                        tg.rgGoodSize = numSize.Value;
                        tg.Rate = 1;
                        tg.BatchNo = TUtil.ReplaceSQLSpecialChar(txtBatchNo.Text.Trim());
                        try
                        {
                            if (ifNewGood == true)
                            {
                                TWTInGoodSrcManage dd = new TWTInGoodSrcManage();
                                if (dd.Exists(tg.rgCode, tg.rgGoodCode))
                                {
                                    if (TMsgBox.showAskTip("您所添加的商品编码已经存在，您是否确认再次添加？") != DialogResult.Yes)
                                        return;
                                }
                                tg.Add();
                                this.DialogResult = DialogResult.OK; // 退回成功时将返回OK按钮
                                this.Close();
                            }
                            else
                            {
                                tg.Update();
                                this.DialogResult = DialogResult.OK; // 退回成功时将返回OK按钮
                                this.Close();

                            }
                        }
                        catch (Exception ex)
                        {
                            TMsgBox.showError(ex.Message);
                            new TLog(TConst.LogFileName) { PageName = this.Text, Message = txtCode.Text + ex.Message }.ErrorLog();
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg("入库数量必须为正数！");
                    numGoodNum.Focus();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        /// <summary>
        /// Selecting everything on entry lets typing replace the value, and the other Enter
        /// handlers do the same for their controls.
        /// </summary>
        private void numGoodNum_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(numGoodNum);
        }
        private void numBuyPrice_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // This is the same calculation as numGoodNum_ValueChanged, so changing either
                // input keeps the total current.
                numZongJia.Value = numBuyPrice.Value * numGoodNum.Value;
                if (TConst.TuihuoMark == tr.rTuihuoMark)
                {
                    numZongJia.Value = 0 - numZongJia.Value;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError("自动计算总价格出错！" + ex.Message);
            }
        }
        private void numBuyPrice_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(numBuyPrice);
        }
        private void numWeight_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(numWeight);
        }
        private void numSize_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(numSize);
        }
        private void btnPic_Click(object sender, EventArgs e)
        {
            try
            {
                // The loading screen is closed before ShowDialog so it does not stay over the
                // viewer. The finally block closes it again when no picture is returned or an
                // error occurs.
                TLoadingHelper.ShowLoadingScreen();
                string pic = TGoodPic.getPic(tg.rgGoodCode);
                // The picture arrives as Base64 text, and only a non-empty result is decoded,
                // deserialized and shown.
                if (pic != "")
                {
                    MemoryStream pics = new MemoryStream(Convert.FromBase64String(pic));
                    BinaryFormatter formatter = new BinaryFormatter();
                    // The binder limits which types the formatter will resolve. Data naming any
                    // other type throws, which ends in the catch below.
                    formatter.Binder = new ImageOnlyBinder();
                    System.Drawing.Image im = (System.Drawing.Image)formatter.Deserialize(pics);

                    frmGoodDPicView frm = new frmGoodDPicView();
                    frm.ShowInTaskbar = false;
                    frm.SetPic(im);
                    frm.SetProjectInfo(tpp);
                    TLoadingHelper.CloseForm();
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        // 只允许反序列化图片类型
        private sealed class ImageOnlyBinder : SerializationBinder
        {
            /// <summary>
            /// Matches on the full type name only and ignores assemblyName. Bitmap and Metafile
            /// resolve, and any other name throws SerializationException with the rejected name in
            /// the message.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(System.Drawing.Bitmap).FullName)
                    return typeof(System.Drawing.Bitmap);
                if (typeName == typeof(System.Drawing.Imaging.Metafile).FullName)
                    return typeof(System.Drawing.Imaging.Metafile);
                throw new SerializationException("不允许的图片数据类型：" + typeName);
            }
        }
    }
}
