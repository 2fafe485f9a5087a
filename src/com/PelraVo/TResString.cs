namespace com.PelraVo
{
    /// <summary>
    /// 按编号取资源文字（隐藏字符串表）
    /// </summary>
    public class TResString
    {
        public static string GetResString(int code)
        {
            // Resource texts are looked up only by their numeric code; this method just forwards
            // it.
            return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(code);
        }
    }
}
