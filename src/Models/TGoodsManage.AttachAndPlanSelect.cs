/*
 * Builds SELECT queries over the TGoodsManage table and returns the matching rows as DataTables.
 * Each method works the same way: it passes every argument through EscapeSqlText, wraps it in
 * single quotes inside a LIKE predicate, runs the text through TDBManager.GetDataTable, and
 * returns all columns sorted by GoodCode ascending. The methods share no state and can be called
 * in any order. Each region sets a base filter: a BaseNo match, a fixed GoodOutOrIn value, or
 * membership in GoodAttach. Most overloads add one more column match to that base filter.
 * Exceptions are caught and rethrown, so a failed query reaches the caller as an exception rather
 * than as a returned table.
 */
using System;
using System.Data;

namespace JXC.Models
{
	/// <summary>
	/// GoodsManage:基础物料类
	/// </summary>
	public partial class TGoodsManage
	{

		#region Method 领用出库


		/// <summary>
		/// 读取物品对象为[07:物料编号所属基础物料编码]的基础物料信息集合
		/// </summary>
		/// <param name="BaseNo">基础物料编号</param>
		/// <param name="SuoShuBaseNo">所属基础物料编号</param>
		public DataTable GetGoodsDataBySuoShuBaseNoForLingyongForSelectForDGV(string BaseNo, string SuoShuBaseNo)
		{
			// Both values go inside single quotes after EscapeSqlText, and the method adds no % or
			// _ of its own. A partial match therefore depends on the wildcard the caller passes
			// in. A plain value such as A01 matches only rows whose column is exactly A01.
			try
			{
				// The query text is identical to GetGoodsDataBySuoShuBaseNoForWTForSelectForDGV,
				// so both methods return the same rows for the same arguments.
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE BaseNo LIKE '" + EscapeSqlText(BaseNo) + "' and SuoShuBaseNo LIKE '" + EscapeSqlText(SuoShuBaseNo) + "' ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				// Rethrows whatever GetDataTable or EscapeSqlText raised, so failure reaches the
				// caller as an exception and never as a return value.
				throw ex;
			}			
		}

		/// <summary>
		/// 读取物品对象为[03:物料编码]的基础物料信息集合
		/// </summary>
		/// <param name="BaseNo">基础物料编号</param>
		/// <param name="Code">物料编码</param>
		public DataTable GetGoodsDataByCodeForLingyongForSelectForDGV(string BaseNo, string Code)
		{
			try
			{
				// Uppercases with the current culture before matching, so an input of ab% is
				// handed to EscapeSqlText as AB%. A null Code throws NullReferenceException here,
				// and the catch below rethrows it.
				Code = Code.ToUpper();
				// Both predicates must hold, so a row needs the given BaseNo and the uppercased
				// Code at the same time.
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE BaseNo LIKE '" + EscapeSqlText(BaseNo) + "' and Code LIKE '" + EscapeSqlText(Code) + "' ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}			
		}


		#endregion

		#region Method 外调


		//对SQL数据库做查询
		/// <summary>
		/// 读取物品对象为[10:基础物料编号]的基础物料信息集合
		/// </summary>
		/// <param name="BaseNo">基础物料编号</param>
		public DataTable GetGoodsDataForWTForSelectForDGV(string BaseNo)
		{
			// The broadest query in this region: only BaseNo is matched, so every row carrying
			// that BaseNo comes back, ordered by GoodCode.
			try
			{
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE BaseNo LIKE '" + EscapeSqlText(BaseNo) + "' ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}			
		}
		/// <summary>
		/// 读取物品对象为[08:物料名称]的基础物料信息集合
		/// </summary>
		/// <param name="BaseNo">基础物料编号</param>
		/// <param name="GoodName">物料名称</param>
		public DataTable GetGoodsDataForWTForSelectForDGV(string BaseNo, string GoodName)
		{
			// This overload adds a GoodName match to the one-argument version, so for the same
			// BaseNo it returns a subset of that method's rows.
			try
			{
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE BaseNo LIKE '" + EscapeSqlText(BaseNo) + "' and GoodName LIKE '" + EscapeSqlText(GoodName) + "' ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}			
		}
		/// <summary>
		/// 读取物品对象为[09:物料货号]的基础物料信息集合
		/// </summary>
		/// <param name="BaseNo">基础物料编号</param>
		/// <param name="GoodHuoHao">物料货号</param>
		public DataTable GetGoodsDataByHuoHaoForWTForSelectForDGV(string BaseNo, string GoodHuoHao)
		{
			try
			{
				// Same shape as the GoodName overload, but the second value is matched against the
				// GoodHuoHao column.
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE BaseNo LIKE '" + EscapeSqlText(BaseNo) + "' and GoodHuoHao LIKE '" + EscapeSqlText(GoodHuoHao) + "' ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}			
		}
		/// <summary>
		/// 读取物品对象为[06:物料条码]的基础物料信息集合
		/// </summary>
		/// <param name="BaseNo">基础物料编号</param>
		/// <param name="GoodTiaoMa">物料条码</param>
		public DataTable GetGoodsDataByTiaoMaForWTForSelectForDGV(string BaseNo, string GoodTiaoMa)
		{
			try
			{
				// The second value is matched against GoodTiaoMa; without a wildcard, only an
				// exact GoodTiaoMa value returns rows.
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE BaseNo LIKE '" + EscapeSqlText(BaseNo) + "' and GoodTiaoMa LIKE '" + EscapeSqlText(GoodTiaoMa) + "' ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}			
		}
		/// <summary>
		/// 读取物品对象为[11:基础物料编号所属分类]的基础物料信息集合
		/// </summary>
		/// <param name="BaseNo">基础物料编号</param>
		/// <param name="GoodFenLeiNo">基础物料编号所属分类</param>
		public DataTable GetGoodsDataByFenLeiForWTForSelectForDGV(string BaseNo, string GoodFenLeiNo)
		{
			try
			{
				// The argument is compared with the GoodFenLeiNo column, so it must hold values as
				// stored in that column.
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE BaseNo LIKE '" + EscapeSqlText(BaseNo) + "' and GoodFenLeiNo LIKE '" + EscapeSqlText(GoodFenLeiNo) + "' ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}			
		}
		/// <summary>
		/// 读取物品对象为[07:物料编号所属基础物料编码]的基础物料信息集合
		/// </summary>
		/// <param name="BaseNo">基础物料编号</param>
		/// <param name="SuoShuBaseNo">所属基础物料编号</param>
		public DataTable GetGoodsDataBySuoShuBaseNoForWTForSelectForDGV(string BaseNo, string SuoShuBaseNo)
		{
			try
			{
				// Identical query to the SuoShuBaseNo method in the region above; a change to one
				// does not carry over to the other.
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE BaseNo LIKE '" + EscapeSqlText(BaseNo) + "' and SuoShuBaseNo LIKE '" + EscapeSqlText(SuoShuBaseNo) + "' ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}			
		}

		/// <summary>
		/// 读取物品对象为[03:物料编码]的基础物料信息集合
		/// </summary>
		/// <param name="BaseNo">基础物料编号</param>
		/// <param name="Code">物料编码</param>
		public DataTable GetGoodsDataByCodeForWTForSelectForDGV(string BaseNo, string Code)
		{
			try
			{
				// Same uppercasing rule as the other Code searches: a lower-case input is raised
				// before EscapeSqlText sees it, and a null input throws.
				Code = Code.ToUpper();
				// Identical query text to GetGoodsDataByCodeForLingyongForSelectForDGV.
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE BaseNo LIKE '" + EscapeSqlText(BaseNo) + "' and Code LIKE '" + EscapeSqlText(Code) + "' ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}			
		}


		#endregion

		#region Method GoodAttach


		/// <summary>
		/// 根据项目编号查询基础材料管理中有关联物料的物料
		/// </summary>
		public DataTable GetGoodsDataForGoodAttachDGV(string MainGoodCode, string ProjectCode)
		{
			try
			{
				// Returns goods not yet linked to this MainGoodCode within this ProjectCode. The
				// subquery collects the BaseGoodCodeID values of GoodAttach rows that match both
				// codes, and NOT IN removes those IDs. ProjectCode filters GoodAttach here, not
				// TGoodsManage, so goods of any project can appear. Example: if GoodAttach holds
				// (M1, P1, BaseGoodCodeID 5), calling with M1 and P1 omits ID 5, while calling
				// with M1 and P2 keeps it.
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE ID not in (SELECT GoodAttach.BaseGoodCodeID as ID FROM GoodAttach WHERE GoodAttach.MainGoodCode LIKE '" + EscapeSqlText(MainGoodCode) + "' and GoodAttach.ProjectCode LIKE '" + EscapeSqlText(ProjectCode) + "')" + " ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// 根据项目编号查询基础材料管理中有关联物料的物料
		/// </summary>
		public DataTable GetGoodsDataForGoodAttachDGV(string MainGoodCode, string AttachGoodName, string ProjectCode)
		{
			try
			{
				// Unlike the two-argument overload, the subquery here filters only on
				// MainGoodCode, so an attachment under any project excludes that ID. ProjectCode
				// is applied to TGoodsManage.ProjectCode instead. Example: with a GoodAttach row
				// (M1, P2, 5), calling with M1 and P1 still omits ID 5, and only P1 goods are
				// returned.
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE ID not in (SELECT GoodAttach.BaseGoodCodeID as ID FROM GoodAttach WHERE GoodAttach.MainGoodCode LIKE '" + EscapeSqlText(MainGoodCode) + "') and GoodName LIKE '" + EscapeSqlText(AttachGoodName) + "'" + " and ProjectCode LIKE '" + EscapeSqlText(ProjectCode) + "'" + " ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// 根据项目编号查询基础材料管理中有关联物料的物料
		/// </summary>
		public DataTable GetGoodsDataByHuoHaoForGoodAttachDGV(string MainGoodCode, string AttachGoodHuoHao, string ProjectCode)
		{
			try
			{
				// Same exclusion rule as the GoodName overload; the extra match is on GoodHuoHao.
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE ID not in (SELECT GoodAttach.BaseGoodCodeID as ID FROM GoodAttach WHERE GoodAttach.MainGoodCode LIKE '" + EscapeSqlText(MainGoodCode) + "') and GoodHuoHao LIKE '" + EscapeSqlText(AttachGoodHuoHao) + "'" + " and ProjectCode LIKE '" + EscapeSqlText(ProjectCode) + "'" + " ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// 根据项目编号查询基础材料管理中有关联物料的物料
		/// </summary>
		public DataTable GetGoodsDataByTiaoMaForGoodAttachDGV(string MainGoodCode, string AttachGoodTiaoMa, string ProjectCode)
		{
			try
			{
				// Same exclusion rule; the extra match is on GoodTiaoMa, and ProjectCode again
				// filters TGoodsManage rather than GoodAttach.
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE ID not in (SELECT GoodAttach.BaseGoodCodeID as ID FROM GoodAttach WHERE GoodAttach.MainGoodCode LIKE '" + EscapeSqlText(MainGoodCode) + "') and GoodTiaoMa LIKE '" + EscapeSqlText(AttachGoodTiaoMa) + "'" + " and ProjectCode LIKE '" + EscapeSqlText(ProjectCode) + "'" + " ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// 根据项目编号查询基础材料管理中有关联物料的物料
		/// </summary>
		public DataTable GetGoodsDataByFenLeiForGoodAttachDGV(string MainGoodCode, string AttachGoodFenLeiNo, string ProjectCode)
		{
			try
			{
				// AttachGoodFenLeiNo is compared with the GoodFenLeiNo column; the exclusion
				// subquery is unchanged.
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE ID not in (SELECT GoodAttach.BaseGoodCodeID as ID FROM GoodAttach WHERE GoodAttach.MainGoodCode LIKE '" + EscapeSqlText(MainGoodCode) + "') and GoodFenLeiNo LIKE '" + EscapeSqlText(AttachGoodFenLeiNo) + "'" + " and ProjectCode LIKE '" + EscapeSqlText(ProjectCode) + "'" + " ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// 根据项目编号查询基础材料管理中有关联物料的物料
		/// </summary>
		public DataTable GetGoodsDataByCodeForGoodAttachDGV(string MainGoodCode, string AttachCode, string ProjectCode)
		{
			try
			{
				// AttachCode is uppercased before matching, while MainGoodCode is used as given,
				// so a main code in the wrong case finds no GoodAttach rows to exclude.
				AttachCode = AttachCode.ToUpper();
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE ID not in (SELECT GoodAttach.BaseGoodCodeID as ID FROM GoodAttach WHERE GoodAttach.MainGoodCode LIKE '" + EscapeSqlText(MainGoodCode) + "') and Code LIKE '" + EscapeSqlText(AttachCode) + "'" + " and ProjectCode LIKE '" + EscapeSqlText(ProjectCode) + "'" + " ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// 根据项目编号查询基础材料管理中有关联物料的物料
		/// </summary>
		public DataTable GetGoodsDataHasGoodAttachDGV(string ProjectCode)
		{
			try
			{
				// Uses IN against every BaseGoodCodeID in GoodAttach, with no MainGoodCode or
				// project filter in the subquery, so a good linked under any main good qualifies.
				// ProjectCode then limits the TGoodsManage rows. A good linked several times still
				// appears once, because IN tests membership instead of joining.
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE ID in (SELECT GoodAttach.BaseGoodCodeID as ID FROM GoodAttach) and ProjectCode LIKE '" + EscapeSqlText(ProjectCode) + "' ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// 根据项目编号查询基础材料管理中有关联物料的物料
		/// </summary>
		public DataTable GetGoodsDataHasGoodAttachDGV(string GoodName, string ProjectCode)
		{
			try
			{
				// Adds a GoodName match to the has-attachment filter; both the name and the
				// project must match.
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE ID in (SELECT GoodAttach.BaseGoodCodeID as ID FROM GoodAttach) and GoodName LIKE '" + EscapeSqlText(GoodName) + "'" + " and ProjectCode LIKE '" + EscapeSqlText(ProjectCode) + "' ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// 根据项目编号查询基础材料管理中有关联物料的物料
		/// </summary>
		public DataTable GetGoodsDataByHuoHaoHasGoodAttachDGV(string GoodHuoHao, string ProjectCode)
		{
			try
			{
				// Same has-attachment filter, narrowed by GoodHuoHao.
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE ID in (SELECT GoodAttach.BaseGoodCodeID as ID FROM GoodAttach) and GoodHuoHao LIKE '" + EscapeSqlText(GoodHuoHao) + "'" + " and ProjectCode LIKE '" + EscapeSqlText(ProjectCode) + "' ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// 根据项目编号查询基础材料管理中有关联物料的物料
		/// </summary>
		public DataTable GetGoodsDataByTiaoMaHasGoodAttachDGV(string GoodTiaoMa, string ProjectCode)
		{
			try
			{
				// Same has-attachment filter, narrowed by GoodTiaoMa.
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE ID in (SELECT GoodAttach.BaseGoodCodeID as ID FROM GoodAttach) and GoodTiaoMa LIKE '" + EscapeSqlText(GoodTiaoMa) + "'" + " and ProjectCode LIKE '" + EscapeSqlText(ProjectCode) + "' ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// 根据项目编号查询基础材料管理中有关联物料的物料
		/// </summary>
		public DataTable GetGoodsDataByFenLeiHasGoodAttachDGV(string GoodFenLei, string ProjectCode)
		{
			try
			{
				// The parameter named GoodFenLei is compared with the GoodFenLeiNo column.
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE ID in (SELECT GoodAttach.BaseGoodCodeID as ID FROM GoodAttach) and GoodFenLeiNo LIKE '" + EscapeSqlText(GoodFenLei) + "'" + " and ProjectCode LIKE '" + EscapeSqlText(ProjectCode) + "' ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// 根据项目编号查询基础材料管理中有关联物料的物料
		/// </summary>
		public DataTable GetGoodsDataBySuoShuBaseNoHasGoodAttachDGV(string SuoShuBaseNo, string ProjectCode)
		{
			try
			{
				// Same has-attachment filter, narrowed by SuoShuBaseNo.
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE ID in (SELECT GoodAttach.BaseGoodCodeID as ID FROM GoodAttach) and SuoShuBaseNo LIKE '" + EscapeSqlText(SuoShuBaseNo) + "'" + " and ProjectCode LIKE '" + EscapeSqlText(ProjectCode) + "' ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// 根据项目编号查询基础材料管理中有关联物料的物料
		/// </summary>
		public DataTable GetGoodsDataByCodeHasGoodAttachDGV(string Code, string ProjectCode)
		{
			try
			{
				// Uppercases the code before matching; a null Code throws and is rethrown by the
				// catch below.
				Code = Code.ToUpper();
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE ID in (SELECT GoodAttach.BaseGoodCodeID as ID FROM GoodAttach) and Code LIKE '" + EscapeSqlText(Code) + "'" + " and ProjectCode LIKE '" + EscapeSqlText(ProjectCode) + "' ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}


		#endregion

		#region Method 物料入库


		#region 前期入库

		/// <summary>
		/// 读取物品对象为前期入库的物料信息集合
		/// </summary>
		public DataTable GetGoodsDataForPreRukuForSelectForDGV(string ProjectCode)
		{
			try
			{
				// Every query in this region fixes GoodOutOrIn=1, and the regions below use 2 and
				// 3. That constant, not the method name, decides which set of rows is returned.
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE GoodOutOrIn=1 and ProjectCode LIKE '" + EscapeSqlText(ProjectCode) + "'" + " ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}			
		}
		/// <summary>
		/// 读取物品对象为入库[08:物料名称]的基础物料信息集合
		/// </summary>
		public DataTable GetGoodsDataForPreRukuForSelectForDGV(string ProjectCode, string GoodName)
		{
			try
			{
				// Adds a GoodName match to the GoodOutOrIn=1 and ProjectCode filter.
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE GoodOutOrIn=1 and ProjectCode LIKE '" + EscapeSqlText(ProjectCode) + "'" + " and GoodName LIKE '" + EscapeSqlText(GoodName) + "'" + " ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}			
		}
		/// <summary>
		/// 读取物品对象为入库[09:物料货号]的基础物料信息集合
		/// </summary>
		public DataTable GetGoodsDataByHuoHaoForPreRukuForSelectForDGV(string ProjectCode, string GoodHuoHao)
		{
			try
			{
				// Adds a GoodHuoHao match to the same base filter.
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE GoodOutOrIn=1 and ProjectCode LIKE '" + EscapeSqlText(ProjectCode) + "'" + " and GoodHuoHao LIKE '" + EscapeSqlText(GoodHuoHao) + "'" + " ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}			
		}
		/// <summary>
		/// 读取物品对象为入库[06:物料条码]的基础物料信息集合
		/// </summary>
		public DataTable GetGoodsDataByTiaoMaForPreRukuForSelectForDGV(string ProjectCode, string GoodTiaoMa)
		{
			try
			{
				// Adds a GoodTiaoMa match to the same base filter.
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE GoodOutOrIn=1 and ProjectCode LIKE '" + EscapeSqlText(ProjectCode) + "'" + " and GoodTiaoMa LIKE '" + EscapeSqlText(GoodTiaoMa) + "'" + " ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}			
		}
		/// <summary>
		/// 读取物品对象为入库[11:基础物料编号所属分类]的基础物料信息集合
		/// </summary>
		public DataTable GetGoodsDataByFenLeiForPreRukuForSelectForDGV(string ProjectCode, string GoodFenLeiNo)
		{
			try
			{
				// Adds a GoodFenLeiNo match to the same base filter.
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE GoodOutOrIn=1 and ProjectCode LIKE '" + EscapeSqlText(ProjectCode) + "'" + " and GoodFenLeiNo LIKE '" + EscapeSqlText(GoodFenLeiNo) + "'" + " ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}			
		}
		/// <summary>
		/// 读取物品对象为入库[审核供应商]的基础物料信息集合
		/// </summary>
		public DataTable GetGoodsDataBySupplyNoForPreRukuForSelectForDGV(string ProjectCode, string supplyNo)
		{
			try
			{
				// The parameter named supplyNo is compared with the SuoShuSupply column.
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE GoodOutOrIn=1 and ProjectCode LIKE '" + EscapeSqlText(ProjectCode) + "'" + " and SuoShuSupply LIKE '" + EscapeSqlText(supplyNo) + "'" + " ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}			
		}
		/// <summary>
		/// 读取物品对象为入库[03:物料编码]的基础物料信息集合
		/// </summary>
		public DataTable GetGoodsDataByCodeForPreRukuForSelectForDGV(string ProjectCode, string Code)
		{
			try
			{
				// Uppercased before matching, as in the other Code searches.
				Code = Code.ToUpper();
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE GoodOutOrIn=1 and ProjectCode LIKE '" + EscapeSqlText(ProjectCode) + "'" + " and Code LIKE '" + EscapeSqlText(Code) + "'" + " ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}			
		}


		#endregion

		#region 计划入库A

		/// <summary>
		/// 读取物品对象为计划入库的物料信息集合
		/// </summary>
		public DataTable GetGoodsDataForPlanRukuForSelectForDGV(string ProjectCode)
		{
			try
			{
				// Same shape as the region above, with GoodOutOrIn=2; a row stored with value 1 or
				// 3 never appears here.
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE GoodOutOrIn=2 and ProjectCode LIKE '" + EscapeSqlText(ProjectCode) + "'" + " ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}			
		}
		/// <summary>
		/// 读取物品对象为入库[08:物料名称]的基础物料信息集合
		/// </summary>
		public DataTable GetGoodsDataForPlanRukuForSelectForDGV(string ProjectCode, string GoodName)
		{
			try
			{
				// Adds a GoodName match to the GoodOutOrIn=2 filter.
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE GoodOutOrIn=2 and ProjectCode LIKE '" + EscapeSqlText(ProjectCode) + "'" + " and GoodName LIKE '" + EscapeSqlText(GoodName) + "'" + " ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}			
		}
		/// <summary>
		/// 读取物品对象为入库[09:物料货号]的基础物料信息集合
		/// </summary>
		public DataTable GetGoodsDataByHuoHaoForPlanRukuForSelectForDGV(string ProjectCode, string GoodHuoHao)
		{
			try
			{
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE GoodOutOrIn=2 and ProjectCode LIKE '" + EscapeSqlText(ProjectCode) + "'" + " and GoodHuoHao LIKE '" + EscapeSqlText(GoodHuoHao) + "'" + " ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}			
		}
		/// <summary>
		/// 读取物品对象为入库[06:物料条码]的基础物料信息集合
		/// </summary>
		public DataTable GetGoodsDataByTiaoMaForPlanRukuForSelectForDGV(string ProjectCode, string GoodTiaoMa)
		{
			try
			{
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE GoodOutOrIn=2 and ProjectCode LIKE '" + EscapeSqlText(ProjectCode) + "'" + " and GoodTiaoMa LIKE '" + EscapeSqlText(GoodTiaoMa) + "'" + " ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}			
		}
		/// <summary>
		/// 读取物品对象为入库[11:基础物料编号所属分类]的基础物料信息集合
		/// </summary>
		public DataTable GetGoodsDataByFenLeiForPlanRukuForSelectForDGV(string ProjectCode, string GoodFenLeiNo)
		{
			try
			{
				// Adds a GoodFenLeiNo match to the GoodOutOrIn=2 filter.
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE GoodOutOrIn=2 and ProjectCode LIKE '" + EscapeSqlText(ProjectCode) + "'" + " and GoodFenLeiNo LIKE '" + EscapeSqlText(GoodFenLeiNo) + "'" + " ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}			
		}
		/// <summary>
		/// 读取物品对象为入库[审核供应商]的基础物料信息集合
		/// </summary>
		public DataTable GetGoodsDataBySupplyNoForPlanRukuForSelectForDGV(string ProjectCode, string supplyNo)
		{
			try
			{
				// supplyNo is matched against SuoShuSupply, as in the GoodOutOrIn=1 version.
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE GoodOutOrIn=2 and ProjectCode LIKE '" + EscapeSqlText(ProjectCode) + "'" + " and SuoShuSupply LIKE '" + EscapeSqlText(supplyNo) + "'" + " ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}			
		}
		/// <summary>
		/// 读取物品对象为入库[03:物料编码]的基础物料信息集合
		/// </summary>
		public DataTable GetGoodsDataByCodeForPlanRukuForSelectForDGV(string ProjectCode, string Code)
		{
			try
			{
				Code = Code.ToUpper();
				// Matches the uppercased Code together with GoodOutOrIn=2 and ProjectCode.
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE GoodOutOrIn=2 and ProjectCode LIKE '" + EscapeSqlText(ProjectCode) + "'" + " and Code LIKE '" + EscapeSqlText(Code) + "'" + " ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}			
		}


		#endregion

		#region 计划入库B

		/// <summary>
		/// 读取物品对象为计划入库的物料信息集合
		/// </summary>
		public DataTable GetGoodsDataForPlanBRukuForSelectForDGV(string ProjectCode)
		{
			try
			{
				// Fixes GoodOutOrIn=3 and otherwise mirrors the two regions above.
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE GoodOutOrIn=3 and ProjectCode LIKE '" + EscapeSqlText(ProjectCode) + "'" + " ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}			
		}
		/// <summary>
		/// 读取物品对象为计划入库[08:物料名称]的基础物料信息集合
		/// </summary>
		public DataTable GetGoodsDataForPlanBRukuForSelectForDGV(string ProjectCode, string GoodName)
		{
			try
			{
				// Adds a GoodName match to the GoodOutOrIn=3 filter.
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE GoodOutOrIn=3 and ProjectCode LIKE '" + EscapeSqlText(ProjectCode) + "'" + " and GoodName LIKE '" + EscapeSqlText(GoodName) + "'" + " ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}			
		}
		/// <summary>
		/// 读取物品对象为计划入库[09:物料货号]的基础物料信息集合
		/// </summary>
		public DataTable GetGoodsDataByHuoHaoForPlanBRukuForSelectForDGV(string ProjectCode, string GoodHuoHao)
		{
			try
			{
				// Adds a GoodHuoHao match to the GoodOutOrIn=3 filter; as everywhere else, no
				// wildcard is added to the value.
				return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TGoodsManage WHERE GoodOutOrIn=3 and ProjectCode LIKE '" + EscapeSqlText(ProjectCode) + "'" + " and GoodHuoHao LIKE '" + EscapeSqlText(GoodHuoHao) + "'" + " ORDER BY GoodCode ASC");
			}
			catch (Exception ex)
			{
				throw ex;
			}			
		}

		#endregion


		#endregion

	}
}
