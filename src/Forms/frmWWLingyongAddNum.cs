/*
 * A modal dialog for entering or editing one goods line (TWTOutGood) of a document header
 * (TWTOut). The caller must call SetInfo before showing it, and may call SetUserInfo and
 * SetProjectInfo, because the Load handler and every value-change handler read _tr and _tg. On
 * load, the read-only good fields and the editable quantity, price, weight, size, batch and memo
 * are filled in. Changes to quantity or price recompute the total. OK copies the controls back
 * into _tg and calls Add or Update. When _tr.xTuihuoMark equals TConst.TuihuoMark, quantities are
 * shown positive but stored negative, and the total is negated.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Controls;
using JXC.Models;
using JXC.Properties;

namespace JXC.Forms
{
    public class frmWWLingyongAddNum : Form
    {
        /// <summary>
        /// Shared form settings passed to TFormUtil.SetFormSetting on load.
        /// </summary>
        TConfigFile file;
        /// <summary>
        /// Header the line belongs to. Its xCode and xDate are copied into the line on OK, and its
        /// xTuihuoMark picks the sign rules everywhere.
        /// </summary>
        TWTOut _tr;
        /// <summary>
        /// The line being edited. It is mutated in place by but_OK_Click and then saved, so the
        /// caller sees the changes through its own reference.
        /// </summary>
        TWTOutGood _tg;
        /// <summary>
        /// True when OK should insert the line through Add, false when it should save an existing
        /// one through Update.
        /// </summary>
        bool isNew;
        TUser user;
        TProject _tp;
        /// <summary>
        /// When false, the price and total controls are hidden, but their values are still copied
        /// into _tg on OK.
        /// </summary>
        bool HasPrice;
        /// <summary>
        /// Caches the line's original xGoodNum on the first OK press for a new line. but_OK_Click
        /// then overwrites _tg.xGoodNum, so a later press must not read it as the available
        /// quantity. For example, with 50 available, entering 60 and declining the prompt leaves
        /// Want at 50 on the next press.
        /// </summary>
        decimal? newStockNum;
        /// <summary>
        /// Defaults user and project to empty objects, so OK can read user.username and
        /// _tp.ProjectCode even if the setters are never called.
        /// </summary>
        public frmWWLingyongAddNum()
        {
            InitializeComponent();
            this.file = TConfigFile.Instance;
            this.user = new TUser();
            this._tp = new TProject();
        }

        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            this._tp = _tp;
        }

        /// <summary>
        /// Clears newStockNum so a reused dialog re-reads the available quantity from the new line.
        /// </summary>
        public void SetInfo(TWTOut _tr,TWTOutGood _tg, bool _isNew,bool _HasPrice)
        {
            this._tr=_tr;
            this._tg = _tg;
            this.isNew = _isNew;
            this.HasPrice=_HasPrice;
            this.newStockNum = null;
        }
        /// <summary>
        /// Fills the controls from _tr and _tg. Any exception, including a value outside a
        /// NumericUpDown's range, is shown and written to the log file with the form title as page
        /// name.
        /// </summary>
        private void frmWWLingyongAddNum_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, file);
                this.Text = TConst.ProgramName + Resources.frmWWLingyongAddNum_frmWWLingyongAddNum_Load_领用退货明细_;
                this.AcceptButton = this.but_OK;
                this.CancelButton = this.but_exit;
                // These runtime ranges replace the designer's 5000000 maxima. nud_ZongJia alone
                // may go negative, because the marked mode stores negative totals.
                this.nud_Num.Maximum = 10000000000;
                this.nud_Num.Minimum = 0;
                this.nud_Price.Minimum = 0;
                this.nud_Price.Maximum = 10000000000;
                this.nud_ZongJia.Minimum = -10000000000;
                this.nud_ZongJia.Maximum = 10000000000;
                this.nud_ZongJia.Value = 0;
                this.nud_Weight.Minimum = 0;
                this.nud_Weight.Maximum = 10000000000;
                this.nud_Weight.Value = 0;
                this.nud_Size.Minimum = 0;
                this.nud_Size.Maximum = 10000000000;
                this.nud_Size.Value = 0;
                // Marked mode changes the caption and title. It also pre-fills the memo, but only
                // for new lines.
                if (this._tr.xTuihuoMark == TConst.TuihuoMark)
                {
                    this.lab_sz.Text = Resources.frmWWLingyongAddNum_frmWWLingyongAddNum_Load_退团数量_;
                    this.Text = TConst.ProgramName + Resources.frmWWLingyongAddNum_frmWWLingyongAddNum_Load_领用退货明细__输入退货数量_;
                    if (this.isNew)
                    {
                        this.txt_memo.Text = Resources.frmWWLingyongAddNum_frmWWLingyongAddNum_Load_采集退货数量;
                    }
                }
                this.txt_CheckCode.Text = this._tr.xCode;
                this.txt_Date.Text = this._tr.xDate;
                this.txt_GoodCode.Text = this._tg.xGoodCode;
                this.txt_huohao.Text = this._tg.GoodHuoHao;
                this.txt_company.Text = this._tg.GoodDanWei;
                this.txt_goodname.Text = this._tg.GoodName;
                this.txt_goodtype.Text = this._tg.GoodType;
                this.txt_guige.Text = this._tg.GoodGuiGe;
                this.txt_SizeU.Text = this._tg.GoodSizeDanWei;
                this.txt_WeightU.Text = this._tg.GoodWeightDanWei;
                this.txt_Color.Text = this._tg.GoodColor;
                // Assigning the price raises nud_Price_ValueChanged, which recomputes the total
                // from whatever quantity is present at that moment.
                this.nud_Price.Value =this._tg.xGoodSellPrice;
                if (!this.isNew)
                {
                    this.txt_memo.Text = this._tg.xGoodMemo;
                    decimal Number = this._tg.xGoodNum;
                    decimal Money = this._tg.xGoodZongJia;
                    // Stored quantities are negative in marked mode and are flipped to fit
                    // nud_Num's minimum of 0. For example, a stored -5 displays as 5.
                    if (this._tr.xTuihuoMark == TConst.TuihuoMark)
                    {
                        Number = -Number;
                    }
                    // This raises nud_Num_ValueChanged and recomputes the total. The next line
                    // then overwrites it with the stored total, so the saved value is what the
                    // user sees.
                    this.nud_Num.Value =Number;
                    this.nud_ZongJia.Value = Money;
                    this.nud_Weight.Value = this._tg.xGoodWeight;
                    this.nud_Size.Value = this._tg.xGoodSize;
                    this.txt_BatchNo.Text = this._tg.BatchNo;
                }
                else
                {
                    this.nud_Num.Value = 0;
                    this.nud_ZongJia.Value =0;
                    this.nud_Weight.Value = this._tg.xGoodWeight;
                    this.nud_Size.Value = this._tg.xGoodSize;
                }

                if (!HasPrice)
                {
                    label9.Visible = false;
                    label10.Visible = false;
                    nud_Price.Visible = false;
                    nud_ZongJia.Visible = false;
                    lab_sz.Visible = false;
                }
                // Focuses the quantity and selects its text, so typing replaces the value instead
                // of appending to it.
                this.nud_Num.Focus();
                var ownerOfTheText = this.nud_Num;
                this.nud_Num.Select(0, ownerOfTheText.Text.Length);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                var _log = new TLog(TConst.LogFileName);
                _log.PageName = this.Text;
                _log.Message = ex.Message;
                _log.ErrorLog();
            }
        }

      
        /// <summary>
        /// Total is price times quantity, negated in marked mode. For example, price 2.5 and
        /// quantity 4 give 10, or -10 when marked. If the product exceeds the total's range, the
        /// assignment throws, the message is shown, and the total keeps its previous value.
        /// </summary>
        private void nud_Price_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.nud_ZongJia.Value = this.nud_Price.Value * this.nud_Num.Value;
                if (TConst.TuihuoMark == this._tr.xTuihuoMark)
                {
                    this.nud_ZongJia.Value = 0 - this.nud_ZongJia.Value;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError("采集信息出错：" + ex.Message);
                return;
            }
        }

        private void but_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Validates the quantity, writes every editable field into _tg, then adds or updates it
        /// and closes with DialogResult.OK. Any declined prompt returns with the dialog still open,
        /// but _tg has already been modified by then.
        /// </summary>
        private void but_OK_Click(object sender, EventArgs e)
        {
            try
            {
                if (TConst.TuihuoMark == this._tr.xTuihuoMark)
                {
                    // Zero is rejected as well as negatives, which nud_Num's minimum already
                    // blocks.
                    if (nud_Num.Value <= 0)
                    {
                        TMsgBox.showMsg(Resources.frmCaiJiSingle_but_OK_Click_请输入大于0的退货数量);
                        this.nud_Num.Focus();
                        return;
                    }
                    this._tg.xCode = this._tr.xCode;
                    this._tg.xGoodDate = this._tr.xDate;
                    this._tg.xGoodMemo = this.txt_memo.Text.Trim().ReplaceSQLSpecialChar();
                    // The user enters a positive return quantity, and it is stored negated. The
                    // total from nud_ZongJia is already negative from the value-change handlers.
                    decimal Number = 0 - this.nud_Num.Value;
                    this._tg.xGoodNum = Number;
                    this._tg.xGoodIsOk = TConst.GoodIsNotOk;
                    this._tg.xGoodIsXiaoshou = TConst.isWW;
                    this._tg.xGoodSellPrice = this.nud_Price.Value;
                    this._tg.xGoodZongJia = this.nud_ZongJia.Value;
                    this._tg.ProjectCode = _tp.ProjectCode;
                    this._tg.xGoodWeight = this.nud_Weight.Value;
                    this._tg.xGoodSize = this.nud_Size.Value;
                    // Rate is always stored as 1 by this dialog, in both branches.
                    this._tg.Rate = 1;
                    this._tg.BatchNo = this.txt_BatchNo.Text.Trim().ReplaceSQLSpecialChar();
                    this._tg.UpdateDate = TDate.getNowDateTime();
                    this._tg.UpdateUser = user.username;
                    if (this.isNew)
                    {
                        TWTOutGoodManage man = new TWTOutGoodManage();
                        // If a line with the same document code and good code already exists, the
                        // user must confirm before a second one is added.
                        if (man.Exists(_tg.xCode, _tg.xGoodCode))
                        {
                            if (TMsgBox.showAskTip(Resources.frmCaiJiSingle_but_OK_Click_已经存在相同厂商信息_确认继续备份通存_
) != DialogResult.Yes)
                            {
                                return;
                            }
                        }
                        this._tg.Add();
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }

                    else
                    {
                        this._tg.Update();
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
                else
                {
                    if (this.nud_Num.Value <= 0)
                    {
                        TMsgBox.showMsg(Resources.frmCaiJiSingle_but_OK_Click_请输入大于0的退货数量);
                        this.nud_Num.Focus();
                        return;
                    }

                    // Want is the quantity available to draw. A new line uses the cached
                    // newStockNum, while an existing line parses GoodStorageNum. A non-numeric or
                    // null string throws, and the catch below shows and logs it.
                    decimal Want=0;
                    if (isNew)
                    {
                        if (newStockNum == null)
                            newStockNum = _tg.xGoodNum;
                        Want = newStockNum.Value;
                    }
                    else
                    {
                        Want = decimal.Parse(_tg.GoodStorageNum);
                    }
                    this._tg.xCode = this._tr.xCode ;
                    this._tg.xGoodDate = this._tr.xDate;
                    this._tg.xGoodMemo = this.txt_memo.Text.Trim().ReplaceSQLSpecialChar();
                    this._tg.xGoodNum = this.nud_Num.Value;
                    this._tg.ProjectCode =_tp.ProjectCode;
                    this._tg.xGoodWeight = this.nud_Weight.Value;
                    this._tg.xGoodSize=this.nud_Size.Value;
                    this._tg.xGoodIsOk = TConst.GoodIsNotOk;
                    this._tg.xGoodIsXiaoshou = TConst.isWW;
                    this._tg.UpdateDate = TDate.getNowDateTime();
                    this._tg.UpdateUser = user.username;
                    this._tg.xGoodSellPrice = this.nud_Price.Value;
                    this._tg.xGoodZongJia = this.nud_ZongJia.Value;
                    this._tg.Rate = 1;
                    this._tg.BatchNo = this.txt_BatchNo.Text.Trim().ReplaceSQLSpecialChar();
                    // With Want 10, entering 10 saves directly. Entering 12 gives -2, so the user
                    // is asked whether to exceed the available quantity before the same
                    // add-or-update path runs.
                    if (Want - this.nud_Num.Value >= 0)
                    {
                        if (this.isNew)
                        {
                            TWTOutGoodManage man = new TWTOutGoodManage();
                            if (man.Exists(_tg.xCode, _tg.xGoodCode))
                            {
                                if (TMsgBox.showAskTip(Resources.frmCaiJiSingle_but_OK_Click_已经存在相同厂商信息_确认继续备份通存_
) != DialogResult.Yes)
                                {
                                    return;
                                }
                            }
                            this._tg.Add();
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                        else
                        {
                            this._tg.Update();
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                        
                    }
                    else
                    {
                        if (TMsgBox.showAskTip(Resources.frmWWLingyongAddNum_but_OK_Click_输入的数量大于可领用数量_是否继续领用_) ==DialogResult.Yes)
                        {

                            if (this.isNew)
                            {
                                TWTOutGoodManage man = new TWTOutGoodManage();
                                if (man.Exists(_tg.xCode, _tg.xGoodCode))
                                {
                                    if (TMsgBox.showAskTip(Resources.frmCaiJiSingle_but_OK_Click_已经存在相同厂商信息_确认继续备份通存_
) != DialogResult.Yes)
                                    {
                                        return;
                                    }
                                }
                                this._tg.Add();
                                this.DialogResult = DialogResult.OK;
                                this.Close();

                            }
                            else
                            {
                                this._tg.Update();
                                this.DialogResult = DialogResult.OK;
                                this.Close();
                            }
                            
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                var _log = new TLog(TConst.LogFileName);
                _log.PageName = this.Text;
                _log.Message = ex.Message;
                _log.ErrorLog();
            }
        }

        /// <summary>
        /// Each numeric field's Enter handler calls TCUtil.SelectAll on the control just entered.
        /// </summary>
        private void nud_Num_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(this.nud_Num);
        }

        /// <summary>
        /// Mirrors nud_Price_ValueChanged, so either input keeps the total in step. Weight and size
        /// have no such handler and never affect the total.
        /// </summary>
        private void nud_Num_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.nud_ZongJia.Value = this.nud_Price.Value * this.nud_Num.Value;
                if (TConst.TuihuoMark == this._tr.xTuihuoMark)
                {
                    this.nud_ZongJia.Value = 0 - this.nud_ZongJia.Value;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError("采集信息出错：" + ex.Message);
                return;
            }
        }

        private void nud_Price_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(this.nud_Price);
        }

        private void nud_Weight_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(this.nud_Weight);
        }

        private void nud_Size_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(this.nud_Size);
        }

        /// <summary>
        /// Fetches the good's picture as a string, Base64-decodes it, and deserializes it into an
        /// Image through PicBinder. It then shows the image modally. If the result is empty,
        /// nothing is shown.
        /// </summary>
        private void but_ViewPic_Click(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                string fileimg = TGoodPic.getPic(_tg.xGoodCode);
                if (fileimg != "")
                {                    
                    MemoryStream memoryStream = new MemoryStream(Convert.FromBase64String(fileimg));
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    binFormatter.Binder = new PicBinder();
                    Image image = (Image)binFormatter.Deserialize(memoryStream);
                    frmGoodDPicView _f = new frmGoodDPicView();
                    _f.ShowInTaskbar = false;
                    _f.SetPic(image);
                    _f.SetProjectInfo(this._tp);
                    // The loading screen is closed before ShowDialog so it does not stay up behind
                    // the modal viewer. The catch and finally blocks call CloseForm again on every
                    // path.
                    TLoadingHelper.CloseForm();
                    _f.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                var _log = new TLog(TConst.LogFileName);
                _log.PageName = this.Text;
                _log.Message = ex.Message;
                _log.ErrorLog();
            }
            finally { TLoadingHelper.CloseForm(); }
        }

        /// <summary>
        /// Resolves only the full type names of Bitmap and Metafile, ignoring the assembly name.
        /// Any other name throws SerializationException carrying that name, which the caller's
        /// catch shows and logs.
        /// </summary>
        private sealed class PicBinder : System.Runtime.Serialization.SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(Bitmap).FullName)
                {
                    return typeof(Bitmap);
                }
                if (typeName == typeof(System.Drawing.Imaging.Metafile).FullName)
                {
                    return typeof(System.Drawing.Imaging.Metafile);
                }
                throw new System.Runtime.Serialization.SerializationException(typeName);
            }
        }

        /// <summary>
        /// Disposes the designer component container when it was created, then lets Form dispose
        /// the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The item fields are read-only and skipped by Tab, so Tab moves
        /// through quantity, price, weight, size, batch and memo, then OK and Exit. Only nud_Num
        /// and nud_Price have ValueChanged wired. nud_ZongJia is read-only with an increment of 0,
        /// so only code changes it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWWLingyongAddNum));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_BatchNo = new JXC.Controls.DLenTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txt_huohao = new JXC.Controls.DLenTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_SizeU = new JXC.Controls.DLenTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txt_WeightU = new JXC.Controls.DLenTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.nud_Size = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.nud_Weight = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_Color = new JXC.Controls.DLenTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.nud_ZongJia = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.nud_Price = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_guige = new JXC.Controls.DLenTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_memo = new JXC.Controls.DLenTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.nud_Num = new System.Windows.Forms.NumericUpDown();
            this.txt_company = new JXC.Controls.DLenTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_goodname = new JXC.Controls.DLenTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_goodtype = new JXC.Controls.DLenTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_GoodCode = new JXC.Controls.DLenTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_Date = new JXC.Controls.DLenTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_CheckCode = new JXC.Controls.DLenTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.but_ViewPic = new System.Windows.Forms.Button();
            this.lab_sz = new System.Windows.Forms.Label();
            this.but_exit = new System.Windows.Forms.Button();
            this.but_OK = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Size)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Weight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ZongJia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Num)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txt_BatchNo);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.txt_huohao);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txt_SizeU);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.txt_WeightU);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.nud_Size);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.nud_Weight);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txt_Color);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.nud_ZongJia);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.nud_Price);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txt_guige);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txt_memo);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.nud_Num);
            this.groupBox1.Controls.Add(this.txt_company);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txt_goodname);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txt_goodtype);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txt_GoodCode);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txt_Date);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txt_CheckCode);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(597, 251);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "商品信息";
            // 
            // txt_BatchNo
            // 
            this.txt_BatchNo.Location = new System.Drawing.Point(71, 182);
            this.txt_BatchNo.MaxLength = 64;
            this.txt_BatchNo.Name = "txt_BatchNo";
            this.txt_BatchNo.Size = new System.Drawing.Size(214, 21);
            this.txt_BatchNo.TabIndex = 5;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 188);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 59;
            this.label17.Text = "批 次 号：";
            // 
            // txt_huohao
            // 
            this.txt_huohao.BackColor = System.Drawing.Color.White;
            this.txt_huohao.Location = new System.Drawing.Point(70, 51);
            this.txt_huohao.Name = "txt_huohao";
            this.txt_huohao.ReadOnly = true;
            this.txt_huohao.Size = new System.Drawing.Size(120, 21);
            this.txt_huohao.TabIndex = 36;
            this.txt_huohao.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 37;
            this.label4.Text = "货    号：";
            // 
            // txt_SizeU
            // 
            this.txt_SizeU.BackColor = System.Drawing.Color.White;
            this.txt_SizeU.Location = new System.Drawing.Point(520, 149);
            this.txt_SizeU.Name = "txt_SizeU";
            this.txt_SizeU.ReadOnly = true;
            this.txt_SizeU.Size = new System.Drawing.Size(71, 21);
            this.txt_SizeU.TabIndex = 35;
            this.txt_SizeU.TabStop = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(485, 155);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 34;
            this.label16.Text = "单位：";
            // 
            // txt_WeightU
            // 
            this.txt_WeightU.BackColor = System.Drawing.Color.White;
            this.txt_WeightU.Location = new System.Drawing.Point(204, 149);
            this.txt_WeightU.Name = "txt_WeightU";
            this.txt_WeightU.ReadOnly = true;
            this.txt_WeightU.Size = new System.Drawing.Size(81, 21);
            this.txt_WeightU.TabIndex = 33;
            this.txt_WeightU.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(169, 155);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 32;
            this.label14.Text = "单位：";
            // 
            // nud_Size
            // 
            this.nud_Size.DecimalPlaces = 3;
            this.nud_Size.Location = new System.Drawing.Point(359, 149);
            this.nud_Size.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
            this.nud_Size.Name = "nud_Size";
            this.nud_Size.Size = new System.Drawing.Size(120, 21);
            this.nud_Size.TabIndex = 4;
            this.nud_Size.Enter += new System.EventHandler(this.nud_Size_Enter);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(291, 156);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 31;
            this.label15.Text = "单件体积：";
            // 
            // nud_Weight
            // 
            this.nud_Weight.DecimalPlaces = 3;
            this.nud_Weight.Location = new System.Drawing.Point(70, 150);
            this.nud_Weight.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
            this.nud_Weight.Name = "nud_Weight";
            this.nud_Weight.Size = new System.Drawing.Size(95, 21);
            this.nud_Weight.TabIndex = 3;
            this.nud_Weight.Enter += new System.EventHandler(this.nud_Weight_Enter);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 156);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 30;
            this.label13.Text = "单件重量：";
            // 
            // txt_Color
            // 
            this.txt_Color.BackColor = System.Drawing.Color.White;
            this.txt_Color.Location = new System.Drawing.Point(444, 85);
            this.txt_Color.Name = "txt_Color";
            this.txt_Color.ReadOnly = true;
            this.txt_Color.Size = new System.Drawing.Size(147, 21);
            this.txt_Color.TabIndex = 27;
            this.txt_Color.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(387, 91);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 26;
            this.label11.Text = "颜    色：";
            // 
            // nud_ZongJia
            // 
            this.nud_ZongJia.BackColor = System.Drawing.Color.White;
            this.nud_ZongJia.DecimalPlaces = 3;
            this.nud_ZongJia.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.nud_ZongJia.Location = new System.Drawing.Point(359, 183);
            this.nud_ZongJia.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
            this.nud_ZongJia.Name = "nud_ZongJia";
            this.nud_ZongJia.ReadOnly = true;
            this.nud_ZongJia.Size = new System.Drawing.Size(232, 21);
            this.nud_ZongJia.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(291, 189);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 25;
            this.label9.Text = "总    价：";
            // 
            // nud_Price
            // 
            this.nud_Price.DecimalPlaces = 3;
            this.nud_Price.Location = new System.Drawing.Point(359, 118);
            this.nud_Price.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
            this.nud_Price.Name = "nud_Price";
            this.nud_Price.Size = new System.Drawing.Size(232, 21);
            this.nud_Price.TabIndex = 2;
            this.nud_Price.ValueChanged += new System.EventHandler(this.nud_Price_ValueChanged);
            this.nud_Price.Enter += new System.EventHandler(this.nud_Price_Enter);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(291, 124);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 23;
            this.label10.Text = "单    价：";
            // 
            // txt_guige
            // 
            this.txt_guige.BackColor = System.Drawing.Color.White;
            this.txt_guige.Location = new System.Drawing.Point(254, 85);
            this.txt_guige.Name = "txt_guige";
            this.txt_guige.ReadOnly = true;
            this.txt_guige.Size = new System.Drawing.Size(131, 21);
            this.txt_guige.TabIndex = 21;
            this.txt_guige.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(192, 91);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 20;
            this.label8.Text = "规格型号：";
            // 
            // txt_memo
            // 
            this.txt_memo.Location = new System.Drawing.Point(70, 214);
            this.txt_memo.MaxLength = 128;
            this.txt_memo.Name = "txt_memo";
            this.txt_memo.Size = new System.Drawing.Size(521, 21);
            this.txt_memo.TabIndex = 6;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(9, 220);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 19;
            this.label18.Text = "备    注：";
            // 
            // nud_Num
            // 
            this.nud_Num.DecimalPlaces = 3;
            this.nud_Num.Location = new System.Drawing.Point(70, 118);
            this.nud_Num.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
            this.nud_Num.Name = "nud_Num";
            this.nud_Num.Size = new System.Drawing.Size(214, 21);
            this.nud_Num.TabIndex = 1;
            this.nud_Num.ValueChanged += new System.EventHandler(this.nud_Num_ValueChanged);
            this.nud_Num.Enter += new System.EventHandler(this.nud_Num_Enter);
            // 
            // txt_company
            // 
            this.txt_company.BackColor = System.Drawing.Color.White;
            this.txt_company.Location = new System.Drawing.Point(444, 51);
            this.txt_company.Name = "txt_company";
            this.txt_company.ReadOnly = true;
            this.txt_company.Size = new System.Drawing.Size(147, 21);
            this.txt_company.TabIndex = 12;
            this.txt_company.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 124);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 14;
            this.label12.Text = "数    量：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(387, 57);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 11;
            this.label6.Text = "计量单位：";
            // 
            // txt_goodname
            // 
            this.txt_goodname.BackColor = System.Drawing.Color.White;
            this.txt_goodname.Location = new System.Drawing.Point(254, 51);
            this.txt_goodname.Name = "txt_goodname";
            this.txt_goodname.ReadOnly = true;
            this.txt_goodname.Size = new System.Drawing.Size(131, 21);
            this.txt_goodname.TabIndex = 10;
            this.txt_goodname.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(192, 57);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "商品名称：";
            // 
            // txt_goodtype
            // 
            this.txt_goodtype.BackColor = System.Drawing.Color.White;
            this.txt_goodtype.Location = new System.Drawing.Point(70, 85);
            this.txt_goodtype.Name = "txt_goodtype";
            this.txt_goodtype.ReadOnly = true;
            this.txt_goodtype.Size = new System.Drawing.Size(120, 21);
            this.txt_goodtype.TabIndex = 11;
            this.txt_goodtype.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 91);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 6;
            this.label7.Text = "商品类型：";
            // 
            // txt_GoodCode
            // 
            this.txt_GoodCode.BackColor = System.Drawing.Color.White;
            this.txt_GoodCode.Location = new System.Drawing.Point(444, 19);
            this.txt_GoodCode.Name = "txt_GoodCode";
            this.txt_GoodCode.ReadOnly = true;
            this.txt_GoodCode.Size = new System.Drawing.Size(147, 21);
            this.txt_GoodCode.TabIndex = 9;
            this.txt_GoodCode.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(386, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "商品编码：";
            // 
            // txt_Date
            // 
            this.txt_Date.BackColor = System.Drawing.Color.White;
            this.txt_Date.Location = new System.Drawing.Point(253, 19);
            this.txt_Date.Name = "txt_Date";
            this.txt_Date.ReadOnly = true;
            this.txt_Date.Size = new System.Drawing.Size(132, 21);
            this.txt_Date.TabIndex = 8;
            this.txt_Date.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(192, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "单据日期：";
            // 
            // txt_CheckCode
            // 
            this.txt_CheckCode.BackColor = System.Drawing.Color.White;
            this.txt_CheckCode.Location = new System.Drawing.Point(70, 19);
            this.txt_CheckCode.Name = "txt_CheckCode";
            this.txt_CheckCode.ReadOnly = true;
            this.txt_CheckCode.Size = new System.Drawing.Size(120, 21);
            this.txt_CheckCode.TabIndex = 7;
            this.txt_CheckCode.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "单据编号：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.but_ViewPic);
            this.groupBox2.Controls.Add(this.lab_sz);
            this.groupBox2.Controls.Add(this.but_exit);
            this.groupBox2.Controls.Add(this.but_OK);
            this.groupBox2.Location = new System.Drawing.Point(12, 265);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(597, 42);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // but_ViewPic
            // 
            this.but_ViewPic.BackColor = System.Drawing.SystemColors.Control;
            this.but_ViewPic.FlatAppearance.BorderSize = 0;
            this.but_ViewPic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_ViewPic.Location = new System.Drawing.Point(359, 13);
            this.but_ViewPic.Name = "but_ViewPic";
            this.but_ViewPic.Size = new System.Drawing.Size(75, 23);
            this.but_ViewPic.TabIndex = 9;
            this.but_ViewPic.Text = "查看图片";
            this.but_ViewPic.UseVisualStyleBackColor = false;
            this.but_ViewPic.Click += new System.EventHandler(this.but_ViewPic_Click);
            // 
            // lab_sz
            // 
            this.lab_sz.AutoSize = true;
            this.lab_sz.ForeColor = System.Drawing.Color.Red;
            this.lab_sz.Location = new System.Drawing.Point(7, 18);
            this.lab_sz.Name = "lab_sz";
            this.lab_sz.Size = new System.Drawing.Size(0, 12);
            this.lab_sz.TabIndex = 6;
            // 
            // but_exit
            // 
            this.but_exit.BackColor = System.Drawing.SystemColors.Control;
            this.but_exit.FlatAppearance.BorderSize = 0;
            this.but_exit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_exit.Image = Resources.exit;
            this.but_exit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but_exit.Location = new System.Drawing.Point(521, 13);
            this.but_exit.Name = "but_exit";
            this.but_exit.Size = new System.Drawing.Size(70, 23);
            this.but_exit.TabIndex = 8;
            this.but_exit.Text = "退出";
            this.but_exit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but_exit.UseVisualStyleBackColor = false;
            this.but_exit.Click += new System.EventHandler(this.but_exit_Click);
            // 
            // but_OK
            // 
            this.but_OK.BackColor = System.Drawing.SystemColors.Control;
            this.but_OK.FlatAppearance.BorderSize = 0;
            this.but_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_OK.Image = Resources.ok;
            this.but_OK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but_OK.Location = new System.Drawing.Point(440, 13);
            this.but_OK.Name = "but_OK";
            this.but_OK.Size = new System.Drawing.Size(70, 23);
            this.but_OK.TabIndex = 7;
            this.but_OK.Text = "确定";
            this.but_OK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but_OK.UseVisualStyleBackColor = false;
            this.but_OK.Click += new System.EventHandler(this.but_OK_Click);
            // 
            // frmWWLingyongAddNum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(621, 316);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWWLingyongAddNum";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "领用明细";
            this.Load += new System.EventHandler(this.frmWWLingyongAddNum_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Size)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Weight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ZongJia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Num)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Never assigned here, so the null check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label6;
        private JXC.Controls.DLenTextBox txt_goodname;
        private System.Windows.Forms.Label label5;
        private JXC.Controls.DLenTextBox txt_company;
        private JXC.Controls.DLenTextBox txt_goodtype;
        private System.Windows.Forms.Label label7;
        private JXC.Controls.DLenTextBox txt_GoodCode;
        private System.Windows.Forms.Label label3;
        private JXC.Controls.DLenTextBox txt_Date;
        private System.Windows.Forms.Label label2;
        private JXC.Controls.DLenTextBox txt_CheckCode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button but_exit;
        private System.Windows.Forms.Button but_OK;
        /// <summary>
        /// Quantity input with 3 decimal places. Its range is reset in the Load handler, and its
        /// value feeds both the total and the availability check.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nud_Num;
        private JXC.Controls.DLenTextBox txt_memo;
        private System.Windows.Forms.Label label18;
        /// <summary>
        /// Red caption in the button bar. Only marked mode sets its text, and it is hidden together
        /// with the price fields.
        /// </summary>
        private System.Windows.Forms.Label lab_sz;
        private JXC.Controls.DLenTextBox txt_guige;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Signed, read-only total. It is written only by the two value-change handlers and by the
        /// Load handler.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nud_ZongJia;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown nud_Price;
        private System.Windows.Forms.Label label10;
        private JXC.Controls.DLenTextBox txt_Color;
        private System.Windows.Forms.Label label11;
        private JXC.Controls.DLenTextBox txt_SizeU;
        private System.Windows.Forms.Label label16;
        private JXC.Controls.DLenTextBox txt_WeightU;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown nud_Size;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown nud_Weight;
        private System.Windows.Forms.Label label13;
        private JXC.Controls.DLenTextBox txt_huohao;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button but_ViewPic;
        /// <summary>
        /// Free-text batch number limited to 64 characters. It is trimmed and passed through
        /// ReplaceSQLSpecialChar before storing, like the 128-character memo.
        /// </summary>
        private JXC.Controls.DLenTextBox txt_BatchNo;
        private System.Windows.Forms.Label label17;
    }
}
