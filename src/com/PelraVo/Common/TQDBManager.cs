using System.Data;
using System.IO;
using com.PelraVo.Data;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 序列号辅助库（QDB）的静态访问入口：程序目录下与主库同名、扩展名为 TConst.QDBExt 的 SQLite 文件，
    /// 第一次使用时打开（文件不存在时由 SQLite 新建）。事务见 JXC.Models.TQDBTransation。
    /// </summary>
    public class TQDBManager
    {
        private static IDBOperator mDB;

        public static string QDBPath
        {
            get { return Path.ChangeExtension(TConst.DBPath, TConst.QDBExt); }
        }

        private static IDBOperator DB
        {
            get
            {
                if (mDB == null)
                {
                    mDB = DBOperatorFactory.CreateDBOperator(TDBType.Sqlite, TDBManager.GetSqliteConnectionString(QDBPath));
                }
                mDB.Open();
                return mDB;
            }
        }

        public static int ExeSQL(string SQL)
        {
            return DB.ExeSQL(SQL, null, null, null);
        }

        public static DataTable GetDataTable(string SQL)
        {
            return DB.ExeSqlForDataTable(SQL, null, null, null);
        }

        /// <summary>
        /// 辅助库中全部表名（第 0 列）。SQLite 一个文件就是一个库，DBName 只用于标识。
        /// </summary>
        public static DataTable GetAllTableNames(string DBName)
        {
            return DB.ExeSqlForDataTable("select name from sqlite_master where type='table' order by name", null, null, null);
        }

        public static void BeginTransation()
        {
            DB.BeginTrans();
        }

        public static bool CommitTransation()
        {
            if (mDB == null || !((TDBOperator)mDB).InTrans)
            {
                return false;
            }
            mDB.CommitTrans();
            return true;
        }

        public static void RollBackTransation()
        {
            if (mDB != null)
            {
                mDB.RollbackTrans();
            }
        }
    }
}
