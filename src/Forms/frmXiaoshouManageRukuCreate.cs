/*
 * Reuses the inherited form unchanged, except that its constructor clears the inherited _isCaiGou
 * flag.
 */
namespace JXC.Forms
{
    /// <summary>
    /// 由销售单生成(产品)入库单：与 frmXiaoshouManageRukuCreateCaigou 相同，只是生成的是非采购入库单
    /// </summary>
    public class frmXiaoshouManageRukuCreate : frmXiaoshouManageRukuCreateCaigou
    {
        public frmXiaoshouManageRukuCreate()
        {
            // Runs after the base constructor, so only code that reads the flag later sees false.
            _isCaiGou = false;
        }
    }
}
