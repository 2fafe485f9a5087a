/*
 * Shows one stocktake item for a warehouse and records its counted quantity. A caller passes the
 * item, warehouse name and mode to setInfo, plus optional user and project, before the form loads.
 * Load fills the read-only fields and sets the spinner, which then keeps the difference box
 * current. Save builds a new record from the item and the spinner value, then adds or updates it
 * depending on the mode.
 */
using System;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 盘点数量录入:GoodNum为账面数量,GoodNumS为实盘数量,GoodNumD=GoodNumS-GoodNum为差异
    /// </summary>
    public partial class frmGoodsPanDianAddNum : Form
    {
        private TConfigFile config;
        private TUser user;
        private TProject project;
        private TBasePanDian panDian;
        private bool isNew;
        private string baseName;

        /// <summary>
        /// Default user and project objects give save a fallback if the setters are never called.
        /// </summary>
        public frmGoodsPanDianAddNum()
        {
            config = TConfigFile.Instance;
            user = new TUser();
            project = new TProject();
            baseName = "";
            InitializeComponent();
        }

        public void SetUserInfo(TUser _user)
        {
            user = _user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            project = _tp;
        }

        /// <summary>
        /// tb:盘点商品;BaseName:仓库名称;_isNew:true为新增,false为修改已有的盘点商品
        /// </summary>
        public void setInfo(TBasePanDian tb, string BaseName, bool _isNew)
        {
            // Must run before the form loads, since Load reads panDian without a null check.
            panDian = tb;
            baseName = BaseName;
            isNew = _isNew;
        }

        private void frmGoodsPanDianAddNum_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, config);
                this.Text = TConst.ProgramName + "-盘点数量";
                // The bounds are set before Value is assigned because NumericUpDown rejects values
                // outside its range; an out-of-range stored count throws and is caught below.
                numShiPan.Maximum = 1000000000m;
                numShiPan.Minimum = decimal.Zero;
                AcceptButton = btnSave;
                CancelButton = btnCancel;
                txtBase.Text = baseName;
                txtGoodCode.Text = panDian.GoodCode;
                txtGoodName.Text = panDian.GoodName;
                txtGuiGe.Text = panDian.GoodGuiGe;
                txtDanWei.Text = panDian.GoodDanWei;
                txtZhangMian.Text = panDian.GoodNum.ToString();
                // 修改时显示已录入的实盘数量,新增时默认等于账面数量
                numShiPan.Value = isNew ? Math.Max(panDian.GoodNum, decimal.Zero) : panDian.GoodNumS;
                // Called directly because ValueChanged does not fire when the assigned value
                // equals the current one, such as 0.
                ShowChaYi();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void ShowChaYi()
        {
            // Counted minus book: book 10, counted 8 shows -2.
            txtChaYi.Text = (numShiPan.Value - panDian.GoodNum).ToString();
        }

        private void numShiPan_ValueChanged(object sender, EventArgs e)
        {
            ShowChaYi();
        }

        private void numShiPan_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(numShiPan);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                TBasePanDian tb = new TBasePanDian();
                tb.Code = panDian.Code;
                tb.PDate = panDian.PDate;
                tb.BaseNo = panDian.BaseNo;
                tb.GoodCode = panDian.GoodCode;
                tb.GoodNum = panDian.GoodNum;
                tb.GoodNumS = numShiPan.Value;
                tb.GoodNumD = numShiPan.Value - panDian.GoodNum;
                tb.Price = panDian.Price;
                // Total is price times counted quantity: 2.5 × 8 = 20.
                tb.ZongJinE = panDian.Price * numShiPan.Value;
                // Every save resets the item to the not-done state.
                tb.IsOk = TConst.GoodIsNotOk;
                tb.ProjectCode = project.ProjectCode;
                tb.UpdateDate = TDate.getNowDateTime();
                tb.UpdateUser = user.username;
                if (isNew)
                {
                    tb.Add();
                }
                else
                {
                    tb.Update();
                }
                // Setting DialogResult closes the modal form; after an exception it stays open.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
