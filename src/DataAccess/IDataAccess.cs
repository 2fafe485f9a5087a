/*
 * Declares a data-access contract in which each method takes its connection string as an argument;
 * queries return a DataTable, single statements an int, and batches of statements a bool.
 */
using System.Collections;
using System.Data;

namespace JXC.DataAccess
{
	internal interface IDataAccess
	{
		DataTable GetAllColumnNames(string connectionString, string tableName);

		DataTable GetAllTableNames(string connectionString, string databaseName);

		DataTable GetDataTable(string connectionString, string sql);

		/// <summary>
		/// paramNames, values and paramDbTypes are parallel arrays, matched by index, one entry per
		/// parameter.
		/// </summary>
		DataTable GetDataTable(string connectionString, string sql, string[] paramNames, object[] values, DbType[] paramDbTypes);

		int ExeSQL(string connectionString, string sql);

		int ExeSQL(string connectionString, string sql, string[] paramNames, object[] values, DbType[] paramDbTypes);

		bool ExeSQLs(string connectionString, string[] sqls);

		bool ExeSQLs(string connectionString, ArrayList sqls);
	}
}
