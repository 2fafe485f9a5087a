/*
 * Fills the overridable members of frmRukuAdd with pre-receipt data: the bill number for DanCode,
 * its header fields, the goods that can be picked, the lines already on the bill, and deleting one
 * line by its id. setInfo stores the bill and the new-bill flag that these members read. Picking a
 * goods code makes ShowAddNum load that goods record and copy it into a new detail line. That line
 * is then handed to frmPreRukuAddNum, and the dialog's result goes back to the caller.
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
    /// 预入库单——选择商品(同 frmPreSRukuAdd，数量在 frmPreRukuAddNum 中输入)。
    /// 窗口和操作同采购入库选择商品（frmRukuAdd），没有仓库，只换单据、商品来源和明细
    /// </summary>
    public class frmPreRukuAdd : frmRukuAdd
    {
        /// <summary>
        /// The bill whose code, date and supplier fill the header and whose code stamps each new
        /// detail line. DanCode, ShowHeader and ShowAddNum all dereference it, so they throw
        /// NullReferenceException until setInfo has stored a bill.
        /// </summary>
        private TPreRuku _TPreRuku;
        /// <summary>
        /// Not read here except to pass unchanged to frmPreRukuAddNum as the fourth argument of
        /// SetInfo.
        /// </summary>
        private bool _IsNew;

        public frmPreRukuAdd()
        {
            this.Name = "frmPreRukuAdd";
            this.Text = "预入库商品";
            this.lblBase.Visible = false;
            this.tbBaseName.Visible = false;
        }

        /// <summary>
        /// 显示前调用：预入库单(单号、日期、供应商)，是否新单
        /// </summary>
        public void setInfo(TPreRuku _tr, bool _isNew)
        {
            _TPreRuku = _tr;
            _IsNew = _isNew;
        }

        protected override string DanCode { get { return _TPreRuku.rCode; } }
        protected override string NotFoundTip { get { return "商品不存在!"; } }
        protected override string DeleteTip { get { return "确定删除当前选中记录？"; } }

        protected override void ShowHeader()
        {
            tbCode.Text = _TPreRuku.rCode;
            tbDate.Text = _TPreRuku.rDate;
            tbSupplyName.Text = _TPreRuku.SupplyName;
        }

        protected override DataTable GetGoodsData(string goodName)
        {
            TGoodsManage tgm = new TGoodsManage();
            // Only an empty name takes the overload without a name filter. A null name is not
            // equal to "", so it goes to the filtered overload as null.
            if (goodName == "")
            {
                return tgm.GetGoodsDataForPreRukuForSelectForDGV(proj.ProjectCode);
            }
            return tgm.GetGoodsDataForPreRukuForSelectForDGV(proj.ProjectCode, goodName);
        }

        protected override DataTable GetSelectedData(string PreRukuCode)
        {
            return TPreRukuGoodsManage.GetPreRukuGoodsDataByCodeForDGV(PreRukuCode);
        }

        protected override DialogResult ShowAddNum(string goodCode, string goodDate)
        {
            TGood tg = TGoodsManage.GetGoodData(goodCode);
            // A code that no longer resolves to a goods record shows NotFoundTip and returns
            // Cancel without opening the quantity dialog.
            if (tg == null)
            {
                TMsgBox.showMsg(NotFoundTip);
                return DialogResult.Cancel;
            }
            TPreRukuGood good = new TPreRukuGood();
            good.rgCode = _TPreRuku.rCode;
            good.rgGoodCode = goodCode;
            good.rgGoodDate = goodDate;
            good.GoodHuoHao = tg.gTiaoMa;
            good.GoodName = tg.gName;
            good.GoodType = tg.gType;
            good.GoodGuiGe = tg.gLeiBie;
            good.GoodColor = tg.gColor;
            good.GoodDanWei = tg.gDanWei;
            good.rgGoodMemo = "";
            good.rgGoodWeight = tg.gWeight;
            good.GoodWeightDanWei = tg.gWeightDanWei;
            good.rgGoodSize = tg.gSize;
            good.GoodSizeDanWei = tg.gSizeDanWei;
            // Price and total start at zero and the memo empty, whatever the goods record holds;
            // the other goods fields are copied as mapped above.
            good.rgGoodZongJia = 0;
            good.rgGoodBuyPrice = 0;
            good.UpdateDate = TDate.getNowDateTime();
            good.UpdateUser = user.username;
            good.ProjectCode = proj.ProjectCode;

            frmPreRukuAddNum frm = new frmPreRukuAddNum();
            frm.ShowInTaskbar = false;
            frm.SetProjectInfo(proj);
            frm.SetUserInfo(user);
            frm.SetInfo(_TPreRuku, good, true, _IsNew);
            // The caller gets the dialog's own result, so it can tell a confirmed line from a
            // cancelled one.
            return frm.ShowDialog();
        }

        protected override void DeleteGood(string guid)
        {
            // Only rgGuid is set, so the delete is keyed by that id alone; none of the line's
            // other fields are filled.
            TPreRukuGood good = new TPreRukuGood();
            good.rgGuid = guid;
            good.Delete();
        }
    }
}
