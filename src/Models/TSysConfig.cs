using System;

namespace JXC.Models
{
    /// <summary>
    /// 系统公用的类型名
    /// </summary>
    public class TSysConfig
    {
        // DataTable 字符串列的类型名(System.Type.GetType 用)
        public const string SysStringType = "System.String";
    }
}
