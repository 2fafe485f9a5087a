/*
 * A modal dialog for entering the quantity of one TOtherRukuGood line on a TOtherRuku document. It
 * is used both to add and to edit a line. When rTuihuoMark equals TConst.TuihuoMark, the line is a
 * return and its quantity and total are stored negated. The caller runs SetInfo, and optionally
 * SetUserInfo and SetProjectInfo, before showing the form; Load then copies the header and good
 * fields into read-only boxes and seeds the numeric inputs. Quantity or price edits recompute the
 * total, and OK validates, checks stock for returns, writes back into TRukuGood and calls Update
 * or Add, closing with DialogResult.OK on success.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Controls;
using JXC.Models;

namespace JXC.Forms
{
    public class frmOtherRukuAddNum : Form
    {
        private TConfigFile Config;
        /// <summary>
        /// Document header. Its rCode and rDate are copied into the line on OK, and its rTuihuoMark
        /// selects the return behaviour in Load, both total handlers and OK.
        /// </summary>
        private TOtherRuku TRuku;
        /// <summary>
        /// The line being shown; btnOK_Click writes the edited values into it before calling Update
        /// or Add.
        /// </summary>
        private TOtherRukuGood TRukuGood;
        /// <summary>
        /// Text snapshot of rgGoodNum taken by SetInfo; for new return lines, OK parses it as the
        /// available stock figure.
        /// </summary>
        private string InitGoodNum;
        /// <summary>
        /// Chooses between Update and a duplicate-checked Add on OK, and whether Load shows the
        /// stored quantity and total or zeros.
        /// </summary>
        private bool IsNew;
        /// <summary>
        /// When false, Load hides the price and total controls, but OK still writes their values.
        /// </summary>
        private bool HasPrice;
        /// <summary>
        /// Default instances from the constructor, replaced through SetUserInfo and SetProjectInfo;
        /// OK reads username and ProjectCode from them.
        /// </summary>
        private TUser TUser;
        private TProject TProject;

        private IContainer components;
        private GroupBox grpGoodInfo;
        private Label lblDanWei;
        private DLenTextBox txtGoodName;
        private Label lblGoodName;
        private DLenTextBox txtDanWei;
        private DLenTextBox txtGoodType;
        private Label lblGoodType;
        private DLenTextBox txtGoodCode;
        private Label lblGoodCode;
        private DLenTextBox txtDate;
        private Label lblDate;
        private DLenTextBox txtCode;
        private Label lblCode;
        private Label lblNum;
        private GroupBox grpButtons;
        private Button btnCancel;
        private Button btnOK;
        private NumericUpDown numGoodNum;
        private DLenTextBox txtMemo;
        private Label lblMemo;
        private Label lblTip;
        private DLenTextBox txtGuiGe;
        private Label lblGuiGe;
        private NumericUpDown numBuyPrice;
        private Label lblBuyPrice;
        private NumericUpDown numZongJia;
        private Label lblZongJia;
        private DLenTextBox txtColor;
        private Label lblColor;
        private DLenTextBox txtSizeDanWei;
        private Label lblSizeDanWei;
        private DLenTextBox txtWeightDanWei;
        private Label lblWeightDanWei;
        private NumericUpDown numSize;
        private Label lblSize;
        private NumericUpDown numWeight;
        private Label lblWeight;
        private DLenTextBox txtHuoHao;
        private Label lblHuoHao;
        private Button btnGoodPic;

        public frmOtherRukuAddNum()
        {
            this.InitializeComponent();
            this.Config = TConfigFile.Instance;
            this.TUser = new TUser();
            this.TProject = new TProject();
        }

        /// <summary>
        /// Must run before the form is shown, because Load and both ValueChanged handlers
        /// dereference TRuku and TRukuGood. This method also reads _tg.rgGoodNum at once, so a null
        /// _tg throws here.
        /// </summary>
        public void SetInfo(TOtherRuku _tr, TOtherRukuGood _tg, bool _isNew, bool _HasPrice)
        {
            this.TRuku = _tr;
            this.TRukuGood = _tg;
            this.InitGoodNum = this.TRukuGood.rgGoodNum.ToString();
            this.IsNew = _isNew;
            this.HasPrice = _HasPrice;
        }

        public void SetUserInfo(TUser user)
        {
            this.TUser = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            this.TProject = _tp;
        }

        private void frmOtherRukuAddNum_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = TConst.ProgramName + "——商品剔除";
                base.AcceptButton = this.btnOK;
                base.CancelButton = this.btnCancel;
                // These ranges replace the designer's 5000000 maximum. Only numZongJia allows
                // negatives, because return totals are negated.
                this.numGoodNum.Maximum = 10000000000m;
                this.numGoodNum.Minimum = 0m;
                this.numBuyPrice.Minimum = 0m;
                this.numBuyPrice.Maximum = 10000000000m;
                this.numZongJia.Minimum = -10000000000m;
                this.numZongJia.Maximum = 10000000000m;
                this.numZongJia.Value = 0m;
                this.numWeight.Minimum = 0m;
                this.numWeight.Maximum = 10000000000m;
                this.numWeight.Value = 0m;
                this.numSize.Minimum = 0m;
                this.numSize.Maximum = 10000000000m;
                this.numSize.Value = 0m;
                if (this.TRuku.rTuihuoMark == TConst.TuihuoMark)
                {
                    this.Text = TConst.ProgramName + "——商品退库";
                    this.lblTip.Text = "退库数量";
                    if (this.IsNew)
                    {
                        this.txtMemo.Text = "";
                    }
                }
                this.txtCode.Text = this.TRuku.rCode;
                this.txtDate.Text = this.TRuku.rDate;
                this.txtGoodCode.Text = this.TRukuGood.rgGoodCode;
                this.txtHuoHao.Text = this.TRukuGood.GoodHuoHao;
                this.txtDanWei.Text = this.TRukuGood.GoodDanWei;
                this.txtGoodName.Text = this.TRukuGood.GoodName;
                this.txtGoodType.Text = this.TRukuGood.GoodType;
                this.txtGuiGe.Text = this.TRukuGood.GoodGuiGe;
                this.txtSizeDanWei.Text = this.TRukuGood.GoodSizeDanWei;
                this.txtWeightDanWei.Text = this.TRukuGood.GoodWeightDanWei;
                this.txtColor.Text = this.TRukuGood.GoodColor;
                this.txtMemo.Text = "";
                // Setting the price fires numBuyPrice_ValueChanged, and the quantity assignment
                // below fires numGoodNum_ValueChanged; each overwrites numZongJia with price times
                // quantity.
                this.numBuyPrice.Value = this.TRukuGood.rgGoodBuyPrice;
                if (!this.IsNew)
                {
                    this.txtMemo.Text = this.TRukuGood.rgGoodMemo;
                    decimal value = this.TRukuGood.rgGoodNum;
                    decimal value2 = this.TRukuGood.rgGoodZongJia;
                    // Stored return quantities are negative, so they are flipped for display: a
                    // stored -3 shows as 3, which also fits numGoodNum's zero minimum.
                    if (this.TRuku.rTuihuoMark == TConst.TuihuoMark)
                    {
                        value = -value;
                    }
                    this.numGoodNum.Value = value;
                    // Assigned after the quantity so the stored total replaces the one the
                    // ValueChanged handler just computed.
                    this.numZongJia.Value = value2;
                    this.numWeight.Value = this.TRukuGood.rgGoodWeight;
                    this.numSize.Value = this.TRukuGood.rgGoodSize;
                }
                else
                {
                    // New lines start at zero quantity and total, while weight and size still come
                    // from the good.
                    this.numGoodNum.Value = 0m;
                    this.numZongJia.Value = 0m;
                    this.numWeight.Value = this.TRukuGood.rgGoodWeight;
                    this.numSize.Value = this.TRukuGood.rgGoodSize;
                }
                if (!this.HasPrice)
                {
                    this.lblZongJia.Visible = false;
                    this.lblBuyPrice.Visible = false;
                    this.numBuyPrice.Visible = false;
                    this.numZongJia.Visible = false;
                    this.lblTip.Visible = false;
                }
                // Focusing the quantity and selecting its text lets typing replace the value at
                // once.
                this.numGoodNum.Focus();
                this.numGoodNum.Select(0, this.numGoodNum.Text.Length);
            }
            catch (Exception ex)
            {
                // A loading error is shown and logged under the current form title, and the form
                // stays open.
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// The total is unit price times quantity, negated for returns: price 2.5 and quantity 4
        /// give 10, or -10 for a return. A product outside numZongJia's range makes the Value
        /// setter throw, and that is reported here instead of leaving the event.
        /// </summary>
        private void numGoodNum_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.numZongJia.Value = this.numBuyPrice.Value * this.numGoodNum.Value;
                if (TConst.TuihuoMark == this.TRuku.rTuihuoMark)
                {
                    this.numZongJia.Value = 0m - this.numZongJia.Value;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError("计算总价时出现错误，" + ex.Message);
            }
        }

        private void numGoodNum_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Validates and saves the line. Only a quantity above zero is accepted; since numGoodNum's
        /// minimum is 0, only zero is rejected, and focus then returns to the quantity.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.numGoodNum.Value > 0m)
                {
                    if (TConst.TuihuoMark == this.TRuku.rTuihuoMark)
                    {
                        this.TRukuGood.rgCode = this.TRuku.rCode;
                        this.TRukuGood.rgGoodDate = this.TRuku.rDate;
                        this.TRukuGood.rgGoodMemo = TUtil.ReplaceSQLSpecialChar(this.txtMemo.Text.Trim());
                        // The line stores the quantity negated, and returnNum keeps that negative
                        // value for the stock check below.
                        decimal returnNum = this.TRukuGood.rgGoodNum = 0m - decimal.Parse(this.numGoodNum.Value.ToString());
                        this.TRukuGood.rgGoodIsOk = TConst.GoodIsNotOk;
                        this.TRukuGood.rgGoodIsCaigou = TConst.GoodIsNotCaigou;
                        this.TRukuGood.UpdateDate = TDate.getNowDateTime();
                        this.TRukuGood.UpdateUser = this.TUser.username;
                        this.TRukuGood.rgGoodBuyPrice = decimal.Parse(this.numBuyPrice.Value.ToString());
                        this.TRukuGood.rgGoodZongJia = decimal.Parse(this.numZongJia.Value.ToString());
                        this.TRukuGood.ProjectCode = this.TProject.ProjectCode;
                        this.TRukuGood.rgGoodWeight = this.numWeight.Value;
                        this.TRukuGood.rgGoodSize = this.numSize.Value;
                        this.TRukuGood.Rate = 1m;
                        // Available stock comes from InitGoodNum for new lines and from
                        // GoodStorageNum for existing ones. A string that decimal.Parse rejects
                        // ends in the outermost catch.
                        decimal storageNum = 0m;
                        if (this.IsNew)
                        {
                            storageNum = decimal.Parse(this.InitGoodNum);
                        }
                        else
                        {
                            storageNum = decimal.Parse(this.TRukuGood.GoodStorageNum);
                        }
                        // Example: stock 5 and quantity 8 give 5 + (-8) = -3, so the user is asked
                        // to confirm. Quantity 5 gives 0 and saves without asking.
                        if (storageNum + returnNum >= 0m)
                        {
                            try
                            {
                                // Existing lines are updated directly. New lines are added only
                                // when Exists finds no line with the same rgCode and rgGoodCode;
                                // otherwise a message appears and the form stays open for another
                                // choice.
                                if (!this.IsNew)
                                {
                                    this.TRukuGood.Update();
                                    this.DialogResult = DialogResult.OK;
                                    base.Close();
                                }
                                else if (new TOtherRukuGoodsManage().Exists(this.TRukuGood.rgCode, this.TRukuGood.rgGoodCode))
                                {
                                    TMsgBox.showMsg("该商品已存在，请选择其它商品。");
                                }
                                else
                                {
                                    this.TRukuGood.Add();
                                    this.DialogResult = DialogResult.OK;
                                    base.Close();
                                }
                            }
                            catch (Exception ex)
                            {
                                // A save failure is shown and logged with the document code
                                // prefixed, and the dialog stays open.
                                TMsgBox.showError(ex.Message);
                                new TLog(TConst.LogFileName)
                                {
                                    PageName = this.Text,
                                    Message = this.txtCode.Text + ex.Message
                                }.ErrorLog();
                            }
                        }
                        else if (TMsgBox.showAskTip("库存中没有该商品的足够的库存数量，继续退库吗?") == DialogResult.Yes)
                        {
                            // Same save path after the user confirms the shortfall, except that a
                            // new line closes the dialog only when Add returns a count above zero.
                            try
                            {
                                if (!this.IsNew)
                                {
                                    this.TRukuGood.Update();
                                    this.DialogResult = DialogResult.OK;
                                    base.Close();
                                }
                                else if (new TOtherRukuGoodsManage().Exists(this.TRukuGood.rgCode, this.TRukuGood.rgGoodCode))
                                {
                                    TMsgBox.showMsg("该商品已存在，请选择其它商品。");
                                }
                                else if (this.TRukuGood.Add() > 0)
                                {
                                    this.DialogResult = DialogResult.OK;
                                    base.Close();
                                }
                            }
                            catch (Exception ex2)
                            {
                                TMsgBox.showError(ex2.Message);
                                new TLog(TConst.LogFileName)
                                {
                                    PageName = this.Text,
                                    Message = this.txtCode.Text + ex2.Message
                                }.ErrorLog();
                            }
                        }
                    }
                    else
                    {
                        // Non-return lines take the same fields, but the quantity stays positive
                        // and there is no stock check.
                        this.TRukuGood.rgCode = this.TRuku.rCode;
                        this.TRukuGood.rgGoodDate = this.TRuku.rDate;
                        this.TRukuGood.rgGoodMemo = TUtil.ReplaceSQLSpecialChar(this.txtMemo.Text.Trim());
                        this.TRukuGood.rgGoodNum = decimal.Parse(this.numGoodNum.Value.ToString());
                        this.TRukuGood.rgGoodIsOk = TConst.GoodIsNotOk;
                        this.TRukuGood.rgGoodIsCaigou = TConst.GoodIsNotCaigou;
                        this.TRukuGood.UpdateDate = TDate.getNowDateTime();
                        this.TRukuGood.UpdateUser = this.TUser.username;
                        this.TRukuGood.rgGoodBuyPrice = decimal.Parse(this.numBuyPrice.Value.ToString());
                        this.TRukuGood.rgGoodZongJia = decimal.Parse(this.numZongJia.Value.ToString());
                        this.TRukuGood.ProjectCode = this.TProject.ProjectCode;
                        this.TRukuGood.rgGoodWeight = this.numWeight.Value;
                        this.TRukuGood.rgGoodSize = this.numSize.Value;
                        this.TRukuGood.Rate = 1m;
                        try
                        {
                            if (!this.IsNew)
                            {
                                this.TRukuGood.Update();
                                this.DialogResult = DialogResult.OK;
                                base.Close();
                            }
                            else if (new TOtherRukuGoodsManage().Exists(this.TRukuGood.rgCode, this.TRukuGood.rgGoodCode))
                            {
                                TMsgBox.showMsg("该商品已存在，请选择其它商品。");
                            }
                            else
                            {
                                this.TRukuGood.Add();
                                this.DialogResult = DialogResult.OK;
                                base.Close();
                            }
                        }
                        catch (Exception ex3)
                        {
                            TMsgBox.showError(ex3.Message);
                            new TLog(TConst.LogFileName)
                            {
                                PageName = this.Text,
                                Message = this.txtCode.Text + ex3.Message
                            }.ErrorLog();
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg("数量要大于0。");
                    this.numGoodNum.Focus();
                }
            }
            catch (Exception ex4)
            {
                // Catches failures outside the inner save blocks, such as the stock strings
                // failing to parse.
                TMsgBox.showError(ex4.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex4.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Hands the control to TCUtil.SelectAll on focus; the price, weight and size inputs do the
        /// same.
        /// </summary>
        private void numGoodNum_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(this.numGoodNum);
        }

        /// <summary>
        /// Same total rule as numGoodNum_ValueChanged, so editing either input keeps numZongJia in
        /// step.
        /// </summary>
        private void numBuyPrice_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.numZongJia.Value = this.numBuyPrice.Value * this.numGoodNum.Value;
                if (TConst.TuihuoMark == this.TRuku.rTuihuoMark)
                {
                    this.numZongJia.Value = 0m - this.numZongJia.Value;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError("计算总价时出现错误，" + ex.Message);
            }
        }

        private void numBuyPrice_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(this.numBuyPrice);
        }

        private void numWeight_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(this.numWeight);
        }

        private void numSize_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(this.numSize);
        }

        /// <summary>
        /// Fetches the picture for the line's good code as text. An empty string opens the viewer
        /// with no image; any other text is Base64-decoded and deserialized into an Image. Both
        /// paths show the viewer modally with the project info.
        /// </summary>
        private void btnGoodPic_Click(object sender, EventArgs e)
        {
            try
            {
                string pic = TGoodPic.getPic(this.TRukuGood.rgGoodCode);
                if (pic != "")
                {
                    MemoryStream serializationStream = new MemoryStream(Convert.FromBase64String(pic));
                    BinaryFormatter binaryFormatter = new BinaryFormatter();
                    // ImageBinder limits which type names the formatter will resolve while reading
                    // the stream.
                    binaryFormatter.Binder = new ImageBinder();
                    // A malformed Base64 string or a rejected type throws before the viewer opens,
                    // and the catch below shows and logs it.
                    Image _img = (Image)binaryFormatter.Deserialize(serializationStream);
                    frmGoodDPicView picView = new frmGoodDPicView
                    {
                        ShowInTaskbar = false
                    };
                    picView.SetPic(_img);
                    picView.SetProjectInfo(this.TProject);
                    picView.ShowDialog();
                }
                else
                {
                    frmGoodDPicView emptyView = new frmGoodDPicView
                    {
                        ShowInTaskbar = false
                    };
                    emptyView.SetPic(null);
                    emptyView.SetProjectInfo(this.TProject);
                    emptyView.ShowDialog();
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

        /// <summary>
        /// Resolves a type name to Bitmap or Metafile only when it matches that class's full name,
        /// ignoring assemblyName. Any other name throws SerializationException, which stops
        /// deserialization.
        /// </summary>
        private sealed class ImageBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(Bitmap).FullName)
                {
                    return typeof(Bitmap);
                }
                if (typeName == typeof(Metafile).FullName)
                {
                    return typeof(Metafile);
                }
                throw new SerializationException("不支持的图片数据类型。");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container along with the form when called from
            // Dispose().
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. The numeric inputs get three decimal places and a 5000000 maximum
        /// here, which Load later widens. The read-only text boxes are out of the tab order, so
        /// tabbing runs through quantity, price, weight, size, total and memo. lblTip starts empty
        /// until Load sets it for returns.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmOtherRukuAddNum));
            this.grpGoodInfo = new GroupBox();
            this.txtHuoHao = new DLenTextBox();
            this.lblHuoHao = new Label();
            this.txtSizeDanWei = new DLenTextBox();
            this.lblSizeDanWei = new Label();
            this.txtWeightDanWei = new DLenTextBox();
            this.lblWeightDanWei = new Label();
            this.numSize = new NumericUpDown();
            this.lblSize = new Label();
            this.numWeight = new NumericUpDown();
            this.lblWeight = new Label();
            this.txtColor = new DLenTextBox();
            this.lblColor = new Label();
            this.numBuyPrice = new NumericUpDown();
            this.lblBuyPrice = new Label();
            this.numZongJia = new NumericUpDown();
            this.lblZongJia = new Label();
            this.txtGuiGe = new DLenTextBox();
            this.lblGuiGe = new Label();
            this.txtMemo = new DLenTextBox();
            this.lblMemo = new Label();
            this.numGoodNum = new NumericUpDown();
            this.txtDanWei = new DLenTextBox();
            this.lblNum = new Label();
            this.lblDanWei = new Label();
            this.txtGoodName = new DLenTextBox();
            this.lblGoodName = new Label();
            this.txtGoodType = new DLenTextBox();
            this.lblGoodType = new Label();
            this.txtGoodCode = new DLenTextBox();
            this.lblGoodCode = new Label();
            this.txtDate = new DLenTextBox();
            this.lblDate = new Label();
            this.txtCode = new DLenTextBox();
            this.lblCode = new Label();
            this.grpButtons = new GroupBox();
            this.btnGoodPic = new Button();
            this.lblTip = new Label();
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.grpGoodInfo.SuspendLayout();
            ((ISupportInitialize)this.numSize).BeginInit();
            ((ISupportInitialize)this.numWeight).BeginInit();
            ((ISupportInitialize)this.numBuyPrice).BeginInit();
            ((ISupportInitialize)this.numZongJia).BeginInit();
            ((ISupportInitialize)this.numGoodNum).BeginInit();
            this.grpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpGoodInfo
            // 
            this.grpGoodInfo.Controls.Add(this.txtHuoHao);
            this.grpGoodInfo.Controls.Add(this.lblHuoHao);
            this.grpGoodInfo.Controls.Add(this.txtSizeDanWei);
            this.grpGoodInfo.Controls.Add(this.lblSizeDanWei);
            this.grpGoodInfo.Controls.Add(this.txtWeightDanWei);
            this.grpGoodInfo.Controls.Add(this.lblWeightDanWei);
            this.grpGoodInfo.Controls.Add(this.numSize);
            this.grpGoodInfo.Controls.Add(this.lblSize);
            this.grpGoodInfo.Controls.Add(this.numWeight);
            this.grpGoodInfo.Controls.Add(this.lblWeight);
            this.grpGoodInfo.Controls.Add(this.txtColor);
            this.grpGoodInfo.Controls.Add(this.lblColor);
            this.grpGoodInfo.Controls.Add(this.numBuyPrice);
            this.grpGoodInfo.Controls.Add(this.lblBuyPrice);
            this.grpGoodInfo.Controls.Add(this.numZongJia);
            this.grpGoodInfo.Controls.Add(this.lblZongJia);
            this.grpGoodInfo.Controls.Add(this.txtGuiGe);
            this.grpGoodInfo.Controls.Add(this.lblGuiGe);
            this.grpGoodInfo.Controls.Add(this.txtMemo);
            this.grpGoodInfo.Controls.Add(this.lblMemo);
            this.grpGoodInfo.Controls.Add(this.numGoodNum);
            this.grpGoodInfo.Controls.Add(this.txtDanWei);
            this.grpGoodInfo.Controls.Add(this.lblNum);
            this.grpGoodInfo.Controls.Add(this.lblDanWei);
            this.grpGoodInfo.Controls.Add(this.txtGoodName);
            this.grpGoodInfo.Controls.Add(this.lblGoodName);
            this.grpGoodInfo.Controls.Add(this.txtGoodType);
            this.grpGoodInfo.Controls.Add(this.lblGoodType);
            this.grpGoodInfo.Controls.Add(this.txtGoodCode);
            this.grpGoodInfo.Controls.Add(this.lblGoodCode);
            this.grpGoodInfo.Controls.Add(this.txtDate);
            this.grpGoodInfo.Controls.Add(this.lblDate);
            this.grpGoodInfo.Controls.Add(this.txtCode);
            this.grpGoodInfo.Controls.Add(this.lblCode);
            this.grpGoodInfo.Location = new Point(12, 12);
            this.grpGoodInfo.Name = "grpGoodInfo";
            this.grpGoodInfo.Size = new Size(590, 210);
            this.grpGoodInfo.TabIndex = 0;
            this.grpGoodInfo.TabStop = false;
            this.grpGoodInfo.Text = "商品信息";
            // 
            // txtHuoHao
            // 
            this.txtHuoHao.Location = new Point(72, 49);
            this.txtHuoHao.Name = "txtHuoHao";
            this.txtHuoHao.ReadOnly = true;
            this.txtHuoHao.Size = new Size(133, 21);
            this.txtHuoHao.TabIndex = 53;
            this.txtHuoHao.TabStop = false;
            // 
            // lblHuoHao
            // 
            this.lblHuoHao.AutoSize = true;
            this.lblHuoHao.Location = new Point(12, 55);
            this.lblHuoHao.Name = "lblHuoHao";
            this.lblHuoHao.Size = new Size(65, 12);
            this.lblHuoHao.TabIndex = 52;
            this.lblHuoHao.Text = "商品货号：";
            // 
            // txtSizeDanWei
            // 
            this.txtSizeDanWei.Location = new Point(511, 145);
            this.txtSizeDanWei.Name = "txtSizeDanWei";
            this.txtSizeDanWei.ReadOnly = true;
            this.txtSizeDanWei.Size = new Size(73, 21);
            this.txtSizeDanWei.TabIndex = 51;
            this.txtSizeDanWei.TabStop = false;
            // 
            // lblSizeDanWei
            // 
            this.lblSizeDanWei.AutoSize = true;
            this.lblSizeDanWei.Location = new Point(474, 152);
            this.lblSizeDanWei.Name = "lblSizeDanWei";
            this.lblSizeDanWei.Size = new Size(41, 12);
            this.lblSizeDanWei.TabIndex = 50;
            this.lblSizeDanWei.Text = "单位：";
            // 
            // txtWeightDanWei
            // 
            this.txtWeightDanWei.Location = new Point(221, 144);
            this.txtWeightDanWei.Name = "txtWeightDanWei";
            this.txtWeightDanWei.ReadOnly = true;
            this.txtWeightDanWei.Size = new Size(58, 21);
            this.txtWeightDanWei.TabIndex = 49;
            this.txtWeightDanWei.TabStop = false;
            // 
            // lblWeightDanWei
            // 
            this.lblWeightDanWei.AutoSize = true;
            this.lblWeightDanWei.Location = new Point(180, 150);
            this.lblWeightDanWei.Name = "lblWeightDanWei";
            this.lblWeightDanWei.Size = new Size(41, 12);
            this.lblWeightDanWei.TabIndex = 48;
            this.lblWeightDanWei.Text = "单位：";
            // 
            // numSize
            // 
            this.numSize.DecimalPlaces = 3;
            this.numSize.Location = new Point(347, 145);
            this.numSize.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
            this.numSize.Name = "numSize";
            this.numSize.Size = new Size(121, 21);
            this.numSize.TabIndex = 4;
            this.numSize.Enter += new EventHandler(this.numSize_Enter);
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = true;
            this.lblSize.Location = new Point(286, 151);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new Size(65, 12);
            this.lblSize.TabIndex = 47;
            this.lblSize.Text = "商品体积：";
            // 
            // numWeight
            // 
            this.numWeight.DecimalPlaces = 3;
            this.numWeight.Location = new Point(72, 145);
            this.numWeight.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
            this.numWeight.Name = "numWeight";
            this.numWeight.Size = new Size(98, 21);
            this.numWeight.TabIndex = 3;
            this.numWeight.Enter += new EventHandler(this.numWeight_Enter);
            // 
            // lblWeight
            // 
            this.lblWeight.AutoSize = true;
            this.lblWeight.Location = new Point(10, 151);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new Size(65, 12);
            this.lblWeight.TabIndex = 46;
            this.lblWeight.Text = "商品重量：";
            // 
            // txtColor
            // 
            this.txtColor.Location = new Point(430, 79);
            this.txtColor.Name = "txtColor";
            this.txtColor.ReadOnly = true;
            this.txtColor.Size = new Size(154, 21);
            this.txtColor.TabIndex = 31;
            this.txtColor.TabStop = false;
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.Location = new Point(371, 85);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new Size(65, 12);
            this.lblColor.TabIndex = 30;
            this.lblColor.Text = "商品颜色：";
            // 
            // numBuyPrice
            // 
            this.numBuyPrice.DecimalPlaces = 3;
            this.numBuyPrice.Location = new Point(347, 112);
            this.numBuyPrice.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
            this.numBuyPrice.Name = "numBuyPrice";
            this.numBuyPrice.Size = new Size(237, 21);
            this.numBuyPrice.TabIndex = 2;
            this.numBuyPrice.ValueChanged += new EventHandler(this.numBuyPrice_ValueChanged);
            this.numBuyPrice.Enter += new EventHandler(this.numBuyPrice_Enter);
            // 
            // lblBuyPrice
            // 
            this.lblBuyPrice.AutoSize = true;
            this.lblBuyPrice.Location = new Point(286, 118);
            this.lblBuyPrice.Name = "lblBuyPrice";
            this.lblBuyPrice.Size = new Size(65, 12);
            this.lblBuyPrice.TabIndex = 25;
            this.lblBuyPrice.Text = "商品单价：";
            // 
            // numZongJia
            // 
            this.numZongJia.DecimalPlaces = 3;
            this.numZongJia.Location = new Point(347, 177);
            this.numZongJia.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
            this.numZongJia.Name = "numZongJia";
            this.numZongJia.Size = new Size(237, 21);
            this.numZongJia.TabIndex = 5;
            // 
            // lblZongJia
            // 
            this.lblZongJia.AutoSize = true;
            this.lblZongJia.Location = new Point(285, 183);
            this.lblZongJia.Name = "lblZongJia";
            this.lblZongJia.Size = new Size(65, 12);
            this.lblZongJia.TabIndex = 23;
            this.lblZongJia.Text = "商品总价：";
            // 
            // txtGuiGe
            // 
            this.txtGuiGe.Location = new Point(270, 79);
            this.txtGuiGe.Name = "txtGuiGe";
            this.txtGuiGe.ReadOnly = true;
            this.txtGuiGe.Size = new Size(99, 21);
            this.txtGuiGe.TabIndex = 21;
            this.txtGuiGe.TabStop = false;
            // 
            // lblGuiGe
            // 
            this.lblGuiGe.AutoSize = true;
            this.lblGuiGe.Location = new Point(208, 85);
            this.lblGuiGe.Name = "lblGuiGe";
            this.lblGuiGe.Size = new Size(65, 12);
            this.lblGuiGe.TabIndex = 20;
            this.lblGuiGe.Text = "商品规格：";
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new Point(71, 177);
            this.txtMemo.MaxLength = 128;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new Size(208, 21);
            this.txtMemo.TabIndex = 6;
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new Point(10, 183);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new Size(65, 12);
            this.lblMemo.TabIndex = 19;
            this.lblMemo.Text = "商品备注：";
            // 
            // numGoodNum
            // 
            this.numGoodNum.DecimalPlaces = 3;
            this.numGoodNum.Location = new Point(72, 112);
            this.numGoodNum.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
            this.numGoodNum.Name = "numGoodNum";
            this.numGoodNum.Size = new Size(207, 21);
            this.numGoodNum.TabIndex = 1;
            this.numGoodNum.ValueChanged += new EventHandler(this.numGoodNum_ValueChanged);
            this.numGoodNum.Enter += new EventHandler(this.numGoodNum_Enter);
            this.numGoodNum.KeyUp += new KeyEventHandler(this.numGoodNum_KeyUp);
            // 
            // txtDanWei
            // 
            this.txtDanWei.Location = new Point(430, 49);
            this.txtDanWei.Name = "txtDanWei";
            this.txtDanWei.ReadOnly = true;
            this.txtDanWei.Size = new Size(154, 21);
            this.txtDanWei.TabIndex = 12;
            this.txtDanWei.TabStop = false;
            // 
            // lblNum
            // 
            this.lblNum.AutoSize = true;
            this.lblNum.Location = new Point(10, 118);
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new Size(65, 12);
            this.lblNum.TabIndex = 14;
            this.lblNum.Text = "商品数量：";
            // 
            // lblDanWei
            // 
            this.lblDanWei.AutoSize = true;
            this.lblDanWei.Location = new Point(371, 55);
            this.lblDanWei.Name = "lblDanWei";
            this.lblDanWei.Size = new Size(65, 12);
            this.lblDanWei.TabIndex = 11;
            this.lblDanWei.Text = "商品单位：";
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new Point(270, 49);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.ReadOnly = true;
            this.txtGoodName.Size = new Size(99, 21);
            this.txtGoodName.TabIndex = 10;
            this.txtGoodName.TabStop = false;
            // 
            // lblGoodName
            // 
            this.lblGoodName.AutoSize = true;
            this.lblGoodName.Location = new Point(211, 55);
            this.lblGoodName.Name = "lblGoodName";
            this.lblGoodName.Size = new Size(65, 12);
            this.lblGoodName.TabIndex = 10;
            this.lblGoodName.Text = "商品名称：";
            // 
            // txtGoodType
            // 
            this.txtGoodType.Location = new Point(72, 79);
            this.txtGoodType.Name = "txtGoodType";
            this.txtGoodType.ReadOnly = true;
            this.txtGoodType.Size = new Size(133, 21);
            this.txtGoodType.TabIndex = 11;
            this.txtGoodType.TabStop = false;
            // 
            // lblGoodType
            // 
            this.lblGoodType.AutoSize = true;
            this.lblGoodType.Location = new Point(10, 85);
            this.lblGoodType.Name = "lblGoodType";
            this.lblGoodType.Size = new Size(65, 12);
            this.lblGoodType.TabIndex = 6;
            this.lblGoodType.Text = "商品类别：";
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Location = new Point(430, 17);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.ReadOnly = true;
            this.txtGoodCode.Size = new Size(154, 21);
            this.txtGoodCode.TabIndex = 9;
            this.txtGoodCode.TabStop = false;
            // 
            // lblGoodCode
            // 
            this.lblGoodCode.AutoSize = true;
            this.lblGoodCode.Location = new Point(370, 23);
            this.lblGoodCode.Name = "lblGoodCode";
            this.lblGoodCode.Size = new Size(65, 12);
            this.lblGoodCode.TabIndex = 4;
            this.lblGoodCode.Text = "商品编号：";
            // 
            // txtDate
            // 
            this.txtDate.Location = new Point(270, 17);
            this.txtDate.Name = "txtDate";
            this.txtDate.ReadOnly = true;
            this.txtDate.Size = new Size(99, 21);
            this.txtDate.TabIndex = 8;
            this.txtDate.TabStop = false;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new Point(209, 23);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new Size(65, 12);
            this.lblDate.TabIndex = 2;
            this.lblDate.Text = "入库日期：";
            // 
            // txtCode
            // 
            this.txtCode.Location = new Point(72, 17);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new Size(133, 21);
            this.txtCode.TabIndex = 7;
            this.txtCode.TabStop = false;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new Point(10, 23);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new Size(65, 12);
            this.lblCode.TabIndex = 0;
            this.lblCode.Text = "入库单号：";
            // 
            // grpButtons
            // 
            this.grpButtons.Controls.Add(this.btnGoodPic);
            this.grpButtons.Controls.Add(this.lblTip);
            this.grpButtons.Controls.Add(this.btnCancel);
            this.grpButtons.Controls.Add(this.btnOK);
            this.grpButtons.Location = new Point(12, 223);
            this.grpButtons.Name = "grpButtons";
            this.grpButtons.Size = new Size(590, 42);
            this.grpButtons.TabIndex = 1;
            this.grpButtons.TabStop = false;
            // 
            // btnGoodPic
            // 
            this.btnGoodPic.Location = new Point(357, 13);
            this.btnGoodPic.Name = "btnGoodPic";
            this.btnGoodPic.Size = new Size(75, 23);
            this.btnGoodPic.TabIndex = 10;
            this.btnGoodPic.Text = "查看图片";
            this.btnGoodPic.UseVisualStyleBackColor = true;
            this.btnGoodPic.Click += new EventHandler(this.btnGoodPic_Click);
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.ForeColor = Color.Red;
            this.lblTip.Location = new Point(7, 18);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new Size(0, 12);
            this.lblTip.TabIndex = 6;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::JXC.Properties.Resources.CancelImage;
            this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new Point(514, 13);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(70, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextAlign = ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Image = global::JXC.Properties.Resources.OkImage;
            this.btnOK.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnOK.Location = new Point(438, 13);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(70, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "确定";
            this.btnOK.TextAlign = ContentAlignment.MiddleRight;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // frmOtherRukuAddNum
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(614, 274);
            this.Controls.Add(this.grpButtons);
            this.Controls.Add(this.grpGoodInfo);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOtherRukuAddNum";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "商品数量";
            this.Load += new EventHandler(this.frmOtherRukuAddNum_Load);
            this.grpGoodInfo.ResumeLayout(false);
            this.grpGoodInfo.PerformLayout();
            ((ISupportInitialize)this.numSize).EndInit();
            ((ISupportInitialize)this.numWeight).EndInit();
            ((ISupportInitialize)this.numBuyPrice).EndInit();
            ((ISupportInitialize)this.numZongJia).EndInit();
            ((ISupportInitialize)this.numGoodNum).EndInit();
            this.grpButtons.ResumeLayout(false);
            this.grpButtons.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
