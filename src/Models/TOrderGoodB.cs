namespace JXC.Models
{
    /// <summary>
    /// The order goods line as TOrderGoodManageB and the B order forms name it. It is the same row
    /// of the same table (TOrderGood) as TOrderGood, so it takes every field and every load/save
    /// call from TOrderGood.
    /// </summary>
    public class TOrderGoodB : TOrderGood
    {
    }
}
