/*
 * Lets the user pick goods for an inbound document and save each one as a line of that document.
 * The caller calls setInfo, and optionally SetUserInfo and SetProjectInfo, before showing the
 * form. On load the header is filled, and the upper grid is filled with goods from warehouse
 * mr.rBaseNo. The lower grid holds the lines already stored under DanCode. Double-clicking a good
 * opens frmRukuAddNum, which stores the line, and then the lower grid is reloaded. The virtual
 * members let a subclass swap the document, the goods source, the lines and the quantity dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 采购入库单——选择入库商品(同 frmSRukuAdd，取采购入库的商品和明细)
    /// 预入库 frmPreRukuAdd 继承本窗口，只换单据、商品来源、明细和数量窗口
    /// </summary>
    public partial class frmRukuAdd : Form
    {
        protected TUser user;
        protected TProject proj;
        /// <summary>
        /// Set only through setInfo; ShowHeader, DanCode and GetGoodsData all read it, so setInfo
        /// must run before the form loads.
        /// </summary>
        private TRuku mr;
        private string BaseName;
        /// <summary>
        /// When false, the price columns are dropped from both grids, and the flag is passed on to
        /// frmRukuAddNum.
        /// </summary>
        private bool HasPriceForAdd;
        private readonly TConfigFile mcf;

        public frmRukuAdd()
        {
            InitializeComponent();
            mcf = TConfigFile.Instance;
            // Defaults keep user and proj non-null when the setters are skipped, since ShowAddNum
            // reads proj.ProjectCode.
            user = new TUser();
            proj = new TProject();
        }

        /// <summary>
        /// 显示前调用：入库单(单号、日期、供应商、仓库编号)、仓库名、是否显示价格
        /// </summary>
        public void setInfo(TRuku _tr, string _BaseName, bool _HasPrice)
        {
            mr = _tr;
            BaseName = _BaseName;
            HasPriceForAdd = _HasPrice;
        }

        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            proj = _tp;
        }

        /// <summary>
        /// 本单单号
        /// </summary>
        protected virtual string DanCode { get { return mr.rCode; } }
        protected virtual string NotFoundTip { get { return "未找到商品"; } }
        protected virtual string DeleteTip { get { return "你确定要删除选中的记录吗？"; } }

        /// <summary>
        /// 标题和表头(单号、日期、供应商、仓库)
        /// </summary>
        protected virtual void ShowHeader()
        {
            // A document whose rTuihuoMark equals TConst.TuihuoMark is shown as a purchase return;
            // any other value is shown as an inbound.
            if (mr.rTuihuoMark == TConst.TuihuoMark)
            {
                Text = TConst.ProgramName + "  [采购退货]";
            }
            else
            {
                Text = TConst.ProgramName + "  [入库商品]";
            }
            tbCode.Text = mr.rCode;
            tbDate.Text = mr.rDate;
            tbSupplyName.Text = mr.SupplyName;
            tbBaseName.Text = BaseName;
        }

        /// <summary>
        /// 可选商品(按名称过滤，空为全部)
        /// </summary>
        protected virtual DataTable GetGoodsData(string goodName)
        {
            TGoodsManage tgm = new TGoodsManage();
            DataTable dt;
            // The name arrives already trimmed and escaped by txtGoodName_TextChanged; an empty
            // string takes the unfiltered overload.
            if (goodName == "")
            {
                dt = tgm.GetGoodsDataForRukuForSelectForDGV(mr.rBaseNo);
            }
            else
            {
                dt = tgm.GetGoodsDataForRukuForSelectForDGV(mr.rBaseNo, goodName);
            }
            if (!HasPriceForAdd)
            {
                // 第 8 列为价格
                dt.Columns.RemoveAt(8);
            }
            return dt;
        }

        /// <summary>
        /// 本单已选商品
        /// </summary>
        protected virtual DataTable GetSelectedData(string rukuCode)
        {
            TRukuGoodsManage trgm = new TRukuGoodsManage();
            DataTable dataB = trgm.GetRukuGoodsDataByRukuCodeForDGV(rukuCode, false);
            if (!HasPriceForAdd)
            {
                // Removing index 8 shifts the later columns left, so two calls drop the original
                // columns 8 and 9. For example, columns 0..11 become 0..9.
                dataB.Columns.RemoveAt(8);
                dataB.Columns.RemoveAt(8);
            }
            return dataB;
        }

        /// <summary>
        /// 在 frmRukuAddNum 中输入数量、价格后加入本单
        /// </summary>
        protected virtual DialogResult ShowAddNum(string goodCode, string goodDate)
        {
            // The good is looked up by code within this warehouse; if none is found, Cancel is
            // returned so the caller skips its refresh.
            TGood tg = TGoodsManage.GetGoodData(goodCode, mr.rBaseNo);
            if (tg == null)
            {
                TMsgBox.showMsg(NotFoundTip);
                return DialogResult.Cancel;
            }
            // The line is prefilled from the good record: quantity starts at the current stock
            // gCurrentNum, price at gBuyPrice, and Rate is fixed at 1. The dialog edits these
            // values before they are stored.
            TRukuGood tr = new TRukuGood();
            tr.rgCode = mr.rCode;
            tr.rgGoodDate = goodDate;
            tr.rgGoodCode = goodCode;
            tr.GoodHuoHao = tg.gTiaoMa;
            tr.GoodName = tg.gName;
            tr.GoodType = tg.gType;
            tr.GoodGuiGe = tg.gLeiBie;
            tr.GoodDanWei = tg.gDanWei;
            tr.rgGoodNum = tg.gCurrentNum;
            tr.rgGoodBuyPrice = tg.gBuyPrice;
            tr.rgGoodMemo = tg.gMemo;
            tr.GoodColor = tg.gColor;
            tr.rgGoodWeight = tg.gWeight;
            tr.GoodWeightDanWei = tg.gWeightDanWei;
            tr.rgGoodSize = tg.gSize;
            tr.GoodSizeDanWei = tg.gSizeDanWei;
            tr.Rate = 1;
            tr.ProjectCode = proj.ProjectCode;

            frmRukuAddNum ff = new frmRukuAddNum();
            ff.ShowInTaskbar = false;
            ff.SetUserInfo(user);
            ff.SetProjectInfo(proj);
            ff.SetInfo(mr, tr, true, HasPriceForAdd);
            return ff.ShowDialog();
        }

        protected virtual void DeleteGood(string guid)
        {
            TRukuGood tr = new TRukuGood();
            tr.rgGuid = guid;
            tr.Delete();
        }

        private void frmRukuAdd_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, mcf);
                ShowHeader();
                // Pressing Esc now acts like the Back button.
                CancelButton = btnBack;
                TFormUtil.FormatDataGridView(dgvGoods, mcf, false);
                TFormUtil.FormatDataGridView(dgvSelected, mcf, true);
                // An empty filter loads every good in the warehouse.
                refreshGoodsData("");
                refreshSelectedData(DanCode);
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void refreshGoodsData(string goodName)
        {
            dgvGoods.DataSource = GetGoodsData(goodName);
        }

        private void refreshSelectedData(string rukuCode)
        {
            dgvSelected.DataSource = GetSelectedData(rukuCode);
        }

        private void txtGoodName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs on every keystroke, so each change re-queries the goods list.
                refreshGoodsData(TUtil.ReplaceSQLSpecialChar(txtGoodName.Text.Trim()));
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>
        /// 双击商品：输入数量(价格)后加入本单
        /// </summary>
        private void dgvGoods_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // CurrentRow is null when the goods grid has no rows.
                if (dgvGoods.CurrentRow == null)
                {
                    return;
                }
                // Column 0 of the goods grid is the good code; the same code is used to reselect
                // the new line in column 0 of dgvSelected.
                string goodCode = dgvGoods.CurrentRow.Cells[0].Value.ToString();
                // The line date is taken from the header date box, so it is the document date.
                if (ShowAddNum(goodCode, tbDate.Text.Trim()) == DialogResult.OK)
                {
                    refreshSelectedData(DanCode);
                    TFormUtil.SetTheLocation(goodCode, dgvSelected, 0);
                }
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>
        /// 删除选中的已选商品(最后一列为 rgGuid)
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // With no lines there is nothing to delete, so the confirmation prompt is skipped.
            if (dgvSelected.Rows.Count == 0)
            {
                return;
            }
            if (TMsgBox.showAskTip(DeleteTip) != DialogResult.Yes)
            {
                return;
            }
            try
            {
                // All selected lines are deleted in one transaction: one failure rolls back every
                // deletion, and the grid keeps its old rows.
                TDBTransation.BeginTransation();
                for (int i = 0; i < dgvSelected.SelectedRows.Count; i++)
                {
                    // The value is read from the last column of the i-th selected row, which stays
                    // last even after the price columns are removed.
                    DeleteGood(TFormUtil.GetDGVRowLastColumnValue(i, dgvSelected, dgvSelected.SelectedRows));
                }
                TDBTransation.CommitTransation();
                refreshSelectedData(DanCode);
            }
            catch (Exception ex)
            {
                TDBTransation.RollBackTransation();
                ShowError(ex);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // OK tells the caller to reload its line list.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 商品一加入即已保存，关闭时仍让调用方刷新明细
        /// </summary>
        private void frmRukuAdd_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Lines are stored as soon as they are added, so closing by Back or the window box
            // still reports OK while any line exists.
            if (DialogResult != DialogResult.OK && dgvSelected.Rows.Count > 0)
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Shows the message and also writes it to the log, using the form title as the page name.
        /// </summary>
        private void ShowError(Exception ex)
        {
            TMsgBox.showError(ex.Message);
            TLog tl = new TLog(TConst.LogFileName);
            tl.PageName = Text;
            tl.Message = ex.Message;
            tl.ErrorLog();
        }
    }
}
