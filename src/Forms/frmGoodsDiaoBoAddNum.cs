/*
 * Shows one goods line of a transfer (调拨) document in a dialog, takes a quantity and, when pricing
 * is on, a unit price, and saves the line as a new or updated record. Callers must pass the user,
 * project and source line through SetUserInfo, SetProjectInfo and setInfo before showing the form,
 * because the Load handler reads diaoBo, isNew and hasPrice. Two value-change handlers keep the
 * total equal to price times quantity. On OK a fresh TBaseDiaoBo is built from the inputs, Add or
 * Update runs, and the dialog closes with DialogResult.OK.
 */
using System;
using System.Collections;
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
    public partial class frmGoodsDiaoBoAddNum : Form
    {
        private TConfigFile config = TConfigFile.Instance;
        /// <summary>
        /// Replaced by SetUserInfo; its username is stamped as UpdateUser on save.
        /// </summary>
        private TUser user = new TUser();
        private TProject project = new TProject();
        private bool isNew;
        /// <summary>
        /// Source line shown by Load and copied from on save; if setInfo was not called, Load's
        /// reads throw and the error is shown and logged.
        /// </summary>
        private TBaseDiaoBo diaoBo;
        /// <summary>
        /// When false, Load hides the price and total controls, but their values are still saved.
        /// </summary>
        private bool hasPrice;
        private ArrayList list = new ArrayList();

        public frmGoodsDiaoBoAddNum()
        {
            InitializeComponent();
        }

        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            project = _tp;
        }

        /// <summary>
        /// _isNew chooses Add or Update on OK and whether Load pre-fills the quantity.
        /// </summary>
        public void setInfo(TBaseDiaoBo tb, bool _isNew, bool _HasPrice)
        {
            diaoBo = tb;
            isNew = _isNew;
            hasPrice = _HasPrice;
        }

        private void frmGoodsDiaoBoAddNum_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, config);
                this.Text = TConst.ProgramName + " - 调拨单货品";
                // Ranges are widened here, before Value is assigned below, because NumericUpDown
                // throws when Value falls outside Minimum..Maximum.
                numericGoodNum.Maximum = new decimal(1000000000);
                numericGoodNum.Minimum = decimal.Zero;
                numericPrice.Maximum = new decimal(1000000000);
                numericPrice.Minimum = decimal.Zero;
                // Price times quantity can exceed this cap, e.g. 100000 × 20000 = 2e9; the
                // handlers' assignment then throws and a calculation error is shown while the
                // total keeps its old value.
                numeGoodJinE.Maximum = new decimal(1000000000);
                numeGoodJinE.Minimum = decimal.Zero;
                AcceptButton = btnOK;
                CancelButton = btnCancel;
                if (!hasPrice)
                {
                    lblStockCode.Visible = false;
                    label9.Visible = false;
                    numericPrice.Visible = false;
                    numeGoodJinE.Visible = false;
                }
                // The save path depends on this mapping: textBoxGoodDanWei carries GoodCode back
                // into the new record, and textBoxGoodKuCun holds the stock used for the quantity
                // limit.
                textBoxGoodDanWei.Text = diaoBo.GoodCode;
                textBoxGoodName.Text = diaoBo.GoodName;
                textBoxGoodTypeNew.Text = diaoBo.GoodDanWei;
                textBoxTypeBefore.Text = diaoBo.GoodGuiGe;
                textBoxDanJia.Text = diaoBo.GoodType;
                textBoxGoodGuige.Text = diaoBo.GoodType;
                textBoxCaiGouNo.Text = diaoBo.GoodHuoHao;
                textBoxGoodKuCun.Text = diaoBo.GoodStorageNum;
                numericPrice.Value = diaoBo.Price;
                numeGoodJinE.Value = decimal.Zero;
                textBoxGoodCode.Text = diaoBo.dDate;
                // Assigning the quantity fires its ValueChanged handler, which recomputes the
                // total from the price already loaded, so price must be set first.
                if (!isNew)
                {
                    numericGoodNum.Value = diaoBo.GoodNumTarget;
                }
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

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (numericGoodNum.Value == decimal.Zero)
                {
                    TMsgBox.showMsg("调拨数量不能为0！");
                    return;
                }
                // Throws FormatException on empty or non-numeric stock text, which the catch
                // shows; with stock "50" a quantity of 60 is rejected.
                decimal kuCun = decimal.Parse(textBoxGoodKuCun.Text);
                if (numericGoodNum.Value > kuCun)
                {
                    TMsgBox.showMsg("调拨数量不能大于库存数量！");
                    return;
                }
                TBaseDiaoBo tb = new TBaseDiaoBo();
                tb.Code = diaoBo.Code;
                tb.dDate = diaoBo.dDate;
                tb.BaseNo = diaoBo.BaseNo;
                tb.BaseNoTarget = diaoBo.BaseNoTarget;
                tb.GoodCode = textBoxGoodDanWei.Text;
                // The line is stored as an outflow and an inflow: quantity 12.5 gives GoodNum
                // -12.5 and GoodNumTarget 12.5.
                tb.GoodNum = decimal.Zero - numericGoodNum.Value;
                tb.GoodNumTarget = numericGoodNum.Value;
                tb.Price = numericPrice.Value;
                // Takes the last computed product, even when the price controls are hidden.
                tb.ZongJinE = numeGoodJinE.Value;
                tb.ProjectCode = project.ProjectCode;
                tb.UpdateDate = TDate.getNowDateTime();
                tb.UpdateUser = user.username;
                tb.IsOk = TConst.GoodIsNotOk;
                // DialogResult is set only after Add or Update returns, so a failed save leaves
                // the dialog open.
                if (isNew)
                {
                    tb.Add();
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    tb.Update();
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void numericGoodNum_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(numericGoodNum);
        }

        /// <summary>
        /// Total is recomputed on every quantity change; the price handler below does the same for
        /// price changes.
        /// </summary>
        private void numericGoodNum_ValueChanged_1(object sender, EventArgs e)
        {
            try
            {
                numeGoodJinE.Value = numericPrice.Value * numericGoodNum.Value;
            }
            catch (Exception ex)
            {
                TMsgBox.showError("计算出错：" + ex.Message);
            }
        }

        private void numericPrice_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(numericPrice);
        }

        private void numericPrice_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                numeGoodJinE.Value = numericPrice.Value * numericGoodNum.Value;
            }
            catch (Exception ex)
            {
                TMsgBox.showError("计算出错：" + ex.Message);
            }
        }

        private void buttonPic_Click(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                // An empty string means the goods has no picture, and nothing is shown.
                string pic = TGoodPic.getPic(diaoBo.GoodCode);
                if (pic != "")
                {
                    MemoryStream ms = new MemoryStream(Convert.FromBase64String(pic));
                    BinaryFormatter formatter = new BinaryFormatter();
                    // Limits deserialization to the one type ImageBinder maps.
                    formatter.Binder = new ImageBinder();
                    Image image = (Image)formatter.Deserialize(ms);
                    frmGoodDPicView frm = new frmGoodDPicView() { ShowInTaskbar = false };
                    frm.SetPic(image);
                    frm.SetProjectInfo(project);
                    // The loading screen is closed before the modal viewer opens so it does not
                    // stay up while the viewer is shown.
                    TLoadingHelper.CloseForm();
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Ignores the assembly name and maps only Bitmap's full type name; any other type throws
        /// SerializationException naming it, which buttonPic_Click shows and logs.
        /// </summary>
        private sealed class ImageBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(Bitmap).FullName)
                {
                    return typeof(Bitmap);
                }
                throw new SerializationException("不允许的类型：" + typeName);
            }
        }
    }
}
