/*
 * Dialog for entering or editing one goods line of an inbound document or of a return (退库)
 * document. The caller builds the form and must call SetInfo before showing it, because Load reads
 * both models; SetUserInfo and SetProjectInfo are optional, and without them the empty TUser and
 * TProject made in the constructor are used. Load copies the document and goods fields into the
 * controls, and the quantity and unit-price handlers keep the total in step. pOK_Click writes the
 * edited values back into the same TRukuGood object and calls Add or Update on it. On return
 * documents the quantity is typed as a positive number but stored negated, and so is the total.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Forms
{
    public partial class frmSRukuAddNum : Form
    {
        /// <summary>
        /// Shared configuration instance; Load passes it to TFormUtil.SetFormSetting.
        /// </summary>
        TConfigFile CF;
        /// <summary>
        /// Header of the document being edited; its rTuihuoMark decides between inbound and return
        /// handling in every handler below.
        /// </summary>
        JXC.Models.TRuku vTR;
        /// <summary>
        /// The goods line shown and edited; pOK_Click mutates this same instance before Add or
        /// Update, so the caller sees the new values after an OK result.
        /// </summary>
        JXC.Models.TRukuGood vTRG;
        /// <summary>
        /// Quantity the line held when SetInfo ran, kept as text; for a new return line pOK_Click
        /// parses it back as the stock baseline.
        /// </summary>
        string vOldValue;
        /// <summary>
        /// True means pOK_Click inserts with Add after a duplicate check; false means it saves with
        /// Update.
        /// </summary>
        bool isNewRecord;
        /// <summary>
        /// When false, Load hides the unit price, the total and the warning label, but the price
        /// and total are still written back on save.
        /// </summary>
        bool vHasPrice;
        /// <summary>
        /// Only its username is read, as UpdateUser on save.
        /// </summary>
        JXC.Models.TUser user;
        /// <summary>
        /// Supplies ProjectCode on save and is handed to the picture viewer.
        /// </summary>
        JXC.Models.TProject project;


        public frmSRukuAddNum()
        {
            InitializeComponent();
            CF = TConfigFile.Instance;
            user = new JXC.Models.TUser();
            project = new Models.TProject();
        }
        /// <summary>
        /// 窗体初始化
        /// </summary>
        /// <param name="_tr"></param>
        /// <param name="_tg"></param>
        /// <param name="_isNew">是否是新纪录</param>
        public void SetInfo(JXC.Models.TRuku _tr, JXC.Models.TRukuGood _tg, bool _isNew,bool _HasPrice)
        {
            // Load, the value-changed handlers and pOK_Click all dereference these two, so they
            // must be set before the form is shown.
            vTR = _tr;
            vTRG = _tg;
            // Captured before any editing, so it reflects the caller's value rather than what the
            // user types.
            vOldValue = vTRG.rgGoodNum.ToString();
            isNewRecord = _isNew;
            vHasPrice = _HasPrice;
        }

        public void SetUserInfo(JXC.Models.TUser user)
        {
            this.user = user;
        }
        public void SetProjectInfo(JXC.Models.TProject _tp)
        {
            project = _tp;
        }

        private void frmSRukuAddNum_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs before any value is set; an exception anywhere in Load is shown and logged,
                // and the form stays open with whatever was filled so far.
                TFormUtil.SetFormSetting(this, CF);
                this.Text = TConst.ProgramName + "-入库";
                this.AcceptButton = pOK;
                this.CancelButton = pCancel;                
                // These ranges replace the designer's 5,000,000 limits. Only the total may go
                // negative, because return totals are stored negated, for example down to
                // -10,000,000,000.
                nSLNum.Maximum = 10000000000;
                nSLNum.Minimum = 0;
                nPrice.Minimum = 0;
                nPrice.Maximum = 10000000000;
                nZongJia.Minimum = -10000000000;
                nZongJia.Maximum = 10000000000;
                nZongJia.Value = 0;
                nWeight.Minimum = 0;
                nWeight.Maximum = 10000000000;
                nWeight.Value = 0;
                nSize.Minimum = 0;
                nSize.Maximum = 10000000000;
                nSize.Value = 0;
                //判断是退货还是入库
                if (vTR.rTuihuoMark == TConst.TuihuoMark)
                {
                    this.Text = TConst.ProgramName + "-退库";
                    lWarring.Text = "注意：退库数量最大为？";
                    if (isNewRecord)
                    {
                        tMemo.Text = "退库(手动入库)";
                    }
                   
                }
                txtDATABH.Text = vTR.rCode;
                txtDATANO.Text = vTR.rDate;
                txtGoodID.Text = vTRG.rgGoodCode;
                txtGoodHuoHao.Text = vTRG.GoodHuoHao;
                txtDanWei.Text = vTRG.GoodDanWei;
                txtGoodName.Text = vTRG.GoodName;
                txtGoodType.Text = vTRG.GoodType;
                txtGoodGuiGe.Text = vTRG.GoodGuiGe;
                txtGoodSizeDanWei.Text = vTRG.GoodSizeDanWei;
                txtGoodWeightDanWei.Text = vTRG.GoodWeightDanWei;
                txtGoodColor.Text = vTRG.GoodColor;
                tMemo.Text = "";
                // Assigning Value raises nPrice_ValueChanged when the value differs, which
                // recomputes the total from the current quantity.
                nPrice.Value = vTRG.rgGoodBuyPrice;
                // An existing line shows its saved values; a new line starts at quantity and total
                // 0 but keeps the weight and size carried on the model.
                if (isNewRecord == false)
                {
                    tMemo.Text = vTRG.rgGoodMemo;
                    decimal vv = vTRG.rgGoodNum;
                    decimal vm = vTRG.rgGoodZongJia;
                    if (vTR.rTuihuoMark == TConst.TuihuoMark)
                    {
                        // A return line stores a negative quantity, for example -5, and it is
                        // shown as 5; without this, the control's minimum of 0 would make the
                        // assignment throw, and the catch below would show the error.
                        vv = 0 - vv;
                    }
                    nSLNum.Value = vv;
                    // This runs after the quantity is set, so the stored total overwrites the one
                    // that nSLNum_ValueChanged just computed.
                    nZongJia.Value = vm;
                    nWeight.Value = vTRG.rgGoodWeight;
                    nSize.Value = vTRG.rgGoodSize;
                    txtBatchNo.Text = vTRG.BatchNo;

                }
                else
                {
                    nSLNum.Value = 0;
                    nZongJia.Value = 0;
                    nWeight.Value = vTRG.rgGoodWeight;
                    nSize.Value = vTRG.rgGoodSize;

                }
                if (!vHasPrice)
                {
                    lDanjia.Visible = false;
                    lZongjia.Visible = false;
                    nPrice.Visible = false;
                    nZongJia.Visible = false;
                    lWarring.Visible = false;
                    


                }
                // Focusing and selecting the quantity text lets the first keystroke replace it.
                nSLNum.Focus();
                nSLNum.Select(0, nSLNum.Text.Length);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog LG = new TLog(TConst.LogFileName);
                LG.PageName = this.Text;
                LG.Message = ex.Message;
                LG.ErrorLog();
            }

        }

        private void nSLNum_ValueChanged(object sender, EventArgs e)
        {

            try
            {
                // Total is unit price times quantity, negated on return documents: price 2.5 and
                // quantity 4 give 10, or -10 on a return. A product above 10,000,000,000 makes the
                // assignment throw, and the message below reports it.
                nZongJia.Value = (nPrice.Value * nSLNum.Value);
                if (TConst.TuihuoMark == vTR.rTuihuoMark)
                {
                    nZongJia.Value = (0 - nZongJia.Value);
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError("计算总价格发生错误:" + ex.Message);
            }
        }

        private void tMemo_TextChanged(object sender, EventArgs e)
        {

        }

        private void tMemo_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void nSLNum_KeyUp(object sender, KeyEventArgs e)
        {
           
        }

        /// <summary>
        /// Closes without setting DialogResult to OK, so the caller's model keeps the values it
        /// already had.
        /// </summary>
        private void pCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Saves the line. The quantity must be above 0. Every field of vTRG is then overwritten
        /// from the controls, with Rate fixed at 1 and the line marked not OK and not purchased.
        /// After a successful Add or Update, DialogResult is OK and the form closes. Any failure is
        /// shown and logged, and the form stays open.
        /// </summary>
        private void pOK_Click(object sender, EventArgs e)
        {
            try
            {
                if ((nSLNum.Value > 0))
                {
                    if (TConst.TuihuoMark == vTR.rTuihuoMark)
                    {
                        vTRG.rgCode = vTR.rCode;
                        vTRG.rgGoodDate = vTR.rDate;
                        vTRG.rgGoodMemo = TUtil.ReplaceSQLSpecialChar(tMemo.Text.Trim());
                        // The positive quantity typed by the user becomes a negative stored
                        // quantity for a return.
                        decimal num = 0 - nSLNum.Value;
                        vTRG.rgGoodNum = num;
                        vTRG.rgGoodIsOk = TConst.GoodIsNotOk;
                        vTRG.rgGoodIsCaigou = TConst.GoodIsNotCaigou;
                        vTRG.UpdateDate = TDate.getNowDateTime();
                        vTRG.UpdateUser = user.username;
                        vTRG.rgGoodBuyPrice = nPrice.Value;
                        vTRG.rgGoodZongJia = nZongJia.Value;
                        vTRG.ProjectCode = project.ProjectCode;
                        vTRG.rgGoodWeight = nWeight.Value;
                        vTRG.rgGoodSize = nSize.Value;
                        vTRG.Rate = 1;
                        vTRG.BatchNo = TUtil.ReplaceSQLSpecialChar(txtBatchNo.Text.Trim());
                        decimal storage;
                        // Stock baseline: a new line uses the quantity captured in SetInfo, and an
                        // existing line parses GoodStorageNum. Text that is not a number throws
                        // FormatException, which the outer catch reports.
                        if (isNewRecord)
                        {
                            storage = decimal.Parse(vOldValue);
                        }
                        else
                        {
                            storage = decimal.Parse(vTRG.GoodStorageNum);
                        }
                        // Example: stock 3 and a return of 5 give 3 + (-5) = -2, so the user must
                        // confirm. Answering No saves nothing and leaves the dialog open.
                        if (storage + num < 0)
                        {
                            if (TMsgBox.showAskTip("退库数量不能操作在库存数量,是否操作?") == DialogResult.Yes)
                            {
                                try
                                {
                                    if (isNewRecord)
                                    {
                                        JXC.Models.TRukuGoodsManage RGmanage = new Models.TRukuGoodsManage();
                                        // Checks whether this goods code already exists on this
                                        // document code; if the user declines to save again, the
                                        // method returns with nothing written.
                                        if (RGmanage.Exists(vTRG.rgCode, vTRG.rgGoodCode))
                                        {
                                            if (TMsgBox.showAskTip("商品已存在,是否重新保存?") != DialogResult.Yes)
                                            {
                                                return;
                                            }
                                        }
                                        vTRG.Add();
                                        this.DialogResult = DialogResult.OK;
                                        this.Close();
                                    }
                                    else
                                    {
                                        vTRG.Update();
                                        this.DialogResult = DialogResult.OK;
                                        this.Close();
                                    }
                                }
                                catch (Exception ex)
                                {
                                    TMsgBox.showError(ex.Message);
                                    TLog LG = new TLog(TConst.LogFileName);
                                    LG.PageName = this.Text;
                                    LG.Message = txtDATABH.Text + ex.Message;
                                    LG.ErrorLog();
                                }
                            }

                        }
                        else
                        {

                            // Return whose quantity fits within stock: saved without asking, by
                            // the same add-or-update path.
                            try
                            {
                                if (isNewRecord)
                                {
                                    JXC.Models.TRukuGoodsManage RGmanage = new Models.TRukuGoodsManage();
                                    if (RGmanage.Exists(vTRG.rgCode, vTRG.rgGoodCode))
                                    {
                                        if (TMsgBox.showAskTip("商品已存在,是否重新保存?") != DialogResult.Yes)
                                        {
                                            return;
                                        }
                                    }
                                    vTRG.Add();
                                    this.DialogResult = DialogResult.OK;
                                    this.Close();
                                }
                                else
                                {
                                    vTRG.Update();
                                    this.DialogResult = DialogResult.OK;
                                    this.Close();
                                }
                            }
                            catch (Exception ex)
                            {
                                TMsgBox.showError(ex.Message);
                                TLog LG = new TLog(TConst.LogFileName);
                                LG.PageName = this.Text;
                                LG.Message = txtDATABH.Text + ex.Message;
                                LG.ErrorLog();
                            }
                        }



                    }
                    else
                    {
                        // Inbound documents keep the quantity positive and skip the stock check.
                        vTRG.rgCode = vTR.rCode;
                        vTRG.rgGoodDate = vTR.rDate;
                        vTRG.rgGoodMemo = TUtil.ReplaceSQLSpecialChar(tMemo.Text.Trim());
                        vTRG.rgGoodNum = nSLNum.Value;
                        vTRG.rgGoodIsOk = TConst.GoodIsNotOk;
                        vTRG.rgGoodIsCaigou = TConst.GoodIsNotCaigou;
                        vTRG.UpdateDate = TDate.getNowDateTime();
                        vTRG.UpdateUser = user.username;
                        vTRG.rgGoodBuyPrice = nPrice.Value;
                        vTRG.rgGoodZongJia = nZongJia.Value;
                        vTRG.ProjectCode = project.ProjectCode;
                        vTRG.rgGoodWeight = nWeight.Value;
                        vTRG.rgGoodSize = nSize.Value;
                        vTRG.Rate = 1;
                        vTRG.BatchNo = TUtil.ReplaceSQLSpecialChar(txtBatchNo.Text.Trim());
                        try
                        {
                            if (isNewRecord)
                            {
                                JXC.Models.TRukuGoodsManage RGmanage = new Models.TRukuGoodsManage();
                                if (RGmanage.Exists(vTRG.rgCode, vTRG.rgGoodCode))
                                {
                                    if (TMsgBox.showAskTip("商品已存在,是否重新保存?") != DialogResult.Yes)
                                    {
                                        return;
                                    }
                                }
                                vTRG.Add();
                                this.DialogResult = DialogResult.OK;
                                this.Close();
                            }
                            else
                            {
                                vTRG.Update();
                                this.DialogResult = DialogResult.OK;
                                this.Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            TMsgBox.showError(ex.Message);
                            TLog LG = new TLog(TConst.LogFileName);
                            LG.PageName = this.Text;
                            LG.Message = txtDATABH.Text + ex.Message;
                            LG.ErrorLog();
                        }
                    }





                }
                else
                {
                    // Zero quantity lands here, since the control's minimum is 0; focus returns to
                    // the quantity box.
                    TMsgBox.showMsg("数量必须大于0!");
                    nSLNum.Focus();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog LG = new TLog(TConst.LogFileName);
                LG.PageName = this.Text;
                LG.Message = ex.Message;
                LG.ErrorLog();
            }
        }

        /// <summary>
        /// Selects the whole value on entry so typing replaces it; the other numeric boxes do the
        /// same.
        /// </summary>
        private void nSLNum_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(nSLNum);
        }

        private void nPrice_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Same rule as nSLNum_ValueChanged, so a change to either the price or the
                // quantity refreshes the total.
                nZongJia.Value = (nPrice.Value * nSLNum.Value);
                if (TConst.TuihuoMark == vTR.rTuihuoMark)
                {
                    nZongJia.Value = (0 - nZongJia.Value);
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError("计算总价格发生错误:" + ex.Message);
            }

        }

        private void nPrice_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(nPrice);
        }

        private void nWeight_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(nWeight);
        }

        private void nSize_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(nSize);
            
        }

        /// <summary>
        /// Fetches the goods picture as Base64 text keyed by goods code. An empty string shows
        /// nothing. Otherwise the text is decoded and deserialized through GoodPicBinder, then
        /// shown in a modal viewer.
        /// </summary>
        private void bLookPic_Click(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                string picByte = JXC.Models.TGoodPic.getPic(vTRG.rgGoodCode);
                if (picByte != "")
                {
                    MemoryStream mStream = new MemoryStream(Convert.FromBase64String(picByte));
                    BinaryFormatter bFormat = new BinaryFormatter();
                    bFormat.Binder = new GoodPicBinder();
                    // A type the binder refuses throws SerializationException, which the catch
                    // shows and logs.
                    Image Img = (Image)bFormat.Deserialize(mStream);
                    frmGoodDPicView frmview = new frmGoodDPicView();
                    frmview.ShowInTaskbar = false;
                    frmview.SetPic(Img);
                    frmview.SetProjectInfo(project);
                    // The loading screen is closed before the modal viewer opens so it does not
                    // stay up behind it; the finally block also closes it on the empty and failing
                    // paths.
                    TLoadingHelper.CloseForm();
                    frmview.ShowDialog();
                }                
            }
            catch(Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog LG = new TLog(TConst.LogFileName);
                LG.PageName = this.Text;
                LG.Message = ex.Message;
                LG.ErrorLog();

            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 只允许反序列化图片类型
        /// </summary>
        private sealed class GoodPicBinder : SerializationBinder
        {
            /// <summary>
            /// Resolves a type only when the assembly name starts with "System.Drawing," and the
            /// type is Bitmap or Metafile; every other type, including a null assembly name, throws
            /// SerializationException with the refused type name.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (assemblyName != null && assemblyName.StartsWith("System.Drawing,")
                    && (typeName == "System.Drawing.Bitmap" || typeName == "System.Drawing.Imaging.Metafile"))
                {
                    return Type.GetType(typeName + ", " + assemblyName);
                }
                throw new SerializationException("不允许的图片数据类型:" + typeName);
            }
        }
    }
}
