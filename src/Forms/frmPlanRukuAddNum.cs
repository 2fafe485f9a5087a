/*
 * Dialog that records the actually received quantity, weight, volume and memo, and optionally the
 * price, for one line of a plan, then saves it through the TPlanGood object it was given. The
 * caller hands over the user, the project and the plan/line pair before showing it. Load copies
 * header and goods details into read-only boxes and fills the editable ones either from the stored
 * line or with a zero quantity. The price and quantity handlers keep the total equal to price
 * times quantity. Save writes the control values back into the same TG instance and either adds or
 * updates it, closing with DialogResult.OK on success.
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
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Reflection;

namespace JXC.Forms
{
    public class frmPlanRukuAddNum : Form
    {
        /// <summary>
        /// Shared configuration singleton, passed to TFormUtil.SetFormSetting on load.
        /// </summary>
        TConfigFile TCF = TConfigFile.Instance;
        /// <summary>
        /// Plan header supplying the order code and date; Load dereferences TR and TG, so SetInfo
        /// must run before the form is shown or Load reports a null reference through its catch.
        /// </summary>
        TPlan TR;
        /// <summary>
        /// The goods line being edited. Save mutates this same object before Add/Update, so the
        /// caller sees the new values even when saving fails.
        /// </summary>
        TPlanGood TG;
        /// <summary>
        /// True selects the Add path with a duplicate check and a zero starting quantity; false
        /// selects Update and restores the stored quantity and memo.
        /// </summary>
        Boolean IsNew;
        TUser u;
        TProject p;
        /// <summary>
        /// When false, price and total are hidden but still loaded from TG and saved from the
        /// hidden controls unchanged.
        /// </summary>
        Boolean HasPrice;
        public frmPlanRukuAddNum()
        {
            InitializeComponent();
            // Defaults so u.username and p.ProjectCode are non-null objects even if the setters
            // are never called.
            u = new TUser();
            p = new TProject();
        }
        public void SetUserInfo(TUser user)
        {
            u = user;
        }
        public void SetProjectInfo(TProject _tp)
        {
            p = _tp;
        }
        public void SetInfo(TPlan _tr, TPlanGood _tg, Boolean _isNew, Boolean _HasPrice)
        {
            TR = _tr;
            TG = _tg;
            IsNew = _isNew;
            HasPrice = _HasPrice;
        }
        private void frmSubStockRecordAdd_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, TCF);
                Text = TConst.ProgramName + "登记实到货数量";
                AcceptButton = btnSave;
                CancelButton = btnExit;
                txtNum.Focus();
                // These limits replace the designer ones (5000000 for the inputs, and a negative
                // minimum for the total). They are set before any Value is assigned so stored
                // values up to this bound are accepted.
                txtNum.Maximum = 10000000000;
                txtNum.Minimum = 0;

                txtPrice.Maximum = 10000000000;
                txtPrice.Minimum = 0;

                txtTotal.Maximum = 10000000000;
                txtTotal.Minimum = 0;

                txtWeight.Minimum = 0;
                txtWeight.Maximum = 10000000000;
                txtWeight.Value = 0;

                txtSize.Minimum = 0;
                txtSize.Maximum = 10000000000;
                txtSize.Value = 0;

                txtOCode.Text = TR.OCode;
                txtTiJiaoDate.Text = TR.ODate;

                txtGoodCode.Text = TG.OGoodCode;
                txtGoodHuoHao.Text = TG.GoodHuoHao;
                txtGoodDanWei.Text = TG.GoodDanWei;
                txtGoodName.Text = TG.GoodName;
                txtGoodType.Text = TG.GoodType;
                txtGoodGuiGe.Text = TG.GoodGuiGe;
                txtGoodSizeDanWei.Text = TG.GoodSizeDanWei;
                txtGoodWeightDanWei.Text = TG.GoodWeightDanWei;
                txtGoodColor.Text = TG.GoodColor;
                // Assignment order matters: setting quantity and price fires the ValueChanged
                // handlers that recompute the total, and the stored total is assigned last, so it
                // wins. For example, quantity 3, price 2.5 and a stored total of 7 shows 7, not
                // 7.5.
                if (!IsNew)
                {
                    txtMemo.Text = TG.OGoodMemo;
                    decimal num = TG.OGoodNum;
                    txtNum.Value = num;
                    txtWeight.Value = TG.OGoodWeight;
                    txtSize.Value = TG.OGoodSize;
                    txtPrice.Value = TG.OGoodPrice;
                    txtTotal.Value = TG.OGoodZongJia;
                }
                else
                {
                    // A new arrival starts at zero quantity, but weight, volume, price and total
                    // are still prefilled from the line.
                    txtNum.Value = 0;
                    txtWeight.Value = TG.OGoodWeight;
                    txtSize.Value = TG.OGoodSize;
                    txtPrice.Value = TG.OGoodPrice;
                    txtTotal.Value = TG.OGoodZongJia;
                }

                if (!HasPrice)
                {
                    lblPrice.Visible = false;
                    lbltotal.Visible = false;
                    txtPrice.Visible = false;
                    txtTotal.Visible = false;
                }
                txtNum.Focus();
                txtNum.Select(0, txtNum.Text.Length);
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void txtNum_ValueChanged(object sender, EventArgs e)
        {
            // Example: price 2.5 and quantity 4 give 10. If the product exceeds txtTotal.Maximum,
            // the assignment throws and the total keeps its old value; the error is shown and
            // logged with the order code.
            try { txtTotal.Value = txtPrice.Value * txtNum.Value; }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError("计算总计出错：" + ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = txtOCode.Text + ex.Message;
                log.ErrorLog();
            }
        }

        private void txtNum_KeyUp(object sender, KeyEventArgs e)
        {
            
        }

        private void txtWeight_KeyUp(object sender, KeyEventArgs e)
        {
            
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Minimum is 0, so this effectively rejects only zero; the form stays open with
                // focus on the quantity.
                if (txtNum.Value <= 0) { TMsgBox.showMsg("入库数量不能为0"); txtNum.Focus(); }
                else
                {
                    TG.OCode = TR.OCode;
                    TG.OGoodDate = TR.ODate;
                    // The memo is trimmed and passed through TUtil.ReplaceSQLSpecialChar before
                    // being stored on the line.
                    TG.OGoodMemo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
                    TG.OGoodNum = txtNum.Value;
                    TG.OGoodWeight = txtWeight.Value;
                    TG.OGoodSize = txtSize.Value;
                    TG.ProjectCode = p.ProjectCode;
                    TG.OIsCaigou = TConst.IsCaigou;
                    TG.OGoodIsOk = TConst.GoodIsOk;
                    TG.OUpdateDate = TDate.getNowDateTime();
                    TG.OUpdateUser = u.username;
                    TG.OGoodPrice = txtPrice.Value;
                    TG.OGoodZongJia = txtTotal.Value;
                    // Supplier and order numbers are always cleared on save, whatever the line
                    // held before.
                    TG.OSupplyNo = "";
                    TG.OOrderNo = "";
                    try
                    {
                        if (IsNew)
                        {
                            TPlanGoodManage tpm = new TPlanGoodManage();
                            // A line is considered a duplicate by order code plus goods code;
                            // declining the prompt returns with the form still open and nothing
                            // saved.
                            if (tpm.Exists(TG.OCode, TG.OGoodCode))
                            {
                                if (TMsgBox.showAskTip("该物资已经在到货中登记，是否继续增加？") != DialogResult.Yes)
                                { return; }
                            }
                            TG.Add();
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        else
                        {
                            TG.Update();
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Add/Update failures leave the form open so the user can retry; the log
                        // entry is prefixed with the order code.
                        TMsgBox.showError(ex.Message);
                        TLog log = new TLog(TConst.LogFileName);
                        log.PageName = this.Text;
                        log.Message = txtOCode.Text + ex.Message;
                        log.ErrorLog();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }
        private void txtNum_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(txtNum);
        }

        private void txtWeight_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(txtWeight);
        }

        private void txtSingleSize_Enter(object sender, EventArgs e)
        {
            // Wired to txtSize's Enter event despite the name.
            TCUtil.SelectAll(txtSize);
        }

        private void txtPrice_ValueChanged(object sender, EventArgs e)
        {
            // Same computation as the quantity handler, so the total follows whichever of the two
            // changes.
            try {  txtTotal.Value = txtPrice.Value * txtNum.Value; }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError("计算总计出错：" + ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = txtOCode.Text + ex.Message;
                log.ErrorLog();
            }
        }

        private void txtPrice_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(txtPrice);
        }

        private void btnGoodPic_Click(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                // An empty string means no picture, and nothing is shown; the finally block still
                // closes the loading screen in that case.
                string picstr = TGoodPic.getPic(TG.OGoodCode);
                if (picstr != "")
                {
                    // The stored picture is base64 text of a BinaryFormatter stream.
                    // ImageOnlyBinder makes deserialization throw on any type other than Bitmap,
                    // which the catch reports.
                    MemoryStream imgm = new MemoryStream(Convert.FromBase64String(picstr));
                    BinaryFormatter binForm = new BinaryFormatter();
                    binForm.Binder = new ImageOnlyBinder();
                    Image img = (Image)binForm.Deserialize(imgm);
                    frmGoodDPicView cf = new frmGoodDPicView();
                    cf.ShowInTaskbar = false;
                    cf.SetPic(img);
                    cf.SetProjectInfo(p);
                    // The loading screen is closed before the modal viewer opens; catch and
                    // finally close it again on the other paths.
                    TLoadingHelper.CloseForm();
                    cf.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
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

        private sealed class ImageOnlyBinder : SerializationBinder
        {
            /// <summary>
            /// Compares only the full type name and ignores assemblyName; any other name throws
            /// SerializationException with that type name in the message.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(Bitmap).FullName)
                {
                    return typeof(Bitmap);
                }
                throw new SerializationException("不允许的图片数据类型：" + typeName);
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: txtTotal is read-only with an increment of 0 and no tab stop, so only
        /// the two ValueChanged handlers change it. Save and Exit become the Accept and Cancel
        /// buttons in Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPlanRukuAddNum));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtTotal = new System.Windows.Forms.NumericUpDown();
            this.lbltotal = new System.Windows.Forms.Label();
            this.txtPrice = new System.Windows.Forms.NumericUpDown();
            this.lblPrice = new System.Windows.Forms.Label();
            this.txtGoodHuoHao = new JXC.Controls.DLenTextBox();
            this.lblGoodHuoHao = new System.Windows.Forms.Label();
            this.txtGoodCode = new JXC.Controls.DLenTextBox();
            this.lblGoodCode = new System.Windows.Forms.Label();
            this.txtGoodSizeDanWei = new JXC.Controls.DLenTextBox();
            this.lblGoodSizeDanWei = new System.Windows.Forms.Label();
            this.txtGoodWeightDanWei = new JXC.Controls.DLenTextBox();
            this.lblGoodWeightDanWei = new System.Windows.Forms.Label();
            this.txtSize = new System.Windows.Forms.NumericUpDown();
            this.lblSize = new System.Windows.Forms.Label();
            this.txtWeight = new System.Windows.Forms.NumericUpDown();
            this.lblWeight = new System.Windows.Forms.Label();
            this.txtGoodColor = new JXC.Controls.DLenTextBox();
            this.lblGoodColor = new System.Windows.Forms.Label();
            this.txtGoodGuiGe = new JXC.Controls.DLenTextBox();
            this.lblGoodGuiGe = new System.Windows.Forms.Label();
            this.txtMemo = new JXC.Controls.DLenTextBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.txtNum = new System.Windows.Forms.NumericUpDown();
            this.txtGoodDanWei = new JXC.Controls.DLenTextBox();
            this.lblNum = new System.Windows.Forms.Label();
            this.lblGoodDanWei = new System.Windows.Forms.Label();
            this.txtGoodName = new JXC.Controls.DLenTextBox();
            this.lblGoodName = new System.Windows.Forms.Label();
            this.txtGoodType = new JXC.Controls.DLenTextBox();
            this.lblGoodType = new System.Windows.Forms.Label();
            this.txtTiJiaoDate = new JXC.Controls.DLenTextBox();
            this.lblTiJiaoDate = new System.Windows.Forms.Label();
            this.txtOCode = new JXC.Controls.DLenTextBox();
            this.lblOCode = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnGoodPic = new System.Windows.Forms.Button();
            this.lblMsg = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNum)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtTotal);
            this.groupBox1.Controls.Add(this.lbltotal);
            this.groupBox1.Controls.Add(this.txtPrice);
            this.groupBox1.Controls.Add(this.lblPrice);
            this.groupBox1.Controls.Add(this.txtGoodHuoHao);
            this.groupBox1.Controls.Add(this.lblGoodHuoHao);
            this.groupBox1.Controls.Add(this.txtGoodCode);
            this.groupBox1.Controls.Add(this.lblGoodCode);
            this.groupBox1.Controls.Add(this.txtGoodSizeDanWei);
            this.groupBox1.Controls.Add(this.lblGoodSizeDanWei);
            this.groupBox1.Controls.Add(this.txtGoodWeightDanWei);
            this.groupBox1.Controls.Add(this.lblGoodWeightDanWei);
            this.groupBox1.Controls.Add(this.txtSize);
            this.groupBox1.Controls.Add(this.lblSize);
            this.groupBox1.Controls.Add(this.txtWeight);
            this.groupBox1.Controls.Add(this.lblWeight);
            this.groupBox1.Controls.Add(this.txtGoodColor);
            this.groupBox1.Controls.Add(this.lblGoodColor);
            this.groupBox1.Controls.Add(this.txtGoodGuiGe);
            this.groupBox1.Controls.Add(this.lblGoodGuiGe);
            this.groupBox1.Controls.Add(this.txtMemo);
            this.groupBox1.Controls.Add(this.lblMemo);
            this.groupBox1.Controls.Add(this.txtNum);
            this.groupBox1.Controls.Add(this.txtGoodDanWei);
            this.groupBox1.Controls.Add(this.lblNum);
            this.groupBox1.Controls.Add(this.lblGoodDanWei);
            this.groupBox1.Controls.Add(this.txtGoodName);
            this.groupBox1.Controls.Add(this.lblGoodName);
            this.groupBox1.Controls.Add(this.txtGoodType);
            this.groupBox1.Controls.Add(this.lblGoodType);
            this.groupBox1.Controls.Add(this.txtTiJiaoDate);
            this.groupBox1.Controls.Add(this.lblTiJiaoDate);
            this.groupBox1.Controls.Add(this.txtOCode);
            this.groupBox1.Controls.Add(this.lblOCode);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(596, 214);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "物资信息";
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.Color.White;
            this.txtTotal.DecimalPlaces = 3;
            this.txtTotal.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtTotal.Location = new System.Drawing.Point(361, 183);
            this.txtTotal.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.txtTotal.Minimum = new decimal(new int[] { 100000000, 0, 0, int.MinValue });
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(229, 21);
            this.txtTotal.TabIndex = 49;
            this.txtTotal.TabStop = false;
            // 
            // lbltotal
            // 
            this.lbltotal.AutoSize = true;
            this.lbltotal.Location = new System.Drawing.Point(299, 188);
            this.lbltotal.Name = "lbltotal";
            this.lbltotal.Size = new System.Drawing.Size(65, 12);
            this.lbltotal.TabIndex = 51;
            this.lbltotal.Text = "总价：";
            // 
            // txtPrice
            // 
            this.txtPrice.DecimalPlaces = 3;
            this.txtPrice.Location = new System.Drawing.Point(361, 117);
            this.txtPrice.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(229, 21);
            this.txtPrice.TabIndex = 2;
            this.txtPrice.ValueChanged += new System.EventHandler(this.txtPrice_ValueChanged);
            this.txtPrice.Enter += new System.EventHandler(this.txtPrice_Enter);
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new System.Drawing.Point(299, 123);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(65, 12);
            this.lblPrice.TabIndex = 50;
            this.lblPrice.Text = "单价：";
            // 
            // txtGoodHuoHao
            // 
            this.txtGoodHuoHao.BackColor = System.Drawing.Color.White;
            this.txtGoodHuoHao.Location = new System.Drawing.Point(75, 51);
            this.txtGoodHuoHao.Name = "txtGoodHuoHao";
            this.txtGoodHuoHao.ReadOnly = true;
            this.txtGoodHuoHao.Size = new System.Drawing.Size(132, 21);
            this.txtGoodHuoHao.TabIndex = 47;
            this.txtGoodHuoHao.TabStop = false;
            // 
            // lblGoodHuoHao
            // 
            this.lblGoodHuoHao.AutoSize = true;
            this.lblGoodHuoHao.Location = new System.Drawing.Point(13, 57);
            this.lblGoodHuoHao.Name = "lblGoodHuoHao";
            this.lblGoodHuoHao.Size = new System.Drawing.Size(65, 12);
            this.lblGoodHuoHao.TabIndex = 46;
            this.lblGoodHuoHao.Text = "货号：";
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.BackColor = System.Drawing.Color.White;
            this.txtGoodCode.Location = new System.Drawing.Point(444, 19);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.ReadOnly = true;
            this.txtGoodCode.Size = new System.Drawing.Size(146, 21);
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
            this.lblGoodCode.Text = "物资编码：";
            // 
            // txtGoodSizeDanWei
            // 
            this.txtGoodSizeDanWei.BackColor = System.Drawing.Color.White;
            this.txtGoodSizeDanWei.Location = new System.Drawing.Point(518, 150);
            this.txtGoodSizeDanWei.Name = "txtGoodSizeDanWei";
            this.txtGoodSizeDanWei.ReadOnly = true;
            this.txtGoodSizeDanWei.Size = new System.Drawing.Size(72, 21);
            this.txtGoodSizeDanWei.TabIndex = 43;
            this.txtGoodSizeDanWei.TabStop = false;
            // 
            // lblGoodSizeDanWei
            // 
            this.lblGoodSizeDanWei.AutoSize = true;
            this.lblGoodSizeDanWei.Location = new System.Drawing.Point(483, 156);
            this.lblGoodSizeDanWei.Name = "lblGoodSizeDanWei";
            this.lblGoodSizeDanWei.Size = new System.Drawing.Size(41, 12);
            this.lblGoodSizeDanWei.TabIndex = 42;
            this.lblGoodSizeDanWei.Text = "单位：";
            // 
            // txtGoodWeightDanWei
            // 
            this.txtGoodWeightDanWei.BackColor = System.Drawing.Color.White;
            this.txtGoodWeightDanWei.Location = new System.Drawing.Point(209, 150);
            this.txtGoodWeightDanWei.Name = "txtGoodWeightDanWei";
            this.txtGoodWeightDanWei.ReadOnly = true;
            this.txtGoodWeightDanWei.Size = new System.Drawing.Size(84, 21);
            this.txtGoodWeightDanWei.TabIndex = 41;
            this.txtGoodWeightDanWei.TabStop = false;
            // 
            // lblGoodWeightDanWei
            // 
            this.lblGoodWeightDanWei.AutoSize = true;
            this.lblGoodWeightDanWei.Location = new System.Drawing.Point(174, 156);
            this.lblGoodWeightDanWei.Name = "lblGoodWeightDanWei";
            this.lblGoodWeightDanWei.Size = new System.Drawing.Size(41, 12);
            this.lblGoodWeightDanWei.TabIndex = 40;
            this.lblGoodWeightDanWei.Text = "单位：";
            // 
            // txtSize
            // 
            this.txtSize.DecimalPlaces = 3;
            this.txtSize.Location = new System.Drawing.Point(361, 151);
            this.txtSize.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
            this.txtSize.Name = "txtSize";
            this.txtSize.Size = new System.Drawing.Size(116, 21);
            this.txtSize.TabIndex = 4;
            this.txtSize.Enter += new System.EventHandler(this.txtSingleSize_Enter);
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = true;
            this.lblSize.Location = new System.Drawing.Point(299, 156);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(65, 12);
            this.lblSize.TabIndex = 39;
            this.lblSize.Text = "体积：";
            // 
            // txtWeight
            // 
            this.txtWeight.DecimalPlaces = 3;
            this.txtWeight.Location = new System.Drawing.Point(75, 151);
            this.txtWeight.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(95, 21);
            this.txtWeight.TabIndex = 3;
            this.txtWeight.Enter += new System.EventHandler(this.txtWeight_Enter);
            // 
            // lblWeight
            // 
            this.lblWeight.AutoSize = true;
            this.lblWeight.Location = new System.Drawing.Point(13, 157);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new System.Drawing.Size(65, 12);
            this.lblWeight.TabIndex = 38;
            this.lblWeight.Text = "重量：";
            // 
            // txtGoodColor
            // 
            this.txtGoodColor.BackColor = System.Drawing.Color.White;
            this.txtGoodColor.Location = new System.Drawing.Point(444, 84);
            this.txtGoodColor.Name = "txtGoodColor";
            this.txtGoodColor.ReadOnly = true;
            this.txtGoodColor.Size = new System.Drawing.Size(146, 21);
            this.txtGoodColor.TabIndex = 29;
            this.txtGoodColor.TabStop = false;
            // 
            // lblGoodColor
            // 
            this.lblGoodColor.AutoSize = true;
            this.lblGoodColor.Location = new System.Drawing.Point(380, 90);
            this.lblGoodColor.Name = "lblGoodColor";
            this.lblGoodColor.Size = new System.Drawing.Size(65, 12);
            this.lblGoodColor.TabIndex = 28;
            this.lblGoodColor.Text = "颜色：";
            // 
            // txtGoodGuiGe
            // 
            this.txtGoodGuiGe.BackColor = System.Drawing.Color.White;
            this.txtGoodGuiGe.Location = new System.Drawing.Point(271, 84);
            this.txtGoodGuiGe.Name = "txtGoodGuiGe";
            this.txtGoodGuiGe.ReadOnly = true;
            this.txtGoodGuiGe.Size = new System.Drawing.Size(107, 21);
            this.txtGoodGuiGe.TabIndex = 21;
            this.txtGoodGuiGe.TabStop = false;
            // 
            // lblGoodGuiGe
            // 
            this.lblGoodGuiGe.AutoSize = true;
            this.lblGoodGuiGe.Location = new System.Drawing.Point(209, 90);
            this.lblGoodGuiGe.Name = "lblGoodGuiGe";
            this.lblGoodGuiGe.Size = new System.Drawing.Size(65, 12);
            this.lblGoodGuiGe.TabIndex = 20;
            this.lblGoodGuiGe.Text = "规格：";
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(75, 182);
            this.txtMemo.MaxLength = 128;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(218, 21);
            this.txtMemo.TabIndex = 5;
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(12, 188);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(65, 12);
            this.lblMemo.TabIndex = 19;
            this.lblMemo.Text = "备注：";
            // 
            // txtNum
            // 
            this.txtNum.DecimalPlaces = 3;
            this.txtNum.Location = new System.Drawing.Point(75, 117);
            this.txtNum.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
            this.txtNum.Name = "txtNum";
            this.txtNum.Size = new System.Drawing.Size(218, 21);
            this.txtNum.TabIndex = 1;
            this.txtNum.ValueChanged += new System.EventHandler(this.txtNum_ValueChanged);
            this.txtNum.Enter += new System.EventHandler(this.txtNum_Enter);
            this.txtNum.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtNum_KeyUp);
            // 
            // txtGoodDanWei
            // 
            this.txtGoodDanWei.BackColor = System.Drawing.Color.White;
            this.txtGoodDanWei.Location = new System.Drawing.Point(445, 51);
            this.txtGoodDanWei.Name = "txtGoodDanWei";
            this.txtGoodDanWei.ReadOnly = true;
            this.txtGoodDanWei.Size = new System.Drawing.Size(145, 21);
            this.txtGoodDanWei.TabIndex = 12;
            this.txtGoodDanWei.TabStop = false;
            // 
            // lblNum
            // 
            this.lblNum.AutoSize = true;
            this.lblNum.Location = new System.Drawing.Point(13, 123);
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new System.Drawing.Size(65, 12);
            this.lblNum.TabIndex = 14;
            this.lblNum.Text = "数量：";
            // 
            // lblGoodDanWei
            // 
            this.lblGoodDanWei.AutoSize = true;
            this.lblGoodDanWei.Location = new System.Drawing.Point(381, 57);
            this.lblGoodDanWei.Name = "lblGoodDanWei";
            this.lblGoodDanWei.Size = new System.Drawing.Size(65, 12);
            this.lblGoodDanWei.TabIndex = 11;
            this.lblGoodDanWei.Text = "计量单位：";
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
            this.lblGoodName.Text = "物资名称：";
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
            this.lblGoodType.Text = "物资类型：";
            // 
            // txtTiJiaoDate
            // 
            this.txtTiJiaoDate.BackColor = System.Drawing.Color.White;
            this.txtTiJiaoDate.Location = new System.Drawing.Point(271, 19);
            this.txtTiJiaoDate.Name = "txtTiJiaoDate";
            this.txtTiJiaoDate.ReadOnly = true;
            this.txtTiJiaoDate.Size = new System.Drawing.Size(107, 21);
            this.txtTiJiaoDate.TabIndex = 8;
            this.txtTiJiaoDate.TabStop = false;
            // 
            // lblTiJiaoDate
            // 
            this.lblTiJiaoDate.AutoSize = true;
            this.lblTiJiaoDate.Location = new System.Drawing.Point(210, 25);
            this.lblTiJiaoDate.Name = "lblTiJiaoDate";
            this.lblTiJiaoDate.Size = new System.Drawing.Size(65, 12);
            this.lblTiJiaoDate.TabIndex = 2;
            this.lblTiJiaoDate.Text = "日期：";
            // 
            // txtOCode
            // 
            this.txtOCode.BackColor = System.Drawing.Color.White;
            this.txtOCode.Location = new System.Drawing.Point(75, 19);
            this.txtOCode.Name = "txtOCode";
            this.txtOCode.ReadOnly = true;
            this.txtOCode.Size = new System.Drawing.Size(132, 21);
            this.txtOCode.TabIndex = 7;
            this.txtOCode.TabStop = false;
            // 
            // lblOCode
            // 
            this.lblOCode.AutoSize = true;
            this.lblOCode.Location = new System.Drawing.Point(12, 25);
            this.lblOCode.Name = "lblOCode";
            this.lblOCode.Size = new System.Drawing.Size(65, 12);
            this.lblOCode.TabIndex = 0;
            this.lblOCode.Text = "单号：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnGoodPic);
            this.groupBox2.Controls.Add(this.lblMsg);
            this.groupBox2.Controls.Add(this.btnExit);
            this.groupBox2.Controls.Add(this.btnSave);
            this.groupBox2.Location = new System.Drawing.Point(12, 232);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(596, 42);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // btnGoodPic
            // 
            this.btnGoodPic.BackColor = System.Drawing.SystemColors.Control;
            this.btnGoodPic.FlatAppearance.BorderSize = 0;
            this.btnGoodPic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGoodPic.Location = new System.Drawing.Point(363, 13);
            this.btnGoodPic.Name = "btnGoodPic";
            this.btnGoodPic.Size = new System.Drawing.Size(75, 23);
            this.btnGoodPic.TabIndex = 11;
            this.btnGoodPic.Text = "物资图片";
            this.btnGoodPic.UseVisualStyleBackColor = false;
            this.btnGoodPic.Click += new System.EventHandler(this.btnGoodPic_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.ForeColor = System.Drawing.Color.Red;
            this.lblMsg.Location = new System.Drawing.Point(7, 18);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(0, 12);
            this.lblMsg.TabIndex = 6;
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.SystemColors.Control;
            this.btnExit.FlatAppearance.BorderSize = 0;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.Image = global::JXC.Properties.Resources.Exit;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(520, 13);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(70, 23);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "退出";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Image = global::JXC.Properties.Resources.Save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(444, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(70, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "保存";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmPlanRukuAddNum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(620, 283);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPlanRukuAddNum";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登记实到货数量";
            this.Load += new System.EventHandler(this.frmSubStockRecordAdd_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNum)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Control fields created in InitializeComponent; the txt*DanWei, txtGood* and
        /// txtOCode/txtTiJiaoDate boxes are read-only displays filled in Load.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblGoodDanWei;
        private JXC.Controls.DLenTextBox txtGoodName;
        private System.Windows.Forms.Label lblGoodName;
        private JXC.Controls.DLenTextBox txtGoodDanWei;
        private JXC.Controls.DLenTextBox txtGoodType;
        private System.Windows.Forms.Label lblGoodType;
        private JXC.Controls.DLenTextBox txtTiJiaoDate;
        private System.Windows.Forms.Label lblTiJiaoDate;
        private JXC.Controls.DLenTextBox txtOCode;
        private System.Windows.Forms.Label lblOCode;
        private System.Windows.Forms.Label lblNum;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.NumericUpDown txtNum;
        private JXC.Controls.DLenTextBox txtMemo;
        private System.Windows.Forms.Label lblMemo;
        private System.Windows.Forms.Label lblMsg;
        private JXC.Controls.DLenTextBox txtGoodGuiGe;
        private System.Windows.Forms.Label lblGoodGuiGe;
        private JXC.Controls.DLenTextBox txtGoodColor;
        private System.Windows.Forms.Label lblGoodColor;
        private JXC.Controls.DLenTextBox txtGoodSizeDanWei;
        private System.Windows.Forms.Label lblGoodSizeDanWei;
        private JXC.Controls.DLenTextBox txtGoodWeightDanWei;
        private System.Windows.Forms.Label lblGoodWeightDanWei;
        private System.Windows.Forms.NumericUpDown txtSize;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.NumericUpDown txtWeight;
        private System.Windows.Forms.Label lblWeight;
        private JXC.Controls.DLenTextBox txtGoodHuoHao;
        private System.Windows.Forms.Label lblGoodHuoHao;
        private JXC.Controls.DLenTextBox txtGoodCode;
        private System.Windows.Forms.Label lblGoodCode;
        private System.Windows.Forms.NumericUpDown txtTotal;
        private System.Windows.Forms.Label lbltotal;
        private System.Windows.Forms.NumericUpDown txtPrice;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.Button btnGoodPic;
    }
}
