/*
 * Builds SQL text against the T_BaseStockInfo, T_BaseDiaoBoHD and T_BaseDiaoBo tables, runs it
 * through TDBManager.GetDataTable, and returns the resulting DataTable, a mapped TBaseDiaoBo, or a
 * decimal total. Every caller-supplied value passes through SqlText before it is concatenated into
 * a quoted literal. The methods keep no state between calls, so they can run in any order. The
 * quantity totals add a sum over rows where the base appears as BaseNo to a sum where it appears
 * as BaseNoTarget. Each method catches any exception and throws it again to its caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Models
{
	public class TBaseDiaoBoManage
	{
		/// <summary>
		/// Doubles every single quote so the value stays inside its quoted SQL literal, e.g. a'b
		/// becomes a''b. Null comes back as null, and C# string concatenation then inserts nothing
		/// between the quotes.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		public DataTable GetOneCodeAllGoodKunCunNum(string Code, string BaseNo)
		{
			try
			{
				string sqlstr = "Select * From T_BaseStockInfo Where Code='";
				sqlstr = sqlstr + SqlText(Code) + "' And BaseNo='" + SqlText(BaseNo) + "'";
				return TDBManager.GetDataTable(sqlstr);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public DataTable GetOneCodeAllGoodKunCunNumTarget(string Code, string BaseNoTarget)
		{
			try
			{
				string sqlstr = "Select * From T_BaseStockInfo Where Code='";
				// Runs the same query as the method above: the second argument is matched against
				// the BaseNo column, not against BaseNoTarget.
				sqlstr = sqlstr + SqlText(Code) + "' And BaseNo='" + SqlText(BaseNoTarget) + "'";
				return TDBManager.GetDataTable(sqlstr);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public DataTable GetOneBaseDiaoBoOutGoodsData(string BaseNo, string EndDate)
		{
			try
			{
				// Totals GoodNum for each GoodCode and GoodName pair over rows whose source base
				// is BaseNo. The EndDate bound is inclusive and is compared as text against dDate.
				return TDBManager.GetDataTable("Select GoodCode,GoodName,Sum(GoodNum) From T_BaseDiaoBo Where BaseNo='" + SqlText(BaseNo) + "' And dDate<='" + SqlText(EndDate) + "' Group By GoodCode,GoodName");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public DataTable GetOneBaseDiaoBoInGoodsData(string BaseNo, string EndDate)
		{
			try
			{
				// Mirrors the query above, but matches the base against BaseNoTarget, so it totals
				// rows where the base is the destination.
				return TDBManager.GetDataTable("Select GoodCode,GoodName,Sum(GoodNum) From T_BaseDiaoBo Where BaseNoTarget='" + SqlText(BaseNo) + "' And dDate<='" + SqlText(EndDate) + "' Group By GoodCode,GoodName");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public DataTable GetOneBaseDiaoBoOutGoodsTypes(string BaseNo, string EndDate)
		{
			try
			{
				// Same source-side filter as the goods query, but the totals are grouped by
				// GoodType only.
				return TDBManager.GetDataTable("Select GoodType,Sum(GoodNum) From T_BaseDiaoBo Where BaseNo='" + SqlText(BaseNo) + "' And dDate<='" + SqlText(EndDate) + "' Group By GoodType");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public DataTable GetOneBaseDiaoBoInGoodsTypes(string BaseNo, string EndDate)
		{
			try
			{
				return TDBManager.GetDataTable("Select GoodType,Sum(GoodNum) From T_BaseDiaoBo Where BaseNoTarget='" + SqlText(BaseNo) + "' And dDate<='" + SqlText(EndDate) + "' Group By GoodType");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public DataTable GetDiaoBoSelectedDataForDGV(string Code, bool isOK)
		{
			try
			{
				string sqlstr = "Select * From T_BaseDiaoBoHD";
				// True selects headers where either flag is 1. False selects only headers where
				// both flags are 0.
				if (isOK)
				{
					sqlstr += " Where (isOK=1 Or isAudit=1) And Code Like";
				}
				else
				{
					sqlstr += " Where isOK=0 And isAudit=0 And Code Like";
				}
				// The code is wrapped in % on both sides, so it matches anywhere in Code. An empty
				// or null code matches every header that passes the flag filter.
				sqlstr = sqlstr + "'%" + SqlText(Code) + "%'";
				return TDBManager.GetDataTable(sqlstr);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public DataTable GetDiaoBoDetailDataForDGV(string Code, bool isOk)
		{
			try
			{
				// Uses the same substring match and flag filter as the header query, here on
				// detail rows, with the newest dDate first.
				string sqlstr = "Select * From T_BaseDiaoBo Where Code Like '%" + SqlText(Code) + "%'";
				if (isOk)
				{
					sqlstr += " And (isOK=1 Or isAudit=1)";
				}
				else
				{
					sqlstr += " And isOK=0 And isAudit=0";
				}
				sqlstr += " Order By dDate Desc";
				return TDBManager.GetDataTable(sqlstr);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public DataTable GetDiaoBoData(string code)
		{
			try
			{
				string sqlstr = "Select * From T_BaseDiaoBo Where Code='" + SqlText(code) + "'";
				return TDBManager.GetDataTable(sqlstr);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public static TBaseDiaoBo GetDiaoBoData(string Code, string GoodCode, string BaseNo)
		{
			try
			{
				string sqlstr = "Select * From T_BaseDiaoBo Where Code='" + SqlText(Code) + "' And GoodCode='" + SqlText(GoodCode) + "' And BaseNo='" + SqlText(BaseNo) + "'";
				DataTable dt = TDBManager.GetDataTable(sqlstr);
				// Only the first matching row is used. When nothing matches, the method returns
				// null rather than throwing.
				if (dt.Rows.Count > 0)
				{
					TBaseDiaoBo model = new TBaseDiaoBo();
					// Code and BaseNo are copied from the arguments, not read from the row. The
					// remaining fields are read by column position, so they depend on the table's
					// column order.
					model.Code = Code;
					model.BaseNo = BaseNo;
					model.dDate = dt.Rows[0][0].ToString();
					model.GoodCode = dt.Rows[0][1].ToString();
					model.GoodHuoHao = dt.Rows[0][2].ToString();
					model.GoodName = dt.Rows[0][3].ToString();
					model.GoodType = TUtil.reSpecialFlagConvert(dt.Rows[0][4].ToString());
					model.GoodGuiGe = TUtil.reSpecialFlagConvert(dt.Rows[0][5].ToString());
					model.GoodColor = TUtil.reSpecialFlagConvert(dt.Rows[0][6].ToString());
					model.GoodDanWei = dt.Rows[0][7].ToString();
					// decimal.Parse throws on an empty or non-numeric cell, and that exception
					// reaches the caller through the catch below.
					model.GoodNumTarget = decimal.Parse(dt.Rows[0][8].ToString());
					// GoodNum is the negation of column 8. A value of 5 there gives GoodNumTarget
					// 5 and GoodNum -5.
					model.GoodNum = decimal.Zero - model.GoodNumTarget;
					model.Price = decimal.Parse(dt.Rows[0][9].ToString());
					model.ZongJinE = decimal.Parse(dt.Rows[0][10].ToString());
					// Column 11 is skipped; the mapping jumps from index 10 to 12.
					model.BaseName = dt.Rows[0][12].ToString();
					model.BaseNoTarget = dt.Rows[0][13].ToString();
					model.BaseNameTarget = dt.Rows[0][14].ToString();
					model.GoodStorageNum = dt.Rows[0][15].ToString();
					model.ProjectCode = dt.Rows[0][16].ToString();
					return model;
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public DataTable GetDiaoBoDetailDataForDGV(string GoodCode, string DateFrom, string DateTo)
		{
			try
			{
				DataTable dt = TDBManager.GetDataTable("Select dDate ,Code,BaseName,BaseNameTarget,0 as status,GoodNum,GoodStorageNum  From T_BaseDiaoBo Where GoodCode='" + SqlText(GoodCode) + "' And IsOk=1 And dDate>='" + SqlText(DateFrom) + "' And dDate<='" + SqlText(DateTo) + "'");
				// The added column lands at index 7, after the seven selected columns.
				dt.Columns.Add("自定义列");
				for (int i = 0; i < dt.Rows.Count; i++)
				{
					// Index 4 is the status column, selected as the literal 0, so the label
					// overwrites that column.
					dt.Rows[i][4] = "出库";
				}
				DataTable dt2 = TDBManager.GetDataTable("Select dDate ,Code,BaseName,BaseNameTarget,0 as status,GoodNum,GoodStorageNum  From T_BaseDiaoBo Where GoodCode='" + SqlText(GoodCode) + "' And IsOk=1 And dDate>='" + SqlText(DateFrom) + "' And dDate<='" + SqlText(DateTo) + "'");
				// The second table has the same seven columns plus the added one, so its rows fit
				// the first table's schema.
				dt2.Columns.Add("自定义列");
				for (int i2 = 0; i2 < dt2.Rows.Count; i2++)
				{
					dt2.Rows[i2][4] = "入库";
				}
				foreach (DataRow dr in dt2.Rows)
				{
					// ImportRow copies the row's values into dt. The combined result lists the
					// first query's rows, then the second query's rows.
					dt.ImportRow(dr);
				}
				return dt;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public DataTable GetDiaoBoDataForDGV(string DateFrom, string DateTo, string ProjectCode)
		{
			try
			{
				// The date bounds are inclusive and compared as text. ProjectCode must match
				// exactly.
				return TDBManager.GetDataTable("Select * From T_BaseDiaoBo Where dDate>='" + SqlText(DateFrom) + "' And dDate<='" + SqlText(DateTo) + "' And ProjectCode='" + SqlText(ProjectCode) + "' Order By dDate Desc");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public DataTable GetDiaoBoDataForDGV(string DateFrom, string DateTo, string GoodName, string ProjectCode)
		{
			try
			{
				return TDBManager.GetDataTable("Select * From T_BaseDiaoBo Where dDate>='" + SqlText(DateFrom) + "' And dDate<='" + SqlText(DateTo) + "' And GoodName Like '%" + SqlText(GoodName) + "%' And ProjectCode='" + SqlText(ProjectCode) + "' Order By dDate Desc");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public DataTable GetDiaoBoDataByHuoHaoForDGV(string DateFrom, string DateTo, string GoodHuoHao, string ProjectCode)
		{
			try
			{
				return TDBManager.GetDataTable("Select * From T_BaseDiaoBo Where dDate>='" + SqlText(DateFrom) + "' And dDate<='" + SqlText(DateTo) + "' And GoodHuoHao Like '%" + SqlText(GoodHuoHao) + "%' And ProjectCode='" + SqlText(ProjectCode) + "' Order By dDate Desc");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public decimal GetDiaoboDataNum(string BaseNo, string GoodCode)
		{
			try
			{
				// SUM over no rows yields NULL, whose string form is empty, so the check below
				// leaves the total at zero.
				DataTable dt = TDBManager.GetDataTable("Select Sum(GoodNum) From T_BaseDiaoBo Where BaseNo='" + SqlText(BaseNo) + "' And GoodCode='" + SqlText(GoodCode) + "'");
				decimal num = decimal.Zero;
				if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
				{
					num = decimal.Parse(dt.Rows[0][0].ToString());
				}
				// Adds the destination-side total for the same base and good. For example, 4 from
				// source rows plus 6 from destination rows returns 10.
				decimal num2 = GetDiaoboTargetDataNum(BaseNo, GoodCode);
				num += num2;
				return num;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		private decimal GetDiaoboTargetDataNum(string BaseNo, string GoodCode)
		{
			try
			{
				// Same NULL handling as the caller, but matching BaseNoTarget, so this sums rows
				// where the base is the destination.
				DataTable dt = TDBManager.GetDataTable("Select Sum(GoodNum) From T_BaseDiaoBo Where BaseNoTarget='" + SqlText(BaseNo) + "' And GoodCode='" + SqlText(GoodCode) + "'");
				decimal ret = decimal.Zero;
				if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
				{
					ret = decimal.Parse(dt.Rows[0][0].ToString());
				}
				return ret;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public decimal GetDiaoboDataNum(string BaseNo, string GoodCode, string DateFrom, string DateTo)
		{
			try
			{
				// Same as the undated total, restricted to inclusive dDate bounds from DateFrom to
				// DateTo.
				DataTable dt = TDBManager.GetDataTable("Select Sum(GoodNum) From T_BaseDiaoBo Where dDate>='" + SqlText(DateFrom) + "' And dDate<='" + SqlText(DateTo) + "' And BaseNo='" + SqlText(BaseNo) + "' And GoodCode='" + SqlText(GoodCode) + "'");
				decimal num = decimal.Zero;
				if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
				{
					num = decimal.Parse(dt.Rows[0][0].ToString());
				}
				// The same date range is passed on, so both sides of the total cover the same
				// period.
				decimal num2 = GetDiaoboTargetDataNum(BaseNo, GoodCode, DateFrom, DateTo);
				num += num2;
				return num;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		private decimal GetDiaoboTargetDataNum(string BaseNo, string GoodCode, string DateFrom, string DateTo)
		{
			try
			{
				DataTable dt = TDBManager.GetDataTable("Select Sum(GoodNum) From T_BaseDiaoBo Where dDate>='" + SqlText(DateFrom) + "' And dDate<='" + SqlText(DateTo) + "' And BaseNoTarget='" + SqlText(BaseNo) + "' And GoodCode='" + SqlText(GoodCode) + "'");
				decimal ret = decimal.Zero;
				if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
				{
					ret = decimal.Parse(dt.Rows[0][0].ToString());
				}
				return ret;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
