namespace JXC.Forms
{
    /// <summary>
    /// frmOrderDetailViewEditBomSupply for the plain order view: the same supplier editor with its
    /// own title. The copy it replaced saved through TOrderGoodDetail instead of
    /// TOrderGoodDetailBom; both send the same update to TOrderGoodDetail.
    /// </summary>
    public class frmOrderDetailViewEditSupply : frmOrderDetailViewEditBomSupply
    {
        public frmOrderDetailViewEditSupply()
        {
            this.Name = "frmOrderDetailViewEditSupply";
        }

        protected override string FormTitle
        {
            get { return "订单物料供应商编辑"; }
        }
    }
}
