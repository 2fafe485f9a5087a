/*
 * A dialog that adds or edits one goods line of a purchase receipt, or of a purchase return when
 * the receipt's mark equals TConst.TuihuoMark. The caller must call SetInfo before showing it,
 * because Load reads tr and tg straight away; SetUserInfo and SetProjectInfo replace the defaults
 * set in the constructor. Load copies receipt and goods fields into read-only boxes. ValueChanged
 * handlers on quantity, price and rate keep the read-only total at price × quantity × rate,
 * negated for returns. OK writes the inputs back into tg, then calls Add for a new line or Update
 * for an existing one and closes with DialogResult.OK.
 */
using System;
using System.IO;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;
using System.Drawing;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace JXC.Forms
{
    /// <summary>
    /// 采购入库数量变化
    /// </summary>
    public class frmRukuAddNum : Form
    {
        private System.ComponentModel.IContainer components;
        private GroupBox grpInfo;
        private Label lblDanWei;
        private Controls.DLenTextBox txtGoodName;
        private Label lblGoodName;
        private Controls.DLenTextBox txtDanWei;
        private Controls.DLenTextBox txtGoodType;
        private Label lblGoodType;
        private Controls.DLenTextBox txtDate;
        private Label lblDate;
        private Controls.DLenTextBox txtCode;
        private Label lblCode;
        private NumericUpDown numPrice;
        private Label lblPrice;
        private Label lblNum;
        private NumericUpDown numZongJia;
        private Label lblZongJia;
        private GroupBox grpButtons;
        private Button btnCancel;
        private Button btnOk;
        private NumericUpDown numNum;
        private Controls.DLenTextBox txtMemo;
        private Label lblMemo;
        private Label lblTip;
        private Controls.DLenTextBox txtGuiGe;
        private Label lblGuiGe;
        private Controls.DLenTextBox txtColor;
        private Label lblColor;
        private Controls.DLenTextBox txtSizeUnit;
        private Label lblSizeUnit;
        private Controls.DLenTextBox txtWeightUnit;
        private Label lblWeightUnit;
        private NumericUpDown numSize;
        private Label lblSize;
        private NumericUpDown numWeight;
        private Label lblWeight;
        private Controls.DLenTextBox txtHuoHao;
        private Label lblHuoHao;
        private Controls.DLenTextBox txtGoodCode;
        private Label lblGoodCode;
        private NumericUpDown numRate;
        private Label lblRate;
        private Button btnPic;
        private Controls.DLenTextBox txtBatchNo;
        private Label lblBatchNo;
        /// <summary>
        /// Shared settings singleton, passed to TFormUtil.SetFormSetting when the form loads.
        /// </summary>
        TConfigFile config;
        TRuku tr;
        TRukuGood tg;
        /// <summary>
        /// Quantity text captured from tg in SetInfo; on a return of a new line, btnOk_Click parses
        /// it as the stock figure to check against.
        /// </summary>
        string storageNum = "";
        /// <summary>
        /// Decides whether Load fills the inputs from tg or uses defaults, and whether OK calls Add
        /// or Update.
        /// </summary>
        bool isNewGood = false;
        /// <summary>
        /// When false, Load hides the price, total, rate and tip controls, but OK still saves their
        /// values.
        /// </summary>
        bool hasPrice = true;
        TUser userInfo;
        /// <summary>
        /// userInfo and project get empty defaults here, so OK can read username and ProjectCode
        /// even when their setters are never called.
        /// </summary>
        public frmRukuAddNum()
        {
            config = TConfigFile.Instance;
            userInfo = new TUser();
            project = new TProject();
            InitializeComponent();
        }
        /// <summary>
        /// 设置用户信息
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(TUser user)
        {
            userInfo = user;
        }
        /// <summary>
        /// Assigned in the constructor and replaced by SetProjectInfo; OK copies its ProjectCode
        /// into tg.
        /// </summary>
        TProject project;
        /// <summary>
        /// 设置项目信息
        /// </summary>
        /// <param name="_tp"></param>
        public void SetProjectInfo(TProject _tp)
        {
            project = _tp;
        }
        /// <summary>
        /// 设置入库单信息实体
        /// </summary>
        /// <param name="_tr"></param>
        /// <param name="_tg"></param>
        /// <param name="_isNew"></param>
        public void SetInfo(TRuku _tr, TRukuGood _tg, bool _isNew,bool _HasPrice)
        {
            this.tr = _tr;
            this.tg = _tg;
            // Taken before the dialog changes tg, so it keeps the incoming quantity; for example,
            // rgGoodNum 12 becomes "12".
            storageNum = tg.rgGoodNum.ToString();//获得库存值
            isNewGood = _isNew;
            this.hasPrice = _HasPrice;
        }
        private void frmRukuAddNum_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, config);
                this.Text = TConst.ProgramName + "：采购入库";
                this.AcceptButton = btnOk;
                this.CancelButton = btnCancel;
                numNum.Focus();
                // These widen the designer ranges (5,000,000 for inputs, ±100,000,000 for the
                // total). The total may go negative because returns store negated totals.
                numNum.Maximum = 10000000000;
                numNum.Minimum = 0;
                numPrice.Maximum = 10000000000;
                numPrice.Minimum = 0;
                numZongJia.Maximum = 10000000000;
                numZongJia.Minimum = -10000000000;

                numWeight.Minimum = 0;
                numWeight.Maximum = 10000000000;
                numWeight.Value = 0;
                numSize.Minimum = 0;
                numSize.Maximum = 10000000000;
                numSize.Value = 0;
                // Returns change the caption and tip label. A new return line also gets a default
                // memo.
                if (tr.rTuihuoMark == TConst.TuihuoMark)
                {
                    this.Text = TConst.ProgramName + "：采购退货";
                    lblTip.Text = "退货数量：";
                    if (isNewGood)
                    {
                        txtMemo.Text = "退货";
                    }
                }
                txtCode.Text = tr.rCode;
                txtDate.Text = tr.rDate;

                txtGoodCode.Text = tg.rgGoodCode;
                txtHuoHao.Text = tg.GoodHuoHao;
                txtDanWei.Text = tg.GoodDanWei;
                txtGoodName.Text = tg.GoodName;
                txtGoodType.Text = tg.GoodType;
                txtGuiGe.Text = tg.GoodGuiGe;
                txtSizeUnit.Text = tg.GoodSizeDanWei;
                txtWeightUnit.Text = tg.GoodWeightDanWei;
                txtColor.Text = tg.GoodColor;
                // Assigning Value raises ValueChanged, so this line and the assignments below each
                // recompute the total through the handlers. A value outside a control's Minimum or
                // Maximum throws, and the catch below shows that error.
                numPrice.Value = tg.rgGoodBuyPrice;
                if (!isNewGood)
                {
                    txtMemo.Text = tg.rgGoodMemo;
                    // Returns are stored with a negative quantity and shown as positive. For
                    // example, stored -5 displays 5, which numNum's minimum of 0 allows.
                    decimal num = tg.rgGoodNum;
                    if (tr.rTuihuoMark == TConst.TuihuoMark)
                    {
                        num = 0 - num;
                    }
                    numNum.Value = num;
                    numRate.Value = tg.Rate;
                    // Set after quantity and rate, so the stored total overwrites the totals the
                    // handlers just computed from them.
                    numZongJia.Value = tg.rgGoodZongJia;
                    numWeight.Value = tg.rgGoodWeight;
                    numSize.Value = tg.rgGoodSize;
                    txtBatchNo.Text = tg.BatchNo;
                }
                else
                {
                    // A new line starts at quantity 0 and rate 1, so the total is 0. Weight and
                    // size are still copied from tg.
                    numNum.Value = 0;
                    numRate.Value = 1;
                    numZongJia.Value = 0;
                    numWeight.Value = tg.rgGoodWeight;
                    numSize.Value= tg.rgGoodSize;
                }
                if (!hasPrice)
                {
                    lblZongJia.Visible = false;
                    lblPrice.Visible = false;
                    numPrice.Visible = false;
                    numZongJia.Visible = false;
                    lblTip.Visible = false;
                    lblRate.Visible = false;
                    numRate.Visible = false;
                }
                numNum.Focus();
                var c = numNum;
                // Selects the whole quantity text, so the first keystroke replaces it.
                numNum.Select(0, c.Text.Length);
            }
            catch (Exception ex)
            {
                // A load failure is shown and logged under the form caption; the form still opens
                // with whatever fields were filled before the error.
                TMsgBox.showError (ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// Despite its name, the designer wires this to numNum.ValueChanged. Example: price 2.5,
        /// quantity 4, rate 1 gives 10, or -10 on a return. If the product falls outside
        /// numZongJia's range, setting Value throws, the error is shown and the old total stays.
        /// </summary>
        private void NumericUpDown1_Leave(object sender, EventArgs e)
        {
            try
            {
                numZongJia.Value = numPrice.Value * numNum.Value * numRate.Value;
                if (TConst.TuihuoMark == tr.rTuihuoMark)
                {
                    numZongJia.Value = 0 - numZongJia.Value;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError("计算总价出错：" + ex.Message);
            }
        }
        /// <summary>
        /// Wired to numPrice.ValueChanged; same calculation as for quantity changes.
        /// </summary>
        private void NumericUpDown3_Leave(object sender, EventArgs e)
        {
            try
            {
                numZongJia.Value = numPrice.Value * numNum.Value*numRate.Value;
                if (TConst.TuihuoMark == tr.rTuihuoMark)
                {
                    numZongJia.Value = 0 - numZongJia.Value;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError("计算总价出错：" + ex.Message);
            }
        }
        private void numNum_KeyUp(object sender, KeyEventArgs e)
        {

        }
        private void numPrice_KeyUp(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// Closes without setting DialogResult, so a caller using ShowDialog gets Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The return branch stores a negative quantity and checks the return against
                // stock. The receipt branch requires a positive quantity.
                if (TConst.TuihuoMark == tr.rTuihuoMark)
                {
                    //填写退货单
                    string storage = "0";
                    // A new line uses the quantity captured by SetInfo; an existing line uses
                    // tg.GoodStorageNum. Either string goes through decimal.Parse below, and
                    // non-numeric text throws a FormatException caught by the inner catch.
                    if (isNewGood)
                    {
                        storage = storageNum;
                    }
                    else
                    {
                        storage = tg.GoodStorageNum;
                    }
                    // tg is overwritten before any check, so it already holds the new values even
                    // when the user is stopped by the zero check or declines a prompt.
                    tg.rgCode = tr.rCode;
                    tg.rgGoodDate = tr.rDate;
                    tg.rgGoodMemo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
                    tg.rgGoodBuyPrice = numPrice.Value;
                    tg.Rate = numRate.Value;
                    // The positive on-screen quantity is negated for storage. The total is copied
                    // as shown, because the handlers have already made it negative.
                    decimal _num = 0 - numNum.Value;
                    decimal _tempnum = _num;
                    tg.rgGoodNum = _num;
                    decimal _tempzongjia = numZongJia.Value;
                    tg.rgGoodZongJia = _tempzongjia;
                    tg.rgGoodIsOk = TConst.GoodIsNotOk;
                    tg.ProjectCode = project.ProjectCode;
                    tg.BatchNo = TUtil.ReplaceSQLSpecialChar(txtBatchNo.Text.Trim());
                    tg.rgGoodIsCaigou = TConst.GoodIsCaigou;
                    tg.UpdateDate = TDate.getNowDateTime();
                    tg.UpdateUser = userInfo.username;
                    tg.rgGoodWeight = numWeight.Value;
                    tg.rgGoodSize = numSize.Value;
                    try
                    {
                        // A zero return is rejected and focus goes back to quantity; the dialog
                        // stays open.
                        if (_num == 0)
                        {
                            TMsgBox .showMsg ("退货数量为0");
                            numNum.Focus();
                        }
                        else if ((_tempnum + decimal.Parse (storage)) < 0)
                        {
                            if (TMsgBox.showAskTip ("退货数量 大于 总数量，是否继续退货？") == DialogResult.Yes)
                            {
                                //判断是否是新产品，做添加还是修改操作
                                if (isNewGood)
                                {
                                    // Exists checks whether this receipt code already has a line
                                    // with this goods code; the user can cancel or go on and add a
                                    // second one.
                                    TRukuGoodsManage b = new TRukuGoodsManage ();
                                    if (b.Exists (tg.rgCode, tg.rgGoodCode))
                                    {
                                        if (TMsgBox.showAskTip("当前入库单中配件存在，是否确定添加？") != DialogResult.Yes)
                                        {
                                            return;
                                        }
                                    }
                                    tg.Add();
                                    this.DialogResult = DialogResult.OK;
                                    this.Close();
                                }
                                else
                                {
                                    // For an existing line, the over-return confirmation is the
                                    // only check before the update.
                                    tg.Update();
                                    this.DialogResult = DialogResult.OK;
                                    this.Close();
                                }
                            }
                        }
                        else
                        {
                            //判断是否是新产品，做添加还是修改操作
                            if (isNewGood)
                            {
                                TRukuGoodsManage b = new TRukuGoodsManage();
                                if (b.Exists(tg.rgCode, tg.rgGoodCode))
                                {
                                    if (TMsgBox.showAskTip("当前入库单中配件存在，是否确定添加？") != DialogResult.Yes)
                                    {
                                        return;
                                    }
                                }
                                tg.Add();
                                this.DialogResult = DialogResult.OK;
                                this.Close();
                            }
                            else
                            {
                                tg.Update();
                                this.DialogResult = DialogResult.OK;
                                this.Close();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Save errors are shown and logged with the receipt code in front of the
                        // message, and the dialog stays open.
                        TMsgBox.showError(ex.Message);
                        TLog log = new TLog(TConst.LogFileName);
                        log.PageName = this.Text;
                        log.Message = txtCode.Text + ex.Message;
                        log.ErrorLog();
                    }
                }
                else
                {
                    // A receipt needs quantity above 0 and a price of at least 0. Otherwise the
                    // user is told and no field of tg changes.
                    if (numNum.Value <= 0 || numPrice.Value < 0)
                    {
                        TMsgBox.showMsg ("入库数量不能小于或等于0，或采购价格不能为负值！");
                        numNum.Focus();
                    }
                    else
                    {
                        tg.rgCode = tr.rCode;
                        tg.rgGoodDate = tr.rDate;
                        tg.rgGoodMemo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
                        tg.rgGoodBuyPrice = numPrice.Value;
                        tg.Rate = numRate.Value;
                        // Receipt quantity and total are stored as entered, both positive.
                        tg.rgGoodNum = numNum.Value;
                        tg.rgGoodZongJia = numZongJia.Value;
                        tg.rgGoodIsOk = TConst.GoodIsNotOk;
                        tg.rgGoodWeight = numWeight.Value;
                        tg.rgGoodSize = numSize.Value;
                        tg.BatchNo = TUtil.ReplaceSQLSpecialChar(txtBatchNo.Text.Trim());
                        tg.ProjectCode = project.ProjectCode;
                               tg.rgGoodIsCaigou = TConst.GoodIsCaigou;
                        tg.UpdateDate = TDate.getNowDateTime();
                        tg.UpdateUser = userInfo.username;
                        //判断是否是新产品，做添加还是修改操作
                        try
                        {
                            if (isNewGood)
                            {
                                TRukuGoodsManage b = new TRukuGoodsManage();
                                // Same duplicate-goods prompt as the return branch; declining
                                // returns without saving.
                                if (b.Exists(tg.rgCode, tg.rgGoodCode))
                                {
                                    if (TMsgBox.showAskTip("当前入库单中配件存在，是否确定添加？") != DialogResult.Yes)
                                    {
                                        return;
                                    }
                                }
                                tg.Add();
                                this.DialogResult = DialogResult.OK;
                                this.Close();
                            }
                            else
                            {
                                tg.Update();
                                this.DialogResult = DialogResult.OK;
                                this.Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            TMsgBox.showError(ex.Message);
                            TLog log = new TLog(TConst.LogFileName);
                            log.PageName = this.Text;
                            log.Message = txtCode.Text + ex.Message;
                            log.ErrorLog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches anything thrown before or outside the inner save blocks, such as
                // failures while copying the inputs into tg.
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// Entering any of these numeric inputs selects all its text, so typing replaces the value
        /// instead of adding to it.
        /// </summary>
        private void numNum_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(numNum);
        }
        private void numPrice_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(numPrice);
        }
        private void numWeight_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(numWeight);
        }
        private void numSize_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(numSize);
        }
        /// <summary>
        /// Rate is the third factor of the total; together with the quantity and price handlers,
        /// any of the three inputs changing recomputes it.
        /// </summary>
        private void numRate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                numZongJia.Value = numPrice.Value * numNum.Value*numRate.Value;
                if (TConst.TuihuoMark == tr.rTuihuoMark)
                {
                    numZongJia.Value = 0 - numZongJia.Value;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError("计算总价出错：" + ex.Message);
            }
        }
        private void numRate_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(numRate);
        }
        /// <summary>
        /// Shows the goods picture when one exists. getPic returns base64 text that holds a
        /// binary-serialized image; when it returns an empty string, no viewer opens.
        /// </summary>
        private void btnPic_Click(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                string pic = TGoodPic.getPic (tg.rgGoodCode);
                if (pic != "")
                {
                    //解码base64字符串
                    var ms1 = new MemoryStream(Convert.FromBase64String(pic));
                    //反序列化图片
                    BinaryFormatter bf = new BinaryFormatter();
                    // The binder limits which type the stream may produce. Any other type name
                    // throws a SerializationException, which the catch below reports and logs.
                    bf.Binder = new PicBinder();
                    Image _image = (Image)bf.Deserialize(ms1);
                    frmGoodDPicView fr = new frmGoodDPicView()
                    { ShowInTaskbar = false };
                    fr.SetPic(_image);
                    fr.SetProjectInfo(project);
                    // The loading screen is closed before the modal viewer opens so it does not
                    // stay up behind it; the finally block calls CloseForm again on every path.
                    TLoadingHelper.CloseForm();
                    fr.ShowDialog();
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
            /// Only the type name is compared, and assemblyName is ignored; a match for
            /// System.Drawing.Bitmap binds to Bitmap, and any other name is refused.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(Bitmap).FullName)
                {
                    return typeof(Bitmap);
                }
                throw new SerializationException("不支持的图片类型：" + typeName);
            }
        }
        /// <summary>
        /// Disposes the designer container, if one exists, before the base form cleans up its own
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. numNum and numPrice ValueChanged go to the two handlers named Leave,
        /// and numRate to its own handler. numZongJia is read-only with no tab stop, so the
        /// handlers are the only way it changes. The ranges set here are widened later in Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRukuAddNum));
            this.grpInfo = new System.Windows.Forms.GroupBox();
            this.txtBatchNo = new JXC.Controls.DLenTextBox();
            this.lblBatchNo = new System.Windows.Forms.Label();
            this.numRate = new System.Windows.Forms.NumericUpDown();
            this.lblRate = new System.Windows.Forms.Label();
            this.txtHuoHao = new JXC.Controls.DLenTextBox();
            this.lblHuoHao = new System.Windows.Forms.Label();
            this.txtGoodCode = new JXC.Controls.DLenTextBox();
            this.lblGoodCode = new System.Windows.Forms.Label();
            this.txtSizeUnit = new JXC.Controls.DLenTextBox();
            this.lblSizeUnit = new System.Windows.Forms.Label();
            this.txtWeightUnit = new JXC.Controls.DLenTextBox();
            this.lblWeightUnit = new System.Windows.Forms.Label();
            this.numSize = new System.Windows.Forms.NumericUpDown();
            this.lblSize = new System.Windows.Forms.Label();
            this.numWeight = new System.Windows.Forms.NumericUpDown();
            this.lblWeight = new System.Windows.Forms.Label();
            this.txtColor = new JXC.Controls.DLenTextBox();
            this.lblColor = new System.Windows.Forms.Label();
            this.txtGuiGe = new JXC.Controls.DLenTextBox();
            this.lblGuiGe = new System.Windows.Forms.Label();
            this.txtMemo = new JXC.Controls.DLenTextBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.numNum = new System.Windows.Forms.NumericUpDown();
            this.numZongJia = new System.Windows.Forms.NumericUpDown();
            this.lblZongJia = new System.Windows.Forms.Label();
            this.numPrice = new System.Windows.Forms.NumericUpDown();
            this.lblPrice = new System.Windows.Forms.Label();
            this.txtDanWei = new JXC.Controls.DLenTextBox();
            this.lblNum = new System.Windows.Forms.Label();
            this.lblDanWei = new System.Windows.Forms.Label();
            this.txtGoodName = new JXC.Controls.DLenTextBox();
            this.lblGoodName = new System.Windows.Forms.Label();
            this.txtGoodType = new JXC.Controls.DLenTextBox();
            this.lblGoodType = new System.Windows.Forms.Label();
            this.txtDate = new JXC.Controls.DLenTextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.txtCode = new JXC.Controls.DLenTextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.grpButtons = new System.Windows.Forms.GroupBox();
            this.btnPic = new System.Windows.Forms.Button();
            this.lblTip = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.grpInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numZongJia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).BeginInit();
            this.grpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpInfo
            // 
            this.grpInfo.Controls.Add(this.txtBatchNo);
            this.grpInfo.Controls.Add(this.lblBatchNo);
            this.grpInfo.Controls.Add(this.numRate);
            this.grpInfo.Controls.Add(this.lblRate);
            this.grpInfo.Controls.Add(this.txtHuoHao);
            this.grpInfo.Controls.Add(this.lblHuoHao);
            this.grpInfo.Controls.Add(this.txtGoodCode);
            this.grpInfo.Controls.Add(this.lblGoodCode);
            this.grpInfo.Controls.Add(this.txtSizeUnit);
            this.grpInfo.Controls.Add(this.lblSizeUnit);
            this.grpInfo.Controls.Add(this.txtWeightUnit);
            this.grpInfo.Controls.Add(this.lblWeightUnit);
            this.grpInfo.Controls.Add(this.numSize);
            this.grpInfo.Controls.Add(this.lblSize);
            this.grpInfo.Controls.Add(this.numWeight);
            this.grpInfo.Controls.Add(this.lblWeight);
            this.grpInfo.Controls.Add(this.txtColor);
            this.grpInfo.Controls.Add(this.lblColor);
            this.grpInfo.Controls.Add(this.txtGuiGe);
            this.grpInfo.Controls.Add(this.lblGuiGe);
            this.grpInfo.Controls.Add(this.txtMemo);
            this.grpInfo.Controls.Add(this.lblMemo);
            this.grpInfo.Controls.Add(this.numNum);
            this.grpInfo.Controls.Add(this.numZongJia);
            this.grpInfo.Controls.Add(this.lblZongJia);
            this.grpInfo.Controls.Add(this.numPrice);
            this.grpInfo.Controls.Add(this.lblPrice);
            this.grpInfo.Controls.Add(this.txtDanWei);
            this.grpInfo.Controls.Add(this.lblNum);
            this.grpInfo.Controls.Add(this.lblDanWei);
            this.grpInfo.Controls.Add(this.txtGoodName);
            this.grpInfo.Controls.Add(this.lblGoodName);
            this.grpInfo.Controls.Add(this.txtGoodType);
            this.grpInfo.Controls.Add(this.lblGoodType);
            this.grpInfo.Controls.Add(this.txtDate);
            this.grpInfo.Controls.Add(this.lblDate);
            this.grpInfo.Controls.Add(this.txtCode);
            this.grpInfo.Controls.Add(this.lblCode);
            this.grpInfo.Location = new System.Drawing.Point(12, 9);
            this.grpInfo.Name = "grpInfo";
            this.grpInfo.Size = new System.Drawing.Size(592, 242);
            this.grpInfo.TabIndex = 0;
            this.grpInfo.TabStop = false;
            this.grpInfo.Text = "";
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.Location = new System.Drawing.Point(75, 183);
            this.txtBatchNo.MaxLength = 64;
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.Size = new System.Drawing.Size(240, 21);
            this.txtBatchNo.TabIndex = 5;
            // 
            // lblBatchNo
            // 
            this.lblBatchNo.AutoSize = true;
            this.lblBatchNo.Location = new System.Drawing.Point(12, 189);
            this.lblBatchNo.Name = "lblBatchNo";
            this.lblBatchNo.Size = new System.Drawing.Size(65, 12);
            this.lblBatchNo.TabIndex = 53;
            this.lblBatchNo.Text = "";
            // 
            // numRate
            // 
            this.numRate.DecimalPlaces = 3;
            this.numRate.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numRate.Location = new System.Drawing.Point(444, 117);
            this.numRate.Name = "numRate";
            this.numRate.Size = new System.Drawing.Size(142, 21);
            this.numRate.TabIndex = 2;
            this.numRate.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numRate.ValueChanged += new System.EventHandler(this.numRate_ValueChanged);
            this.numRate.Enter += new System.EventHandler(this.numRate_Enter);
            // 
            // lblRate
            // 
            this.lblRate.AutoSize = true;
            this.lblRate.Location = new System.Drawing.Point(380, 123);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(65, 12);
            this.lblRate.TabIndex = 51;
            this.lblRate.Text = "";
            // 
            // txtHuoHao
            // 
            this.txtHuoHao.BackColor = System.Drawing.Color.White;
            this.txtHuoHao.Location = new System.Drawing.Point(75, 51);
            this.txtHuoHao.Name = "txtHuoHao";
            this.txtHuoHao.ReadOnly = true;
            this.txtHuoHao.Size = new System.Drawing.Size(132, 21);
            this.txtHuoHao.TabIndex = 47;
            this.txtHuoHao.TabStop = false;
            // 
            // lblHuoHao
            // 
            this.lblHuoHao.AutoSize = true;
            this.lblHuoHao.Location = new System.Drawing.Point(13, 57);
            this.lblHuoHao.Name = "lblHuoHao";
            this.lblHuoHao.Size = new System.Drawing.Size(65, 12);
            this.lblHuoHao.TabIndex = 46;
            this.lblHuoHao.Text = "";
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.BackColor = System.Drawing.Color.White;
            this.txtGoodCode.Location = new System.Drawing.Point(444, 19);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.ReadOnly = true;
            this.txtGoodCode.Size = new System.Drawing.Size(142, 21);
            this.txtGoodCode.TabIndex = 45;
            this.txtGoodCode.TabStop = false;
            // 
            // lblGoodCode
            // 
            this.lblGoodCode.AutoSize = true;
            this.lblGoodCode.Location = new System.Drawing.Point(382, 25);
            this.lblGoodCode.Name = "lblGoodCode";
            this.lblGoodCode.Size = new System.Drawing.Size(65, 12);
            this.lblGoodCode.TabIndex = 44;
            this.lblGoodCode.Text = "";
            // 
            // txtSizeUnit
            // 
            this.txtSizeUnit.BackColor = System.Drawing.Color.White;
            this.txtSizeUnit.Location = new System.Drawing.Point(520, 151);
            this.txtSizeUnit.Name = "txtSizeUnit";
            this.txtSizeUnit.ReadOnly = true;
            this.txtSizeUnit.Size = new System.Drawing.Size(66, 21);
            this.txtSizeUnit.TabIndex = 43;
            this.txtSizeUnit.TabStop = false;
            // 
            // lblSizeUnit
            // 
            this.lblSizeUnit.AutoSize = true;
            this.lblSizeUnit.Location = new System.Drawing.Point(485, 157);
            this.lblSizeUnit.Name = "lblSizeUnit";
            this.lblSizeUnit.Size = new System.Drawing.Size(41, 12);
            this.lblSizeUnit.TabIndex = 42;
            this.lblSizeUnit.Text = "";
            // 
            // txtWeightUnit
            // 
            this.txtWeightUnit.BackColor = System.Drawing.Color.White;
            this.txtWeightUnit.Location = new System.Drawing.Point(237, 151);
            this.txtWeightUnit.Name = "txtWeightUnit";
            this.txtWeightUnit.ReadOnly = true;
            this.txtWeightUnit.Size = new System.Drawing.Size(78, 21);
            this.txtWeightUnit.TabIndex = 41;
            this.txtWeightUnit.TabStop = false;
            // 
            // lblWeightUnit
            // 
            this.lblWeightUnit.AutoSize = true;
            this.lblWeightUnit.Location = new System.Drawing.Point(202, 157);
            this.lblWeightUnit.Name = "lblWeightUnit";
            this.lblWeightUnit.Size = new System.Drawing.Size(41, 12);
            this.lblWeightUnit.TabIndex = 40;
            this.lblWeightUnit.Text = "";
            // 
            // numSize
            // 
            this.numSize.DecimalPlaces = 3;
            this.numSize.Location = new System.Drawing.Point(383, 151);
            this.numSize.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
            this.numSize.Name = "numSize";
            this.numSize.Size = new System.Drawing.Size(96, 21);
            this.numSize.TabIndex = 4;
            this.numSize.Enter += new System.EventHandler(this.numSize_Enter);
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = true;
            this.lblSize.Location = new System.Drawing.Point(321, 157);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(65, 12);
            this.lblSize.TabIndex = 39;
            this.lblSize.Text = "";
            // 
            // numWeight
            // 
            this.numWeight.DecimalPlaces = 3;
            this.numWeight.Location = new System.Drawing.Point(75, 151);
            this.numWeight.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
            this.numWeight.Name = "numWeight";
            this.numWeight.Size = new System.Drawing.Size(118, 21);
            this.numWeight.TabIndex = 3;
            this.numWeight.Enter += new System.EventHandler(this.numWeight_Enter);
            // 
            // lblWeight
            // 
            this.lblWeight.AutoSize = true;
            this.lblWeight.Location = new System.Drawing.Point(13, 157);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new System.Drawing.Size(65, 12);
            this.lblWeight.TabIndex = 38;
            this.lblWeight.Text = "";
            // 
            // txtColor
            // 
            this.txtColor.BackColor = System.Drawing.Color.White;
            this.txtColor.Location = new System.Drawing.Point(444, 84);
            this.txtColor.Name = "txtColor";
            this.txtColor.ReadOnly = true;
            this.txtColor.Size = new System.Drawing.Size(142, 21);
            this.txtColor.TabIndex = 29;
            this.txtColor.TabStop = false;
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.Location = new System.Drawing.Point(380, 90);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(65, 12);
            this.lblColor.TabIndex = 28;
            this.lblColor.Text = "";
            // 
            // txtGuiGe
            // 
            this.txtGuiGe.BackColor = System.Drawing.Color.White;
            this.txtGuiGe.Location = new System.Drawing.Point(271, 84);
            this.txtGuiGe.Name = "txtGuiGe";
            this.txtGuiGe.ReadOnly = true;
            this.txtGuiGe.Size = new System.Drawing.Size(107, 21);
            this.txtGuiGe.TabIndex = 21;
            this.txtGuiGe.TabStop = false;
            // 
            // lblGuiGe
            // 
            this.lblGuiGe.AutoSize = true;
            this.lblGuiGe.Location = new System.Drawing.Point(209, 90);
            this.lblGuiGe.Name = "lblGuiGe";
            this.lblGuiGe.Size = new System.Drawing.Size(65, 12);
            this.lblGuiGe.TabIndex = 20;
            this.lblGuiGe.Text = "";
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(75, 213);
            this.txtMemo.MaxLength = 128;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(511, 21);
            this.txtMemo.TabIndex = 5;
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(12, 220);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(65, 12);
            this.lblMemo.TabIndex = 19;
            this.lblMemo.Text = "";
            // 
            // numNum
            // 
            this.numNum.DecimalPlaces = 3;
            this.numNum.Location = new System.Drawing.Point(75, 117);
            this.numNum.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
            this.numNum.Name = "numNum";
            this.numNum.Size = new System.Drawing.Size(132, 21);
            this.numNum.TabIndex = 1;
            this.numNum.ValueChanged += new System.EventHandler(this.NumericUpDown1_Leave);
            this.numNum.Enter += new System.EventHandler(this.numNum_Enter);
            this.numNum.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numNum_KeyUp);
            // 
            // numZongJia
            // 
            this.numZongJia.BackColor = System.Drawing.Color.White;
            this.numZongJia.DecimalPlaces = 3;
            this.numZongJia.Location = new System.Drawing.Point(383, 182);
            this.numZongJia.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.numZongJia.Minimum = new decimal(new int[] { 100000000, 0, 0, -2147483648 });
            this.numZongJia.Name = "numZongJia";
            this.numZongJia.ReadOnly = true;
            this.numZongJia.Size = new System.Drawing.Size(203, 21);
            this.numZongJia.TabIndex = 13;
            this.numZongJia.TabStop = false;
            // 
            // lblZongJia
            // 
            this.lblZongJia.AutoSize = true;
            this.lblZongJia.Location = new System.Drawing.Point(321, 188);
            this.lblZongJia.Name = "lblZongJia";
            this.lblZongJia.Size = new System.Drawing.Size(65, 12);
            this.lblZongJia.TabIndex = 18;
            this.lblZongJia.Text = "";
            // 
            // numPrice
            // 
            this.numPrice.DecimalPlaces = 3;
            this.numPrice.Location = new System.Drawing.Point(271, 117);
            this.numPrice.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
            this.numPrice.Name = "numPrice";
            this.numPrice.Size = new System.Drawing.Size(107, 21);
            this.numPrice.TabIndex = 2;
            this.numPrice.ValueChanged += new System.EventHandler(this.NumericUpDown3_Leave);
            this.numPrice.Enter += new System.EventHandler(this.numPrice_Enter);
            this.numPrice.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numPrice_KeyUp);
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new System.Drawing.Point(210, 123);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(65, 12);
            this.lblPrice.TabIndex = 16;
            this.lblPrice.Text = "";
            // 
            // txtDanWei
            // 
            this.txtDanWei.BackColor = System.Drawing.Color.White;
            this.txtDanWei.Location = new System.Drawing.Point(445, 51);
            this.txtDanWei.Name = "txtDanWei";
            this.txtDanWei.ReadOnly = true;
            this.txtDanWei.Size = new System.Drawing.Size(141, 21);
            this.txtDanWei.TabIndex = 12;
            this.txtDanWei.TabStop = false;
            // 
            // lblNum
            // 
            this.lblNum.AutoSize = true;
            this.lblNum.Location = new System.Drawing.Point(13, 123);
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new System.Drawing.Size(65, 12);
            this.lblNum.TabIndex = 14;
            this.lblNum.Text = "";
            // 
            // lblDanWei
            // 
            this.lblDanWei.AutoSize = true;
            this.lblDanWei.Location = new System.Drawing.Point(381, 57);
            this.lblDanWei.Name = "lblDanWei";
            this.lblDanWei.Size = new System.Drawing.Size(65, 12);
            this.lblDanWei.TabIndex = 11;
            this.lblDanWei.Text = "";
            // 
            // txtGoodName
            // 
            this.txtGoodName.BackColor = System.Drawing.Color.White;
            this.txtGoodName.Location = new System.Drawing.Point(271, 51);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.ReadOnly = true;
            this.txtGoodName.Size = new System.Drawing.Size(107, 21);
            this.txtGoodName.TabIndex = 10;
            this.txtGoodName.TabStop = false;
            // 
            // lblGoodName
            // 
            this.lblGoodName.AutoSize = true;
            this.lblGoodName.Location = new System.Drawing.Point(210, 57);
            this.lblGoodName.Name = "lblGoodName";
            this.lblGoodName.Size = new System.Drawing.Size(65, 12);
            this.lblGoodName.TabIndex = 10;
            this.lblGoodName.Text = "";
            // 
            // txtGoodType
            // 
            this.txtGoodType.BackColor = System.Drawing.Color.White;
            this.txtGoodType.Location = new System.Drawing.Point(75, 84);
            this.txtGoodType.Name = "txtGoodType";
            this.txtGoodType.ReadOnly = true;
            this.txtGoodType.Size = new System.Drawing.Size(132, 21);
            this.txtGoodType.TabIndex = 11;
            this.txtGoodType.TabStop = false;
            // 
            // lblGoodType
            // 
            this.lblGoodType.AutoSize = true;
            this.lblGoodType.Location = new System.Drawing.Point(13, 90);
            this.lblGoodType.Name = "lblGoodType";
            this.lblGoodType.Size = new System.Drawing.Size(65, 12);
            this.lblGoodType.TabIndex = 6;
            this.lblGoodType.Text = "";
            // 
            // txtDate
            // 
            this.txtDate.BackColor = System.Drawing.Color.White;
            this.txtDate.Location = new System.Drawing.Point(271, 19);
            this.txtDate.Name = "txtDate";
            this.txtDate.ReadOnly = true;
            this.txtDate.Size = new System.Drawing.Size(107, 21);
            this.txtDate.TabIndex = 8;
            this.txtDate.TabStop = false;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(210, 25);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(65, 12);
            this.lblDate.TabIndex = 2;
            this.lblDate.Text = "";
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.White;
            this.txtCode.Location = new System.Drawing.Point(75, 19);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(132, 21);
            this.txtCode.TabIndex = 7;
            this.txtCode.TabStop = false;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(12, 25);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(65, 12);
            this.lblCode.TabIndex = 0;
            this.lblCode.Text = "";
            // 
            // grpButtons
            // 
            this.grpButtons.Controls.Add(this.btnPic);
            this.grpButtons.Controls.Add(this.lblTip);
            this.grpButtons.Controls.Add(this.btnCancel);
            this.grpButtons.Controls.Add(this.btnOk);
            this.grpButtons.Location = new System.Drawing.Point(12, 253);
            this.grpButtons.Name = "grpButtons";
            this.grpButtons.Size = new System.Drawing.Size(592, 42);
            this.grpButtons.TabIndex = 1;
            this.grpButtons.TabStop = false;
            // 
            // btnPic
            // 
            this.btnPic.BackColor = System.Drawing.SystemColors.Control;
            this.btnPic.FlatAppearance.BorderSize = 0;
            this.btnPic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPic.Location = new System.Drawing.Point(359, 13);
            this.btnPic.Name = "btnPic";
            this.btnPic.Size = new System.Drawing.Size(75, 23);
            this.btnPic.TabIndex = 10;
            this.btnPic.Text = "";
            this.btnPic.UseVisualStyleBackColor = false;
            this.btnPic.Click += new System.EventHandler(this.btnPic_Click);
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.ForeColor = System.Drawing.Color.Red;
            this.lblTip.Location = new System.Drawing.Point(7, 18);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(0, 12);
            this.lblTip.TabIndex = 6;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Image = global::JXC.Properties.Resources.cancel;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(516, 13);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Image = global::JXC.Properties.Resources.ok;
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.Location = new System.Drawing.Point(440, 13);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(70, 23);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = "";
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmRukuAddNum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(616, 303);
            this.Controls.Add(this.grpButtons);
            this.Controls.Add(this.grpInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRukuAddNum";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmRukuAddNum";
            this.Load += new System.EventHandler(this.frmRukuAddNum_Load);
            this.grpInfo.ResumeLayout(false);
            this.grpInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numZongJia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).EndInit();
            this.grpButtons.ResumeLayout(false);
            this.grpButtons.PerformLayout();
            this.ResumeLayout(false);
        }
    }

}
