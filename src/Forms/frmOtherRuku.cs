using System;
using System.Data;
using System.Windows.Forms;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 其他入库(出库)单新建：与产品入库单（frmSRuku）同一窗口，来源为部门；
    /// 只换表（TOtherRuku）、单号、标题和商品录入窗口（frmOtherRukuAdd）
    /// </summary>
    public class frmOtherRuku : frmSRuku
    {
        public frmOtherRuku()
        {
            this.Name = "frmOtherRuku";
            this.Text = "其他入库单";
            this.lblBumen.Text = "部门：";
        }

        /// <summary>
        /// 显示前调用：rTuihuoMark 区分入库/出库
        /// </summary>
        public void SetInfo(TOtherRuku _tr)
        {
            _rTuihuoMark = _tr.rTuihuoMark;
        }

        protected override string TitleText { get { return "其他入库单"; } }
        protected override string TuihuoTitleText { get { return "其他出库单"; } }
        protected override string BumenTip { get { return "请选择部门!"; } }

        protected override string CreateCode()
        {
            return new TOtherRukuManage().CreateCode();
        }

        protected override DataTable GetGoodsData(string rCode)
        {
            return new TOtherRukuGoodsManage().GetRukuGoodsDataByRukuCodeForDGV(rCode, true);
        }

        protected override DialogResult ShowAddForm(TRuku r, bool hasPrice)
        {
            TOtherRuku tr = new TOtherRuku();
            tr.rTuihuoMark = r.rTuihuoMark;
            tr.rCode = r.rCode;
            tr.SupplyName = r.SupplyName;
            tr.rSupplyNo = r.rSupplyNo;
            tr.rBaseNo = r.rBaseNo;
            tr.rDate = r.rDate;
            frmOtherRukuAdd frm = new frmOtherRukuAdd();
            frm.ShowInTaskbar = false;
            frm.SetProjectInfo(_mProject);
            frm.SetUserInfo(_mUser);
            frm.setInfo(tr, cmbCangKu.Text, hasPrice);
            return frm.ShowDialog();
        }

        protected override void DeleteGood(string guid)
        {
            TOtherRukuGood tr = new TOtherRukuGood();
            tr.rgGuid = guid;
            tr.Delete();
        }

        protected override int AddRuku(TRuku r)
        {
            TOtherRuku skR = new TOtherRuku();
            skR.rCode = r.rCode;
            skR.rDanhao = r.rDanhao;
            skR.rDate = r.rDate;
            skR.rMemo = r.rMemo;
            skR.rShenHeDate = r.rShenHeDate;
            skR.rShenHeMark = r.rShenHeMark;
            skR.rShenHeUser = r.rShenHeUser;
            skR.jingbanren = r.jingbanren;
            skR.rSupplyNo = r.rSupplyNo;
            skR.rBaseNo = r.rBaseNo;
            skR.rTuihuoMark = r.rTuihuoMark;
            skR.rIsCaigou = r.rIsCaigou;
            skR.rUpdateDate = r.rUpdateDate;
            skR.rUpdateUser = r.rUpdateUser;
            skR.rZongJia = r.rZongJia;
            skR.ProjectCode = r.ProjectCode;
            skR.Rate = r.Rate;
            return skR.Add();
        }

        protected override void UpdateGoodsDate(string code, string date)
        {
            TOtherRukuGood dateGood = new TOtherRukuGood();
            dateGood.rgCode = code;
            dateGood.rgGoodDate = date;
            dateGood.UpdateRukuDate();
        }

        protected override void SetGoodOk(string code, string goodcode, string guid)
        {
            TOtherRukuGood okGood = new TOtherRukuGood();
            okGood.rgCode = code;
            okGood.rgGoodCode = goodcode;
            okGood.rgGuid = guid;
            okGood.rgGoodIsOk = TConst.GoodIsOk;
            okGood.UpdateIsCompletedMarkOnlyOneGoodCode();
        }
    }
}
