using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Data;

namespace JXC.Forms
{
    /// <summary>
    /// Edits one purchase requisition line. SetInfo must be called before the form is shown,
    /// because Load reads the line without a null check and btEdit_Click writes the user's changes
    /// back into that same object before saving it.
    /// </summary>
    public partial class frmOrderDetailViewEditBom : System.Windows.Forms.Form
    {
        #region 窗体变量
        com.PelraVo.Common.TConfigFile mConfigFile = com.PelraVo.Common.TConfigFile.Instance;

        #region 子窗体传值变量

        JXC.Models.TOrderGoodDetailBom mTOrderGoodDetail;
        private bool disableChange;
        JXC.Models.TUser mUser;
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

        ArrayList aYiBumen = new ArrayList();
        #endregion

        #region 构造窗体
        public frmOrderDetailViewEditBom()
        {
            // These defaults keep mUser and mProject non-null when the setters are not called.
            // Load reads mProject.ProjectCode and the save reads mUser.username.
            mUser = new JXC.Models.TUser();
            mProject = new JXC.Models.TProject();
            InitializeComponent();
        }
        public void SetInfo(JXC.Models.TOrderGoodDetailBom _tr)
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
                // 0x02000000 is WS_EX_COMPOSITED. It makes Windows paint the form and all child
                // controls together off-screen, so the many fields on this dialog do not flicker
                // when redrawn.
                cp.ExStyle |= 0x02000000;//注：用双缓冲  
                return cp;
            }
        }

        #endregion

        #region 窗体载入
        private void frmOrderDetailViewEditBom_Load(object sender, System.EventArgs e)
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
                this.CancelButton = this.btCancel;

                // The designer caps these fields at 5000000. The ranges are widened here before
                // any Value is assigned below, because NumericUpDown throws when a value falls
                // outside Minimum..Maximum. Quantity, density, volume and budget stay at 0 or
                // above. The read-only stock figures may be negative.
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
                this.numHandleNum.Minimum = -10000000000M;
                this.numERPAuditQty.Maximum = 10000000000M;
                this.numERPAuditQty.Minimum = -10000000000M;
                this.numCurrNum.Maximum = 10000000000M;
                this.numCurrNum.Minimum = -10000000000M;
                this.numMinNum.Maximum = 10000000000M;
                this.numMinNum.Minimum = -10000000000M;
                this.numNum.Maximum = 10000000000M;
                this.numNum.Minimum = 0;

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
                // When disableChange is true, the numeric fields and supplier choice keep their
                // defaults, yet a save still writes them back to the line.
                if (!disableChange)
                {
                    // A stored value outside the ranges set above throws here. The catch then
                    // reports it, and every field after this line keeps its default.
                    this.numGoodsNum.Value = mTOrderGoodDetail.OGoodNum;
                    // These three figures are held as strings and parsed with the current culture.
                    // A null or non-numeric string throws, with the same effect as an out-of-range
                    // value.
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
                        this.cbSupplySel.Text = mTOrderGoodDetail.OSupplyName;
                        this.radioBySel.Checked = true;
                    }
                    else
                    {
                        this.radioNull.Checked = true;
                    }
                }

                // Focus goes to the quantity field with all its text selected, so typing replaces
                // the old value.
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
        /// <summary>
        /// This is wired to btCancel, which is also the form's CancelButton, so Esc takes this
        /// path. Closing a modal form this way returns DialogResult.Cancel and saves nothing.
        /// </summary>
        private void btClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        #endregion 

        #region 编辑按钮响应
        private void btEdit_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Minimum is 0, so this check is all that is needed to require a positive
                // quantity.
                if (numGoodsNum.Value == 0)
                {
                    com.PelraVo.Common.TMsgBox.showMsg("物资采购数量不能为0!");
                    return;
                }

                #region  供应商
                string lSupply = "";
                if (radioByInput.Checked)
                {
                    // tbSupplyNo is hidden and is only filled by PassValue. An external supplier
                    // therefore has to come from the selection dialog.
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
                    mTOrderGoodDetail.OSupplyNo = aYiBumen[cbSupplySel.SelectedIndex].ToString();
                    mTOrderGoodDetail.OIsCaigou = com.PelraVo.Common.TConst.NotCaigou;
                    lSupply = this.cbSupplySel.Text;
                }
                else if (radioNull.Checked)
                {
                    // Both fields are stored as empty strings, which Load reads back as "no
                    // supplier".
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
                // The line itself is saved first. The supplier is then copied to the parent
                // record. If that second update throws, the line is already saved and the dialog
                // stays open.
                mTOrderGoodDetail.SaveChanges();
                #region 从表更新物资供应商
                // An empty OMainGoodCode marks a good that is not attached to another. Its
                // supplier is written to the order's goods record, keyed by order code and good
                // code. Otherwise it is written to the attachment record, keyed by main good,
                // attached good and project.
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
                // This is set only after both updates succeed. It closes the modal dialog and
                // tells the caller to refresh.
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
            com.PelraVo.Common.TCUtil.SelectAll(numGoodsSize);
        }
        #endregion

        #region 获取物资规格的焦点
        /// <summary>
        /// The designer wires this to numGoodsWeight's Enter event despite the name, so it selects
        /// the weight field's text.
        /// </summary>
        private void numMinNum_Enter(object sender, System.EventArgs e)
        {
            com.PelraVo.Common.TCUtil.SelectAll(numGoodsWeight);
        }
        #endregion
        #region 物资选择方法
        /// <summary>
        /// s holds the supplier number and name joined by splitMark, number first. Fewer than two
        /// parts throws on the index.
        /// </summary>
        private void PassValue(string s)
        {
            List<string> lStrList = com.PelraVo.TString.Split(s, com.PelraVo.Common.TConst.splitMark);
            this.tbSupplyName.Text = lStrList[1].ToString();
            this.tbSupplyNo.Text = lStrList[0].ToString();
            this.radioByInput.Checked = true;
        }
        #endregion

        #region 物资选择按钮响应
        private void btSel_Click(object sender, System.EventArgs e)
        {
            try
            {
                frmSupplySelect cFrm = new frmSupplySelect();
                cFrm.SetUserInfo(this.mUser);
                cFrm.SetProjectInfo(this.mProject);
                cFrm.ShowInTaskbar = false;
                cFrm.SetGetStatus(true); //标志物资获取来源

                // The handler is attached before ShowDialog so that a choice made inside the modal
                // selector reaches this form while that dialog is still open.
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
        /// <summary>
        /// Choosing an internal supplier from the list switches the mode to internal without a
        /// separate click.
        /// </summary>
        private void cbSupplySel_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.radioBySel.Checked = true;
        }
        #endregion

        #region 获取物资获取数量焦点

        /// <summary>
        /// The designer wires this to numNum's Enter event.
        /// </summary>
        private void numWaitNum_Enter(object sender, System.EventArgs e)
        {
            com.PelraVo.Common.TCUtil.SelectAll(numNum);
        }
        #endregion
    }
}
