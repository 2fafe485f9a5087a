/*
 * Reads goods rows linked to RukuCode, GoodCode, BaseNo, supplier, department-table and project
 * codes, and returns them as DataTables, decimals or TRukuGood objects. Most methods build one
 * query string by joining fixed fragments from amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB
 * with caller arguments passed through SqlText, then hand it to TDBManager.GetDataTable. The class
 * keeps no fields, so calls may come in any order. The two GetAllGoodsDataForDGV overloads do
 * more: one merges two result sets, the other turns codes into names using tables from
 * TBumenManage and TSupplyManage. Every public method catches any exception and throws it again,
 * so database and parse failures reach the caller.
 */
using System;
using System.Data;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Models
{
	public class TRukuGoodsManage
	{
		/// <summary>
		/// Doubles each single quote before a value is joined into query text, so "a'b" becomes
		/// "a''b", the form a SQL string literal uses for one quote character. A null value stays
		/// null, and C# concatenation treats null as an empty string, so a null argument adds
		/// nothing to the query.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Returns true when the query yields at least one row, and false for an empty result.
		/// GoodCode is joined into the text before RukuCode, which is the reverse of the parameter
		/// order.
		/// </summary>
		public bool Exists(string RukuCode, string GoodCode)
		{
			try
			{
				if (TDBManager.GetDataTable(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(457812) + SqlText(GoodCode) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(252950) + SqlText(RukuCode) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(285566)).Rows.Count > 0)
				{
					return true;
				}
				return false;
			}
			catch (Exception ex)
			{
				// The exception is thrown again, so no false result is returned on a database
				// error.
				throw ex;
			}
		}

		/// <summary>
		/// Starts from a fixed head and appends one extra fragment only when isDisp is true, then
		/// adds the RukuCode filter and tail. With isDisp false, the head is followed directly by
		/// the filter.
		/// </summary>
		public DataTable GetRukuGoodsDataByRukuCodeForDGV(string RukuCode, bool isDisp)
		{
			try
			{
				string str = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(457914);
				if (isDisp)
				{
					str += amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(253698);
				}
				return TDBManager.GetDataTable(str + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(253750) + SqlText(RukuCode) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(237234));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Follows the shape of GetRukuGoodsDataByRukuCodeForDGV with a different head, but both
		/// branches add a fragment. The true branch adds the same fragment as that method; the
		/// false branch adds a different one. The query therefore always has a middle part.
		/// </summary>
		public DataTable GetRukuGoodsDataByRukuCodeForDGVNoPrice(string RukuCode, bool isDisp)
		{
			try
			{
				string str = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(458752);
				if (isDisp)
				{
					str += amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(253698);
				}
				else
				{
					str += amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(300088);
				}
				return TDBManager.GetDataTable(str + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(253750) + SqlText(RukuCode) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(237234));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Same one-branch shape as GetRukuGoodsDataByRukuCodeForDGV, with its own head, optional
		/// fragment and filter fragment. Only the closing fragment is shared with that method.
		/// </summary>
		public DataTable GetSRukuGoodsDataByRukuCodeForDGV(string RukuCode, bool isDisp)
		{
			try
			{
				string str = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(459462);
				if (isDisp)
				{
					str += amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(298608);
				}
				return TDBManager.GetDataTable(str + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(298652) + SqlText(RukuCode) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(237234));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Same two-branch shape as GetRukuGoodsDataByRukuCodeForDGVNoPrice. The true branch and
		/// the filter use the fragments of GetSRukuGoodsDataByRukuCodeForDGV.
		/// </summary>
		public DataTable GetSRukuGoodsDataByRukuCodeForDGVNoPrice(string RukuCode, bool isDisp)
		{
			try
			{
				string str = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(460274);
				if (isDisp)
				{
					str += amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(298608);
				}
				else
				{
					str += amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(299384);
				}
				return TDBManager.GetDataTable(str + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(298652) + SqlText(RukuCode) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(237234));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Builds its query like GetRukuGoodsDataByRukuCodeForDGV except for the head fragment,
		/// with isOK in the role of isDisp.
		/// </summary>
		public DataTable GetRukuGoodsDataByRukuCodeForDGV_Old(string RukuCode, bool isOK)
		{
			try
			{
				string str = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(460986);
				if (isOK)
				{
					str += amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(253698);
				}
				return TDBManager.GetDataTable(str + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(253750) + SqlText(RukuCode) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(237234));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Maps only the first result row, by column ordinal, so the query's column order must
		/// match these indexes: rgCode is column 21, GoodStorageNum 16, ProjectCode 17. Returns
		/// null when no row comes back. Numeric fields go through Decimal.Parse on their string
		/// form, so an empty or DBNull cell (ToString gives an empty string) throws
		/// FormatException. GoodType, GoodGuiGe, GoodColor and rgGoodMemo pass through
		/// TUtil.reSpecialFlagConvert.
		/// </summary>
		public static TRukuGood GetRukuGoodByID(string ID, string BaseNo)
		{
			try
			{
				string str = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(461828);
				str = str + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(462722) + SqlText(ID) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(254804) + SqlText(BaseNo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(254842);
				DataTable dataTable = TDBManager.GetDataTable(str);
				if (dataTable.Rows.Count > 0)
				{
					return new TRukuGood
					{
						rgCode = dataTable.Rows[0][21].ToString(),
						rgGoodCode = dataTable.Rows[0][0].ToString(),
						GoodHuoHao = dataTable.Rows[0][1].ToString(),
						GoodName = dataTable.Rows[0][2].ToString(),
						GoodType = TUtil.reSpecialFlagConvert(dataTable.Rows[0][3].ToString()),
						GoodGuiGe = TUtil.reSpecialFlagConvert(dataTable.Rows[0][4].ToString()),
						GoodColor = TUtil.reSpecialFlagConvert(dataTable.Rows[0][5].ToString()),
						GoodDanWei = dataTable.Rows[0][6].ToString(),
						rgGoodNum = Decimal.Parse(dataTable.Rows[0][7].ToString()),
						rgGoodBuyPrice = Decimal.Parse(dataTable.Rows[0][8].ToString()),
						rgGoodZongJia = Decimal.Parse(dataTable.Rows[0][9].ToString()),
						rgGoodMemo = TUtil.reSpecialFlagConvert(dataTable.Rows[0][10].ToString()),
						rgGoodDate = dataTable.Rows[0][11].ToString(),
						rgGoodWeight = Decimal.Parse(dataTable.Rows[0][12].ToString()),
						GoodWeightDanWei = dataTable.Rows[0][13].ToString(),
						rgGoodSize = Decimal.Parse(dataTable.Rows[0][14].ToString()),
						GoodSizeDanWei = dataTable.Rows[0][15].ToString(),
						GoodStorageNum = dataTable.Rows[0][16].ToString(),
						ProjectCode = dataTable.Rows[0][17].ToString(),
						Rate = Decimal.Parse(dataTable.Rows[0][18].ToString()),
						BatchNo = dataTable.Rows[0][19].ToString(),
						rgGuid = dataTable.Rows[0][20].ToString()
					};
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Same mapping as the two-argument overload, but over a different query with a shifted
		/// layout: rgCode is column 20, ProjectCode 16, Rate 17, BatchNo 18, rgGuid 19 and
		/// GoodStorageNum 21. Changing either query means changing only its own index list.
		/// </summary>
		public static TRukuGood GetRukuGoodByID(string ID)
		{
			try
			{
				DataTable dataTable = TDBManager.GetDataTable(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(462796) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(463664) + SqlText(ID) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(128064));
				if (dataTable.Rows.Count > 0)
				{
					return new TRukuGood
					{
						rgCode = dataTable.Rows[0][20].ToString(),
						rgGoodCode = dataTable.Rows[0][0].ToString(),
						GoodHuoHao = dataTable.Rows[0][1].ToString(),
						GoodName = dataTable.Rows[0][2].ToString(),
						GoodType = TUtil.reSpecialFlagConvert(dataTable.Rows[0][3].ToString()),
						GoodGuiGe = TUtil.reSpecialFlagConvert(dataTable.Rows[0][4].ToString()),
						GoodColor = TUtil.reSpecialFlagConvert(dataTable.Rows[0][5].ToString()),
						GoodDanWei = dataTable.Rows[0][6].ToString(),
						rgGoodNum = Decimal.Parse(dataTable.Rows[0][7].ToString()),
						rgGoodBuyPrice = Decimal.Parse(dataTable.Rows[0][8].ToString()),
						rgGoodZongJia = Decimal.Parse(dataTable.Rows[0][9].ToString()),
						rgGoodMemo = TUtil.reSpecialFlagConvert(dataTable.Rows[0][10].ToString()),
						rgGoodDate = dataTable.Rows[0][11].ToString(),
						rgGoodWeight = Decimal.Parse(dataTable.Rows[0][12].ToString()),
						GoodWeightDanWei = dataTable.Rows[0][13].ToString(),
						rgGoodSize = Decimal.Parse(dataTable.Rows[0][14].ToString()),
						GoodSizeDanWei = dataTable.Rows[0][15].ToString(),
						ProjectCode = dataTable.Rows[0][16].ToString(),
						Rate = Decimal.Parse(dataTable.Rows[0][17].ToString()),
						BatchNo = dataTable.Rows[0][18].ToString(),
						rgGuid = dataTable.Rows[0][19].ToString(),
						GoodStorageNum = dataTable.Rows[0][21].ToString()
					};
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Returns the raw rows for one Code within one BaseNo. The head is held in str and then
		/// joined with the filter fragments in a single call.
		/// </summary>
		public DataTable GetOneCodeAllGoodKunCunNum(string Code, string BaseNo)
		{
			try
			{
				string str = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(463738);
				return TDBManager.GetDataTable(str + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(294854) + SqlText(Code) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(335920) + SqlText(BaseNo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(336108));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Runs two queries over the same GoodCode and date range and returns a single table: the
		/// rows of the first query followed by the rows of the second.
		/// </summary>
		public DataTable GetAllGoodsDataForDGV(string GoodCode, string DateFrom, string DateTo)
		{
			try
			{
				DataTable dataTable = TDBManager.GetDataTable(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(464224) + SqlText(GoodCode) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(296052) + SqlText(DateFrom) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(255734) + SqlText(DateTo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(336482));
				// Appends one extra column to the first result. The loop writes to ordinal 4,
				// which is that new column when the query itself returns four columns.
				dataTable.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(150258));
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					// Every row of the first result gets the same marker text. The marker is the
					// fragment the five-argument overload uses as its third column name, so the
					// two sources can still be told apart after merging.
					dataTable.Rows[i][4] = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(295754);
				}
				DataTable dataTable2 = TDBManager.GetDataTable(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(464546) + SqlText(GoodCode) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(295358) + SqlText(DateFrom) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(255734) + SqlText(DateTo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(295406));
				dataTable2.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(150258));
				for (int j = 0; j < dataTable2.Rows.Count; j++)
				{
					// Rows of the second result get a different marker, the fragment the
					// five-argument overload uses as its fourth column name.
					dataTable2.Rows[j][4] = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(295766);
				}
				// Copies each row of the second result after the first result's own rows. Only the
				// first table is returned.
				foreach (DataRow dataRow in dataTable2.Rows)
				{
					dataTable.ImportRow(dataRow);
				}
				return dataTable;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Returns a six-column string table that it builds itself, rather than the query result,
		/// resolving each row's code into a name along the way.
		/// </summary>
		public DataTable GetAllGoodsDataForDGV(string GoodCode, string DateFrom, string DateTo, string BaseNo, string ProjectCode)
		{
			try
			{
				DataTable dataTable = new DataTable();
				dataTable.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75640), typeof(string));
				dataTable.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(154186), typeof(string));
				dataTable.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(295754), typeof(string));
				dataTable.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(295766), typeof(string));
				dataTable.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(295778), typeof(string));
				dataTable.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(295790), typeof(string));
				DataTable dataTable2 = TDBManager.GetDataTable(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(464854) + SqlText(GoodCode) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(296052) + SqlText(DateFrom) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(255734) + SqlText(DateTo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(296098) + SqlText(BaseNo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(296270));
				// The lookup tables are loaded only when the query returned rows. An empty result
				// therefore costs one query and returns the empty six-column table.
				int count = dataTable2.Rows.Count;
				if (count > 0)
				{
					TBumenManage tBumenManage = new TBumenManage();
					DataTable allBumenDataForDGV = tBumenManage.GetAllBumenDataForDGV(ProjectCode);
					TSupplyManage tSupplyManage = new TSupplyManage();
					DataTable supplierDataForSelectForDGV = tSupplyManage.GetSupplierDataForSelectForDGV(ProjectCode);
					for (int i = 0; i < count; i++)
					{
						// Column 3 of each result row selects the lookup and column 1 holds the
						// code to resolve. Columns 0 and 2 are copied as text.
						string text = dataTable2.Rows[i][3].ToString();
						string text2 = dataTable2.Rows[i][1].ToString();
						// Rows whose column 3 equals TConst.IsCaigou are resolved against the
						// TSupplyManage table. Every other value goes to the TBumenManage table.
						if (text == TConst.IsCaigou)
						{
							// Scans for the first supplier row whose column 0 equals the code, and
							// takes that row's column 1 in place of the code. If no row matches,
							// the raw code is kept. Cost grows as result rows times supplier rows.
							for (int j = 0; j < supplierDataForSelectForDGV.Rows.Count; j++)
							{
								if (supplierDataForSelectForDGV.Rows[j][0].ToString() == text2)
								{
									text2 = supplierDataForSelectForDGV.Rows[j][1].ToString();
									break;
								}
							}
							// Column 2 goes into the third output column and the fourth stays
							// empty. For example, query row (A, S01, 5, IsCaigou) with supplier
							// row (S01, Supplier One) yields (A, Supplier One, 5, "", "", "").
							dataTable.Rows.Add(new object[]
							{
								dataTable2.Rows[i][0].ToString(),
								text2,
								dataTable2.Rows[i][2].ToString(),
								"",
								"",
								""
							});
						}
						else
						{
							// Same first-match scan, this time over the rows returned by
							// TBumenManage.GetAllBumenDataForDGV.
							for (int k = 0; k < allBumenDataForDGV.Rows.Count; k++)
							{
								if (allBumenDataForDGV.Rows[k][0].ToString() == text2)
								{
									text2 = allBumenDataForDGV.Rows[k][1].ToString();
									break;
								}
							}
							// Here column 2 goes into the fourth output column and the third stays
							// empty, so each row fills exactly one of those two. The last two
							// columns are always empty.
							dataTable.Rows.Add(new object[]
							{
								dataTable2.Rows[i][0].ToString(),
								text2,
								"",
								dataTable2.Rows[i][2].ToString(),
								"",
								""
							});
						}
					}
				}
				return dataTable;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public DataTable GetRukuGoodNumbyRukuCode(string RukuCode)
		{
			try
			{
				return TDBManager.GetDataTable(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(465084) + SqlText(RukuCode) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(85118));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// BaseNo is joined in before RukuCode. The closing fragment is the same one
		/// GetRukuGoodNumbyRukuCode uses.
		/// </summary>
		public DataTable GetRukuGoodNumbyRukuCodeForCreateXiaoShou(string RukuCode, string BaseNo)
		{
			try
			{
				return TDBManager.GetDataTable(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(465282) + SqlText(BaseNo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(296984) + SqlText(RukuCode) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(85118));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public decimal GetRukuGoodsDataZongJinEByRukuCode(string RukuCode)
		{
			// Sums column 0 over all returned rows. With no rows the result stays 0.
			decimal result = 0m;
			try
			{
				DataTable dataTable = TDBManager.GetDataTable(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(465794) + SqlText(RukuCode) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(85118));
				int count = dataTable.Rows.Count;
				if (count > 0)
				{
					for (int i = 0; i < count; i++)
					{
						// Empty cells, including DBNull, which ToString turns into an empty
						// string, are skipped rather than parsed. For example, cells 10.5, empty
						// and 4 sum to 14.5. Any other non-numeric text makes Decimal.Parse throw.
						if (dataTable.Rows[i][0].ToString() != "")
						{
							result += Decimal.Parse(dataTable.Rows[i][0].ToString());
						}
					}
				}
				return result;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// DateFrom and DateTo are inserted exactly as passed, with no date formatting here, so
		/// they must already be in the form the query text expects.
		/// </summary>
		public DataTable GetOneSupplyAllRukuGoodsTypes(string SupplyNo, string DateFrom, string DateTo)
		{
			try
			{
				return TDBManager.GetDataTable(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(465972) + SqlText(DateFrom) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(255734) + SqlText(DateTo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(301672) + SqlText(SupplyNo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(301806));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public DataTable GetOneSupplyAllRukuGoodsDataForDGV(string SupplyNo, string DateFrom, string DateTo)
		{
			try
			{
				return TDBManager.GetDataTable(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(466134) + SqlText(DateFrom) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(255734) + SqlText(DateTo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(301672) + SqlText(SupplyNo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(255958));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Shares every separator and its closing fragment with GetOneSupplyAllRukuGoodsDataForDGV.
		/// Only the head fragment differs.
		/// </summary>
		public DataTable GetOneSupplyAllRukuGoodsDataForDGV_Old(string SupplyNo, string DateFrom, string DateTo)
		{
			try
			{
				return TDBManager.GetDataTable(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(467116) + SqlText(DateFrom) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(255734) + SqlText(DateTo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(301672) + SqlText(SupplyNo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(255958));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Adds a GoodCode filter ahead of the date range. The date, SupplyNo and closing fragments
		/// are the same as in the three-argument overload.
		/// </summary>
		public DataTable GetOneSupplyAllRukuGoodsDataForDGV(string GoodCode, string SupplyNo, string DateFrom, string DateTo)
		{
			try
			{
				return TDBManager.GetDataTable(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(468090) + SqlText(GoodCode) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(295358) + SqlText(DateFrom) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(255734) + SqlText(DateTo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(301672) + SqlText(SupplyNo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(255958));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Takes a single EndDate in place of a range. The SupplyNo and BaseNo filters follow it,
		/// ending with the closing fragment of GetOneSupplyAllRukuGoodsTypes.
		/// </summary>
		public DataTable GetOneBaseOneSupplyAllRukuGoodsTypes(string SupplyNo, string BaseNo, string EndDate)
		{
			try
			{
				return TDBManager.GetDataTable(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(469064) + SqlText(EndDate) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(301672) + SqlText(SupplyNo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(305070) + SqlText(BaseNo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(301806));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Same argument order and fragments as GetOneBaseOneSupplyAllRukuGoodsTypes except for the
		/// head.
		/// </summary>
		public DataTable GetOneBaseOneSupplyAllRukuGoodsDataForDGV(string SupplyNo, string BaseNo, string EndDate)
		{
			try
			{
				return TDBManager.GetDataTable(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(469226) + SqlText(EndDate) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(301672) + SqlText(SupplyNo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(305070) + SqlText(BaseNo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(301806));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Filters only by date range and ProjectCode.
		/// </summary>
		public DataTable GetDefineProjectCodeAllRukuGoodsDataForDGV(string DateFrom, string DateTo, string ProjectCode)
		{
			try
			{
				return TDBManager.GetDataTable(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(469476) + SqlText(DateFrom) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(255734) + SqlText(DateTo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(306500) + SqlText(ProjectCode) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(193722));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public DataTable GetAllRukuGoodsDataForDGV(string GoodCode, string DateFrom, string DateTo)
		{
			try
			{
				return TDBManager.GetDataTable(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(470578) + SqlText(GoodCode) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(295358) + SqlText(DateFrom) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(255734) + SqlText(DateTo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(307944));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Returns the matching rows. GetOneRukuGoodAllGoodNum below uses the same BaseNo, GoodCode
		/// and date fragments with a different head and tail, and reduces the result to one
		/// decimal.
		/// </summary>
		public DataTable GetOneRukuGoodsAllGoodNum(string GoodCode, string BaseNo, string DateFrom, string DateTo)
		{
			try
			{
				return TDBManager.GetDataTable(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(471680) + SqlText(BaseNo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(308586) + SqlText(GoodCode) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(295358) + SqlText(DateFrom) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(255734) + SqlText(DateTo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(308634));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Reads only cell [0][0]: an empty or DBNull cell gives 0, anything else is parsed. The
		/// query must return at least one row, because Rows[0] on an empty table throws
		/// IndexOutOfRangeException, which is thrown on to the caller.
		/// </summary>
		public decimal GetOneRukuGoodAllGoodNum(string GoodCode, string BaseNo, string DateFrom, string DateTo)
		{
			try
			{
				DataTable dataTable = TDBManager.GetDataTable(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(471942) + SqlText(BaseNo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(308586) + SqlText(GoodCode) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(295358) + SqlText(DateFrom) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(255734) + SqlText(DateTo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(308986));
				decimal result = 0m;
				if (!string.IsNullOrEmpty(dataTable.Rows[0][0].ToString()))
				{
					result = Decimal.Parse(dataTable.Rows[0][0].ToString());
				}
				return result;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Same single-cell read without a date range. Its tail is the closing fragment shared with
		/// GetRukuGoodNumbyRukuCode.
		/// </summary>
		public decimal GetOneRukuGoodAllGoodNum(string GoodCode, string BaseNo)
		{
			try
			{
				DataTable dataTable = TDBManager.GetDataTable(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(472132) + SqlText(BaseNo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(308586) + SqlText(GoodCode) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(85118));
				decimal result = 0m;
				if (!string.IsNullOrEmpty(dataTable.Rows[0][0].ToString()))
				{
					result = Decimal.Parse(dataTable.Rows[0][0].ToString());
				}
				return result;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Builds the text of GetOneSupplyAllRukuGoodsTypes with BumenNo where that method takes
		/// SupplyNo, plus a BaseNo filter before the shared tail.
		/// </summary>
		public DataTable GetOneBumenOneBaseAllRukuGoodsTypes(string BumenNo, string BaseNo, string DateFrom, string DateTo)
		{
			try
			{
				return TDBManager.GetDataTable(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(465972) + SqlText(DateFrom) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(255734) + SqlText(DateTo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(301672) + SqlText(BumenNo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(305070) + SqlText(BaseNo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(301806));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Produces exactly the same query text as GetOneBaseOneSupplyAllRukuGoodsTypes for the
		/// same arguments, with BumenNo where that method takes SupplyNo.
		/// </summary>
		public DataTable GetOneBumenOneBaseAllRukuGoodsTypes(string BumenNo, string BaseNo, string EndDate)
		{
			try
			{
				return TDBManager.GetDataTable(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(469064) + SqlText(EndDate) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(301672) + SqlText(BumenNo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(305070) + SqlText(BaseNo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(301806));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public DataTable GetOneBumenOneBaseAllRukuGoodsDataForDGV(string BumenNo, string BaseNo, string DateFrom, string DateTo)
		{
			try
			{
				return TDBManager.GetDataTable(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(472412) + SqlText(DateFrom) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(255734) + SqlText(DateTo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(301672) + SqlText(BumenNo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(305070) + SqlText(BaseNo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(310320));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Differs from the four-argument GetOneBumenOneBaseAllRukuGoodsDataForDGV only in its head
		/// fragment.
		/// </summary>
		public DataTable GetOneBumenOneBaseAllRukuGoodsDataForDGV_Old(string BumenNo, string BaseNo, string DateFrom, string DateTo)
		{
			try
			{
				return TDBManager.GetDataTable(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(473328) + SqlText(DateFrom) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(255734) + SqlText(DateTo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(301672) + SqlText(BumenNo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(305070) + SqlText(BaseNo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(310320));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Adds a GoodCode filter before the same date, BumenNo and BaseNo fragments and tail that
		/// the four-argument overload uses.
		/// </summary>
		public DataTable GetOneBumenOneBaseAllRukuGoodsDataForDGV(string GoodCode, string BumenNo, string BaseNo, string DateFrom, string DateTo)
		{
			try
			{
				return TDBManager.GetDataTable(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(474240) + SqlText(GoodCode) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(296052) + SqlText(DateFrom) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(255734) + SqlText(DateTo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(301672) + SqlText(BumenNo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(305070) + SqlText(BaseNo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(310320));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// EndDate variant. Its closing fragment is used by no other method in this class.
		/// </summary>
		public DataTable GetOneBumenOneBaseAllRukuGoodsDataForDGV(string BumenNo, string BaseNo, string EndDate)
		{
			try
			{
				return TDBManager.GetDataTable(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(475152) + SqlText(EndDate) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(301672) + SqlText(BumenNo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(305070) + SqlText(BaseNo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(313196));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Same argument layout as GetDefineProjectCodeAllRukuGoodsDataForDGV, but it shares only
		/// the date separator with that method.
		/// </summary>
		public DataTable GetDefineProjectCodeAllSRukuGoodsDataForDGV(string DateFrom, string DateTo, string ProjectCode)
		{
			try
			{
				return TDBManager.GetDataTable(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(476014) + SqlText(DateFrom) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(255734) + SqlText(DateTo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(314368) + SqlText(ProjectCode) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(195054));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Same argument order as GetAllRukuGoodsDataForDGV, with its own head and tail. The
		/// GoodCode separator matches the first query of the three-argument GetAllGoodsDataForDGV.
		/// </summary>
		public DataTable GetAllSRukuGoodsDataForDGV(string GoodCode, string DateFrom, string DateTo)
		{
			try
			{
				return TDBManager.GetDataTable(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(477046) + SqlText(GoodCode) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(296052) + SqlText(DateFrom) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(255734) + SqlText(DateTo) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(315740));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
