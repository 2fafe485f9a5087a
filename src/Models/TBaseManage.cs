/*
 * Reads and checks the records in T_BaseManage. It generates the next record code, tests whether a
 * code exists or is still referenced before deletion, loads rows for grids and the edit form, and
 * detects duplicate names within a project. Every query goes through TDBManager.GetDataTable. Most
 * queries are built by concatenating strings escaped with SqlText, while GetOneBaseData binds a
 * parameter instead. The only state is the two code-format fields, which CreateCode uses.
 */
using com.PelraVo.Common;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace JXC.Models
{
	public class TBaseManage
	{
		/// <summary>
		/// Prefix of generated codes. CreateCode reads the digits back from position 2, so a prefix
		/// of a different length would shift that read.
		/// </summary>
		public string strBianMaqian = "SF";

		/// <summary>
		/// Serves as the digits of the very first code and sets the padding width (ten) for every
		/// later code.
		/// </summary>
		public string strBianMaStart = "0000000000";

		/// <summary>
		/// Doubles each single quote, so O'Neil becomes O''Neil inside a quoted SQL literal. A null
		/// value stays null, and concatenating it adds nothing to the query.
		/// </summary>
		private static string SqlText(string value)
		{
			return value?.Replace("'", "''");
		}

		public string CreateCode()
		{
			try
			{
				// Only Type=0 rows count toward the maximum. max compares codes as strings, which
				// gives numeric order only while all codes share the same prefix and width.
				DataTable dt = TDBManager.GetDataTable("select max(Code) from T_BaseManage where Type=0");
				int count = dt.Rows.Count;
				string UnitNo = "";
				// max() gives one row holding NULL when no code is stored yet; that counts as none.
				if (count > 0 && dt.Rows[0][0] != DBNull.Value)
				{
					UnitNo = dt.Rows[0][0].ToString();
					// Takes the ten characters that follow the two-character prefix. A stored code
					// shorter than twelve characters throws here, and the catch block rethrows the
					// exception.
					UnitNo = UnitNo.Substring(2, 10);
					long result;
					if (!long.TryParse(UnitNo, out result))
					{
						result = 0L;
					}
					// The next number keeps the ten-digit width, so 41 becomes "SF0000000042". If the
					// digits do not parse, numbering restarts and gives "SF0000000001".
					result++;
					UnitNo = strBianMaqian + result.ToString().PadLeft(strBianMaStart.Length, '0');
				}
				else
				{
					// With no stored code, this yields "SF0000000000" as the first code.
					UnitNo = strBianMaqian + strBianMaStart;
				}
				return UnitNo;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public bool Exists(string BaseNo)
		{
			try
			{
				// Matches the code across every Type, unlike CreateCode, which looks only at
				// Type=0.
				DataTable dt = TDBManager.GetDataTable("select * from T_BaseManage where Code='" + SqlText(BaseNo) + "'");
				if (dt.Rows.Count > 0)
				{
					return true;
				}
				return false;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public bool CanDelete(string BaseNo)
		{
			try
			{
				// Checks each referencing table in turn and returns false at the first matching
				// row; it returns true only when no table mentions the code. The composite table
				// is checked on both BaseNo and CompositeNo, so a record used either as a part or
				// as a composite counts as referenced.
				DataTable dt = TDBManager.GetDataTable("select * from T_BaseManage_Composite where BaseNo='" + SqlText(BaseNo) + "'");
				if (dt.Rows.Count > 0)
				{
					return false;
				}
				dt = TDBManager.GetDataTable("select * from T_BaseManage_Composite where CompositeNo='" + SqlText(BaseNo) + "'");
				if (dt.Rows.Count > 0)
				{
					return false;
				}
				dt = TDBManager.GetDataTable("select * from T_JC where BaseNo='" + SqlText(BaseNo) + "'");
				if (dt.Rows.Count > 0)
				{
					return false;
				}
				dt = TDBManager.GetDataTable("select * from T_JCExpress where BaseNo='" + SqlText(BaseNo) + "'");
				if (dt.Rows.Count > 0)
				{
					return false;
				}
				dt = TDBManager.GetDataTable("select * from T_JCExtend where BaseNo='" + SqlText(BaseNo) + "'");
				if (dt.Rows.Count > 0)
				{
					return false;
				}
				dt = TDBManager.GetDataTable("select * from T_JCTest where BaseNo='" + SqlText(BaseNo) + "'");
				if (dt.Rows.Count > 0)
				{
					return false;
				}
				dt = TDBManager.GetDataTable("select * from T_JCTestExpress where BaseNo='" + SqlText(BaseNo) + "'");
				if (dt.Rows.Count > 0)
				{
					return false;
				}
				dt = TDBManager.GetDataTable("select * from T_JCTestExtend where BaseNo='" + SqlText(BaseNo) + "'");
				if (dt.Rows.Count > 0)
				{
					return false;
				}
				dt = TDBManager.GetDataTable("select * from T_JCTestExtendExpress where BaseNo='" + SqlText(BaseNo) + "'");
				if (dt.Rows.Count > 0)
				{
					return false;
				}
				dt = TDBManager.GetDataTable("select * from T_LSProduct where BaseNo='" + SqlText(BaseNo) + "'");
				if (dt.Rows.Count > 0)
				{
					return false;
				}
				dt = TDBManager.GetDataTable("select * from T_LSProductExpress where BaseNo='" + SqlText(BaseNo) + "'");
				if (dt.Rows.Count > 0)
				{
					return false;
				}
				dt = TDBManager.GetDataTable("select * from T_LSProductExtend where BaseNo='" + SqlText(BaseNo) + "'");
				if (dt.Rows.Count > 0)
				{
					return false;
				}
				dt = TDBManager.GetDataTable("select * from T_LSProductExtendExpress where BaseNo='" + SqlText(BaseNo) + "'");
				if (dt.Rows.Count > 0)
				{
					return false;
				}
				dt = TDBManager.GetDataTable("select * from T_LSProductTest where BaseNo='" + SqlText(BaseNo) + "'");
				if (dt.Rows.Count > 0)
				{
					return false;
				}
				dt = TDBManager.GetDataTable("select * from T_LSProductTestExpress where BaseNo='" + SqlText(BaseNo) + "'");
				if (dt.Rows.Count > 0)
				{
					return false;
				}
				dt = TDBManager.GetDataTable("select * from T_LSProductTestExtend where BaseNo='" + SqlText(BaseNo) + "'");
				if (dt.Rows.Count > 0)
				{
					return false;
				}
				dt = TDBManager.GetDataTable("select * from T_LSProductTestExtendExpress where BaseNo='" + SqlText(BaseNo) + "'");
				if (dt.Rows.Count > 0)
				{
					return false;
				}
				dt = TDBManager.GetDataTable("select * from T_PriceStock where BaseNo='" + SqlText(BaseNo) + "'");
				if (dt.Rows.Count > 0)
				{
					return false;
				}
				dt = TDBManager.GetDataTable("select * from T_LSProductExtendPriceDetailsTest where BaseNo='" + SqlText(BaseNo) + "'");
				if (dt.Rows.Count > 0)
				{
					return false;
				}
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// One unit's row for frmBase's edit: 0 code, 1 name, 2 contact, 3 phone, 4 address, 5 memo.
		/// </summary>
		public DataTable GetOneBaseData(string BaseNo)
		{
			// Passes the code as a bound parameter, so SqlText is not needed here.
			return TDBManager.GetDataTable("select Code,Name,ContactName,Phone,Address,Memo from T_BaseManage where Code=@no",
				new string[] { "@no" }, new object[] { BaseNo }, new DbType[] { DbType.String });
		}

		public DataTable GetBaseDataForDGV(string ProjectCode)
		{
			try
			{
				// Aliases the columns to display captions for the grid and returns type 0 rows of
				// one project, sorted by code.
				return TDBManager.GetDataTable("select Code as '编码',Name as '名称',Description as '简拼' from T_BaseManage where ProjectCode='" + SqlText(ProjectCode) + "' and type=0 Order by Code");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public DataTable GetBaseDataForDGV(string BaseName, string ProjectCode)
		{
			try
			{
				// Matches the name anywhere in its text. SqlText only doubles quotes, so % or _
				// typed in BaseName still act as LIKE wildcards.
				return TDBManager.GetDataTable("select Code as '编码',Name as '名称',Description as '简拼' from T_BaseManage where Name like '%" + SqlText(BaseName) + "%' and ProjectCode='" + SqlText(ProjectCode) + "' and type=0 Order by Code");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public bool HasBaseName(string BaseName, string ProjectCode)
		{
			try
			{
				// Lowercases both the argument and the stored Name, so the comparison ignores case
				// and covers every Type. A null BaseName throws at ToLower.
				if (TDBManager.GetDataTable("select * from T_BaseManage where lower(Name)='" + SqlText(BaseName.ToLower()) + "' and ProjectCode='" + SqlText(ProjectCode) + "'").Rows.Count > 0)
				{
					return true;
				}
				return false;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
