/*
 * Runs read-only queries that return DataTables of good codes from table 小5, or of barcode IDs
 * from table 小B, for rows whose number columns ending in NoFP are still empty or match FP
 * patterns. All values are quote-escaped by SqlValue and concatenated into the SQL, then passed to
 * TDBManager.GetDataTable. The overloads differ in which NoFP column they test, whether the FP
 * patterns count, and whether a supplier or customer number narrows the result. CanDataTranslate
 * reports whether a given YearMonth still has rows in which every NoFP column is empty.
 */
using System;
using System.Data;
using com.PelraVo.Common;

namespace JXC.Models
{
	public class TKuanDataSumManage
	{
		/// <summary>
		/// Same quote-doubling as elsewhere: null yields null, which concatenates as an empty
		/// literal.
		/// </summary>
		private static string SqlValue(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
		/// <summary>
		/// The switch chooses which NoFP column to test; an enum value with no case leaves
		/// sqlSelect as "".
		/// </summary>
		public DataTable GetKuanDataSum(TKuanDataType dataType, string ProjectCode)
		{
			string sqlSelect = "";
			try
			{
				switch (dataType)
				{
				case TKuanDataType.DiaoBoOut:
					// AND binds tighter than OR, so a row matches when DiaoBoOutNoFP is '', or
					// when it matches a pattern and DiaoBoInNoFP is ''. Project and ClassID
					// filters apply to both branches. With no ESCAPE clause, each _ in the
					// patterns matches any single character.
					sqlSelect = @"select distinct GoodCode from 小5 where (DiaoBoOutNoFP='' or (DiaoBoOutNoFP like '&_蓝&_FP%' or (DiaoBoOutNoFP like '&_红&_FP%')) and DiaoBoInNoFP='') and ProjectCode='" + SqlValue(ProjectCode) + "' and ClassID not in ('自定义产品','租赁') group by GoodCode";
					break;
				case TKuanDataType.DiaoBoIn:
					sqlSelect = @"select distinct GoodCode from 小5 where (DiaoBoInNoFP='' or (DiaoBoInNoFP like '&_蓝&_FP%' or (DiaoBoInNoFP like '&_红&_FP%')) and DiaoBoInNoFP='') and ProjectCode='" + SqlValue(ProjectCode) + "' and ClassID not in ('自定义产品','租赁') group by GoodCode";
					break;
				case TKuanDataType.PanDian:
					// PanDian and SunYi exclude only '自定义产品'; the other cases also exclude '租赁'.
					sqlSelect = @"select distinct GoodCode from 小5 where (PandianOutNoFP='' or (PandianOutNoFP like '&_蓝&_FP%' or (PandianOutNoFP like '&_红&_FP%')) and PandianOutNoFP='') and ProjectCode='" + SqlValue(ProjectCode) + "' and ClassID not in ('自定义产品') group by GoodCode";
					break;
				case TKuanDataType.SunYi:
					sqlSelect = @"select distinct GoodCode from 小5 where (SunYiNoFP='' or (SunYiNoFP like '&_蓝&_FP%' or (SunYiNoFP like '&_红&_FP%')) and SunYiNoFP='') and ProjectCode='" + SqlValue(ProjectCode) + "' and ClassID not in ('自定义产品') group by GoodCode";
					break;
				case TKuanDataType.ShengChan:
					sqlSelect = @"select distinct GoodCode from 小5 where (ShengChanNoFP='' or (ShengChanNoFP like '&_蓝&_FP%' or (ShengChanNoFP like '&_红&_FP%')) and ShengChanNoFP='') and ProjectCode='" + SqlValue(ProjectCode) + "' and ClassID not in ('自定义产品','租赁') group by GoodCode";
					break;
				case TKuanDataType.LingYong:
					sqlSelect = @"select distinct GoodCode from 小5 where (LingYongNoFP='' or (LingYongNoFP like '&_蓝&_FP%' or (LingYongNoFP like '&_红&_FP%')) and LingYongNoFP='') and ProjectCode='" + SqlValue(ProjectCode) + "' and ClassID not in ('自定义产品','租赁') group by GoodCode";
					break;
				}
				return TDBManager.GetDataTable(sqlSelect);
			}
			catch (System.Exception E)
			{
				throw (E);
			}
		}
		/// <summary>
		/// isCaigou picks CaiGouNoFP or ChuKuNoFP. The inner OR is fully closed, so a row qualifies
		/// when the column is '' or matches either pattern, and class '虚拟件' is excluded instead of
		/// '租赁'.
		/// </summary>
		public DataTable GetKuanDataSum(bool isCaigou, string ProjectCode)
		{
			string sqlSelect = "";
			try
			{
				if (isCaigou)
				{
					sqlSelect = @"select GoodCode from 小5 where (CaiGouNoFP='' or (CaiGouNoFP like '&_蓝&_FP%' or (CaiGouNoFP like '&_红&_FP%'))) and ProjectCode='" + SqlValue(ProjectCode) + "' and ClassID not in ('自定义产品','虚拟件') group by GoodCode";
				}
				else
				{
					sqlSelect = @"select GoodCode from 小5 where (ChuKuNoFP='' or (ChuKuNoFP like '&_蓝&_FP%' or (ChuKuNoFP like '&_红&_FP%'))) and ProjectCode='" + SqlValue(ProjectCode) + "' and ClassID not in ('自定义产品','虚拟件') group by GoodCode";
				}
				return TDBManager.GetDataTable(sqlSelect);
			}
			catch (System.Exception E)
			{
				throw (E);
			}
		}
		/// <summary>
		/// Accepts only an empty number column, narrowed by SupplyNo when isCaigou is true and by
		/// CustomNo otherwise.
		/// </summary>
		public DataTable GetKuanDataSum(bool isCaigou, string sNo, string ProjectCode)
		{
			string sqlSelect = "";
			try
			{
				if (isCaigou)
				{
					sqlSelect = @"select GoodCode from 小5 where (CaiGouNoFP='')" + " and SupplyNo='" + SqlValue(sNo) + "' and ProjectCode='" + SqlValue(ProjectCode) + "' and ClassID not in ('自定义产品','虚拟件') group by GoodCode";
				}
				else
				{
					sqlSelect = @"select GoodCode from 小5 where (ChuKuNoFP='')" + " and CustomNo='" + SqlValue(sNo) + "' and ProjectCode='" + SqlValue(ProjectCode) + "' and ClassID not in ('自定义产品','虚拟件') group by GoodCode";
				}
				return TDBManager.GetDataTable(sqlSelect);
			}
			catch (System.Exception E)
			{
				throw (E);
			}
		}
		/// <summary>
		/// Queries 小B rather than 小5 and has no project filter: it returns barcodes of '调拨入库' rows
		/// with an empty NewFPNo whose purchase or outbound FP number equals sNo.
		/// </summary>
		public DataTable GetKuanDataSumFP(bool isCaigou, string sNo)
		{
			string sqlSelect = "";
			try
			{
				if (isCaigou)
				{
					sqlSelect = @"select BarCodeID from 小B where BusTypeOutType in ('调拨入库') and NewFPNo='' and CaiGouNewFPNo='" + SqlValue(sNo) + "'";
				}
				else
				{
					sqlSelect = @"select BarCodeID from 小B where BusTypeOutType in ('调拨入库') and NewFPNo='' and ChuKuNewFPNo='" + SqlValue(sNo) + "'";
				}
				return TDBManager.GetDataTable(sqlSelect);
			}
			catch (System.Exception E)
			{
				throw (E);
			}
		}
		/// <summary>
		/// Returns false and sets EndDate to the matching YearMonth when at least one qualifying
		/// row exists; otherwise it returns true with EndDate set to "".
		/// </summary>
		public bool CanDataTranslate(string DataTranslateDate, out string EndDate, string ProjectCode)
		{
			// IS compares like = here but also matches when both sides are null. Because the
			// filter fixes one YearMonth, the descending order has at most one distinct value to
			// sort.
			string sqlSelect = @"select distinct YearMonth from 小5 where YearMonth is '" + SqlValue(DataTranslateDate) + "'" + " and ProjectCode='" + SqlValue(ProjectCode) + "'" + " and ChuKuNoFP='' and CaiGouNoFP='' and DiaoBoOutNoFP='' and DiaoBoInNoFP='' and PandianOutNoFP='' and SunYiNoFP='' and ShengChanNoFP='' and LingYongNoFP='' and DataStatus='非作废'" + @" order by YearMonth desc";
			try
			{
				DataTable table = TDBManager.GetDataTable(sqlSelect);
				if (table.Rows.Count > 0)
				{
					EndDate = table.Rows[0][0].ToString();
					return false;
				}
				else
				{
					EndDate = "";
					return true;
				}
			}
			catch (System.Exception E)
			{
				throw (E);
			}
		}
	}
}
