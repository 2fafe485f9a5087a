/*
 * Maps rows of the TBaseBFGood table to an object and writes them back through TDBManager as SQL
 * text built in code. Callers set the properties first and then call an instance method, which
 * reads only the properties its statement needs. Code plus GoodCode picks the row for Update,
 * UpdateIsOkByCodeAndGoodCode and Delete, while Code alone picks every row under that code.
 * Strings pass through EscapeSql into quoted literals, and decimals are written bare with the
 * invariant culture. Static methods clear rows for one project or for the whole table and reset
 * its identity counter.
 */
namespace JXC.Models
{
	using com.PelraVo.Common;
	using System;
	using System.Globalization;
	using System.Text;

	public class TBaseBFGood
	{
		private string _GUID;

		private string _DDATE;

		private string _BASENO;

		private string _GOODCODE;

		private decimal _GOODNUM;

		private decimal _PRICE;

		private decimal _ZONGJINE;

		private string _CODE;

		private string _ISOK;

		private string _ISSUN;

		private string _PROJECTCODE;

		private string _UPDATEDATE;

		private string _UPDATEUSER;

		private string _CREATEDATE;

		private string _CREATEUSER;

		private string _GOODNAME;

		private string _GOODTYPE;

		private string _GOODDANWEI;

		private string _GOODGUIGE;

		private string _GOODWEIGHTDANWEI;

		private string _GOODSIZEDANWEI;

		private string _GOODCOLOR;

		private string _GOODHUOHAO;

		private string _GOODSTORAGENUM;

		private string _BASENAME;

		public string Guid
		{
			get
			{
				return this._GUID;
			}
			set
			{
				this._GUID = value;
			}
		}

		public string dDate
		{
			get
			{
				return this._DDATE;
			}
			set
			{
				this._DDATE = value;
			}
		}

		public string BaseNo
		{
			get
			{
				return this._BASENO;
			}
			set
			{
				this._BASENO = value;
			}
		}

		public string GoodCode
		{
			get
			{
				return this._GOODCODE;
			}
			set
			{
				this._GOODCODE = value;
			}
		}

		public decimal GoodNum
		{
			get
			{
				return this._GOODNUM;
			}
			set
			{
				this._GOODNUM = value;
			}
		}

		public decimal Price
		{
			get
			{
				return this._PRICE;
			}
			set
			{
				this._PRICE = value;
			}
		}

		public decimal ZongJinE
		{
			get
			{
				return this._ZONGJINE;
			}
			set
			{
				this._ZONGJINE = value;
			}
		}

		public string Code
		{
			get
			{
				return this._CODE;
			}
			set
			{
				this._CODE = value;
			}
		}

		public string IsOk
		{
			get
			{
				return this._ISOK;
			}
			set
			{
				this._ISOK = value;
			}
		}

		public string IsSun
		{
			get
			{
				return this._ISSUN;
			}
			set
			{
				this._ISSUN = value;
			}
		}

		public string ProjectCode
		{
			get
			{
				return this._PROJECTCODE;
			}
			set
			{
				this._PROJECTCODE = value;
			}
		}

		public string UpdateDate
		{
			get
			{
				return this._UPDATEDATE;
			}
			set
			{
				this._UPDATEDATE = value;
			}
		}

		public string UpdateUser
		{
			get
			{
				return this._UPDATEUSER;
			}
			set
			{
				this._UPDATEUSER = value;
			}
		}

		public string CreateDate
		{
			get
			{
				return this._CREATEDATE;
			}
			set
			{
				this._CREATEDATE = value;
			}
		}

		public string CreateUser
		{
			get
			{
				return this._CREATEUSER;
			}
			set
			{
				this._CREATEUSER = value;
			}
		}

		public string GoodName
		{
			get
			{
				return this._GOODNAME;
			}
			set
			{
				this._GOODNAME = value;
			}
		}

		public string GoodType
		{
			get
			{
				return this._GOODTYPE;
			}
			set
			{
				this._GOODTYPE = value;
			}
		}

		public string GoodDanWei
		{
			get
			{
				return this._GOODDANWEI;
			}
			set
			{
				this._GOODDANWEI = value;
			}
		}

		public string GoodGuiGe
		{
			get
			{
				return this._GOODGUIGE;
			}
			set
			{
				this._GOODGUIGE = value;
			}
		}

		public string GoodWeightDanWei
		{
			get
			{
				return this._GOODWEIGHTDANWEI;
			}
			set
			{
				this._GOODWEIGHTDANWEI = value;
			}
		}

		public string GoodSizeDanWei
		{
			get
			{
				return this._GOODSIZEDANWEI;
			}
			set
			{
				this._GOODSIZEDANWEI = value;
			}
		}

		public string GoodColor
		{
			get
			{
				return this._GOODCOLOR;
			}
			set
			{
				this._GOODCOLOR = value;
			}
		}

		public string GoodHuoHao
		{
			get
			{
				return this._GOODHUOHAO;
			}
			set
			{
				this._GOODHUOHAO = value;
			}
		}

		public string GoodStorageNum
		{
			get
			{
				return this._GOODSTORAGENUM;
			}
			set
			{
				this._GOODSTORAGENUM = value;
			}
		}

		public string BaseName
		{
			get
			{
				return this._BASENAME;
			}
			set
			{
				this._BASENAME = value;
			}
		}

		/// <summary>
		/// Doubles every single quote, so O'Neil becomes O''Neil and stays inside its '...'
		/// literal. Null passes through, and concatenating null into "'" + ... + "'" gives '', an
		/// empty string literal, not SQL NULL.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		public int Add()
		{
			// The column list and the values list must stay in the same order, since the values
			// are matched by position; adding a column to one list and not the other shifts every
			// later value. Guid, GoodName and the other descriptive properties are not written by
			// this insert.
			StringBuilder sb_Sql = new StringBuilder();
			sb_Sql.Append("insert into TBaseBFGood(");
			sb_Sql.Append("DDATE,BaseNo,GoodCode,GoodNum,Price,ZongJinE,Code,IsOk,ProjectCode,UpdateDate,UpdateUser,CreateDate,CreateUser,IsSun");
			sb_Sql.Append(")");
			sb_Sql.Append("values(");
			sb_Sql.Append("'" + EscapeSql(this.dDate) + "',");
			sb_Sql.Append("'" + EscapeSql(this.BaseNo) + "',");
			sb_Sql.Append("'" + EscapeSql(this.GoodCode) + "',");
			// Decimals are written without quotes, formatted with the invariant culture.
			sb_Sql.Append(this.GoodNum.ToString(CultureInfo.InvariantCulture) + ",");
			sb_Sql.Append(this.Price.ToString(CultureInfo.InvariantCulture) + ",");
			sb_Sql.Append(this.ZongJinE.ToString(CultureInfo.InvariantCulture) + ",");
			sb_Sql.Append("'" + EscapeSql(this.Code) + "',");
			sb_Sql.Append("'" + EscapeSql(this.IsOk) + "',");
			sb_Sql.Append("'" + EscapeSql(this.ProjectCode) + "',");
			sb_Sql.Append("'" + EscapeSql(this.UpdateDate) + "',");
			sb_Sql.Append("'" + EscapeSql(this.UpdateUser) + "',");
			// A null CreateDate or CreateUser falls back to UpdateDate or UpdateUser, so a new
			// object with only the update stamp set records the same stamp for both pairs. An
			// empty string is not null and is written as it is.
			sb_Sql.Append("'" + EscapeSql(this.CreateDate ?? this.UpdateDate) + "',");
			sb_Sql.Append("'" + EscapeSql(this.CreateUser ?? this.UpdateUser) + "',");
			// The last value has no trailing comma because the closing parenthesis follows it.
			sb_Sql.Append("'" + EscapeSql(this.IsSun) + "'");
			sb_Sql.Append(")");
			try
			{
				// Returns whatever TDBManager.ExeSQL returns for the insert.
				return TDBManager.ExeSQL(sb_Sql.ToString());
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public int Update()
		{
			// Changes only GoodNum, Price, ZongJinE, IsSun and the update stamp. Every row whose
			// Code and GoodCode both match is changed, so the pair acts as the key. A null Code
			// becomes Code='', which does not match rows whose Code is NULL.
			StringBuilder sb_Sql = new StringBuilder();
			sb_Sql.Append("update TBaseBFGood set");
			sb_Sql.Append(" GoodNum=" + this.GoodNum.ToString(CultureInfo.InvariantCulture) + ",");
			sb_Sql.Append(" Price=" + this.Price.ToString(CultureInfo.InvariantCulture) + ",");
			sb_Sql.Append(" IsSun='" + EscapeSql(this.IsSun) + "',");
			sb_Sql.Append(" UpdateDate='" + EscapeSql(this.UpdateDate) + "',");
			sb_Sql.Append(" UpdateUser='" + EscapeSql(this.UpdateUser) + "',");
			// ZongJinE is stored as given and is not worked out from GoodNum and Price here, so
			// the caller sets all three.
			sb_Sql.Append(" ZongJinE=" + this.ZongJinE.ToString(CultureInfo.InvariantCulture));
			sb_Sql.Append(" where Code='" + EscapeSql(this.Code) + "' and GoodCode='" + EscapeSql(this.GoodCode) + "'");
			try
			{
				return TDBManager.ExeSQL(sb_Sql.ToString());
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public int UpdateGoodDate()
		{
			// Sets DDate on every row that shares this Code, whatever its GoodCode, so all goods
			// under one code end up with the same date.
			StringBuilder sb_Sql = new StringBuilder();
			sb_Sql.Append("update TBaseBFGood set");
			sb_Sql.Append(" DDate='" + EscapeSql(this.dDate) + "'");
			sb_Sql.Append(" where Code='" + EscapeSql(this.Code) + "'");
			try
			{
				return TDBManager.ExeSQL(sb_Sql.ToString());
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public int UpdateIsOkByCodeAndGoodCode()
		{
			// Writes only IsOk for the Code and GoodCode pair and ignores the other properties.
			StringBuilder sb_Sql = new StringBuilder();
			sb_Sql.Append("update TBaseBFGood set");
			sb_Sql.Append(" IsOk='" + EscapeSql(this.IsOk) + "'");
			sb_Sql.Append(" where Code='" + EscapeSql(this.Code) + "' and GoodCode='" + EscapeSql(this.GoodCode) + "'");
			try
			{
				return TDBManager.ExeSQL(sb_Sql.ToString());
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public int DeleteDataBeforeTheDate()
		{
			// Removes rows of one ProjectCode whose DDate is strictly earlier than dDate, so a row
			// dated exactly dDate is kept. The comparison is made by the database on the DDate
			// column as it is typed there.
			string str = "";
			str = "delete from TBaseBFGood where DDate<'" + EscapeSql(this.dDate) + "' and ProjectCode='" + EscapeSql(this.ProjectCode) + "'";
			try
			{
				return TDBManager.ExeSQL(str);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public int DeleteByCode()
		{
			// Deletes every row under Code, whereas Delete also requires GoodCode to match.
			string str = "";
			str = "delete from TBaseBFGood where Code='" + EscapeSql(this.Code) + "'";
			try
			{
				return TDBManager.ExeSQL(str);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public int Delete()
		{
			string str = "";
			str = "delete from TBaseBFGood where Code='" + EscapeSql(this.Code) + "' and GoodCode='" + EscapeSql(this.GoodCode) + "'";
			try
			{
				return TDBManager.ExeSQL(str);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Takes the project code as an argument instead of from a property, so no instance is
		/// needed.
		/// </summary>
		public static int DeleteOneProjectData(string ProjectCode)
		{
			StringBuilder sb_Sql = new StringBuilder();
			sb_Sql.Append("delete from TBaseBFGood");
			sb_Sql.Append(" where ProjectCode='" + EscapeSql(ProjectCode) + "'");
			try
			{
				return TDBManager.ExeSQL(sb_Sql.ToString());
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public static int DeleteAllAndRebuildID()
		{
			// Empties the whole table, then resets its identity counter. The returned number comes
			// from the CHECKIDENT statement, not from the delete.
			StringBuilder sb_Sql = new StringBuilder();
			sb_Sql.Append("delete from TBaseBFGood");
			try
			{
				TDBManager.ExeSQL(sb_Sql.ToString());
				// On SQL Server, DBCC CHECKIDENT with RESEED, 0 sets the table's current identity
				// value to 0, so new rows are numbered again from the start. Running it after the
				// delete means no remaining row already holds the reused numbers.
				int num = TDBManager.ExeSQL("DBCC CHECKIDENT ('TBaseBFGood',RESEED,0)");
				return num;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Resets the identity counter only when the table is empty and leaves a table with rows
		/// untouched.
		/// </summary>
		public static void RebuildID()
		{
			try
			{
				StringBuilder sb_Sql = new StringBuilder();
				// The count query returns one row with one column, read at Rows[0][0] and parsed
				// with int.Parse. A count of 0 triggers the reseed.
				sb_Sql.Append("select count(*) as count1 from TBaseBFGood");
				if (int.Parse(TDBManager.GetDataTable(sb_Sql.ToString()).Rows[0][0].ToString()) <= 0)
				{
					TDBManager.ExeSQL("DBCC CHECKIDENT ('TBaseBFGood',RESEED,0)");
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
