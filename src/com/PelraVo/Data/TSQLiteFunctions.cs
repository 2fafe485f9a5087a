using System;
using System.Data.SQLite;

namespace com.PelraVo.Data
{
    /// <summary>
    /// 给定 SQL 中用到而 SQLite 没有的 SQL Server 函数：len、newid。
    /// （isnull 在 SQLite 中是关键字，isnull(a,b) 无法解析，不能以函数补上。）
    /// Register 在创建第一个 SQLite 操作对象时调用一次，之后打开的连接都可用。
    /// </summary>
    public class TSQLiteFunctions
    {
        private static bool mRegistered = false;

        public static void Register()
        {
            if (mRegistered)
            {
                return;
            }
            SQLiteFunction.RegisterFunction(typeof(Len));
            SQLiteFunction.RegisterFunction(typeof(NewId));
            mRegistered = true;
        }

        /// <summary>
        /// len(s)：去掉尾部空格后的字符数，NULL 为 NULL
        /// </summary>
        [SQLiteFunction(Name = "len", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class Len : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] == null || args[0] is DBNull)
                {
                    return DBNull.Value;
                }
                return (long)Convert.ToString(args[0]).TrimEnd(' ').Length;
            }
        }

        /// <summary>
        /// newid()：新的 GUID 文字
        /// </summary>
        [SQLiteFunction(Name = "newid", Arguments = 0, FuncType = FunctionType.Scalar)]
        private class NewId : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                return Guid.NewGuid().ToString().ToUpper();
            }
        }
    }
}
