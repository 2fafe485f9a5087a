/*
 * Builds SQL text and runs it against table 张, whose rows link a main good code (GoodCode) to an
 * attached good code with a quantity, a completion flag, a project code, a purchase flag and a
 * supply number. Instance methods read the properties the caller has already set, so those
 * properties must be filled in before Add, Update or Delete is called. Static methods take their
 * keys as arguments instead. Text values pass through SqlValue and the stored quantity through
 * SqlNumber before being concatenated in. Each statement goes to TDBManager.ExeSQL, or to
 * GetDataTable for the row count, and the methods differ mainly in which columns form the WHERE
 * key.
 */
using System;
using System.Globalization;
using com.PelraVo.Common;

namespace JXC.Models
{
	public class TGoodAttach
	{
		/// <summary>
		/// Add writes this as quoted text, UpdateCompleteMark overwrites the column with the
		/// literal '已完整', and DeleteNotOKByMainGoodcode matches only a single space here.
		/// </summary>
		private string _GoodAttachIsOK = null;
		public string gGoodAttachIsOK
		{
			get
			{
				return this._GoodAttachIsOK;
			}
			set
			{
				this._GoodAttachIsOK = value;
			}
		}
		private string _Guid = null;
		public string gGuid
		{
			get
			{
				return this._Guid;
			}
			set
			{
				this._Guid = value;
			}
		}
		private string _GoodCode = null;
		public string gGoodCode
		{
			get
			{
				return this._GoodCode;
			}
			set
			{
				this._GoodCode = value;
			}
		}
		private string _GoodAttachGoodCode = null;
		public string gGoodAttachGoodCode
		{
			get
			{
				return this._GoodAttachGoodCode;
			}
			set
			{
				this._GoodAttachGoodCode = value;
			}
		}
		/// <summary>
		/// Stored as a string, but it must parse as a decimal under the invariant culture when Add
		/// or Update runs. Otherwise decimal.Parse throws (FormatException, or
		/// ArgumentNullException for null) before any SQL is sent.
		/// </summary>
		private string _GoodAttachGoodNum = null;
		public string gGoodAttachGoodNum
		{
			get
			{
				return this._GoodAttachGoodNum;
			}
			set
			{
				this._GoodAttachGoodNum = value;
			}
		}
		private string _ProjectCode = null;
		public string ProjectCode
		{
			get
			{
				return this._ProjectCode;
			}
			set
			{
				this._ProjectCode = value;
			}
		}
		private string _SupplyNo = null;
		public string gSupplyNo
		{
			get
			{
				return this._SupplyNo;
			}
			set
			{
				this._SupplyNo = value;
			}
		}
		private string _IsCaiGou = null;
		public string gIsCaiGou
		{
			get
			{
				return this._IsCaiGou;
			}
			set
			{
				this._IsCaiGou = value;
			}
		}
		/// <summary>
		/// Doubles each single quote so the value stays inside its quoted literal, e.g. O'Neil
		/// becomes O''Neil. Null returns null, and concatenating null between two quotes yields '',
		/// so a null property is stored as an empty string.
		/// </summary>
		private static string SqlValue(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
		/// <summary>
		/// Round-trips the text through decimal with the invariant culture, so the SQL always gets
		/// a '.' decimal point: " 2.50 " becomes 2.50. NumberStyles.Float accepts a sign,
		/// surrounding spaces and an exponent but no thousands separators, so "1,000" throws.
		/// </summary>
		private static string SqlNumber(string value)
		{
			return decimal.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
		}
		/// <summary>
		/// Inserts one row built from seven properties and returns whatever TDBManager.ExeSQL
		/// returns. Any exception propagates to the caller.
		/// </summary>
		public int Add()
		{
			System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
			strSQL.Append("insert into 张");
			strSQL.Append(" (");
			strSQL.Append("GoodCode,");
			strSQL.Append("GoodAttachGoodCode,");
			strSQL.Append("GoodAttachGoodNum,");
			strSQL.Append("GoodAttachIsOK,");
			strSQL.Append("ProjectCode, ");
			strSQL.Append("IsCaiGou,");
			strSQL.Append("SupplyNo");
			strSQL.Append(")");
			strSQL.Append(" Values ");
			strSQL.Append("('" + SqlValue(this.gGoodCode) + "'");
			strSQL.Append(",'" + SqlValue(this.gGoodAttachGoodCode) + "'");
			// The quantity is the only value written unquoted, which is why it goes through
			// SqlNumber rather than SqlValue.
			strSQL.Append("," + SqlNumber(this.gGoodAttachGoodNum));
			strSQL.Append(",'" + SqlValue(this.gGoodAttachIsOK) + "'");
			strSQL.Append(",'" + SqlValue(this.ProjectCode) + "'");
			strSQL.Append(",'" + SqlValue(this.gIsCaiGou) + "'");
			strSQL.Append("," + "'" + SqlValue(this.gSupplyNo) + "'");
			strSQL.Append(")");
			try
			{
				return TDBManager.ExeSQL(strSQL.ToString());
			}
			catch (System.Exception E)
			{
				throw (E);
			}
		}
		/// <summary>
		/// Keyed by GoodCode alone, so every attached row of that main good is marked, across all
		/// projects.
		/// </summary>
		public int UpdateCompleteMark()
		{
			System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
			strSQL.Append("update 张");
			strSQL.Append(" set GoodAttachIsOK='已完整'");
			strSQL.Append(" where GoodCode='" + SqlValue(this.gGoodCode) + "'");
			try
			{
				return TDBManager.ExeSQL(strSQL.ToString());
			}
			catch (System.Exception E)
			{
				throw (E);
			}
		}
		/// <summary>
		/// Uses the narrowest key here: main good, attached good and project together.
		/// </summary>
		public int UpdateSupplyInfo()
		{
			System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
			strSQL.Append("update 张");
			strSQL.Append(" set IsCaiGou='" + SqlValue(this.gIsCaiGou) + "'");
			strSQL.Append(",SupplyNo='" + SqlValue(this.gSupplyNo) + "'");
			strSQL.Append(" where GoodCode='" + SqlValue(this.gGoodCode) + "'");
			strSQL.Append(" and GoodAttachGoodCode='" + SqlValue(this.gGoodAttachGoodCode) + "'" + " and ProjectCode='" + SqlValue(this.ProjectCode) + "'");
			try
			{
				return TDBManager.ExeSQL(strSQL.ToString());
			}
			catch (System.Exception E)
			{
				throw (E);
			}
		}
		/// <summary>
		/// Has no GoodCode condition, so it changes the purchase flag and supply number of every
		/// main good that uses this attached code within the project.
		/// </summary>
		public int UpdateSupplyNo()
		{
			System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
			strSQL.Append("update 张");
			strSQL.Append(" set IsCaiGou='" + SqlValue(this.gIsCaiGou) + "'");
			strSQL.Append(",SupplyNo='" + SqlValue(this.gSupplyNo) + "'");
			strSQL.Append(" where GoodAttachGoodCode='" + SqlValue(this.gGoodAttachGoodCode) + "'" + " and ProjectCode='" + SqlValue(this.ProjectCode) + "'");
			try
			{
				return TDBManager.ExeSQL(strSQL.ToString());
			}
			catch (System.Exception E)
			{
				throw (E);
			}
		}
		/// <summary>
		/// Keyed by main and attached code but not ProjectCode, so the same pair is updated in
		/// every project that holds it.
		/// </summary>
		public int Update()
		{
			System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
			strSQL.Append("update 张");
			strSQL.Append(" set GoodAttachGoodNum=" + SqlNumber(this.gGoodAttachGoodNum) + "");
			strSQL.Append(",IsCaiGou='" + SqlValue(this.gIsCaiGou) + "'");
			strSQL.Append(",SupplyNo='" + SqlValue(this.gSupplyNo) + "'");
			strSQL.Append(" where GoodCode='" + SqlValue(this.gGoodCode) + "'");
			strSQL.Append(" and GoodAttachGoodCode='" + SqlValue(this.gGoodAttachGoodCode) + "'");
			try
			{
				return TDBManager.ExeSQL(strSQL.ToString());
			}
			catch (System.Exception E)
			{
				throw (E);
			}
		}
		/// <summary>
		/// Renames one attached code under one main good, leaving quantity and other columns
		/// untouched.
		/// </summary>
		public static int UpdateAttachGoodCodeByMainGoodCodeAndNewAttachGoodCode(string MainGoodCode, string AttachGoodCode, string NewAttachGoodCode)
		{
			System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
			strSQL.Append("update 张");
			strSQL.Append(" set GoodAttachGoodCode='" + SqlValue(NewAttachGoodCode) + "'");
			strSQL.Append(" where GoodCode='" + SqlValue(MainGoodCode) + "'");
			strSQL.Append(" and GoodAttachGoodCode='" + SqlValue(AttachGoodCode) + "'");
			try
			{
				return TDBManager.ExeSQL(strSQL.ToString());
			}
			catch (System.Exception E)
			{
				throw (E);
			}
		}
		/// <summary>
		/// The decimal is formatted with the invariant culture, so 1.5 is written as 1.5 even when
		/// the current culture uses a comma.
		/// </summary>
		public static int UpdateAttachGoodCodeAndGoodNumByMainGoodCodeAndNewAttachGoodCode(string MainGoodCode, string AttachGoodCode, string NewAttachGoodCode, decimal NewGoodAttachGoodNum)
		{
			System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
			strSQL.Append("update 张");
			strSQL.Append(" set GoodAttachGoodNum=" + NewGoodAttachGoodNum.ToString(CultureInfo.InvariantCulture) + "");
			strSQL.Append(",GoodAttachGoodCode='" + SqlValue(NewAttachGoodCode) + "'");
			strSQL.Append(" where GoodCode='" + SqlValue(MainGoodCode) + "'");
			strSQL.Append(" and GoodAttachGoodCode='" + SqlValue(AttachGoodCode) + "'");
			try
			{
				return TDBManager.ExeSQL(strSQL.ToString());
			}
			catch (System.Exception E)
			{
				throw (E);
			}
		}
		/// <summary>
		/// Changes only the quantity of the main/attached pair, in all projects.
		/// </summary>
		public static int UpdateAttachGoodNumByMainGoodCodeAndAttachGoodCode(string MainGoodCode, string AttachGoodCode, decimal NewGoodAttachGoodNum)
		{
			System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
			strSQL.Append("update 张");
			strSQL.Append(" set GoodAttachGoodNum=" + NewGoodAttachGoodNum.ToString(CultureInfo.InvariantCulture) + "");
			strSQL.Append(" where GoodCode='" + SqlValue(MainGoodCode) + "'");
			strSQL.Append(" and GoodAttachGoodCode='" + SqlValue(AttachGoodCode) + "'");
			try
			{
				return TDBManager.ExeSQL(strSQL.ToString());
			}
			catch (System.Exception E)
			{
				throw (E);
			}
		}
		/// <summary>
		/// Deletes the main/attached pair across all projects.
		/// </summary>
		public int Delete()
		{
			System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
			strSQL.Append("delete from 张");
			strSQL.Append(" where GoodCode='" + SqlValue(this.gGoodCode) + "' and GoodAttachGoodCode='" + SqlValue(this.gGoodAttachGoodCode) + "'");
			try
			{
				return TDBManager.ExeSQL(strSQL.ToString());
			}
			catch (System.Exception E)
			{
				throw (E);
			}
		}
		public int DeleteByMainGoodcode()
		{
			System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
			strSQL.Append("delete from 张");
			// Removes every attached row of the main good regardless of project or completion
			// flag.
			strSQL.Append(" where GoodCode='" + SqlValue(this.gGoodCode) + "'");
			try
			{
				return TDBManager.ExeSQL(strSQL.ToString());
			}
			catch (System.Exception E)
			{
				throw (E);
			}
		}
		public int DeleteNotOKByMainGoodcode()
		{
			System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
			strSQL.Append("delete from 张");
			// Only rows whose flag is exactly one space match; rows holding '' or null are kept.
			strSQL.Append(" where GoodCode='" + SqlValue(this.gGoodCode) + "' and GoodAttachIsOK=' '");
			try
			{
				return TDBManager.ExeSQL(strSQL.ToString());
			}
			catch (System.Exception E)
			{
				throw (E);
			}
		}
		public int DeletebyAttachGoodCode()
		{
			System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
			strSQL.Append("delete from 张");
			// Matches the attached code under any main good and any project.
			strSQL.Append(" where GoodAttachGoodCode='" + SqlValue(this.gGoodAttachGoodCode) + "'");
			try
			{
				return TDBManager.ExeSQL(strSQL.ToString());
			}
			catch (System.Exception E)
			{
				throw (E);
			}
		}
		/// <summary>
		/// Removes all rows of one project; a null ProjectCode becomes '' and matches only empty
		/// project codes.
		/// </summary>
		public static int DeleteOneProjectData(string ProjectCode)
		{
			System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
			strSQL.Append("delete from 张");
			strSQL.Append(" where ProjectCode='" + SqlValue(ProjectCode) + "'");
			try
			{
				return TDBManager.ExeSQL(strSQL.ToString());
			}
			catch (System.Exception E)
			{
				throw (E);
			}
		}
		/// <summary>
		/// Empties the table, then runs VACUUM to compact the database. The returned value comes
		/// from the VACUUM call, so the delete's result is discarded.
		/// </summary>
		public static int DeleteAllAndRebuildID()
		{
			System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
			strSQL.Append("delete from 张");
			try
			{
				TDBManager.ExeSQL(strSQL.ToString());
				return TDBManager.ExeSQL("VACUUM");
			}
			catch (System.Exception E)
			{
				throw (E);
			}
		}
		/// <summary>
		/// Runs VACUUM only when the table is empty, so a table that still holds rows is left as
		/// is.
		/// </summary>
		public static void RebuildID()
		{
			try
			{
				System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
				strSQL.Append("select count(*) from 张");
				// Reads the first cell of the first row, which for count(*) is the row count as
				// text.
				int count = int.Parse(TDBManager.GetDataTable(strSQL.ToString()).Rows[0][0].ToString());
				if (count <= 0)
				{
					TDBManager.ExeSQL("VACUUM");
				}
			}
			catch (System.Exception E)
			{
				throw (E);
			}
		}
	}
}
