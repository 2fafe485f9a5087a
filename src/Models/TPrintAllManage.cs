using System;

namespace JXC.Models
{
    /// <summary>
    /// 批量打印管理。TSupplyManage 以 using static 引入本类。
    /// </summary>
    public static class TPrintAllManage
    {
    }
}
