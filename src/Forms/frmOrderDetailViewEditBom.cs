namespace JXC.Forms
{
    /// <summary>
    /// frmOrderDetailViewEdit for the BOM order view, which hands over its line as a
    /// TOrderGoodDetailBom. Both classes are the same row of TOrderGoodDetail and save it with the
    /// same statement, so the line is copied into a TOrderGoodDetail and edited as there. The
    /// edits go to that copy and to the database, not back into the caller's object.
    /// </summary>
    public class frmOrderDetailViewEditBom : frmOrderDetailViewEdit
    {
        public frmOrderDetailViewEditBom()
        {
            this.Name = "frmOrderDetailViewEditBom";
        }

        public void SetInfo(JXC.Models.TOrderGoodDetailBom _tr)
        {
            SetInfo(new JXC.Models.TOrderGoodDetail
            {
                OGuid = _tr.OGuid,
                OGoodDate = _tr.OGoodDate,
                OCode = _tr.OCode,
                OMainGoodCode = _tr.OMainGoodCode,
                OGoodCode = _tr.OGoodCode,
                OGoodNum = _tr.OGoodNum,
                OGoodPrice = _tr.OGoodPrice,
                OGoodZongJia = _tr.OGoodZongJia,
                OSupplyName = _tr.OSupplyName,
                OGoodWeight = _tr.OGoodWeight,
                OGoodSize = _tr.OGoodSize,
                OUpdateDate = _tr.OUpdateDate,
                OUpdateUser = _tr.OUpdateUser,
                OSupplyNo = _tr.OSupplyNo,
                OIsCaigou = _tr.OIsCaigou,
                ProjectCode = _tr.ProjectCode,
                OGoodMemo = _tr.OGoodMemo,
                OIsBOM = _tr.OIsBOM,
                ONum = _tr.ONum,
                OIsHalfGood = _tr.OIsHalfGood,
                OLowNum = _tr.OLowNum,
                GoodHuoHao = _tr.GoodHuoHao,
                GoodName = _tr.GoodName,
                GoodType = _tr.GoodType,
                GoodGuiGe = _tr.GoodGuiGe,
                GoodColor = _tr.GoodColor,
                GoodDanWei = _tr.GoodDanWei,
                GoodWeightDanWei = _tr.GoodWeightDanWei,
                GoodSizeDanWei = _tr.GoodSizeDanWei,
                YiDingNum = _tr.YiDingNum,
                SuoXuNum = _tr.SuoXuNum,
                CurrentNum = _tr.CurrentNum
            });
        }
    }
}
