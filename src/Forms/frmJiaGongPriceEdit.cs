/*
 * Edits the unit price, weight and volume of one processing line. The line is either an inbound
 * item (TWTInGood) or an outbound item (TWTOutGood), as chosen through SetInfo. SetInfo must be
 * called before the form loads, normally together with SetUserInfo and SetProjectInfo, because the
 * Load handler copies the chosen entity into the controls and dereferences it. Changing the count
 * or unit price recomputes the read-only total, and the total is negated for returns. On OK the
 * edited values are compared with the entity's originals; a changed line is written back and
 * logged, and when count or price changed the document header total is recomputed inside a
 * database transaction.
 */
using JXC.Models;
using JXC.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using System.Linq;

namespace JXC.Forms
{
    /// <summary>
    /// 加工价格
    /// </summary>
    public class frmJiaGongPriceEdit : Form
    {
        /// <summary>
        /// Shared configuration instance, handed to TFormUtil.SetFormSetting when the form loads.
        /// </summary>
        TConfigFile cf = TConfigFile.Instance;
        /// <summary>
        /// Starts as a non-null TUser, so reading username works even if SetUserInfo is never
        /// called; its username is stamped as UpdateUser and written to the log on save.
        /// </summary>
        private TUser _tu = new TUser();
        private TProject _tp = new TProject();
        /// <summary>
        /// Assigned only by SetInfo. Load and btnOK_Click dereference _tr when _isWW is true and
        /// _ts when it is false, so the matching one must be set.
        /// </summary>
        private TWTInGood _tr; 
        private TWTOutGood _ts; 
        /// <summary>
        /// True means _tr is the edited line; false means _ts is.
        /// </summary>
        private bool _isWW = false; //入库
        /// <summary>
        /// When true, the quantity is shown negated and the computed total is flipped back; see the
        /// ValueChanged handlers and btnOK_Click.
        /// </summary>
        private bool _IsTuiHuo = false; //退货

        public frmJiaGongPriceEdit()
        {
            InitializeComponent();
        }

        public void SetUserInfo(TUser user)
        {
            _tu = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            //项目信息
            this._tp = _tp;
        }

        /// <summary>
        /// 给加工价格调整窗体赋值
        /// </summary>
        /// <param name="_isWW">是否是加工入库物品</param>
        /// <param name="_tr">加工入库物品实体</param>
        /// <param name="_ts">加工出库物品实体</param>
        /// <param name="_IsTuiHuo">是否是退货</param>
        public void SetInfo(bool _isWW, TWTInGood _tr, TWTOutGood _ts, bool _IsTuiHuo)
        {
            this._isWW = _isWW;
            this._IsTuiHuo = _IsTuiHuo;
            this._tr = _tr;
            this._ts = _ts;
        }

        #region 初始化界面数据

        private void frmSellTuiHuoPrecEdit_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, cf);
                this.Text = TConst.ProgramName + "-加工价格调整";
                this.AcceptButton = btnOK;
                this.CancelButton = btnQuxiao;
                txtGoodCount.Focus();
                
                // Widens the designer ranges (count 0 to 5,000,000) before any Value is assigned.
                // NumericUpDown throws when Value falls outside Minimum..Maximum, and a return
                // shows the stored count negated (5 becomes -5), which needs a negative Minimum.
                txtGoodCount.Maximum = 10000000000;
                txtGoodCount.Minimum = -10000000000;

                nudUnitPrice.Maximum = 10000000000;
                // Unit price stays non-negative, so a negative stored price would throw at its
                // assignment below and be reported by the catch.
                nudUnitPrice.Minimum = 0;

                nudTotalPrice.Maximum = 10000000000;
                nudTotalPrice.Minimum = -10000000000;

                nudWeight.Minimum = 0;
                nudWeight.Maximum = 10000000000;
                nudWeight.Value = 0;

                nudSize.Minimum = 0;
                nudSize.Maximum = 10000000000;
                nudSize.Value = 0;

                if (_isWW)
                {
                    TxtCode.Text = _tr.rgCode; //编码
                    txtHuoHao.Text = _tr.GoodHuoHao; //货号
                    txtGoodCode.Text = _tr.rgGoodCode; //条码  
                    txtGoodDanWei.Text = _tr.GoodDanWei;  //计量单位              
                    txtGoodName.Text = _tr.GoodName; //物品名称
                    txtGoodType.Text = _tr.GoodType; //物品类型
                    txtGoodGuiGe.Text = _tr.GoodGuiGe; //物品规格
                    txtGoodMemo.Text = _tr.rgGoodMemo; //备注
                    txtYanSe.Text = _tr.GoodColor; //颜色
                    txtGoodWeightDanWei.Text = _tr.GoodWeightDanWei; //物品重量 计量单位
                    txtGoodSizeDanWei.Text = _tr.GoodSizeDanWei; //体积计量单位

                    if (!_IsTuiHuo)
                    {
                        // Each count assignment fires txtCountMed_ValueChanged, which computes a
                        // total from whatever unit price is showing at that moment; the stored
                        // total assigned further down overwrites it.
                        txtGoodCount.Value = _tr.rgGoodNum;  //物品数量
                    }
                    else
                    {
                        // Example for a return: a stored 5 is displayed as -5, and btnOK_Click
                        // negates it back to 5 before comparing.
                        txtGoodCount.Value = 0 - _tr.rgGoodNum;  //物品数量
                    }

                    nudUnitPrice.Value = _tr.rgGoodBuyPrice;   //单价
                    // Assigned after count and price, so the form opens showing the stored total
                    // rather than the product computed by the ValueChanged handlers.
                    nudTotalPrice.Value = _tr.rgGoodZongJia;   //总价
                    nudWeight.Value = _tr.rgGoodWeight; //物品重量
                    nudSize.Value = _tr.rgGoodSize; //物品体积                    
                }
                else
                {
                    TxtCode.Text = _ts.xCode; //编码
                    txtGoodCode.Text = _ts.xGoodCode; //条码
                    txtHuoHao.Text = _ts.GoodHuoHao; //货号
                    txtGoodDanWei.Text = _ts.GoodDanWei; //计量单位

                    txtGoodName.Text = _ts.GoodName; //物品名称
                    txtGoodType.Text = _ts.GoodType; //物品类型
                    txtGoodGuiGe.Text = _ts.GoodGuiGe;
                    txtGoodMemo.Text = _ts.xGoodMemo; //备注
                    txtYanSe.Text = _ts.GoodColor; //颜色
                    txtGoodWeightDanWei.Text = _ts.GoodWeightDanWei; //物品重量 计量单位
                    txtGoodSizeDanWei.Text = _ts.GoodSizeDanWei; //体积计量单位

                    if (!_IsTuiHuo)
                    {
                        txtGoodCount.Value = _ts.xGoodNum;
                    }
                    else
                    {
                        txtGoodCount.Value = 0 - _ts.xGoodNum;  //物品数量
                    }

                    nudUnitPrice.Value = _ts.xGoodSellPrice;   //单价
                    nudTotalPrice.Value = _ts.xGoodZongJia;   //总价
                    nudWeight.Value = _ts.xGoodWeight; //物品重量
                    nudSize.Value = _ts.xGoodSize; //物品体积
                }

                // The quantity is displayed but locked, so the user can only change unit price,
                // weight and volume; the count ValueChanged handler therefore fires only during
                // Load.
                txtGoodCount.Enabled = false;
                txtGoodCount.Focus();
                txtGoodCount.Select(0, txtGoodCount.Text.Length);
            }
            catch (Exception we)
            {
                // Load failures are shown and written to the error log under the form title. The
                // form still opens with whatever was filled in before the exception.
                TMsgBox.showError(we.Message);
                TLog tlog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = we.Message };
                tlog.ErrorLog();
            }
        }
        #endregion

        #region 联动控件处理
        /// <summary>
        /// 编辑数量改动
        /// 会带动计算物品总价
        /// </summary>
        private void txtCountMed_ValueChanged(object sender, EventArgs e)
        {
            // Recomputes the total. nudTotalPrice is read-only in the designer, so this handler
            // and Load are what set it; a product outside ±10,000,000,000 throws from the Value
            // setter and lands in the catch.
            try
            {
                //物品总价
                nudTotalPrice.Value = nudUnitPrice.Value * txtGoodCount.Value;
                // For returns the displayed count is negative, so the product is flipped: price 2
                // and count -5 give -10, which is shown as 10.
                if (_IsTuiHuo)
                {
                    nudTotalPrice.Value = 0 - nudTotalPrice.Value;
                }
            }
            catch (Exception we)
            {
                TMsgBox.showError("编辑物品数量改动错误：" + we.Message);
            }
        }

        /// <summary>
        /// 编辑价格改动
        /// 会带动计算物品总价
        /// </summary>
        private void txtPriceMed_ValueChanged(object sender, EventArgs e)
        {
            // Same computation as txtCountMed_ValueChanged, but wired to the unit price box, so a
            // change in either input keeps the total in step.
            try
            {
                //物品总价
                nudTotalPrice.Value = nudUnitPrice.Value * txtGoodCount.Value;
                if (_IsTuiHuo)
                {
                    nudTotalPrice.Value = 0 - nudTotalPrice.Value;
                }
            }
            catch (Exception we)
            {
                TMsgBox.showError("编辑物品数量改动错误：" + we.Message);
            }
        }

        private void txtGoodCodeMed_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txtPriceMed_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txtCountSmall_Enter(object sender, EventArgs e)
        {
            // Selects the whole value on entry, so typing replaces it instead of appending.
            TCUtil.SelectAll((NumericUpDown)sender);
        }

        private void txtPriceSmall_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll((NumericUpDown)sender);
        }

        private void txtPriceSmall_Enter_1(object sender, EventArgs e)
        {
            TCUtil.SelectAll((NumericUpDown)sender);
        }

        private void txtPriceSmall_Enter_2(object sender, EventArgs e)
        {
            // Wired only to nudSize, so selecting nudSize directly has the same effect as using
            // sender.
            TCUtil.SelectAll(nudSize);
        }

        private void frmItemPriceAdjust_Enter(object sender, EventArgs e)
        {

        }

        private void txtGoodCode_TextChanged(object sender, EventArgs e)
        {

        }

        #endregion

        #region 窗体事件处理

        //保存修改数量、价格处理    
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {

                // Original values from the entity. They decide whether the line is written at all
                // and whether the header total must be refreshed.
                decimal PrintNum = 0;
                decimal PrintPrice = 0;
                decimal oldPrintWeigth = 0;
                decimal oldPrintSize = 0;
                if (_isWW)
                {
                    PrintNum = _tr.rgGoodNum;
                    PrintPrice = _tr.rgGoodBuyPrice;
                    oldPrintWeigth = _tr.rgGoodWeight;
                    oldPrintSize = _tr.rgGoodSize;
                }
                else
                {
                    PrintNum = _ts.xGoodNum;
                    PrintPrice = _ts.xGoodSellPrice;
                    oldPrintWeigth = _ts.xGoodWeight;
                    oldPrintSize = _ts.xGoodSize;
                }
                decimal Num = txtGoodCount.Value;               
                decimal Price = nudUnitPrice.Value;
                decimal TotalPrice = nudTotalPrice.Value;
                decimal Weigth = nudWeight.Value;
                decimal Size = nudSize.Value;
                // Undoes the display negation so Num is back in the stored sign and compares
                // correctly with PrintNum.
                if (_IsTuiHuo)
                {
                    Num = 0 - Num;
                }

                if (_isWW)
                {
                    // Nothing is written when count, price, weight and volume all match the
                    // originals; the dialog still returns OK.
                    if (PrintNum != Num || PrintPrice != Price ||Weigth !=oldPrintWeigth|| Size != oldPrintSize)
                    {
                        // A fresh entity carrying the edited values plus the original's document
                        // code, item code and row guid; its other fields keep their defaults.
                        TWTInGood tr = new TWTInGood();
                        tr.rgGoodNum = Num;
                        tr.rgGoodBuyPrice = Price;
                        tr.rgGoodZongJia = TotalPrice;
                        tr.rgCode = _tr.rgCode;
                        tr.rgGoodCode = _tr.rgGoodCode;

                        //20170302 增加重量和体积计算
                        tr.rgGoodWeight = nudWeight.Value;
                        tr.rgGoodSize = nudSize.Value;

                        tr.UpdateDate = TDate.getNowDateTime();
                        tr.UpdateUser = _tu.username;
                        tr.rgGuid = _tr.rgGuid;                      

                        // Runs before the transaction below begins, so this line update is not
                        // part of the header-total transaction.
                        tr.UpdateGoodNumAndPrice();

                        TLogHelper.LogDanJu(_tu.username, this.Name, _tp.ProjectCode, "", tr.rgCode, TConst.LogActionNameUpdate, _tp.isStartLog);


                        //20161129 这里加上总金额的计算并更新
                        if (PrintNum != Num || PrintPrice != Price)
                        {
                            // Reached only when count or price changed; an edit to weight or
                            // volume alone updates the line without touching the header. The
                            // header total is read after the line update above, then written to
                            // the document header, both between Begin and Commit.
                            TDBTransation.BeginTransation();
                            TWTInGoodManage m = new TWTInGoodManage();
                            decimal ZongJinE = m.GetJiaGongZongJinEByCode(tr.rgCode);
                            TWTIn _TWTIn2 = new TWTIn();
                            _TWTIn2.rCode = tr.rgCode;
                            _TWTIn2.rUpdateDate = TDate.getNowDateTime();
                            _TWTIn2.rUpdateUser = _tu.username;
                            _TWTIn2.rZongJia = ZongJinE;
                            _TWTIn2.UpdateZongjine();

                            TDBTransation.CommitTransation();
                        }
                    }
                }
                else
                {
                    // Same flow as the inbound branch, using the outbound line's fields and the
                    // TWTOut header.
                    if (PrintNum != Num || PrintPrice != Price || Weigth != oldPrintWeigth || Size != oldPrintSize)
                    {
                        TWTOutGood ts = new TWTOutGood();
                        ts.xGoodNum = Num;
                        ts.xGoodSellPrice = Price;
                        ts.xGoodZongJia = TotalPrice;
                        ts.xCode = _ts.xCode;
                        ts.xGoodCode = _ts.xGoodCode;

                        //20170302 增加重量和体积计算
                        ts.xGoodWeight = nudWeight.Value;
                        ts.xGoodSize = nudSize.Value;

                        ts.UpdateDate = TDate.getNowDateTime();
                        ts.UpdateUser = _tu.username;
                        ts.xGuid = _ts.xGuid;


                        ts.UpdateGoodNumAndPrice();

                        TLogHelper.LogDanJu(_tu.username, this.Name, _tp.ProjectCode, "", ts.xCode, TConst.LogActionNameUpdate, _tp.isStartLog);


                        if (PrintNum != Num || PrintPrice != Price)
                        {
                            TDBTransation.BeginTransation();
                            TWTOutGoodManage m = new TWTOutGoodManage();
                            decimal ZongJinE = m.GetJiaGongZongJinEByCode(ts.xCode);
                            TWTOut _TWTOut2 = new TWTOut();
                            _TWTOut2.xCode = ts.xCode;
                            _TWTOut2.xUpdateDate = TDate.getNowDateTime();
                            _TWTOut2.xUpdateUser = _tu.username;
                            _TWTOut2.xZongJia = ZongJinE;
                            _TWTOut2.UpdateZongjine();


                            TDBTransation.CommitTransation();
                        }


                    }
                }

                // Setting DialogResult closes a form shown with ShowDialog and reports OK to the
                // caller. On an exception this line is skipped, and the form stays open.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception we)
            {
                // Reached from any failure during the save, including failures that occur before
                // BeginTransation was called.
                TDBTransation.RollBackTransation();
                TMsgBox.showError(we.Message);
                TLog tlog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = we.Message };
                tlog.ErrorLog();
            }
        }

        private void btnQuxiao_Click(object sender, EventArgs e)
        {
            // Closing a modal form without setting DialogResult returns Cancel to the caller.
            // Pressing Escape also ends up here, because Load makes this button the CancelButton.
            this.Close();
        }

        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Builds the layout and wires the handlers: Load, ValueChanged on count and unit price,
        /// and select-all on Enter for the numeric boxes. The ranges set here are narrower than the
        /// ones Load applies, and the total box is read-only.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmJiaGongPriceEdit));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtHuoHao = new JXC.Controls.DLenTextBox();
            this.lblHuoHao = new System.Windows.Forms.Label();
            this.txtGoodSizeDanWei = new JXC.Controls.DLenTextBox();
            this.lblSizeDanWei = new System.Windows.Forms.Label();
            this.txtGoodWeightDanWei = new JXC.Controls.DLenTextBox();
            this.lblWeightDanWei = new System.Windows.Forms.Label();
            this.nudSize = new System.Windows.Forms.NumericUpDown();
            this.lblSize = new System.Windows.Forms.Label();
            this.nudWeight = new System.Windows.Forms.NumericUpDown();
            this.lblWeight = new System.Windows.Forms.Label();
            this.txtYanSe = new JXC.Controls.DLenTextBox();
            this.lblYanSe = new System.Windows.Forms.Label();
            this.txtGoodGuiGe = new JXC.Controls.DLenTextBox();
            this.lblGoodGuiGe = new System.Windows.Forms.Label();
            this.txtGoodMemo = new JXC.Controls.DLenTextBox();
            this.lblGoodMemo = new System.Windows.Forms.Label();
            this.txtGoodCount = new System.Windows.Forms.NumericUpDown();
            this.nudTotalPrice = new System.Windows.Forms.NumericUpDown();
            this.lblTotalPrice = new System.Windows.Forms.Label();
            this.nudUnitPrice = new System.Windows.Forms.NumericUpDown();
            this.lblUnitPrice = new System.Windows.Forms.Label();
            this.txtGoodDanWei = new JXC.Controls.DLenTextBox();
            this.lblGoodCount = new System.Windows.Forms.Label();
            this.lblGoodDanWei = new System.Windows.Forms.Label();
            this.txtGoodName = new JXC.Controls.DLenTextBox();
            this.lblGoodName = new System.Windows.Forms.Label();
            this.txtGoodType = new JXC.Controls.DLenTextBox();
            this.lblGoodType = new System.Windows.Forms.Label();
            this.txtGoodCode = new JXC.Controls.DLenTextBox();
            this.lblGoodCode = new System.Windows.Forms.Label();
            this.TxtCode = new JXC.Controls.DLenTextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnQuxiao = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTotalPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUnitPrice)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtHuoHao);
            this.groupBox1.Controls.Add(this.lblHuoHao);
            this.groupBox1.Controls.Add(this.txtGoodSizeDanWei);
            this.groupBox1.Controls.Add(this.lblSizeDanWei);
            this.groupBox1.Controls.Add(this.txtGoodWeightDanWei);
            this.groupBox1.Controls.Add(this.lblWeightDanWei);
            this.groupBox1.Controls.Add(this.nudSize);
            this.groupBox1.Controls.Add(this.lblSize);
            this.groupBox1.Controls.Add(this.nudWeight);
            this.groupBox1.Controls.Add(this.lblWeight);
            this.groupBox1.Controls.Add(this.txtYanSe);
            this.groupBox1.Controls.Add(this.lblYanSe);
            this.groupBox1.Controls.Add(this.txtGoodGuiGe);
            this.groupBox1.Controls.Add(this.lblGoodGuiGe);
            this.groupBox1.Controls.Add(this.txtGoodMemo);
            this.groupBox1.Controls.Add(this.lblGoodMemo);
            this.groupBox1.Controls.Add(this.txtGoodCount);
            this.groupBox1.Controls.Add(this.nudTotalPrice);
            this.groupBox1.Controls.Add(this.lblTotalPrice);
            this.groupBox1.Controls.Add(this.nudUnitPrice);
            this.groupBox1.Controls.Add(this.lblUnitPrice);
            this.groupBox1.Controls.Add(this.txtGoodDanWei);
            this.groupBox1.Controls.Add(this.lblGoodCount);
            this.groupBox1.Controls.Add(this.lblGoodDanWei);
            this.groupBox1.Controls.Add(this.txtGoodName);
            this.groupBox1.Controls.Add(this.lblGoodName);
            this.groupBox1.Controls.Add(this.txtGoodType);
            this.groupBox1.Controls.Add(this.lblGoodType);
            this.groupBox1.Controls.Add(this.txtGoodCode);
            this.groupBox1.Controls.Add(this.lblGoodCode);
            this.groupBox1.Controls.Add(this.TxtCode);
            this.groupBox1.Controls.Add(this.lblCode);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(608, 205);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "物品信息";
            // 
            // txtHuoHao
            // 
            this.txtHuoHao.BackColor = System.Drawing.Color.White;
            this.txtHuoHao.Location = new System.Drawing.Point(469, 21);
            this.txtHuoHao.Name = "txtHuoHao";
            this.txtHuoHao.ReadOnly = true;
            this.txtHuoHao.Size = new System.Drawing.Size(133, 21);
            this.txtHuoHao.TabIndex = 45;
            this.txtHuoHao.TabStop = false;
            // 
            // lblHuoHao
            // 
            this.lblHuoHao.AutoSize = true;
            this.lblHuoHao.Location = new System.Drawing.Point(407, 27);
            this.lblHuoHao.Name = "lblHuoHao";
            this.lblHuoHao.Size = new System.Drawing.Size(65, 12);
            this.lblHuoHao.TabIndex = 44;
            this.lblHuoHao.Text = "物品货号：";
            // 
            // txtGoodSizeDanWei
            // 
            this.txtGoodSizeDanWei.BackColor = System.Drawing.Color.White;
            this.txtGoodSizeDanWei.Location = new System.Drawing.Point(531, 138);
            this.txtGoodSizeDanWei.Name = "txtGoodSizeDanWei";
            this.txtGoodSizeDanWei.ReadOnly = true;
            this.txtGoodSizeDanWei.Size = new System.Drawing.Size(71, 21);
            this.txtGoodSizeDanWei.TabIndex = 43;
            this.txtGoodSizeDanWei.TabStop = false;
            // 
            // lblSizeDanWei
            // 
            this.lblSizeDanWei.AutoSize = true;
            this.lblSizeDanWei.Location = new System.Drawing.Point(469, 147);
            this.lblSizeDanWei.Name = "lblSizeDanWei";
            this.lblSizeDanWei.Size = new System.Drawing.Size(65, 12);
            this.lblSizeDanWei.TabIndex = 42;
            this.lblSizeDanWei.Text = "体积单位：";
            // 
            // txtGoodWeightDanWei
            // 
            this.txtGoodWeightDanWei.BackColor = System.Drawing.Color.White;
            this.txtGoodWeightDanWei.Location = new System.Drawing.Point(236, 141);
            this.txtGoodWeightDanWei.Name = "txtGoodWeightDanWei";
            this.txtGoodWeightDanWei.ReadOnly = true;
            this.txtGoodWeightDanWei.Size = new System.Drawing.Size(58, 21);
            this.txtGoodWeightDanWei.TabIndex = 41;
            this.txtGoodWeightDanWei.TabStop = false;
            // 
            // lblWeightDanWei
            // 
            this.lblWeightDanWei.AutoSize = true;
            this.lblWeightDanWei.Location = new System.Drawing.Point(174, 147);
            this.lblWeightDanWei.Name = "lblWeightDanWei";
            this.lblWeightDanWei.Size = new System.Drawing.Size(65, 12);
            this.lblWeightDanWei.TabIndex = 40;
            this.lblWeightDanWei.Text = "重量单位：";
            // 
            // nudSize
            // 
            this.nudSize.DecimalPlaces = 3;
            this.nudSize.Location = new System.Drawing.Point(367, 141);
            this.nudSize.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.nudSize.Name = "nudSize";
            this.nudSize.Size = new System.Drawing.Size(96, 21);
            this.nudSize.TabIndex = 4;
            this.nudSize.Enter += new System.EventHandler(this.txtPriceSmall_Enter_2);
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = true;
            this.lblSize.Location = new System.Drawing.Point(300, 147);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(65, 12);
            this.lblSize.TabIndex = 39;
            this.lblSize.Text = "物品体积：";
            // 
            // nudWeight
            // 
            this.nudWeight.DecimalPlaces = 3;
            this.nudWeight.Location = new System.Drawing.Point(71, 142);
            this.nudWeight.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.nudWeight.Name = "nudWeight";
            this.nudWeight.Size = new System.Drawing.Size(97, 21);
            this.nudWeight.TabIndex = 3;
            this.nudWeight.Enter += new System.EventHandler(this.txtPriceSmall_Enter_1);
            // 
            // lblWeight
            // 
            this.lblWeight.AutoSize = true;
            this.lblWeight.Location = new System.Drawing.Point(9, 148);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new System.Drawing.Size(65, 12);
            this.lblWeight.TabIndex = 38;
            this.lblWeight.Text = "物品重量：";
            // 
            // txtYanSe
            // 
            this.txtYanSe.BackColor = System.Drawing.Color.White;
            this.txtYanSe.Location = new System.Drawing.Point(72, 81);
            this.txtYanSe.Name = "txtYanSe";
            this.txtYanSe.ReadOnly = true;
            this.txtYanSe.Size = new System.Drawing.Size(138, 21);
            this.txtYanSe.TabIndex = 29;
            this.txtYanSe.TabStop = false;
            // 
            // lblYanSe
            // 
            this.lblYanSe.AutoSize = true;
            this.lblYanSe.Location = new System.Drawing.Point(9, 87);
            this.lblYanSe.Name = "lblYanSe";
            this.lblYanSe.Size = new System.Drawing.Size(65, 12);
            this.lblYanSe.TabIndex = 28;
            this.lblYanSe.Text = "物品颜色：";
            // 
            // txtGoodGuiGe
            // 
            this.txtGoodGuiGe.BackColor = System.Drawing.Color.White;
            this.txtGoodGuiGe.Location = new System.Drawing.Point(469, 51);
            this.txtGoodGuiGe.Name = "txtGoodGuiGe";
            this.txtGoodGuiGe.ReadOnly = true;
            this.txtGoodGuiGe.Size = new System.Drawing.Size(133, 21);
            this.txtGoodGuiGe.TabIndex = 21;
            this.txtGoodGuiGe.TabStop = false;
            // 
            // lblGoodGuiGe
            // 
            this.lblGoodGuiGe.AutoSize = true;
            this.lblGoodGuiGe.Location = new System.Drawing.Point(405, 57);
            this.lblGoodGuiGe.Name = "lblGoodGuiGe";
            this.lblGoodGuiGe.Size = new System.Drawing.Size(65, 12);
            this.lblGoodGuiGe.TabIndex = 20;
            this.lblGoodGuiGe.Text = "物品规格：";
            // 
            // txtGoodMemo
            // 
            this.txtGoodMemo.BackColor = System.Drawing.Color.White;
            this.txtGoodMemo.Location = new System.Drawing.Point(367, 171);
            this.txtGoodMemo.MaxLength = 128;
            this.txtGoodMemo.Name = "txtGoodMemo";
            this.txtGoodMemo.ReadOnly = true;
            this.txtGoodMemo.Size = new System.Drawing.Size(235, 21);
            this.txtGoodMemo.TabIndex = 3;
            this.txtGoodMemo.TabStop = false;
            // 
            // lblGoodMemo
            // 
            this.lblGoodMemo.AutoSize = true;
            this.lblGoodMemo.Location = new System.Drawing.Point(308, 178);
            this.lblGoodMemo.Name = "lblGoodMemo";
            this.lblGoodMemo.Size = new System.Drawing.Size(53, 12);
            this.lblGoodMemo.TabIndex = 19;
            this.lblGoodMemo.Text = "备  注：";
            // 
            // txtGoodCount
            // 
            this.txtGoodCount.DecimalPlaces = 3;
            this.txtGoodCount.Location = new System.Drawing.Point(72, 111);
            this.txtGoodCount.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.txtGoodCount.Name = "txtGoodCount";
            this.txtGoodCount.Size = new System.Drawing.Size(139, 21);
            this.txtGoodCount.TabIndex = 1;
            this.txtGoodCount.ValueChanged += new System.EventHandler(this.txtCountMed_ValueChanged);
            this.txtGoodCount.Enter += new System.EventHandler(this.txtCountSmall_Enter);
            this.txtGoodCount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtGoodCodeMed_KeyUp);
            // 
            // nudTotalPrice
            // 
            this.nudTotalPrice.BackColor = System.Drawing.Color.White;
            this.nudTotalPrice.DecimalPlaces = 3;
            this.nudTotalPrice.Location = new System.Drawing.Point(71, 172);
            this.nudTotalPrice.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.nudTotalPrice.Minimum = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.nudTotalPrice.Name = "nudTotalPrice";
            this.nudTotalPrice.ReadOnly = true;
            this.nudTotalPrice.Size = new System.Drawing.Size(223, 21);
            this.nudTotalPrice.TabIndex = 5;
            this.nudTotalPrice.TabStop = false;
            // 
            // lblTotalPrice
            // 
            this.lblTotalPrice.AutoSize = true;
            this.lblTotalPrice.Location = new System.Drawing.Point(9, 178);
            this.lblTotalPrice.Name = "lblTotalPrice";
            this.lblTotalPrice.Size = new System.Drawing.Size(65, 12);
            this.lblTotalPrice.TabIndex = 18;
            this.lblTotalPrice.Text = "物品总价：";
            // 
            // nudUnitPrice
            // 
            this.nudUnitPrice.DecimalPlaces = 3;
            this.nudUnitPrice.Location = new System.Drawing.Point(278, 111);
            this.nudUnitPrice.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.nudUnitPrice.Name = "nudUnitPrice";
            this.nudUnitPrice.Size = new System.Drawing.Size(123, 21);
            this.nudUnitPrice.TabIndex = 2;
            this.nudUnitPrice.ValueChanged += new System.EventHandler(this.txtPriceMed_ValueChanged);
            this.nudUnitPrice.Enter += new System.EventHandler(this.txtPriceSmall_Enter);
            this.nudUnitPrice.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPriceMed_KeyUp);
            // 
            // lblUnitPrice
            // 
            this.lblUnitPrice.AutoSize = true;
            this.lblUnitPrice.Location = new System.Drawing.Point(217, 117);
            this.lblUnitPrice.Name = "lblUnitPrice";
            this.lblUnitPrice.Size = new System.Drawing.Size(65, 12);
            this.lblUnitPrice.TabIndex = 16;
            this.lblUnitPrice.Text = "物品单价：";
            // 
            // txtGoodDanWei
            // 
            this.txtGoodDanWei.BackColor = System.Drawing.Color.White;
            this.txtGoodDanWei.Location = new System.Drawing.Point(278, 81);
            this.txtGoodDanWei.Name = "txtGoodDanWei";
            this.txtGoodDanWei.ReadOnly = true;
            this.txtGoodDanWei.Size = new System.Drawing.Size(123, 21);
            this.txtGoodDanWei.TabIndex = 12;
            this.txtGoodDanWei.TabStop = false;
            // 
            // lblGoodCount
            // 
            this.lblGoodCount.AutoSize = true;
            this.lblGoodCount.Location = new System.Drawing.Point(10, 117);
            this.lblGoodCount.Name = "lblGoodCount";
            this.lblGoodCount.Size = new System.Drawing.Size(65, 12);
            this.lblGoodCount.TabIndex = 14;
            this.lblGoodCount.Text = "物品数量：";
            // 
            // lblGoodDanWei
            // 
            this.lblGoodDanWei.AutoSize = true;
            this.lblGoodDanWei.Location = new System.Drawing.Point(216, 87);
            this.lblGoodDanWei.Name = "lblGoodDanWei";
            this.lblGoodDanWei.Size = new System.Drawing.Size(65, 12);
            this.lblGoodDanWei.TabIndex = 11;
            this.lblGoodDanWei.Text = "计量单位：";
            // 
            // txtGoodName
            // 
            this.txtGoodName.BackColor = System.Drawing.Color.White;
            this.txtGoodName.Location = new System.Drawing.Point(73, 51);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.ReadOnly = true;
            this.txtGoodName.Size = new System.Drawing.Size(137, 21);
            this.txtGoodName.TabIndex = 10;
            this.txtGoodName.TabStop = false;
            // 
            // lblGoodName
            // 
            this.lblGoodName.AutoSize = true;
            this.lblGoodName.Location = new System.Drawing.Point(9, 57);
            this.lblGoodName.Name = "lblGoodName";
            this.lblGoodName.Size = new System.Drawing.Size(65, 12);
            this.lblGoodName.TabIndex = 10;
            this.lblGoodName.Text = "物品名称：";
            // 
            // txtGoodType
            // 
            this.txtGoodType.BackColor = System.Drawing.Color.White;
            this.txtGoodType.Location = new System.Drawing.Point(278, 51);
            this.txtGoodType.Name = "txtGoodType";
            this.txtGoodType.ReadOnly = true;
            this.txtGoodType.Size = new System.Drawing.Size(123, 21);
            this.txtGoodType.TabIndex = 11;
            this.txtGoodType.TabStop = false;
            // 
            // lblGoodType
            // 
            this.lblGoodType.AutoSize = true;
            this.lblGoodType.Location = new System.Drawing.Point(216, 57);
            this.lblGoodType.Name = "lblGoodType";
            this.lblGoodType.Size = new System.Drawing.Size(65, 12);
            this.lblGoodType.TabIndex = 6;
            this.lblGoodType.Text = "物品类型：";
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.BackColor = System.Drawing.Color.White;
            this.txtGoodCode.Location = new System.Drawing.Point(278, 21);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.ReadOnly = true;
            this.txtGoodCode.Size = new System.Drawing.Size(123, 21);
            this.txtGoodCode.TabIndex = 9;
            this.txtGoodCode.TabStop = false;
            // 
            // lblGoodCode
            // 
            this.lblGoodCode.AutoSize = true;
            this.lblGoodCode.Location = new System.Drawing.Point(216, 27);
            this.lblGoodCode.Name = "lblGoodCode";
            this.lblGoodCode.Size = new System.Drawing.Size(65, 12);
            this.lblGoodCode.TabIndex = 4;
            this.lblGoodCode.Text = "物品条码：";
            // 
            // TxtCode
            // 
            this.TxtCode.BackColor = System.Drawing.Color.White;
            this.TxtCode.Location = new System.Drawing.Point(73, 21);
            this.TxtCode.Name = "TxtCode";
            this.TxtCode.ReadOnly = true;
            this.TxtCode.Size = new System.Drawing.Size(137, 21);
            this.TxtCode.TabIndex = 7;
            this.TxtCode.TabStop = false;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(10, 27);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(65, 12);
            this.lblCode.TabIndex = 0;
            this.lblCode.Text = "单据编号：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblMessage);
            this.groupBox2.Controls.Add(this.btnQuxiao);
            this.groupBox2.Controls.Add(this.btnOK);
            this.groupBox2.Location = new System.Drawing.Point(12, 220);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(608, 42);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(7, 18);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(0, 12);
            this.lblMessage.TabIndex = 6;
            // 
            // btnQuxiao
            // 
            this.btnQuxiao.BackColor = System.Drawing.SystemColors.Control;
            this.btnQuxiao.FlatAppearance.BorderSize = 0;
            this.btnQuxiao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuxiao.Image = global::JXC.Properties.Resources.Cancel;
            this.btnQuxiao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuxiao.Location = new System.Drawing.Point(531, 13);
            this.btnQuxiao.Name = "btnQuxiao";
            this.btnQuxiao.Size = new System.Drawing.Size(70, 23);
            this.btnQuxiao.TabIndex = 7;
            this.btnQuxiao.Text = "取消";
            this.btnQuxiao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnQuxiao.UseVisualStyleBackColor = false;
            this.btnQuxiao.Click += new System.EventHandler(this.btnQuxiao_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Image = global::JXC.Properties.Resources.Ok;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(455, 13);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(70, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "确定";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmJiaGongPriceEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(632, 272);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmJiaGongPriceEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "加工价格调整";
            this.Load += new System.EventHandler(this.frmSellTuiHuoPrecEdit_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTotalPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUnitPrice)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblGoodDanWei;
        private DLenTextBox txtGoodName;
        private System.Windows.Forms.Label lblGoodName;
        private DLenTextBox txtGoodDanWei;
        private DLenTextBox txtGoodType;
        private System.Windows.Forms.Label lblGoodType;
        private DLenTextBox txtGoodCode;
        private System.Windows.Forms.Label lblGoodCode;
        private DLenTextBox TxtCode;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.NumericUpDown nudUnitPrice;
        private System.Windows.Forms.Label lblUnitPrice;
        private System.Windows.Forms.Label lblGoodCount;
        private System.Windows.Forms.NumericUpDown nudTotalPrice;
        private System.Windows.Forms.Label lblTotalPrice;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnQuxiao;
        private System.Windows.Forms.Button btnOK;
        /// <summary>
        /// The quantity box, which Load fills and then disables.
        /// </summary>
        private System.Windows.Forms.NumericUpDown txtGoodCount;
        private DLenTextBox txtGoodMemo;
        private System.Windows.Forms.Label lblGoodMemo;
        private System.Windows.Forms.Label lblMessage;
        private DLenTextBox txtGoodGuiGe;
        private System.Windows.Forms.Label lblGoodGuiGe;
        private DLenTextBox txtYanSe;
        private System.Windows.Forms.Label lblYanSe;
        private DLenTextBox txtGoodSizeDanWei;
        private System.Windows.Forms.Label lblSizeDanWei;
        private DLenTextBox txtGoodWeightDanWei;
        private System.Windows.Forms.Label lblWeightDanWei;
        private System.Windows.Forms.NumericUpDown nudSize;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.NumericUpDown nudWeight;
        private System.Windows.Forms.Label lblWeight;
        private DLenTextBox txtHuoHao;
        private System.Windows.Forms.Label lblHuoHao;
    }
}
