/*
 * Shows one purchase-order goods line for editing: its descriptive fields are read-only, while the
 * quantity, budget, weight, size and supplier choice (external, internal or none) can be changed.
 * SetInfo, SetUserInfo and SetProjectInfo must run before the form loads, because the Load handler
 * reads the detail record, the user and the project code. Load widens the numeric ranges, fills
 * the internal-supplier combo together with the parallel aYiBumen list, and copies the record into
 * the controls. On confirm, btEdit_Click validates the input, writes the values back into the same
 * detail object, saves it, then pushes the supplier choice to either the order goods record or the
 * goods attachment record. The Select button opens a supplier picker whose callback fills the
 * external-supplier fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Data;

namespace JXC.Forms
{
    public class frmOrderDetailViewEdit : System.Windows.Forms.Form
    {
        #region 窗体变量
        /// <summary>
        /// Shared configuration instance; Load passes it to SetFormSetting to restore the saved
        /// window position and size.
        /// </summary>
        com.PelraVo.Common.TConfigFile mConfigFile = com.PelraVo.Common.TConfigFile.Instance;

        #region 子窗体传值变量

        /// <summary>
        /// The record being edited, set by SetInfo. The form changes this same object in place and
        /// saves it through SaveChanges, so the caller sees the new values after the dialog closes.
        /// </summary>
        JXC.Models.TOrderGoodDetail mTOrderGoodDetail;
        /// <summary>
        /// When true, Load fills only the text fields and leaves the quantities and supplier
        /// controls at their defaults.
        /// </summary>
        private bool disableChange;
        /// <summary>
        /// Its username is stamped as OUpdateUser on every save, and it is handed on to the
        /// supplier picker.
        /// </summary>
        JXC.Models.TUser mUser;
        /// <summary>
        /// ProjectCode filters the internal-supplier list and is stored on goods attachment
        /// updates.
        /// </summary>
        JXC.Models.TProject mProject;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label22;
        private JXC.Controls.DLenTextBox tbGoodName;
        private System.Windows.Forms.Label label16;
        private JXC.Controls.DLenTextBox tbGoodDanWei;
        private JXC.Controls.DLenTextBox tbGoodType;
        private System.Windows.Forms.Label label7;
        private JXC.Controls.DLenTextBox tbGoodCode;
        private System.Windows.Forms.Label lbOrderGoodCode;
        private JXC.Controls.DLenTextBox tbOrderDate;
        private System.Windows.Forms.Label label12;
        private JXC.Controls.DLenTextBox tbOrderCode;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown numNeedNum;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown numNeedCaiGouNum;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btEdit;
        private System.Windows.Forms.NumericUpDown numGoodsNum;
        private System.Windows.Forms.Label aPromptL;
        private JXC.Controls.DLenTextBox tbGoodSpec;
        private System.Windows.Forms.Label label3;
        private JXC.Controls.DLenTextBox tbGoodSizeDanWei;
        private System.Windows.Forms.Label label4;
        private JXC.Controls.DLenTextBox tbGoodWeightDanWei;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown numGoodsSize;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numGoodsWeight;
        private System.Windows.Forms.Label label8;
        private JXC.Controls.DLenTextBox tbGoodColor;
        private System.Windows.Forms.Label label14;
        private JXC.Controls.DLenTextBox tbGoodHuoHao;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.GroupBox gbAboutSupply;
        private System.Windows.Forms.TextBox tbSupplyNo;
        private ZenraTor.ComboBoxEx cbSupplySel;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.RadioButton radioNull;
        private System.Windows.Forms.RadioButton radioBySel;
        private System.Windows.Forms.RadioButton radioByInput;
        private System.Windows.Forms.Button btSel;
        private System.Windows.Forms.TextBox tbSupplyName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numERPAuditQty;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numHandleNum;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numNum;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown numMinNum;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown numCurrNum;
        private System.Windows.Forms.Label label18;
        #endregion

        /// <summary>
        /// Filled by FillBumenComboBox in step with cbSupplySel's items. btEdit_Click reads
        /// aYiBumen[SelectedIndex] as the supplier number, so the two must stay in the same order.
        /// </summary>
        ArrayList aYiBumen = new ArrayList();
        #endregion

        #region 构造窗体
        public frmOrderDetailViewEdit()
        {
            // Default objects let the form be built before the setters run. The detail record has
            // no default, so Load fails, and disables Edit, if SetInfo was never called.
            mUser = new JXC.Models.TUser();
            mProject = new JXC.Models.TProject();
            InitializeComponent();
        }
        public void SetInfo(JXC.Models.TOrderGoodDetail _tr)
        {
            this.mTOrderGoodDetail = _tr;
        }
        public void SetUserInfo(JXC.Models.TUser user)
        {
            this.mUser = user;
        }
        public void SetProjectInfo(JXC.Models.TProject _tp)
        {
            this.mProject = _tp;
        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // 0x02000000 is WS_EX_COMPOSITED, which has Windows paint the form and all its
                // child controls off-screen together, so the many controls do not flicker when
                // redrawn.
                cp.ExStyle |= 0x02000000;//注：用双缓冲  
                return cp;
            }
        }

        #endregion

        #region 窗体载入
        /// <summary>
        /// Any exception here is shown to the user, logged under the window title, and leaves the
        /// Edit button disabled, so a record that failed to load cannot be saved half-filled.
        /// </summary>
        private void frmOrderDetailViewEdit_Load(object sender, System.EventArgs e)
        {
            try
            {
                //
                //读取xml文件中保存的窗体位置及大小的信息
                //
                com.PelraVo.Common.TFormUtil.SetFormSetting(this, mConfigFile);
                //
                //调整一些按钮
                //
                this.Text = com.PelraVo.Common.TConst.ProgramName + "-物资编辑";

                //窗口键盘事件绑定
                this.AcceptButton = this.btEdit;
                // Pressing Enter now runs btEdit_Click, and pressing Escape runs btClose_Click.
                this.CancelButton = this.btCancel;

                // The designer caps these controls at 5000000; this raises every cap to
                // 10000000000. Assigning a Value outside Minimum..Maximum throws
                // ArgumentOutOfRangeException, so these bounds must be set before the record is
                // copied in below.
                this.numGoodsNum.Maximum = 10000000000M;
                this.numGoodsNum.Minimum = 0;
                this.numNeedNum.Maximum = 10000000000M;
                this.numNeedNum.Minimum = 0;
                this.numNeedCaiGouNum.Maximum = 10000000000M;
                this.numNeedCaiGouNum.Minimum = -10000000000M;
                this.numGoodsWeight.Minimum = 0;
                this.numGoodsWeight.Maximum = 10000000000M;
                this.numGoodsWeight.Value = 0;
                this.numGoodsSize.Minimum = 0;
                this.numGoodsSize.Maximum = 10000000000M;
                this.numGoodsSize.Value = 0;
                this.numHandleNum.Maximum = 10000000000M;
                // The read-only counters accept negatives down to -10000000000, so a stored value
                // such as "-2.5" loads without error. The editable fields keep a floor of 0, so a
                // negative stored quantity raises an exception in Load.
                this.numHandleNum.Minimum = -10000000000M;
                this.numERPAuditQty.Maximum = 10000000000M;
                this.numERPAuditQty.Minimum = -10000000000M;
                this.numCurrNum.Maximum = 10000000000M;
                this.numCurrNum.Minimum = -10000000000M;
                this.numMinNum.Maximum = 10000000000M;
                this.numMinNum.Minimum = -10000000000M;
                this.numNum.Maximum = 10000000000M;
                this.numNum.Minimum = 0;

                // Must run before the supplier branch below, which sets the combo text, and before
                // btEdit_Click indexes aYiBumen.
                com.PelraVo.Common.TFormUtil.FillBumenComboBox(cbSupplySel, ref aYiBumen, mProject.ProjectCode);
                #region 窗体赋值

                this.tbOrderCode.Text = mTOrderGoodDetail.OCode;
                this.tbOrderDate.Text = mTOrderGoodDetail.OGoodDate;
                this.tbGoodCode.Text = mTOrderGoodDetail.OGoodCode;
                this.tbGoodHuoHao.Text = mTOrderGoodDetail.GoodHuoHao;
                this.tbGoodDanWei.Text = mTOrderGoodDetail.GoodDanWei;
                this.tbGoodName.Text = mTOrderGoodDetail.GoodName;
                this.tbGoodType.Text = mTOrderGoodDetail.GoodType;
                this.tbGoodSpec.Text = mTOrderGoodDetail.GoodGuiGe;
                this.tbGoodSizeDanWei.Text = mTOrderGoodDetail.GoodSizeDanWei;
                this.tbGoodWeightDanWei.Text = mTOrderGoodDetail.GoodWeightDanWei;
                this.tbGoodColor.Text = mTOrderGoodDetail.GoodColor;
                if (!disableChange)
                {
                    this.numGoodsNum.Value = mTOrderGoodDetail.OGoodNum;
                    // These three values are strings on the record. decimal.Parse throws on an
                    // empty or non-numeric string, which lands in the catch block and disables
                    // saving.
                    this.numHandleNum.Value = decimal.Parse(mTOrderGoodDetail.YiDingNum);
                    this.numERPAuditQty.Value = decimal.Parse(mTOrderGoodDetail.SuoXuNum);
                    this.numCurrNum.Value = decimal.Parse(mTOrderGoodDetail.CurrentNum);

                    this.numMinNum.Value = mTOrderGoodDetail.OLowNum;
                    this.numNum.Value = mTOrderGoodDetail.ONum;
                    this.numGoodsWeight.Value = mTOrderGoodDetail.OGoodWeight;
                    this.numGoodsSize.Value = mTOrderGoodDetail.OGoodSize;
                    //
                    //供应商，自采，外采，不限
                    //
                    if (mTOrderGoodDetail.OIsCaigou == com.PelraVo.Common.TConst.IsCaigou)
                    {
                        tbSupplyName.Text = mTOrderGoodDetail.OSupplyName;
                        this.tbSupplyNo.Text = mTOrderGoodDetail.OSupplyNo;
                        this.radioByInput.Checked = true;
                    }
                    else if (mTOrderGoodDetail.OIsCaigou == com.PelraVo.Common.TConst.NotCaigou)
                    {
                        // If the text matches a combo item, the selection may change and
                        // cbSupplySel_SelectedIndexChanged checks radioBySel as well.
                        this.cbSupplySel.Text = mTOrderGoodDetail.OSupplyName;
                        this.radioBySel.Checked = true;
                    }
                    else
                    {
                        this.radioNull.Checked = true;
                    }
                }

                // Focusing the quantity and selecting its whole text lets the user type a new
                // quantity over the old one straight away. The cast to UpDownBase reaches
                // Select(start, length), which acts on the edit text.
                this.numGoodsNum.Focus();
                UpDownBase lCTemp = this.numGoodsNum;
                this.numGoodsNum.Select(0, lCTemp.Text.Length);
                #endregion
            }
            catch (Exception error)
            {
                com.PelraVo.Common.TMsgBox.showError(error.Message);
                com.PelraVo.Common.TLog logError = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                logError.PageName = this.Text;
                logError.Message = error.Message;
                logError.ErrorLog();
                this.btEdit.Enabled = false;
            }
        }
        #endregion

        #region 设置最小数值
        private void numGoodsNum_ValueChanged(object sender, System.EventArgs e)
        {
        }

        private void numNeedNum_ValueChanged(object sender, System.EventArgs e)
        {
        }
        #endregion

        #region 关闭窗体
        private void btClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        #endregion 

        #region 编辑按钮响应
        /// <summary>
        /// Each validation failure shows a message and returns before anything is written, so the
        /// record stays unchanged and the dialog stays open.
        /// </summary>
        private void btEdit_Click(object sender, System.EventArgs e)
        {
            try
            {
                // A purchase quantity of zero is refused; the Minimum set in Load already blocks
                // negatives.
                if (numGoodsNum.Value == 0)
                {
                    com.PelraVo.Common.TMsgBox.showMsg("物资采购数量不能为0!");
                    return;
                }

                #region  供应商
                string lSupply = "";
                if (radioByInput.Checked)
                {
                    // tbSupplyNo is hidden and only filled by PassValue, so an external supplier
                    // counts as chosen only after the picker returns one.
                    if (this.tbSupplyNo.Text == "")
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("请选择供应商");
                        return;
                    }
                    mTOrderGoodDetail.OSupplyNo = this.tbSupplyNo.Text;
                    mTOrderGoodDetail.OIsCaigou = com.PelraVo.Common.TConst.IsCaigou;
                    lSupply = this.tbSupplyName.Text;
                }
                else if (radioBySel.Checked)
                {
                    if (this.cbSupplySel.Items.Count <= 0)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("没有供应商可供选择");
                        return;
                    }
                    if (cbSupplySel.SelectedIndex < 0)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("请选择供应商");
                        return;
                    }
                    // The selected index maps into the parallel aYiBumen list. For example,
                    // choosing the third combo item stores aYiBumen[2] as the supplier number.
                    mTOrderGoodDetail.OSupplyNo = aYiBumen[cbSupplySel.SelectedIndex].ToString();
                    mTOrderGoodDetail.OIsCaigou = com.PelraVo.Common.TConst.NotCaigou;
                    lSupply = this.cbSupplySel.Text;
                }
                else if (radioNull.Checked)
                {
                    // No supplier: the number, the purchase flag and (through lSupply) the name
                    // are all cleared.
                    mTOrderGoodDetail.OSupplyNo = "";
                    mTOrderGoodDetail.OIsCaigou = "";
                    lSupply = "";
                }
                #endregion
                mTOrderGoodDetail.OGoodNum = numGoodsNum.Value;
                mTOrderGoodDetail.ONum = numNum.Value;

                mTOrderGoodDetail.OGoodWeight = numGoodsWeight.Value;
                mTOrderGoodDetail.OGoodSize = numGoodsSize.Value;
                mTOrderGoodDetail.OGoodMemo = "";
                mTOrderGoodDetail.OUpdateDate = com.PelraVo.TDate.getNowDateTime();
                mTOrderGoodDetail.OUpdateUser = mUser.username;
                mTOrderGoodDetail.OSupplyName = lSupply;
                // The detail row is saved first. The supplier is then copied to one related
                // record, chosen by whether this line belongs to a main good.
                mTOrderGoodDetail.SaveChanges();
                #region 从表更新物资供应商
                // An empty OMainGoodCode means a top-level order good, updated by goods code and
                // order code. Otherwise the line is an attachment, updated by main good code,
                // attached good code and project.
                if (mTOrderGoodDetail.OMainGoodCode == "")
                {
                    JXC.Models.TOrderGood lForUpdate = new JXC.Models.TOrderGood();
                    lForUpdate.OGoodCode = mTOrderGoodDetail.OGoodCode;
                    lForUpdate.OCode = mTOrderGoodDetail.OCode;
                    lForUpdate.OUpdateDate = com.PelraVo.TDate.getNowDateTime();
                    lForUpdate.OUpdateUser = mUser.username;
                    lForUpdate.OSupplyNo = mTOrderGoodDetail.OSupplyNo;
                    lForUpdate.OIsCaigou = mTOrderGoodDetail.OIsCaigou;
                    lForUpdate.UpdateSupplyInfo();
                }
                else
                {
                    JXC.Models.TGoodAttach lForUpdate = new JXC.Models.TGoodAttach();
                    lForUpdate.gGoodCode = mTOrderGoodDetail.OMainGoodCode;
                    lForUpdate.gGoodAttachGoodCode = mTOrderGoodDetail.OGoodCode;
                    lForUpdate.gIsCaiGou = mTOrderGoodDetail.OIsCaigou;
                    lForUpdate.gSupplyNo = mTOrderGoodDetail.OSupplyNo;
                    lForUpdate.ProjectCode = mProject.ProjectCode;
                    lForUpdate.UpdateSupplyInfo();
                }
                #endregion
                // Setting DialogResult on a modal form closes it, and the caller gets OK only
                // after every save above has succeeded. An exception skips this line, so the
                // dialog stays open with the error shown.
                DialogResult = DialogResult.OK;
            }
            catch (Exception error)
            {
                com.PelraVo.Common.TMsgBox.showError(error.Message);
                com.PelraVo.Common.TLog logError = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                logError.PageName = this.Text;
                logError.Message = error.Message;
                logError.ErrorLog();
            }

        }
        #endregion

        #region 获取物资数量的焦点
        private void numGoodsNum_Enter(object sender, System.EventArgs e)
        {
        }

        private void numNeedNum_Enter(object sender, System.EventArgs e)
        {
        }
        #endregion

        #region 获取物资体积的焦点
        private void numGoodsSize_Enter(object sender, System.EventArgs e)
        {
            // Selecting all text on entry means typing replaces the current size instead of adding
            // to it.
            com.PelraVo.Common.TCUtil.SelectAll(numGoodsSize);
        }
        #endregion

        #region 获取物资规格的焦点
        /// <summary>
        /// Wired to numGoodsWeight's Enter event, so it selects the weight field's text.
        /// </summary>
        private void numMinNum_Enter(object sender, System.EventArgs e)
        {
            com.PelraVo.Common.TCUtil.SelectAll(numGoodsWeight);
        }
        #endregion
        #region 物资选择方法
        /// <summary>
        /// Callback for the supplier picker. The string is split on splitMark: part 0 is the
        /// supplier number and part 1 the name. A string with fewer than two parts throws on the
        /// index.
        /// </summary>
        private void PassValue(string s)
        {
            List<string> lStrList = com.PelraVo.TString.Split(s, com.PelraVo.Common.TConst.splitMark);
            this.tbSupplyName.Text = lStrList[1].ToString();
            this.tbSupplyNo.Text = lStrList[0].ToString();
            // Checking the external radio makes btEdit_Click read the fields that were just
            // filled.
            this.radioByInput.Checked = true;
        }
        #endregion

        #region 物资选择按钮响应
        private void btSel_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The status flag and the user and project context are set before ShowDialog, so
                // the picker sees them as it opens.
                frmSupplySelect cFrm = new frmSupplySelect();
                cFrm.SetUserInfo(this.mUser);
                cFrm.SetProjectInfo(this.mProject);
                cFrm.ShowInTaskbar = false;
                cFrm.SetGetStatus(true); //标志物资获取来源

                // Subscribed before ShowDialog so that a choice made inside the modal picker
                // reaches PassValue while this form is waiting.
                cFrm.TransfEvent += new frmSupplySelect.TransfDelegate(this.PassValue);
                cFrm.ShowDialog();
            }
            catch (Exception error)
            {
                com.PelraVo.Common.TMsgBox.showError(error.Message);
                com.PelraVo.Common.TLog logError = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                logError.PageName = this.Text;
                logError.Message = error.Message;
                logError.ErrorLog();
            }
        }
        #endregion

        #region 选择供应商
        private void cbSupplySel_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Picking an internal supplier switches the mode to internal automatically. The radios
            // share one group box, so the other two are cleared.
            this.radioBySel.Checked = true;
        }
        #endregion

        #region 获取物资获取数量焦点

        private void numWaitNum_Enter(object sender, System.EventArgs e)
        {
            // Attached to numNum's Enter event and selects its text, so a new budget value
            // overwrites the old one.
            com.PelraVo.Common.TCUtil.SelectAll(numNum);
        }
        #endregion

        #region 释放资源
        /// <summary>
        /// Releases the designer component container when the form is disposed, then lets the base
        /// Form release its handle and child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrderDetailViewEdit));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.numCurrNum = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.numNum = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.numMinNum = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.numERPAuditQty = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numHandleNum = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.tbGoodHuoHao = new JXC.Controls.DLenTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tbGoodCode = new JXC.Controls.DLenTextBox();
            this.lbOrderGoodCode = new System.Windows.Forms.Label();
            this.tbGoodColor = new JXC.Controls.DLenTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tbGoodSizeDanWei = new JXC.Controls.DLenTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbGoodWeightDanWei = new JXC.Controls.DLenTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.numGoodsSize = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.numGoodsWeight = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.tbGoodSpec = new JXC.Controls.DLenTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numGoodsNum = new System.Windows.Forms.NumericUpDown();
            this.tbGoodDanWei = new JXC.Controls.DLenTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.tbGoodName = new JXC.Controls.DLenTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tbGoodType = new JXC.Controls.DLenTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbOrderDate = new JXC.Controls.DLenTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tbOrderCode = new JXC.Controls.DLenTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.numNeedCaiGouNum = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.numNeedNum = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.aPromptL = new System.Windows.Forms.Label();
            this.btCancel = new System.Windows.Forms.Button();
            this.btEdit = new System.Windows.Forms.Button();
            this.gbAboutSupply = new System.Windows.Forms.GroupBox();
            this.tbSupplyNo = new System.Windows.Forms.TextBox();
            this.cbSupplySel = new ZenraTor.ComboBoxEx();
            this.label17 = new System.Windows.Forms.Label();
            this.radioNull = new System.Windows.Forms.RadioButton();
            this.radioBySel = new System.Windows.Forms.RadioButton();
            this.radioByInput = new System.Windows.Forms.RadioButton();
            this.btSel = new System.Windows.Forms.Button();
            this.tbSupplyName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCurrNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numERPAuditQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHandleNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGoodsSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGoodsWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGoodsNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNeedCaiGouNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNeedNum)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.gbAboutSupply.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.numCurrNum);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.numNum);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.numMinNum);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.numERPAuditQty);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.numHandleNum);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.tbGoodHuoHao);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.tbGoodCode);
            this.groupBox1.Controls.Add(this.lbOrderGoodCode);
            this.groupBox1.Controls.Add(this.tbGoodColor);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.tbGoodSizeDanWei);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tbGoodWeightDanWei);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.numGoodsSize);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.numGoodsWeight);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.tbGoodSpec);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.numGoodsNum);
            this.groupBox1.Controls.Add(this.tbGoodDanWei);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.tbGoodName);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.tbGoodType);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.tbOrderDate);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.tbOrderCode);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(586, 211);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "采购单信息";
            // 
            // numCurrNum
            // 
            this.numCurrNum.BackColor = System.Drawing.Color.White;
            this.numCurrNum.DecimalPlaces = 3;
            this.numCurrNum.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numCurrNum.Location = new System.Drawing.Point(72, 145);
            this.numCurrNum.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.numCurrNum.Name = "numCurrNum";
            this.numCurrNum.ReadOnly = true;
            this.numCurrNum.Size = new System.Drawing.Size(139, 21);
            this.numCurrNum.TabIndex = 56;
            this.numCurrNum.TabStop = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 151);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 57;
            this.label18.Text = "库存数量";
            // 
            // numNum
            // 
            this.numNum.DecimalPlaces = 3;
            this.numNum.Location = new System.Drawing.Point(447, 145);
            this.numNum.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.numNum.Name = "numNum";
            this.numNum.Size = new System.Drawing.Size(133, 21);
            this.numNum.TabIndex = 2;
            this.numNum.Enter += new System.EventHandler(this.numWaitNum_Enter);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(385, 151);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 55;
            this.label19.Text = "物资预算量";
            // 
            // numMinNum
            // 
            this.numMinNum.BackColor = System.Drawing.Color.White;
            this.numMinNum.DecimalPlaces = 3;
            this.numMinNum.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numMinNum.Location = new System.Drawing.Point(275, 145);
            this.numMinNum.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.numMinNum.Name = "numMinNum";
            this.numMinNum.ReadOnly = true;
            this.numMinNum.Size = new System.Drawing.Size(109, 21);
            this.numMinNum.TabIndex = 52;
            this.numMinNum.TabStop = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(213, 151);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 53;
            this.label21.Text = "临界数量";
            // 
            // numERPAuditQty
            // 
            this.numERPAuditQty.BackColor = System.Drawing.Color.White;
            this.numERPAuditQty.DecimalPlaces = 3;
            this.numERPAuditQty.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numERPAuditQty.Location = new System.Drawing.Point(447, 114);
            this.numERPAuditQty.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.numERPAuditQty.Name = "numERPAuditQty";
            this.numERPAuditQty.ReadOnly = true;
            this.numERPAuditQty.Size = new System.Drawing.Size(133, 21);
            this.numERPAuditQty.TabIndex = 50;
            this.numERPAuditQty.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(385, 120);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 51;
            this.label5.Text = "已到货数量";
            // 
            // numHandleNum
            // 
            this.numHandleNum.BackColor = System.Drawing.Color.White;
            this.numHandleNum.DecimalPlaces = 3;
            this.numHandleNum.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numHandleNum.Location = new System.Drawing.Point(275, 114);
            this.numHandleNum.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.numHandleNum.Name = "numHandleNum";
            this.numHandleNum.ReadOnly = true;
            this.numHandleNum.Size = new System.Drawing.Size(109, 21);
            this.numHandleNum.TabIndex = 48;
            this.numHandleNum.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(213, 120);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 49;
            this.label11.Text = "采购数量";
            // 
            // tbGoodHuoHao
            // 
            this.tbGoodHuoHao.BackColor = System.Drawing.Color.White;
            this.tbGoodHuoHao.Location = new System.Drawing.Point(71, 51);
            this.tbGoodHuoHao.Name = "tbGoodHuoHao";
            this.tbGoodHuoHao.ReadOnly = true;
            this.tbGoodHuoHao.Size = new System.Drawing.Size(139, 21);
            this.tbGoodHuoHao.TabIndex = 47;
            this.tbGoodHuoHao.TabStop = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(9, 57);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 46;
            this.label20.Text = "供应编码";
            // 
            // tbGoodCode
            // 
            this.tbGoodCode.BackColor = System.Drawing.Color.White;
            this.tbGoodCode.Location = new System.Drawing.Point(447, 18);
            this.tbGoodCode.Name = "tbGoodCode";
            this.tbGoodCode.ReadOnly = true;
            this.tbGoodCode.Size = new System.Drawing.Size(133, 21);
            this.tbGoodCode.TabIndex = 9;
            this.tbGoodCode.TabStop = false;
            // 
            // lbOrderGoodCode
            // 
            this.lbOrderGoodCode.AutoSize = true;
            this.lbOrderGoodCode.Location = new System.Drawing.Point(387, 26);
            this.lbOrderGoodCode.Name = "lbOrderGoodCode";
            this.lbOrderGoodCode.Size = new System.Drawing.Size(65, 12);
            this.lbOrderGoodCode.TabIndex = 4;
            this.lbOrderGoodCode.Text = "物资编码";
            // 
            // tbGoodColor
            // 
            this.tbGoodColor.BackColor = System.Drawing.Color.White;
            this.tbGoodColor.Location = new System.Drawing.Point(446, 82);
            this.tbGoodColor.Name = "tbGoodColor";
            this.tbGoodColor.ReadOnly = true;
            this.tbGoodColor.Size = new System.Drawing.Size(134, 21);
            this.tbGoodColor.TabIndex = 45;
            this.tbGoodColor.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(387, 88);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 44;
            this.label14.Text = "物资颜色";
            // 
            // tbGoodSizeDanWei
            // 
            this.tbGoodSizeDanWei.BackColor = System.Drawing.Color.White;
            this.tbGoodSizeDanWei.Location = new System.Drawing.Point(507, 175);
            this.tbGoodSizeDanWei.Name = "tbGoodSizeDanWei";
            this.tbGoodSizeDanWei.ReadOnly = true;
            this.tbGoodSizeDanWei.Size = new System.Drawing.Size(73, 21);
            this.tbGoodSizeDanWei.TabIndex = 43;
            this.tbGoodSizeDanWei.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(472, 181);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 42;
            this.label4.Text = "体积";
            // 
            // tbGoodWeightDanWei
            // 
            this.tbGoodWeightDanWei.BackColor = System.Drawing.Color.White;
            this.tbGoodWeightDanWei.Location = new System.Drawing.Point(220, 175);
            this.tbGoodWeightDanWei.Name = "tbGoodWeightDanWei";
            this.tbGoodWeightDanWei.ReadOnly = true;
            this.tbGoodWeightDanWei.Size = new System.Drawing.Size(73, 21);
            this.tbGoodWeightDanWei.TabIndex = 41;
            this.tbGoodWeightDanWei.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(185, 181);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 40;
            this.label10.Text = "物资重";
            // 
            // numGoodsSize
            // 
            this.numGoodsSize.DecimalPlaces = 3;
            this.numGoodsSize.Location = new System.Drawing.Point(370, 176);
            this.numGoodsSize.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.numGoodsSize.Name = "numGoodsSize";
            this.numGoodsSize.Size = new System.Drawing.Size(96, 21);
            this.numGoodsSize.TabIndex = 4;
            this.numGoodsSize.Enter += new System.EventHandler(this.numGoodsSize_Enter);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(299, 182);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 39;
            this.label9.Text = "物资体积ν";
            // 
            // numGoodsWeight
            // 
            this.numGoodsWeight.DecimalPlaces = 3;
            this.numGoodsWeight.Location = new System.Drawing.Point(71, 176);
            this.numGoodsWeight.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.numGoodsWeight.Name = "numGoodsWeight";
            this.numGoodsWeight.Size = new System.Drawing.Size(108, 21);
            this.numGoodsWeight.TabIndex = 3;
            this.numGoodsWeight.Enter += new System.EventHandler(this.numMinNum_Enter);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 182);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 38;
            this.label8.Text = "物资密度ρ";
            // 
            // tbGoodSpec
            // 
            this.tbGoodSpec.BackColor = System.Drawing.Color.White;
            this.tbGoodSpec.Location = new System.Drawing.Point(275, 83);
            this.tbGoodSpec.Name = "tbGoodSpec";
            this.tbGoodSpec.ReadOnly = true;
            this.tbGoodSpec.Size = new System.Drawing.Size(109, 21);
            this.tbGoodSpec.TabIndex = 21;
            this.tbGoodSpec.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(214, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 20;
            this.label3.Text = "物资规格";
            // 
            // numGoodsNum
            // 
            this.numGoodsNum.DecimalPlaces = 3;
            this.numGoodsNum.Location = new System.Drawing.Point(72, 114);
            this.numGoodsNum.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.numGoodsNum.Name = "numGoodsNum";
            this.numGoodsNum.Size = new System.Drawing.Size(139, 21);
            this.numGoodsNum.TabIndex = 1;
            this.numGoodsNum.ValueChanged += new System.EventHandler(this.numGoodsNum_ValueChanged);
            this.numGoodsNum.Enter += new System.EventHandler(this.numGoodsNum_Enter);
            // 
            // tbGoodDanWei
            // 
            this.tbGoodDanWei.BackColor = System.Drawing.Color.White;
            this.tbGoodDanWei.Location = new System.Drawing.Point(446, 51);
            this.tbGoodDanWei.Name = "tbGoodDanWei";
            this.tbGoodDanWei.ReadOnly = true;
            this.tbGoodDanWei.Size = new System.Drawing.Size(134, 21);
            this.tbGoodDanWei.TabIndex = 12;
            this.tbGoodDanWei.TabStop = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 120);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 14;
            this.label15.Text = "物资数量";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(387, 57);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 11;
            this.label22.Text = "物资单位";
            // 
            // tbGoodName
            // 
            this.tbGoodName.BackColor = System.Drawing.Color.White;
            this.tbGoodName.Location = new System.Drawing.Point(275, 51);
            this.tbGoodName.Name = "tbGoodName";
            this.tbGoodName.ReadOnly = true;
            this.tbGoodName.Size = new System.Drawing.Size(109, 21);
            this.tbGoodName.TabIndex = 10;
            this.tbGoodName.TabStop = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(214, 57);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 10;
            this.label16.Text = "物料描述";
            // 
            // tbGoodType
            // 
            this.tbGoodType.BackColor = System.Drawing.Color.White;
            this.tbGoodType.Location = new System.Drawing.Point(72, 83);
            this.tbGoodType.Name = "tbGoodType";
            this.tbGoodType.ReadOnly = true;
            this.tbGoodType.Size = new System.Drawing.Size(139, 21);
            this.tbGoodType.TabIndex = 11;
            this.tbGoodType.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 89);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 6;
            this.label7.Text = "物资类型";
            // 
            // tbOrderDate
            // 
            this.tbOrderDate.BackColor = System.Drawing.Color.White;
            this.tbOrderDate.Location = new System.Drawing.Point(275, 20);
            this.tbOrderDate.Name = "tbOrderDate";
            this.tbOrderDate.ReadOnly = true;
            this.tbOrderDate.Size = new System.Drawing.Size(109, 21);
            this.tbOrderDate.TabIndex = 8;
            this.tbOrderDate.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(214, 26);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 2;
            this.label12.Text = "需求日";
            // 
            // tbOrderCode
            // 
            this.tbOrderCode.BackColor = System.Drawing.Color.White;
            this.tbOrderCode.Location = new System.Drawing.Point(72, 20);
            this.tbOrderCode.Name = "tbOrderCode";
            this.tbOrderCode.ReadOnly = true;
            this.tbOrderCode.Size = new System.Drawing.Size(139, 21);
            this.tbOrderCode.TabIndex = 7;
            this.tbOrderCode.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 26);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 0;
            this.label13.Text = "需求单号";
            // 
            // numNeedCaiGouNum
            // 
            this.numNeedCaiGouNum.DecimalPlaces = 3;
            this.numNeedCaiGouNum.Location = new System.Drawing.Point(266, 13);
            this.numNeedCaiGouNum.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numNeedCaiGouNum.Minimum = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.numNeedCaiGouNum.Name = "numNeedCaiGouNum";
            this.numNeedCaiGouNum.ReadOnly = true;
            this.numNeedCaiGouNum.Size = new System.Drawing.Size(101, 21);
            this.numNeedCaiGouNum.TabIndex = 5;
            this.numNeedCaiGouNum.TabStop = false;
            this.numNeedCaiGouNum.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(203, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 18;
            this.label1.Text = "物资临界需求量";
            this.label1.Visible = false;
            // 
            // numNeedNum
            // 
            this.numNeedNum.DecimalPlaces = 3;
            this.numNeedNum.Location = new System.Drawing.Point(94, 13);
            this.numNeedNum.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.numNeedNum.Name = "numNeedNum";
            this.numNeedNum.Size = new System.Drawing.Size(109, 21);
            this.numNeedNum.TabIndex = 2;
            this.numNeedNum.Visible = false;
            this.numNeedNum.ValueChanged += new System.EventHandler(this.numNeedNum_ValueChanged);
            this.numNeedNum.Enter += new System.EventHandler(this.numNeedNum_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(33, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 16;
            this.label2.Text = "物资预估量";
            this.label2.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.aPromptL);
            this.groupBox2.Controls.Add(this.btCancel);
            this.groupBox2.Controls.Add(this.btEdit);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.numNeedNum);
            this.groupBox2.Controls.Add(this.numNeedCaiGouNum);
            this.groupBox2.Location = new System.Drawing.Point(12, 337);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(586, 42);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // aPromptL
            // 
            this.aPromptL.AutoSize = true;
            this.aPromptL.ForeColor = System.Drawing.Color.Red;
            this.aPromptL.Location = new System.Drawing.Point(7, 18);
            this.aPromptL.Name = "aPromptL";
            this.aPromptL.Size = new System.Drawing.Size(0, 12);
            this.aPromptL.TabIndex = 6;
            // 
            // btCancel
            // 
            this.btCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btCancel.FlatAppearance.BorderSize = 0;
            this.btCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCancel.Image = JXC.Properties.Resources.CancelIcon;
            this.btCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btCancel.Location = new System.Drawing.Point(510, 13);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(70, 23);
            this.btCancel.TabIndex = 12;
            this.btCancel.Text = "取消";
            this.btCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btCancel.UseVisualStyleBackColor = false;
            this.btCancel.Click += new System.EventHandler(this.btClose_Click);
            // 
            // btEdit
            // 
            this.btEdit.BackColor = System.Drawing.SystemColors.Control;
            this.btEdit.FlatAppearance.BorderSize = 0;
            this.btEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btEdit.Image = JXC.Properties.Resources.ConfirmIcon;
            this.btEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btEdit.Location = new System.Drawing.Point(434, 13);
            this.btEdit.Name = "btEdit";
            this.btEdit.Size = new System.Drawing.Size(70, 23);
            this.btEdit.TabIndex = 11;
            this.btEdit.Text = "确定";
            this.btEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btEdit.UseVisualStyleBackColor = false;
            this.btEdit.Click += new System.EventHandler(this.btEdit_Click);
            // 
            // gbAboutSupply
            // 
            this.gbAboutSupply.Controls.Add(this.tbSupplyNo);
            this.gbAboutSupply.Controls.Add(this.cbSupplySel);
            this.gbAboutSupply.Controls.Add(this.label17);
            this.gbAboutSupply.Controls.Add(this.radioNull);
            this.gbAboutSupply.Controls.Add(this.radioBySel);
            this.gbAboutSupply.Controls.Add(this.radioByInput);
            this.gbAboutSupply.Controls.Add(this.btSel);
            this.gbAboutSupply.Controls.Add(this.tbSupplyName);
            this.gbAboutSupply.Controls.Add(this.label6);
            this.gbAboutSupply.Location = new System.Drawing.Point(11, 231);
            this.gbAboutSupply.Name = "gbAboutSupply";
            this.gbAboutSupply.Size = new System.Drawing.Size(587, 100);
            this.gbAboutSupply.TabIndex = 73;
            this.gbAboutSupply.TabStop = false;
            this.gbAboutSupply.Text = "供应商选择";
            // 
            // tbSupplyNo
            // 
            this.tbSupplyNo.Location = new System.Drawing.Point(366, 73);
            this.tbSupplyNo.Name = "tbSupplyNo";
            this.tbSupplyNo.Size = new System.Drawing.Size(85, 21);
            this.tbSupplyNo.TabIndex = 4;
            this.tbSupplyNo.Visible = false;
            // 
            // cbSupplySel
            // 
            this.cbSupplySel.FormattingEnabled = true;
            this.cbSupplySel.Location = new System.Drawing.Point(163, 47);
            this.cbSupplySel.Name = "cbSupplySel";
            this.cbSupplySel.Size = new System.Drawing.Size(361, 20);
            this.cbSupplySel.TabIndex = 9;
            this.cbSupplySel.SelectedIndexChanged += new System.EventHandler(this.cbSupplySel_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(96, 52);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 70;
            this.label17.Text = "内部供应";
            // 
            // radioNull
            // 
            this.radioNull.AutoSize = true;
            this.radioNull.Location = new System.Drawing.Point(15, 78);
            this.radioNull.Name = "radioNull";
            this.radioNull.Size = new System.Drawing.Size(71, 16);
            this.radioNull.TabIndex = 10;
            this.radioNull.TabStop = true;
            this.radioNull.Text = "不指定";
            this.radioNull.UseVisualStyleBackColor = true;
            // 
            // radioBySel
            // 
            this.radioBySel.AutoSize = true;
            this.radioBySel.Location = new System.Drawing.Point(15, 48);
            this.radioBySel.Name = "radioBySel";
            this.radioBySel.Size = new System.Drawing.Size(71, 16);
            this.radioBySel.TabIndex = 8;
            this.radioBySel.TabStop = true;
            this.radioBySel.Text = "内部供应";
            this.radioBySel.UseVisualStyleBackColor = true;
            // 
            // radioByInput
            // 
            this.radioByInput.AutoSize = true;
            this.radioByInput.Location = new System.Drawing.Point(15, 20);
            this.radioByInput.Name = "radioByInput";
            this.radioByInput.Size = new System.Drawing.Size(71, 16);
            this.radioByInput.TabIndex = 6;
            this.radioByInput.TabStop = true;
            this.radioByInput.Text = "外部指定";
            this.radioByInput.UseVisualStyleBackColor = true;
            // 
            // btSel
            // 
            this.btSel.BackColor = System.Drawing.SystemColors.Control;
            this.btSel.FlatAppearance.BorderSize = 0;
            this.btSel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSel.Image = JXC.Properties.Resources.SelectIcon;
            this.btSel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSel.Location = new System.Drawing.Point(526, 13);
            this.btSel.Name = "btSel";
            this.btSel.Size = new System.Drawing.Size(55, 23);
            this.btSel.TabIndex = 7;
            this.btSel.Text = "选择";
            this.btSel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btSel.UseVisualStyleBackColor = false;
            this.btSel.Click += new System.EventHandler(this.btSel_Click);
            // 
            // tbSupplyName
            // 
            this.tbSupplyName.BackColor = System.Drawing.Color.White;
            this.tbSupplyName.Location = new System.Drawing.Point(163, 14);
            this.tbSupplyName.Name = "tbSupplyName";
            this.tbSupplyName.ReadOnly = true;
            this.tbSupplyName.Size = new System.Drawing.Size(361, 21);
            this.tbSupplyName.TabIndex = 69;
            this.tbSupplyName.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(96, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 66;
            this.label6.Text = "指定供应商";
            // 
            // frmOrderDetailViewEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(610, 389);
            this.Controls.Add(this.gbAboutSupply);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOrderDetailViewEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmOrderDetailViewEdit";
            this.Load += new System.EventHandler(this.frmOrderDetailViewEdit_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCurrNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numERPAuditQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHandleNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGoodsSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGoodsWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGoodsNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNeedCaiGouNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNeedNum)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gbAboutSupply.ResumeLayout(false);
            this.gbAboutSupply.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
