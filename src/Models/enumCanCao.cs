namespace JXC.Models
{
    /// <summary>
    /// 操作权限页面编号：成员名(ToString())即 TUserPages/TUserRights 中的 PageID
    /// </summary>
    public enum enumCanCao
    {
        _1120201080,
        _1120305070,
        _1120305080,
        _1120305090,
        _1120305100
    }
}
