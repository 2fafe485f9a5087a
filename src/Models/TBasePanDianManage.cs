/*
 * Reads inventory-count rows from tBasePanDian, and calls two stored procedures, to fill grids,
 * build a TBasePanDian and sum quantities. Every query is concatenated SQL, and each string value
 * goes through SqlText first. The SQL Server forms used here (exec, convert(varchar(10), dDate,
 * 120), round) show the target database. Date filters compare convert(varchar(10), dDate, 120),
 * the yyyy-mm-dd text of dDate, with DateFrom and DateTo, so both end days count in full, whatever
 * the time of day. The class keeps no state, so each method stands alone, and every method
 * rethrows any exception it catches.
 */
using System;
using com.PelraVo;
using com.PelraVo.Common;
using System.Data;

namespace JXC.Models
{
    /// <summary>
    /// 盘点管理数据库操作类
    /// </summary>
    public class TBasePanDianManage
    {
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlText(string value)
        {
            // Same helper as in the other managers: only single quotes are doubled, and null
            // passes through as null, which concatenation turns into an empty literal.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 统计某个盘点批次号里面各种物料编号的总数
        /// </summary>
        /// <param name="Code">盘点编号</param>
        /// <param name="BaseNo">基地编号</param>
        /// <returns></returns>
        public DataTable GetOneCodeAllGoodKunCunNum(string Code,string BaseNo)
        {
            try
            {
                // Rows are grouped by GoodCode, GoodHuoHao and DDate, so one good counted on two
                // dates gives two rows. MAX picks one value for each descriptive column that is
                // not grouped. Column 6 is the counted difference and column 7 the book quantity,
                // which the callers add up as the stock after the count.
                string strSQL = "select GoodCode 货号,GoodHuoHao,MAX(GoodName) 物品名称,MAX(GoodType) 物品类型,MAX(GoodGuiGe) 规格, MAX(Price) 单价,sum(GoodNumD) 盘点差异,MAX(GoodNum) 账面数量, DDate ";
                // Only rows of one count batch at one base are grouped. The GROUP BY columns match
                // the non-aggregated columns of the select list, which SQL Server requires.
                strSQL = strSQL + " from tBasePanDian where Code='" + SqlText(Code) + "'  and BaseNo='"+SqlText(BaseNo)+"' Group By GoodCode,GoodHuoHao,DDate";
                return TDBManager.GetDataTable(strSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 盘点界面综合查询，此处就是单号，应该是用来自动生成报损、报溢AJAX数据的：货号	货号	物品名称	物品类型	规格	颜色	单位	库存数
        /// </summary>
        /// <param name="BaseNo">仓库</param>
        /// <param name="EndDate">到期限,一般是今天的日期</param>
        /// <returns></returns>
        public DataTable GetPanDianGoodsData(string BaseNo, string EndDate)
        {
			try
			{
				// The two values are passed in order, so BaseNo and EndDate must match the
				// procedure's parameter order. The columns returned are whatever the procedure
				// selects.
				return TDBManager.GetDataTable("exec SP_RD_JXC_BasePanDianGoodsInfo_SS '"+SqlText(BaseNo)+"','"+SqlText(EndDate)+"'");
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

        /// <summary>
        /// 盘点界面综合查询，此处就是单号，应该是用来自动生成报损、报溢AJAX数据的：货号	货号	物品名称	物品类型	规格	颜色	单位	库存数
        /// </summary>
        /// <param name="BaseNo">仓库</param>
        /// <param name="EndDate">到期限,一般是今天的日期</param>
        /// <returns></returns>
        public DataTable GetPanDianGoodsDataTypes(string BaseNo , string EndDate)
        {
			try
			{
				// Same call pattern as GetPanDianGoodsData but a different procedure, so the
				// result shape is set by SP_RD_JXC_BasePanDianGoodsTypesInfo_SS.
				return TDBManager.GetDataTable("exec SP_RD_JXC_BasePanDianGoodsTypesInfo_SS '"+SqlText(BaseNo)+"','"+SqlText(EndDate)+"'");
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

        /// <summary>
        /// 根据盘点单号和筛选条件得到相关盘点情况(绑定选中物料的物料总表)
        /// </summary>
        /// <param name="Code">盘点编号</param>
        /// <returns></returns>
        public DataTable GetPanDianSelectedDataForDGV(string Code,bool isOK)
        {
            try
            {
                string strSQL = "";
                // Only Code filters here, with no base or project, so every row of the batch is a
                // candidate.
                strSQL = "select * from tBasePanDian where  Code='" + SqlText(Code) + "' ";
                // True keeps only rows whose difference is zero. False adds no filter and returns
                // the whole batch, unlike GetPanDianDetailDataForDGV, where false means only
                // nonzero rows.
                if(isOK)
                {
                    strSQL += " and GoodNumD=0 ";
                }
                strSQL += " order by GoodCode ";
                return TDBManager.GetDataTable(strSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

		// 盘点明细查询
		//Code=盘点编号
		//isok=true 查询盘点正常的 false =查询盘点不正常的
		public DataTable GetPanDianDetailDataForDGV(string Code, bool isOk)
		{
			try
			{
				// convert with style 120 cut to 10 characters yields a yyyy-mm-dd date. Quantities
				// are rounded to 3 places and price to 2, for display only.
				string strSQL = "select Code 盘点编号,BaseName 基地名称,convert(varchar(10),dDate,120) 日期,GoodCode 货号,GoodName 物料名称,Lot,GoodType 物料类型,GoodGuiGe 规格,GoodColor 颜色,GoodDanWei as 单位,round(GoodNum,3) as 账面数量,round(GoodNumS,3) as 盘点数量,round(GoodNumD,3) as 盘点差异,round(Price,2) as 库存单价 from tBasePanDian where Code='" + SqlText(Code) + "'";
				// The two branches split the batch into zero and nonzero differences. A row with a
				// NULL GoodNumD fails both = and <>, so neither call returns it.
				if (isOk)
				{
					strSQL += " and GoodNumD=0";
				}
				else
				{
					strSQL += " and GoodNumD<>0";
				}
				strSQL += " order by GoodCode";
				return TDBManager.GetDataTable(strSQL);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}


        /// <summary>
        /// 根据盘点单号和物料得到该货物的盘点详情
        /// </summary>
        /// <param name="Code">盘点编号</param>
        /// <param name="GoodCode">产品编号</param>
        /// <param name="BaseNo">餐厅编号</param>
        /// <returns></returns>
        public static TBasePanDian GetPanDianGoodData(string Code, string GoodCode, string BaseNo)
        {
            try
            {
                // All three keys filter the rows, and when several rows match only the first is
                // used.
                DataTable dt = TDBManager.GetDataTable("select * from tBasePanDian where   Code='" + SqlText(Code) + "' and GoodCode='" + SqlText(GoodCode) + "'  and BaseNo='" + SqlText(BaseNo) + "'");
                if (dt.Rows.Count > 0)
                {
                    // Code and BaseNo are copied from the arguments, and the other fields are read
                    // by column position 0 to 15, so adding or reordering table columns shifts
                    // every field. The five decimal.Parse calls throw when a column is NULL,
                    // because DBNull turns into "". GoodType, GoodGuiGe and GoodColor go through
                    // TUtil.reSpecialFlagConvert.
                    TBasePanDian gd = new TBasePanDian
                    {
                        Code = Code,
                        BaseNo = BaseNo,
                        PDate = dt.Rows[0][0].ToString(),
                        GoodCode = dt.Rows[0][1].ToString(),
                        GoodHuoHao = dt.Rows[0][2].ToString(),
                        GoodName = dt.Rows[0][3].ToString(),
                        GoodType = TUtil.reSpecialFlagConvert(dt.Rows[0][4].ToString()),
                        GoodGuiGe = TUtil.reSpecialFlagConvert(dt.Rows[0][5].ToString()),
                        GoodColor = TUtil.reSpecialFlagConvert(dt.Rows[0][6].ToString()),
                        GoodDanWei = dt.Rows[0][7].ToString(),
                        GoodNum = decimal.Parse(dt.Rows[0][8].ToString()),
                        GoodNumS = decimal.Parse(dt.Rows[0][9].ToString()),
                        GoodNumD = decimal.Parse(dt.Rows[0][10].ToString()),
                        BaseName = dt.Rows[0][11].ToString(),
                        GoodStorageNum = dt.Rows[0][12].ToString(),
                        ProjectCode = dt.Rows[0][13].ToString(),
                        Price = decimal.Parse(dt.Rows[0][14].ToString()),
                        ZongJinE = decimal.Parse(dt.Rows[0][15].ToString())
                    };
                    return gd;
                }
                return null;
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// 得到因某种物料产生的的盘点数据报表：显示《盘点批次号，产品编号，盘点数量,差异数量，单位，产生时间》
        /// </summary>
        /// <param name="GoodCode">物料编号</param>
        /// <returns></returns>
        public DataTable GetPanDianDataDetailForDGV(string GoodCode, string DateFrom, string DateTo)
        {
            try
            {
                // The date bounds compare yyyy-mm-dd text, so DateFrom and DateTo need that same
                // format for the comparison to order correctly. Rows from every base and project
                // are included.
                DataTable dt = TDBManager.GetDataTable("select Code 盘点批次,GoodCode 产品编号,GoodNum 账面数量,GoodNumS 盘点数量,GoodNumD 差异数量,GoodDanWei 单位, convert(varchar(10), dDate ,120) 日期 from tBasePanDian where GoodCode='" + SqlText(GoodCode) + "' and convert(varchar(10), dDate ,120) >= '" + SqlText(DateFrom) + "' and convert(varchar(10), dDate ,120) <= '" + SqlText(DateTo) + "'");
                // A column added with just a name has type string, so it can take the text written
                // in the loop below.
                dt.Columns.Add("正常盘亏");
                
                // The added 正常盘亏 column is filled by name. Each row's value becomes the text 正常盘亏,
                // so the selected columns keep their values.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["正常盘亏"] = "正常盘亏";
                }
                return dt;
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// 根据时间段得到物料明细datatable数据集合，供界面显示
        /// </summary>
        /// <param name="DateFrom">时间段,从</param>
        /// <param name="DateTo">时间段，到</param>
        /// <returns></returns>
        public DataTable GetPanDianDataForDGV(string DateFrom, string DateTo,string ProjectCode)
        {
            try
            {
                // Returns every column for all bases within the project, newest count batch first
                // by Code text order.
                string strSQL = "select * from tBasePanDian where convert(varchar(10), dDate ,120)>='" + SqlText(DateFrom) + "' and convert(varchar(10), dDate ,120) <= '" + SqlText(DateTo) + "' and ProjectCode='" + SqlText(ProjectCode) + "' Order By Code desc";
                return TDBManager.GetDataTable(strSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 地点、时间、产品查询
        /// </summary>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <param name="GoodName"></param>
        /// <returns></returns>
        public DataTable GetPanDianDataForDGV(string DateFrom, string DateTo, string GoodName, string ProjectCode)
        {
            try
            {
                // SqlText only doubles quotes, so % or _ in GoodName keep their LIKE meaning. An
                // empty GoodName matches every non-NULL name.
                string strSQL = "select * from tBasePanDian where convert(varchar(10), dDate ,120)>='" + SqlText(DateFrom) + "' and convert(varchar(10), dDate ,120) <= '" + SqlText(DateTo) + "' and GoodName like '%" + SqlText(GoodName) + "%' and ProjectCode='" + SqlText(ProjectCode) + "' Order By Code desc";
                return TDBManager.GetDataTable(strSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 地点、时间、物料货号查询
        /// </summary>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <param name="GoodHuoHao"></param>
        /// <returns></returns>
        public DataTable GetPanDianDataByHuoHaoForDGV(string DateFrom, string DateTo, string GoodHuoHao, string ProjectCode)
        {
            try
            {
                // Same substring match as the name search, applied to GoodHuoHao. The same rules
                // hold for % and _ and for an empty value.
                string strSQL = "select * from tBasePanDian where convert(varchar(10), dDate ,120)>='" + SqlText(DateFrom) + "' and convert(varchar(10), dDate ,120) <= '" + SqlText(DateTo) + "' and GoodHuoHao like '%" + SqlText(GoodHuoHao) + "%' and ProjectCode='" + SqlText(ProjectCode) + "' Order By Code desc";
                return TDBManager.GetDataTable(strSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询一个盘点批次所有详情
        /// </summary>
        /// <param name="code">盘点批次</param>
        /// <returns></returns>
        public DataTable GetPanDianData(string code)
        {
            try
            {
				// Same columns and rounding as GetPanDianDetailDataForDGV, but with no difference
				// filter and no ORDER BY, so the database decides the row order.
				return TDBManager.GetDataTable("select Code 盘点编号,BaseName 基地名称,convert(varchar(10),dDate,120) 日期,GoodCode 货号,GoodName 物料名称,Lot,GoodType 物料类型,GoodGuiGe 规格,GoodColor 颜色,GoodDanWei as 单位,round(GoodNum,3) as 账面数量,round(GoodNumS,3) as 盘点数量,round(GoodNumD,3) as 盘点差异,round(Price,2) as 库存单价 from tBasePanDian where Code='" + SqlText(code) + "'");
			}
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 某盘点批次号中某产品的总库存数量
        /// </summary>
        /// <param name="BaseNo">基地编号</param>
        /// <param name="GoodCode">产品编号</param>
        /// <returns></returns>
        public decimal GetPanDianDataNum(string BaseNo, string GoodCode)
        {
            try
            {
                // There is no Code filter, so GoodNum is summed over every count batch recorded
                // for that base and good.
                DataTable dt = TDBManager.GetDataTable("select sum(GoodNum) as GoodNum from tBasePanDian where BaseNo='"+SqlText(BaseNo)+"' and GoodCode='" + SqlText(GoodCode) + "'");
                decimal GoodNum = 0;
                // SUM over no rows is NULL, and DBNull turns into "", so an unmatched good returns
                // 0 instead of throwing.
                if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
                {
                    GoodNum = decimal.Parse(dt.Rows[0][0].ToString());
                }
                return GoodNum;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 某物料在指定区间的盘点数量
        /// </summary>
        /// <param name="BaseNo"></param>
        /// <param name="GoodCode"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public decimal GetPanDianDataNum(string BaseNo, string GoodCode, string DateFrom, string DateTo)
        {
            try
            {
                // Same sum, limited to rows whose yyyy-mm-dd date text falls within DateFrom and
                // DateTo, both ends included.
                DataTable dt = TDBManager.GetDataTable("select sum(GoodNum) as GoodNum from tBasePanDian where convert(varchar(10), dDate ,120)>='" + SqlText(DateFrom) + "' and convert(varchar(10), dDate ,120) <= '" + SqlText(DateTo) + "'  and BaseNo='" + SqlText(BaseNo) + "' and GoodCode='" + SqlText(GoodCode) + "'");
                decimal GoodNum = 0;
                // An empty range sums to NULL here too, which turns into "" and leaves the result
                // at 0.
                if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
                {
                    GoodNum = decimal.Parse(dt.Rows[0][0].ToString());
                }
                return GoodNum;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
