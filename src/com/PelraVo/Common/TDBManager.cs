/*
 * Gives static access to two databases, the local one and the attachment one, each through its own
 * operator held in a static field. Each operator is created on first use from its database type
 * and connection string. DB or FileDB calls Open on it every time before handing it out.
 * Transactions work only on the local operator, so calls made between BeginTransation and commit
 * or rollback share that one connection.
 */
using System.Data;
using com.PelraVo.Data;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 本机数据库（TConst.DBType）和附件数据库（TConst.FileDBType）的静态访问入口。
    /// 每个库只有一个连接，第一次使用时打开；事务状态也保存在这里（见 JXC.Models.TDBTransation）。
    /// </summary>
    public class TDBManager
    {
        /// <summary>
        /// 商品库存选择列表所查的表
        /// </summary>
        public static readonly string DbUseTableName = "TGoodsManage";

        /// <summary>
        /// 当前账套编号，按 SQL 文字量（带引号）拼入 "ProjectCode=" 之后
        /// </summary>
        public static string ProjectCodeis = "''";

        /// <summary>
        /// 换色换码商品变动表及其明细表
        /// </summary>
        public static readonly string TableNameHSGoodChange = "t_base_HSGood";
        public static readonly string TableNameHSGoodChangeDetail = "t_base_HSGoodDetail";

        /// <summary>
        /// Null until DB is first read. After that every local query, and the transaction methods,
        /// share this instance.
        /// </summary>
        private static IDBOperator mDB;
        private static IDBOperator mFileDB;

        /// <summary>
        /// 按数据库类型取连接串：SQLite 为 TConst.DBPath，MySql 为 TConst.MySqlDBConectionStringOnlyIP，
        /// 服务器为设置 FileDBServer
        /// </summary>
        public static string GetConnectionString(TDBType dbType)
        {
            // Every type other than Sqlite takes the MySql template, with {0} replaced by the
            // configured FileDBServer value, even when the local database asks for it.
            if (dbType == TDBType.Sqlite)
            {
                return GetSqliteConnectionString(TConst.DBPath);
            }
            return TConst.MySqlDBConectionStringOnlyIP.Replace("{0}", TConfigFile.Instance.FileDBServer);
        }

        public static string GetSqliteConnectionString(string path)
        {
            string conn = "Data Source=" + path;
            // The password part is added only for a non-empty DBPsw: path "a.db" with password "x"
            // gives "Data Source=a.db;Password=x".
            if (TConst.DBPsw != "")
            {
                conn = conn + ";Password=" + TConst.DBPsw;
            }
            return conn;
        }

        private static IDBOperator DB
        {
            get
            {
                // Created once and then reused, so later changes to TConst.DBType, DBPath or the
                // password do not reach an existing operator.
                if (mDB == null)
                {
                    mDB = DBOperatorFactory.CreateDBOperator(TConst.DBType, GetConnectionString(TConst.DBType));
                }
                // Open runs on every access, not only after creation.
                mDB.Open();
                return mDB;
            }
        }

        private static IDBOperator FileDB
        {
            get
            {
                if (mFileDB == null)
                {
                    mFileDB = DBOperatorFactory.CreateDBOperator(TConst.FileDBType, GetConnectionString(TConst.FileDBType));
                }
                mFileDB.Open();
                return mFileDB;
            }
        }

        #region 本机数据库

        public static int ExeSQL(string SQL)
        {
            return DB.ExeSQL(SQL, null, null, null);
        }

        /// <summary>
        /// 带参数执行：Params、Values、ParamDbType 按下标一一对应
        /// </summary>
        public static int ExeSQL(string SQL, string[] Params, object[] Values, DbType[] ParamDbType)
        {
            return DB.ExeSQL(SQL, Params, Values, ParamDbType);
        }

        /// <summary>
        /// 用所给的数据库类型和连接串带参数执行一条语句，执行完即关闭连接：Params、Values、ParamDbType 按下标一一对应
        /// </summary>
        public static int ExeSQL(string SQL, string[] Params, object[] Values, DbType[] ParamDbType, TDBType dbType, string connectionString)
        {
            // This operator is never stored in mDB, so the statement is outside any transaction
            // begun through BeginTransation. The finally block closes it even when ExeSQL throws.
            IDBOperator db = DBOperatorFactory.CreateDBOperator(dbType, connectionString);
            try
            {
                db.Open();
                return db.ExeSQL(SQL, Params, Values, ParamDbType);
            }
            finally
            {
                db.Close();
            }
        }

        public static bool ExeSQLs(string[] SQLs)
        {
            return DB.ExeSQLs(SQLs);
        }

        public static DataTable GetDataTable(string SQL)
        {
            return DB.ExeSqlForDataTable(SQL, null, null, null);
        }

        public static DataTable GetDataTable(string SQL, string[] Params, object[] Values, DbType[] ParamDbType)
        {
            return DB.ExeSqlForDataTable(SQL, Params, Values, ParamDbType);
        }

        public static void BeginTransation()
        {
            DB.BeginTrans();
        }

        /// <summary>
        /// 提交事务；没有进行中的事务（如 ExeSQLs 出错已回滚）时返回 false
        /// </summary>
        public static bool CommitTransation()
        {
            // Reads mDB directly instead of DB, so a commit with no operator returns false without
            // creating or opening a connection.
            if (mDB == null || !((TDBOperator)mDB).InTrans)
            {
                return false;
            }
            mDB.CommitTrans();
            return true;
        }

        public static void RollBackTransation()
        {
            // With no operator yet created there is nothing to roll back, and the call does
            // nothing.
            if (mDB != null)
            {
                mDB.RollbackTrans();
            }
        }

        #endregion

        #region 附件（文件）数据库

        /// <summary>
        /// These calls go through the attachment operator, a separate object from mDB, so the local
        /// transaction methods do not cover them.
        /// </summary>
        public static int FileDBExeSQL(string SQL)
        {
            return FileDB.ExeSQL(SQL, null, null, null);
        }

        public static int FileDBExeSQL(string SQL, string[] Params, object[] Values, DbType[] ParamDbType)
        {
            return FileDB.ExeSQL(SQL, Params, Values, ParamDbType);
        }

        public static bool FileDBExeSQLs(string[] SQLs)
        {
            return FileDB.ExeSQLs(SQLs);
        }

        public static DataTable FileDBGetDataTable(string SQL)
        {
            return FileDB.ExeSqlForDataTable(SQL, null, null, null);
        }

        #endregion
    }
}
