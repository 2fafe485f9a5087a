/*
 * Defines the database kinds and the IDBOperator contract, and picks an implementation from the
 * kind. SQLite and MySQL each get a TDBOperator built on the matching ADO.NET provider factory,
 * and every other kind throws NotSupportedException.
 */
using System.Data;

namespace com.PelraVo.Data
{
    //定义数据库类型
    public enum TDBType
    {
        /// <summary>
        /// Explicit values fix each kind's number, so reordering the members does not change it.
        /// </summary>
        MsSqlServer = 0,            //sqlserver数据库
        MySql = 1,                  //mysql数据库
        Sqlite=2,                    //SQLite数据库
        Access=3,                    //access数据库
    };

    public interface IDBOperator
    {
        void Open();
        void Close();
        void BeginTrans();
        void CommitTrans();
        void RollbackTrans();
        /// <summary>
        /// Params, Values and ParamDbType are parallel arrays matched by index.
        /// </summary>
        int ExeSQL(string SQL, string[] Params, object[] Values, DbType[] ParamDbType);
        bool ExeSQLs(string[] strSQLs);
        bool ExeSQLs(System.Collections.ArrayList Sqls);
        DataTable ExeSqlForDataTable(string SQL, string[] Params, object[] Values, DbType[] ParamDbType);
    }

    /// <summary>
    /// 按数据库类型创建数据库操作对象
    /// </summary>
    public class DBOperatorFactory
    {
        public static IDBOperator CreateDBOperator(TDBType dbType, string connectionString)
        {
            switch (dbType)
            {
                case TDBType.Sqlite:
                    // TSQLiteFunctions.Register runs on every SQLite request, before the operator
                    // is built.
                    TSQLiteFunctions.Register();
                    return new TDBOperator(System.Data.SQLite.SQLiteFactory.Instance, connectionString);
                case TDBType.MySql:
                    return new TDBOperator(MySql.Data.MySqlClient.MySqlClientFactory.Instance, connectionString);
                // MsSqlServer and Access land here, as does any cast integer outside the enum. The
                // message is the member name or, for an undefined value, its number; for example,
                // (TDBType)7 gives "7".
                default:
                    throw new System.NotSupportedException(dbType.ToString());
            }
        }
    }
}
