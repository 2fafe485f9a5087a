/*
 * Edits one goods line of an inbound document, or of a return document when rTuihuoMark equals
 * TConst.TuihuoMark. Callers must call SetInfo before showing the form, because Load reads both
 * the document and the line. SetUserInfo and SetProjectInfo supply the username and project code
 * that are written on save. Load fills the controls, and the two ValueChanged handlers keep the
 * total at price times quantity. OK copies the controls back into the same line object, negating
 * the quantity for returns, then calls Add or Update and closes with DialogResult.OK. The picture
 * button decodes a Base64 goods image through a binder that admits only two image types.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    public class frmWWSRukuAddNum : Form
    {
        private TConfigFile config = TConfigFile.Instance;
        /// <summary>
        /// The document header; Load, both ValueChanged handlers and OK dereference it, so SetInfo
        /// must run before the form loads.
        /// </summary>
        private TWTIn rkin = null;
        /// <summary>
        /// The line being edited. OK writes every field into this same object before Add or Update,
        /// so the caller sees the changes through its own reference.
        /// </summary>
        private TWTInGood rkingood = null;
        /// <summary>
        /// rgGoodNum as text, captured in SetInfo. For a new return line, OK parses it as the stock
        /// figure that the returned quantity is checked against.
        /// </summary>
        private string oldcode = "";
        /// <summary>
        /// Chooses Add or Update on save, and whether Load shows the stored values or starts from
        /// zero.
        /// </summary>
        private bool isNew = false;
        /// <summary>
        /// When false, Load hides price, total and the red return label. The values are still
        /// computed and saved.
        /// </summary>
        private bool isHasPrice = false;
        private TUser user = new TUser();
        private TProject tproject = new TProject();

        public frmWWSRukuAddNum()
        {
            InitializeComponent();
        }

        /// <summary>
        /// All four values are kept by reference. The caller's line object is the one modified on
        /// OK.
        /// </summary>
        public void SetInfo(TWTIn _tr, TWTInGood _tg, bool _isNew,bool _HasPrice)
        {
            rkin = _tr;
            rkingood = _tg;
            oldcode = rkingood.rgGoodNum.ToString();
            isNew = _isNew;
            isHasPrice = _HasPrice;
        }

        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            this.tproject = _tp;
        }

        private void frmWWSRukuAddNum_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this,config);

                Text = TConst.ProgramName + " - 无锡商品 - 入库清单 - 入库商品数量";
                this.AcceptButton = btnOK;
                this.CancelButton = btnExit;

                // Widens the range set by the designer (5000000) to 10000000000, so large stored
                // values can be assigned without an out-of-range exception.
                numQuantity.Maximum = 10000000000;
                numQuantity.Minimum = 0;

                numPrice.Minimum = 0;
                numPrice.Maximum = 10000000000;

                // The total alone may go negative, because return mode stores and shows it
                // negated.
                numTotal.Minimum = -10000000000;
                numTotal.Maximum = 10000000000;
                numTotal.Value = 0;

                numWeight.Minimum = 0;
                numWeight.Maximum = 10000000000;
                numWeight.Value = 0;

                numSize.Minimum = 0;
                numSize.Maximum = 10000000000;
                numSize.Value = 0;
                // Return mode changes only captions here; the sign handling happens when quantity
                // and total are computed and saved.
                if (rkin.rTuihuoMark == TConst.TuihuoMark)
                {
                    this.Text = TConst.ProgramName + " - 无锡商品 - 退货清单 - 退货商品数量";
                    label16.Text = "要退货的物品数量：";
                    if (isNew)
                    {
                        txtMemo.Text = "";
                    }
                }
                txtCode.Text = rkin.rCode;
                txtDate.Text = rkin.rDate;

                txtGoodCode.Text = rkingood.rgGoodCode;
                txtHuoHao.Text = rkingood.GoodHuoHao;
                txtDanWei.Text = rkingood.GoodDanWei;
                txtGoodName.Text = rkingood.GoodName;
                txtGoodType.Text = rkingood.GoodType;
                txtGuiGe.Text = rkingood.GoodGuiGe;
                txtSizeUnit.Text = rkingood.GoodSizeDanWei;
                txtWeightUnit.Text = rkingood.GoodWeightDanWei;
                txtColor.Text = rkingood.GoodColor;

                txtMemo.Text = "";
                // Setting the price fires numPrice_ValueChanged. The total is recomputed again
                // when the quantity is set below.
                numPrice.Value = rkingood.rgGoodBuyPrice;

                if (!isNew)
                {
                    txtMemo.Text = rkingood.rgGoodMemo;
                    decimal qty = rkingood.rgGoodNum;
                    decimal ZJ = rkingood.rgGoodZongJia;
                    // A return line stores its quantity as negative, but numQuantity.Minimum is 0.
                    // Negating it (e.g. stored -3 shows as 3) keeps the assignment in range.
                    if (rkin.rTuihuoMark == TConst.TuihuoMark)
                    {
                        qty = -qty;
                    }
                    numQuantity.Value = qty;
                    // Assigned after the quantity on purpose. The quantity's ValueChanged has just
                    // recomputed the total, and this overwrites it with the stored amount.
                    numTotal.Value = ZJ;
                    numWeight.Value = rkingood.rgGoodWeight;
                    numSize.Value = rkingood.rgGoodSize;
                    tb_batchno.Text = rkingood.BatchNo;
                }
                else
                {
                    numQuantity.Value = 0;
                    numTotal.Value = 0;
                    numWeight.Value = rkingood.rgGoodWeight;
                    numSize.Value = rkingood.rgGoodSize;
                }
                // Only visibility changes; OK still saves numPrice and numTotal.
                if (!isHasPrice)
                {
                    lbl总价.Visible = false;
                    lbl2.Visible = false;
                    numPrice.Visible = false;
                    numTotal.Visible = false;
                    label16.Visible = false;
                }

                numQuantity.Focus();
                var num = numQuantity;
                // Selects the whole displayed text so the first keystroke replaces it.
                numQuantity.Select(0, num.Text.Length);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) {PageName = Text, Message = ex.Message}.ErrorLog();
            }
        }

        /// <summary>
        /// Total = price × quantity, then negated for returns. Example: price 2.5 and quantity 4
        /// give 10, or -10 on a return. A product beyond numTotal's range makes the Value setter
        /// throw, and the catch only reports it.
        /// </summary>
        private void numQuantity_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                numTotal.Value = numPrice.Value*numQuantity.Value;
                if (TConst.TuihuoMark == rkin.rTuihuoMark)
                {
                    numTotal.Value = 0 - numTotal.Value;
                }
            }
            catch (Exception err)
            {
                TMsgBox.showError("体积数据异常：" + err.Message);
            }
        }

        private void numQuantity_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Zero is rejected. The control's minimum of 0 rules out negatives, so quantities
                // are always entered positive and the sign is applied here.
                if (numQuantity.Value > 0)
                {
                    if (TConst.TuihuoMark == rkin.rTuihuoMark)
                    {
                        rkingood.rgCode = rkin.rCode;
                        rkingood.rgGoodDate = rkin.rDate;
                        rkingood.rgGoodMemo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
                        // Return quantities are saved as negative, e.g. 3 entered becomes -3.
                        decimal val = 0 - numQuantity.Value;
                        rkingood.rgGoodNum = val;
                        // Every save, whether return or inbound, new or edit, resets the line to
                        // not-confirmed, marks it with TConst.isWW and fixes Rate at 1.
                        rkingood.rgGoodIsOk = TConst.GoodIsNotOk;
                        rkingood.rgGoodIsCaigou = TConst.isWW;
                        rkingood.UpdateDate = TDate.getNowDateTime();
                        rkingood.UpdateUser = user.username;
                        rkingood.rgGoodBuyPrice = numPrice.Value;
                        rkingood.rgGoodZongJia = numTotal.Value;
                        rkingood.ProjectCode = tproject.ProjectCode;
                        rkingood.rgGoodWeight = numWeight.Value;
                        rkingood.rgGoodSize = numSize.Value;
                        rkingood.Rate = 1;
                        rkingood.BatchNo = TUtil.ReplaceSQLSpecialChar(tb_batchno.Text.Trim());

                        // Baseline stock for the check below. decimal.Parse throws on non-numeric
                        // text, which is caught by the outer catch and nothing is saved.
                        decimal stroageqty = 0;

                        if (isNew)
                        {
                            stroageqty = decimal.Parse(oldcode);
                        }
                        else
                        {
                            stroageqty = decimal.Parse(rkingood.GoodStorageNum);
                        }

                        // The return may go ahead silently only if stock stays at or above zero.
                        // Example: stock 5 and a return of 3 give 5 + (-3) = 2, so it saves. A
                        // return of 8 gives -3, so the user is asked first.
                        if (stroageqty + val >= 0)
                        {
                            try
                            {
                                if (isNew)
                                {
                                    var tWTInGood = new TWTInGoodManage();
                                    // A line with the same document code and goods code already
                                    // exists. If the user declines, the method returns with
                                    // nothing saved and the form stays open.
                                    if (tWTInGood.Exists(rkingood.rgCode, rkingood.rgGoodCode) &&
                                        TMsgBox.showAskTip("当前单据明细已存在相同的商品，若保存则系统自动合并明细，继续？") !=
                                        DialogResult.Yes)
                                    {
                                        return;
                                    }
                                    rkingood.Add();
                                    DialogResult = DialogResult.OK;
                                    Close();
                                }
                                else
                                {
                                    rkingood.Update();
                                    DialogResult = DialogResult.OK;
                                    Close();
                                }
                            }
                            catch (Exception ex)
                            {
                                TMsgBox.showError(ex.Message);
                                new TLog(TConst.LogFileName)
                                {
                                    PageName = Text,
                                    Message = txtCode.Text + ex.Message
                                }.ErrorLog();
                            }
                            // Ends the return path here so the negative-stock prompt below is
                            // reached only when the check above fails.
                            return;
                        }
                        // Declining this prompt saves nothing and leaves the form open.
                        if (TMsgBox.showAskTip("退货数量会使仓库数量为负数，继续退货吗？") == DialogResult.Yes)
                        {
                            try
                            {
                                if (isNew)
                                {
                                    var tWTInGood = new TWTInGoodManage();
                                    if (tWTInGood.Exists(rkingood.rgCode, rkingood.rgGoodCode) &&
                                        TMsgBox.showAskTip("当前单据明细已存在相同的商品，若保存则系统自动合并明细，继续？") !=
                                        DialogResult.Yes)
                                    {
                                        return;
                                    }
                                    // On this path the form closes only if Add returns a positive
                                    // value; otherwise it stays open with no message.
                                    if (rkingood.Add() > 0)
                                    {
                                        DialogResult = DialogResult.OK;
                                        Close();
                                    }
                                }
                                else
                                {
                                    rkingood.Update();
                                    DialogResult = DialogResult.OK;
                                    Close();
                                }
                            }
                            catch (Exception ex)
                            {
                                TMsgBox.showError(ex.Message);
                                new TLog(TConst.LogFileName)
                                {
                                    PageName = Text,
                                    Message = txtCode.Text + ex.Message
                                }.ErrorLog();
                            }
                        }
                    }
                    else
                    {
                        // Inbound path: same field mapping as the return path, but the quantity is
                        // kept positive and there is no stock check.
                        rkingood.rgCode = rkin.rCode;
                        rkingood.rgGoodDate = rkin.rDate;
                        rkingood.rgGoodMemo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
                        rkingood.rgGoodNum = numQuantity.Value;
                        rkingood.rgGoodIsOk = TConst.GoodIsNotOk;
                        rkingood.rgGoodIsCaigou = TConst.isWW;
                        rkingood.UpdateDate = TDate.getNowDateTime();
                        rkingood.UpdateUser = user.username;
                        rkingood.rgGoodBuyPrice = numPrice.Value;
                        rkingood.rgGoodZongJia = numTotal.Value;
                        rkingood.ProjectCode = tproject.ProjectCode;
                        rkingood.rgGoodWeight = numWeight.Value;
                        rkingood.rgGoodSize = numSize.Value;
                        rkingood.Rate = 1;
                        rkingood.BatchNo = TUtil.ReplaceSQLSpecialChar(tb_batchno.Text.Trim());
                        try
                        {
                            if (isNew)
                            {
                                var tWTInGood = new TWTInGoodManage();
                                if (tWTInGood.Exists(rkingood.rgCode, rkingood.rgGoodCode) &&
                                    TMsgBox.showAskTip("当前单据明细已存在相同的商品，若保存则系统自动合并明细，继续？") !=
                                    DialogResult.Yes)
                                {
                                    return;
                                }
                                rkingood.Add();
                                DialogResult = DialogResult.OK;
                                Close();
                            }
                            else
                            {
                                rkingood.Update();
                                DialogResult = DialogResult.OK;
                                Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failed Add or Update leaves DialogResult unset and the form open.
                            // The log message is prefixed with the document code.
                            TMsgBox.showError(ex.Message);
                            new TLog(TConst.LogFileName)
                            {
                                PageName = Text,
                                Message = txtCode.Text + ex.Message
                            }.ErrorLog();
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg("商品数量不能为 0 ！");
                    numQuantity.Focus();
                }
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                new TLog(TConst.LogFileName) {PageName = Text, Message = err.Message}.ErrorLog();
            }
        }

        private void numQuantity_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(numQuantity);
        }

        /// <summary>
        /// Same computation as numQuantity_ValueChanged, so changing either input keeps the total
        /// current.
        /// </summary>
        private void numPrice_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                numTotal.Value = numPrice.Value * numQuantity.Value;
                if (TConst.TuihuoMark == rkin.rTuihuoMark)
                {
                    numTotal.Value = 0 - numTotal.Value;
                }
            }
            catch (Exception err)
            {
                TMsgBox.showError("体积数据异常：" + err.Message);
            }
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
        /// Shows the goods picture in a modal viewer. An empty string from getPic means there is no
        /// picture, so nothing opens and the loading screen is closed in finally.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();

                var base64string = TGoodPic.getPic(rkingood.rgGoodCode);
                if (base64string != "")
                {
                    var mStream = new MemoryStream(Convert.FromBase64String(base64string));
                    // Deserialization goes through ImageOnlyBinder. Any other type in the stream
                    // throws SerializationException, which lands in the catch below.
                    var binFormat = new BinaryFormatter { Binder = new ImageOnlyBinder() };
                    var img = (Image) binFormat.Deserialize(mStream);

                    var fr = new frmGoodDPicView { ShowInTaskbar = false };
                    fr.SetPic(img);
                    fr.SetProjectInfo(tproject);
                    // Closes the loading screen before the modal ShowDialog, so it does not stay
                    // up while the viewer is open.
                    TLoadingHelper.CloseForm();

                    fr.ShowDialog();
                }
            }
            catch (Exception err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                new TLog(TConst.LogFileName) { PageName = Text, Message = err.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// BinaryFormatter asks the binder to resolve every type named in the stream. This binder
        /// resolves only Bitmap and Metafile from the assembly that defines Image and throws for
        /// anything else.
        /// </summary>
        private sealed class ImageOnlyBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // The trailing comma requires the simple assembly name to be exactly
                // System.Drawing. Null names also fail this test and fall through to the throw.
                if (assemblyName != null && typeName != null &&
                    assemblyName.StartsWith("System.Drawing,", StringComparison.Ordinal) &&
                    (typeName == "System.Drawing.Bitmap" || typeName == "System.Drawing.Imaging.Metafile"))
                {
                    return typeof(Image).Assembly.GetType(typeName);
                }
                throw new SerializationException("不支持的图片数据类型：" + typeName);
            }
        }

        /// <summary>
        /// 清理资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is disposed only on an explicit
            // Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWWSRukuAddNum));
            groupBox1 = new GroupBox();
            tb_batchno = new Controls.DLenTextBox();
            lbl批次号 = new Label();
            txtHuoHao = new Controls.DLenTextBox();
            lblHuoHao = new Label();
            txtSizeUnit = new Controls.DLenTextBox();
            lbl除否 = new Label();
            txtWeightUnit = new Controls.DLenTextBox();
            lblWeightUnit = new Label();
            numSize = new NumericUpDown();
            label3 = new Label();
            numWeight = new NumericUpDown();
            lblWeight = new Label();
            txtColor = new Controls.DLenTextBox();
            label12 = new Label();
            numPrice = new NumericUpDown();
            lbl2 = new Label();
            numTotal = new NumericUpDown();
            lbl总价 = new Label();
            txtGuiGe = new Controls.DLenTextBox();
            label5 = new Label();
            txtMemo = new Controls.DLenTextBox();
            lblRemark = new Label();
            numQuantity = new NumericUpDown();
            txtDanWei = new Controls.DLenTextBox();
            lbl7 = new Label();
            lblDanWei = new Label();
            txtGoodName = new Controls.DLenTextBox();
            label2 = new Label();
            txtGoodType = new Controls.DLenTextBox();
            lblMemo = new Label();
            txtGoodCode = new Controls.DLenTextBox();
            Label9 = new Label();
            txtDate = new Controls.DLenTextBox();
            Label18 = new Label();
            txtCode = new Controls.DLenTextBox();
            Label21 = new Label();
            groupBox2 = new System.Windows.Forms.GroupBox();
            button1 = new System.Windows.Forms.Button();
            label16 = new System.Windows.Forms.Label();
            btnExit = new System.Windows.Forms.Button();
            btnOK = new System.Windows.Forms.Button();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) numSize).BeginInit();
            ((System.ComponentModel.ISupportInitialize) numWeight).BeginInit();
            ((System.ComponentModel.ISupportInitialize) numPrice).BeginInit();
            ((System.ComponentModel.ISupportInitialize) numTotal).BeginInit();
            ((System.ComponentModel.ISupportInitialize) numQuantity).BeginInit();
            groupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(tb_batchno);
            groupBox1.Controls.Add(lbl批次号);
            groupBox1.Controls.Add(txtHuoHao);
            groupBox1.Controls.Add(lblHuoHao);
            groupBox1.Controls.Add(txtSizeUnit);
            groupBox1.Controls.Add(lbl除否);
            groupBox1.Controls.Add(txtWeightUnit);
            groupBox1.Controls.Add(lblWeightUnit);
            groupBox1.Controls.Add(numSize);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(numWeight);
            groupBox1.Controls.Add(lblWeight);
            groupBox1.Controls.Add(txtColor);
            groupBox1.Controls.Add(label12);
            groupBox1.Controls.Add(numPrice);
            groupBox1.Controls.Add(lbl2);
            groupBox1.Controls.Add(numTotal);
            groupBox1.Controls.Add(lbl总价);
            groupBox1.Controls.Add(txtGuiGe);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(txtMemo);
            groupBox1.Controls.Add(lblRemark);
            groupBox1.Controls.Add(numQuantity);
            groupBox1.Controls.Add(txtDanWei);
            groupBox1.Controls.Add(lbl7);
            groupBox1.Controls.Add(lblDanWei);
            groupBox1.Controls.Add(txtGoodName);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(txtGoodType);
            groupBox1.Controls.Add(lblMemo);
            groupBox1.Controls.Add(txtGoodCode);
            groupBox1.Controls.Add(Label9);
            groupBox1.Controls.Add(txtDate);
            groupBox1.Controls.Add(Label18);
            groupBox1.Controls.Add(txtCode);
            groupBox1.Controls.Add(Label21);
            groupBox1.Location = new System.Drawing.Point(12, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(590, 240);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "第一步：选择商品";
            // 
            // tb_batchno
            // 
            tb_batchno.Location = new System.Drawing.Point(72, 176);
            tb_batchno.MaxLength = 64;
            tb_batchno.Name = "tb_batchno";
            tb_batchno.Size = new System.Drawing.Size(207, 21);
            tb_batchno.TabIndex = 5;
            // 
            // lbl批次号
            // 
            lbl批次号.AutoSize = true;
            lbl批次号.Location = new System.Drawing.Point(9, 182);
            lbl批次号.Name = "lbl批次号";
            lbl批次号.Size = new System.Drawing.Size(65, 12);
            lbl批次号.TabIndex = 61;
            lbl批次号.Text = "商品批次号";
            // 
            // txtHuoHao
            // 
            txtHuoHao.BackColor = System.Drawing.Color.White;
            txtHuoHao.Location = new System.Drawing.Point(72, 49);
            txtHuoHao.Name = "txtHuoHao";
            txtHuoHao.ReadOnly = true;
            txtHuoHao.Size = new System.Drawing.Size(133, 21);
            txtHuoHao.TabIndex = 53;
            txtHuoHao.TabStop = false;
            // 
            // lblHuoHao
            // 
            lblHuoHao.AutoSize = true;
            lblHuoHao.Location = new System.Drawing.Point(12, 55);
            lblHuoHao.Name = "lblHuoHao";
            lblHuoHao.Size = new System.Drawing.Size(65, 12);
            lblHuoHao.TabIndex = 52;
            lblHuoHao.Text = "商品货号：";
            // 
            // txtSizeUnit
            // 
            txtSizeUnit.BackColor = System.Drawing.Color.White;
            txtSizeUnit.Location = new System.Drawing.Point(511, 145);
            txtSizeUnit.Name = "txtSizeUnit";
            txtSizeUnit.ReadOnly = true;
            txtSizeUnit.Size = new System.Drawing.Size(73, 21);
            txtSizeUnit.TabIndex = 51;
            txtSizeUnit.TabStop = false;
            // 
            // lbl除否
            // 
            lbl除否.AutoSize = true;
            lbl除否.Location = new System.Drawing.Point(474, 152);
            lbl除否.Name = "lbl除否";
            lbl除否.Size = new System.Drawing.Size(41, 12);
            lbl除否.TabIndex = 50;
            lbl除否.Text = "标准/克";
            // 
            // txtWeightUnit
            // 
            txtWeightUnit.BackColor = System.Drawing.Color.White;
            txtWeightUnit.Location = new System.Drawing.Point(221, 144);
            txtWeightUnit.Name = "txtWeightUnit";
            txtWeightUnit.ReadOnly = true;
            txtWeightUnit.Size = new System.Drawing.Size(58, 21);
            txtWeightUnit.TabIndex = 49;
            txtWeightUnit.TabStop = false;
            // 
            // lblWeightUnit
            // 
            lblWeightUnit.AutoSize = true;
            lblWeightUnit.Location = new System.Drawing.Point(180, 150);
            lblWeightUnit.Name = "lblWeightUnit";
            lblWeightUnit.Size = new System.Drawing.Size(41, 12);
            lblWeightUnit.TabIndex = 48;
            lblWeightUnit.Text = "标准/克";
            // 
            // numSize
            // 
            numSize.DecimalPlaces = 3;
            numSize.Location = new System.Drawing.Point(347, 145);
            numSize.Maximum = new decimal(new int[] {5000000, 0, 0, 0});
            numSize.Name = "numSize";
            numSize.Size = new System.Drawing.Size(121, 21);
            numSize.TabIndex = 4;
            numSize.Enter += numSize_Enter;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(286, 151);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(65, 12);
            label3.TabIndex = 47;
            label3.Text = "商品尺寸/米";
            // 
            // numWeight
            // 
            numWeight.DecimalPlaces = 3;
            numWeight.Location = new System.Drawing.Point(72, 145);
            numWeight.Maximum = new decimal(new int[] {5000000, 0, 0, 0});
            numWeight.Name = "numWeight";
            numWeight.Size = new System.Drawing.Size(98, 21);
            numWeight.TabIndex = 3;
            numWeight.Enter += numWeight_Enter;
            // 
            // lblWeight
            // 
            lblWeight.AutoSize = true;
            lblWeight.Location = new System.Drawing.Point(10, 151);
            lblWeight.Name = "lblWeight";
            lblWeight.Size = new System.Drawing.Size(65, 12);
            lblWeight.TabIndex = 46;
            lblWeight.Text = "商品体积/米";
            // 
            // txtColor
            // 
            txtColor.BackColor = System.Drawing.Color.White;
            txtColor.Location = new System.Drawing.Point(430, 79);
            txtColor.Name = "txtColor";
            txtColor.ReadOnly = true;
            txtColor.Size = new System.Drawing.Size(154, 21);
            txtColor.TabIndex = 31;
            txtColor.TabStop = false;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(371, 85);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(65, 12);
            label12.TabIndex = 30;
            label12.Text = "商品颜色：";
            // 
            // numPrice
            // 
            numPrice.DecimalPlaces = 3;
            numPrice.Location = new System.Drawing.Point(347, 112);
            numPrice.Maximum = new decimal(new int[] {5000000, 0, 0, 0});
            numPrice.Name = "numPrice";
            numPrice.Size = new System.Drawing.Size(237, 21);
            numPrice.TabIndex = 2;
            numPrice.ValueChanged += numPrice_ValueChanged;
            numPrice.Enter += numPrice_Enter;
            // 
            // lbl2
            // 
            lbl2.AutoSize = true;
            lbl2.Location = new System.Drawing.Point(286, 118);
            lbl2.Name = "lbl2";
            lbl2.Size = new System.Drawing.Size(65, 12);
            lbl2.TabIndex = 25;
            lbl2.Text = "入仓体积/米";
            // 
            // numTotal
            // 
            numTotal.BackColor = System.Drawing.Color.White;
            numTotal.DecimalPlaces = 3;
            numTotal.Location = new System.Drawing.Point(347, 177);
            numTotal.Maximum = new decimal(new int[] {5000000, 0, 0, 0});
            numTotal.Name = "numTotal";
            numTotal.ReadOnly = true;
            numTotal.Size = new System.Drawing.Size(237, 21);
            numTotal.TabIndex = 5;
            numTotal.TabStop = false;
            // 
            // lbl总价
            // 
            lbl总价.AutoSize = true;
            lbl总价.Location = new System.Drawing.Point(285, 183);
            lbl总价.Name = "lbl总价";
            lbl总价.Size = new System.Drawing.Size(65, 12);
            lbl总价.TabIndex = 23;
            lbl总价.Text = "金额小计：";
            // 
            // txtGuiGe
            // 
            txtGuiGe.BackColor = System.Drawing.Color.White;
            txtGuiGe.Location = new System.Drawing.Point(270, 79);
            txtGuiGe.Name = "txtGuiGe";
            txtGuiGe.ReadOnly = true;
            txtGuiGe.Size = new System.Drawing.Size(99, 21);
            txtGuiGe.TabIndex = 21;
            txtGuiGe.TabStop = false;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(208, 85);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(65, 12);
            label5.TabIndex = 20;
            label5.Text = "商品单位：";
            // 
            // txtMemo
            // 
            txtMemo.Location = new System.Drawing.Point(72, 208);
            txtMemo.MaxLength = 128;
            txtMemo.Name = "txtMemo";
            txtMemo.Size = new System.Drawing.Size(512, 21);
            txtMemo.TabIndex = 6;
            // 
            // lblRemark
            // 
            lblRemark.AutoSize = true;
            lblRemark.Location = new System.Drawing.Point(11, 214);
            lblRemark.Name = "lblRemark";
            lblRemark.Size = new System.Drawing.Size(65, 12);
            lblRemark.TabIndex = 19;
            lblRemark.Text = "入库备注：";
            // 
            // numQuantity
            // 
            numQuantity.DecimalPlaces = 3;
            numQuantity.Location = new System.Drawing.Point(72, 112);
            numQuantity.Maximum = new decimal(new int[] {5000000, 0, 0, 0});
            numQuantity.Name = "numQuantity";
            numQuantity.Size = new System.Drawing.Size(207, 21);
            numQuantity.TabIndex = 1;
            numQuantity.ValueChanged += numQuantity_ValueChanged;
            numQuantity.Enter += numQuantity_Enter;
            numQuantity.KeyUp += numQuantity_KeyUp;
            // 
            // txtDanWei
            // 
            txtDanWei.BackColor = System.Drawing.Color.White;
            txtDanWei.Location = new System.Drawing.Point(430, 49);
            txtDanWei.Name = "txtDanWei";
            txtDanWei.ReadOnly = true;
            txtDanWei.Size = new System.Drawing.Size(154, 21);
            txtDanWei.TabIndex = 12;
            txtDanWei.TabStop = false;
            // 
            // lbl7
            // 
            lbl7.AutoSize = true;
            lbl7.Location = new System.Drawing.Point(10, 118);
            lbl7.Name = "lbl7";
            lbl7.Size = new System.Drawing.Size(65, 12);
            lbl7.TabIndex = 14;
            lbl7.Text = "入库数量：";
            // 
            // lblDanWei
            // 
            lblDanWei.AutoSize = true;
            lblDanWei.Location = new System.Drawing.Point(371, 55);
            lblDanWei.Name = "lblDanWei";
            lblDanWei.Size = new System.Drawing.Size(65, 12);
            lblDanWei.TabIndex = 11;
            lblDanWei.Text = "商品型材：";
            // 
            // txtGoodName
            // 
            txtGoodName.BackColor = System.Drawing.Color.White;
            txtGoodName.Location = new System.Drawing.Point(270, 49);
            txtGoodName.Name = "txtGoodName";
            txtGoodName.ReadOnly = true;
            txtGoodName.Size = new System.Drawing.Size(99, 21);
            txtGoodName.TabIndex = 10;
            txtGoodName.TabStop = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(211, 55);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(65, 12);
            label2.TabIndex = 10;
            label2.Text = "入仓重量/米";
            // 
            // txtGoodType
            // 
            txtGoodType.BackColor = System.Drawing.Color.White;
            txtGoodType.Location = new System.Drawing.Point(72, 79);
            txtGoodType.Name = "txtGoodType";
            txtGoodType.ReadOnly = true;
            txtGoodType.Size = new System.Drawing.Size(133, 21);
            txtGoodType.TabIndex = 11;
            txtGoodType.TabStop = false;
            // 
            // lblMemo
            // 
            lblMemo.AutoSize = true;
            lblMemo.Location = new System.Drawing.Point(10, 85);
            lblMemo.Name = "lblMemo";
            lblMemo.Size = new System.Drawing.Size(65, 12);
            lblMemo.TabIndex = 6;
            lblMemo.Text = "商品型号：";
            // 
            // txtGoodCode
            // 
            txtGoodCode.BackColor = System.Drawing.Color.White;
            txtGoodCode.Location = new System.Drawing.Point(430, 17);
            txtGoodCode.Name = "txtGoodCode";
            txtGoodCode.ReadOnly = true;
            txtGoodCode.Size = new System.Drawing.Size(154, 21);
            txtGoodCode.TabIndex = 9;
            txtGoodCode.TabStop = false;
            // 
            // Label9
            // 
            Label9.AutoSize = true;
            Label9.Location = new System.Drawing.Point(370, 23);
            Label9.Name = "Label9";
            Label9.Size = new System.Drawing.Size(65, 12);
            Label9.TabIndex = 4;
            Label9.Text = "商品单位：";
            // 
            // txtDate
            // 
            txtDate.BackColor = System.Drawing.Color.White;
            txtDate.Location = new System.Drawing.Point(270, 17);
            txtDate.Name = "txtDate";
            txtDate.ReadOnly = true;
            txtDate.Size = new System.Drawing.Size(99, 21);
            txtDate.TabIndex = 8;
            txtDate.TabStop = false;
            // 
            // Label18
            // 
            Label18.AutoSize = true;
            Label18.Location = new System.Drawing.Point(209, 23);
            Label18.Name = "Label18";
            Label18.Size = new System.Drawing.Size(65, 12);
            Label18.TabIndex = 2;
            Label18.Text = "入库时间：";
            // 
            // txtCode
            // 
            txtCode.BackColor = System.Drawing.Color.White;
            txtCode.Location = new System.Drawing.Point(72, 17);
            txtCode.Name = "txtCode";
            txtCode.ReadOnly = true;
            txtCode.Size = new System.Drawing.Size(133, 21);
            txtCode.TabIndex = 7;
            txtCode.TabStop = false;
            // 
            // Label21
            // 
            Label21.AutoSize = true;
            Label21.Location = new System.Drawing.Point(10, 23);
            Label21.Name = "Label21";
            Label21.Size = new System.Drawing.Size(65, 12);
            Label21.TabIndex = 0;
            Label21.Text = "入库单号：";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(button1);
            groupBox2.Controls.Add(label16);
            groupBox2.Controls.Add(btnExit);
            groupBox2.Controls.Add(btnOK);
            groupBox2.Location = new System.Drawing.Point(12, 254);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(590, 42);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            // 
            // button1
            // 
            button1.BackColor = System.Drawing.SystemColors.Control;
            button1.FlatAppearance.BorderSize = 0;
            button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button1.Location = new System.Drawing.Point(357, 13);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(75, 23);
            button1.TabIndex = 10;
            button1.Text = "查看商品照片";
            button1.UseVisualStyleBackColor = false;
            button1.Click += button1_Click;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.ForeColor = System.Drawing.Color.Red;
            label16.Location = new System.Drawing.Point(7, 18);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(0, 12);
            label16.TabIndex = 6;
            // 
            // btnExit
            // 
            btnExit.BackColor = System.Drawing.SystemColors.Control;
            btnExit.FlatAppearance.BorderSize = 0;
            btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnExit.Image = Properties.Resources.CancelIcon;
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point(514, 13);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(70, 23);
            btnExit.TabIndex = 8;
            btnExit.Text = "关闭";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = false;
            btnExit.Click += btnExit_Click;
            // 
            // btnOK
            // 
            btnOK.BackColor = System.Drawing.SystemColors.Control;
            btnOK.FlatAppearance.BorderSize = 0;
            btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnOK.Image = Properties.Resources.ConfirmImage;
            btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnOK.Location = new System.Drawing.Point(438, 13);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(70, 23);
            btnOK.TabIndex = 7;
            btnOK.Text = resources.GetString("btnOK.Text");
            btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnOK.UseVisualStyleBackColor = false;
            btnOK.Click += btnOK_Click;
            // 
            // frmWWSRukuAddNum
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(614, 305);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmWWSRukuAddNum";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "无锡商品 - 入库  登记数量";
            Load += frmWWSRukuAddNum_Load;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) numSize).EndInit();
            ((System.ComponentModel.ISupportInitialize) numWeight).EndInit();
            ((System.ComponentModel.ISupportInitialize) numPrice).EndInit();
            ((System.ComponentModel.ISupportInitialize) numTotal).EndInit();
            ((System.ComponentModel.ISupportInitialize) numQuantity).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        /// <summary>
        /// Controls created in InitializeComponent; the read-only text boxes only display values
        /// copied from the document and line in Load.
        /// </summary>
        private GroupBox groupBox1;
        private Label lblDanWei;
        private Controls.DLenTextBox txtGoodName;
        private Label label2;
        private Controls.DLenTextBox txtDanWei;
        private Controls.DLenTextBox txtGoodType;
        private Label lblMemo;
        private Controls.DLenTextBox txtGoodCode;
        private Label Label9;
        private Controls.DLenTextBox txtDate;
        private Label Label18;
        private Controls.DLenTextBox txtCode;
        private Label Label21;
        private Label lbl7;
        private GroupBox groupBox2;
        private Button btnExit;
        private Button btnOK;
        /// <summary>
        /// Always holds a non-negative quantity; return mode applies the sign when saving and
        /// removes it when loading.
        /// </summary>
        private NumericUpDown numQuantity;
        private Controls.DLenTextBox txtMemo;
        private Label lblRemark;
        /// <summary>
        /// Red label whose text is set only in return mode, and which is hidden when isHasPrice is
        /// false.
        /// </summary>
        private Label label16;
        private Controls.DLenTextBox txtGuiGe;
        private Label label5;
        private NumericUpDown numPrice;
        private Label lbl2;
        /// <summary>
        /// Read-only and computed by the ValueChanged handlers. Its value is saved as
        /// rgGoodZongJia.
        /// </summary>
        private NumericUpDown numTotal;
        private Label lbl总价;
        private Controls.DLenTextBox txtColor;
        private Label label12;
        private Controls.DLenTextBox txtSizeUnit;
        private Label lbl除否;
        private Controls.DLenTextBox txtWeightUnit;
        private Label lblWeightUnit;
        private NumericUpDown numSize;
        private Label label3;
        private NumericUpDown numWeight;
        private Label lblWeight;
        private Controls.DLenTextBox txtHuoHao;
        private Label lblHuoHao;
        private Button button1;
        /// <summary>
        /// Limited to 64 characters; OK trims it and passes it through ReplaceSQLSpecialChar before
        /// storing it as BatchNo.
        /// </summary>
        private Controls.DLenTextBox tb_batchno;
        private Label lbl批次号;
    }
}
