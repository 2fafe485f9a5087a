using System;
using System.Collections;
using System.Data;
using System.Data.Common;

namespace com.PelraVo.Data
{
    /// <summary>
    /// 数据库操作类：一个连接，最多一个进行中的事务。
    /// 连接由所给的 DbProviderFactory 创建（SQLite 用 System.Data.SQLite，MySql 用 MySql.Data）。
    /// 事务中有语句出错时立即回滚该事务再抛出异常（窗体出错后不调用回滚）；
    /// 开始新事务时若上一个事务未提交也未回滚（其中的语句都已成功），先提交它。
    /// </summary>
    public class TDBOperator : IDBOperator
    {
        private readonly DbProviderFactory mFactory;
        private readonly DbConnection mConn;
        private DbTransaction mTrans;

        /// <summary>
        /// The connection is not opened here; the first command or BeginTrans opens it, and after
        /// Close it is reopened on demand.
        /// </summary>
        public TDBOperator(DbProviderFactory factory, string connectionString)
        {
            mFactory = factory;
            mConn = factory.CreateConnection();
            mConn.ConnectionString = connectionString;
        }

        /// <summary>
        /// 是否有进行中的事务
        /// </summary>
        public bool InTrans
        {
            get { return mTrans != null; }
        }

        public void Open()
        {
            if (mConn.State != ConnectionState.Open)
            {
                mConn.Open();
            }
        }

        public void Close()
        {
            // Closing with a pending transaction discards its work: it is rolled back, never
            // committed.
            if (mTrans != null)
            {
                mTrans.Rollback();
                mTrans = null;
            }
            mConn.Close();
        }

        public void BeginTrans()
        {
            Open();
            // An unfinished previous transaction is committed before the new one starts, so at
            // most one is open at a time.
            CommitTrans();
            mTrans = mConn.BeginTransaction();
        }

        public void CommitTrans()
        {
            if (mTrans != null)
            {
                mTrans.Commit();
                mTrans = null;
            }
        }

        public void RollbackTrans()
        {
            if (mTrans != null)
            {
                mTrans.Rollback();
                mTrans = null;
            }
        }

        private DbCommand CreateCommand(string SQL, string[] Params, object[] Values, DbType[] ParamDbType)
        {
            Open();
            DbCommand cmd = mConn.CreateCommand();
            // SQLite 不能解析的 SQL Server / MySQL 写法先改成 SQLite 的写法
            cmd.CommandText = mFactory is System.Data.SQLite.SQLiteFactory ? TSQLiteDialect.Rewrite(SQL) : SQL;
            // Null when no transaction is open, so the command then runs on its own.
            cmd.Transaction = mTrans;
            if (Params != null)
            {
                // Params、Values、ParamDbType 按下标一一对应
                for (int i = 0; i < Params.Length; i++)
                {
                    // Values must have at least Params.Length entries, and so must ParamDbType
                    // when it is given.
                    DbParameter p = cmd.CreateParameter();
                    p.ParameterName = Params[i];
                    if (ParamDbType != null)
                    {
                        p.DbType = ParamDbType[i];
                    }
                    // A null entry is sent as DBNull.Value, which is SQL NULL.
                    p.Value = Values[i] ?? DBNull.Value;
                    cmd.Parameters.Add(p);
                }
            }
            return cmd;
        }

        public int ExeSQL(string SQL, string[] Params, object[] Values, DbType[] ParamDbType)
        {
            try
            {
                using (DbCommand cmd = CreateCommand(SQL, Params, Values, ParamDbType))
                {
                    return cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                // Any failure, including parameter setup, rolls back and clears the whole open
                // transaction, so later statements run outside a transaction until BeginTrans.
                RollbackTrans();
                throw;
            }
        }

        /// <summary>
        /// 在一个事务中执行全部语句（空语句跳过）；出错则回滚并返回 false。
        /// 已有进行中的事务时就在该事务中执行，出错时回滚的也是该事务。
        /// </summary>
        public bool ExeSQLs(string[] strSQLs)
        {
            // Only a transaction opened by this call is committed here; a caller's transaction
            // stays open on success for the caller to commit.
            bool ownTrans = mTrans == null;
            if (ownTrans)
            {
                BeginTrans();
            }
            try
            {
                foreach (string sql in strSQLs)
                {
                    if (sql == null || sql.Trim() == "")
                    {
                        continue;
                    }
                    ExeSQL(sql, null, null, null);
                }
                if (ownTrans)
                {
                    CommitTrans();
                }
                return true;
            }
            catch (Exception)
            {
                // Errors become false. Afterwards no transaction is open, even when the caller had
                // started one.
                RollbackTrans();
                return false;
            }
        }

        public bool ExeSQLs(ArrayList Sqls)
        {
            string[] sqls = new string[Sqls.Count];
            for (int i = 0; i < Sqls.Count; i++)
            {
                // Entries are converted with ToString, so any object may be passed; null entries
                // are skipped by ExeSQLs.
                sqls[i] = Sqls[i] == null ? null : Sqls[i].ToString();
            }
            return ExeSQLs(sqls);
        }

        public DataTable ExeSqlForDataTable(string SQL, string[] Params, object[] Values, DbType[] ParamDbType)
        {
            try
            {
                using (DbCommand cmd = CreateCommand(SQL, Params, Values, ParamDbType))
                {
                    // The connection was opened by CreateCommand, and Fill leaves it open
                    // afterwards.
                    DbDataAdapter adapter = mFactory.CreateDataAdapter();
                    adapter.SelectCommand = cmd;
                    DataTable dt = new DataTable();
                    adapter.Fill(dt);
                    return dt;
                }
            }
            catch (Exception)
            {
                RollbackTrans();
                throw;
            }
        }
    }
}
