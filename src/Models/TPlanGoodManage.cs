/*
 * Reads rows of the BaseJXCPlan table and hands them back either as DataTables for grid display
 * or, for one row, as a TPlanGood object. Every query is built by string concatenation, and every
 * caller-supplied value is passed through SqlText before it is placed inside a quoted SQL literal.
 * The class has no fields, so its methods share no state and need no call order. Column sets vary
 * by method: many columns get Chinese display aliases, the HasPrice flag adds or drops the unit
 * price column, and several queries filter rows by the sign of the quantity and its coefficient.
 */
using System;
using System.Linq;
using System.Data;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Models
{
    public class TPlanGoodManage
    {
        /// <summary>
        /// Doubles each single quote so the value stays inside one '...' literal, e.g. a'b becomes
        /// a''b. Null comes back as null, and C# concatenation turns it into an empty string, so
        /// the filter compares against ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Argument order matters: goodCode is matched against the OCode column and Code against
        /// OUsed_号. Returns true as soon as at least one matching row exists.
        /// </summary>
        public bool Exists(string Code,string goodCode)
        {
            try
            {
                DataTable dt = TDBManager.GetDataTable("select * from BaseJXCPlan where OCode='" + SqlText(goodCode) + "' and OUsed_号='" + SqlText(Code) + "'");
                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// The aliases become the grid headers. When HasPrice is true, 单价 sits between 数量 and 总价,
        /// so every column after 数量 moves one position right; callers reading by index must allow
        /// for this.
        /// </summary>
        public DataTable GetPlanGoodsByCodeForDGV(string Code, bool HasPrice)
        {
            try
            {
                string str = "SELECT OGoodCode 物料编码,OGoodHuoHao 货号,OGoodName 名称,OGoodType 型号,OGoodGuiGe 规格,OGoodColor 颜色,OGoodDanWei 单位,OGoodNum 数量";
                if (HasPrice)
                {
                    str += ",OGoodPrice 单价";
                }
                str += ",OGoodZongJia 总价,OGoodMemo 备注,OGoodDate 日期 FROM BaseJXCPlan";
                str = str + " WHERE OUsed_号='" + SqlText(Code) + "'";
                return TDBManager.GetDataTable(str);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public DataTable GetPlanGoodsByCode(string Code, string BaseNo)
        {
            try
            {
                // Convert(nvarchar,0)+'' yields the text '0', so the leading 选定 column is a
                // string, not a number or boolean.
                string str = "SELECT Convert(nvarchar,0)+''  选定,* FROM BaseJXCPlan";
                str = str + " WHERE OUsed_号='" + SqlText(Code) + "' and JXCPlanNo='" + SqlText(BaseNo) + "'";
                DataTable dt= TDBManager.GetDataTable(str);
                // Two extra decimal columns are added, and every row holds DBNull in them. 是否赠品 is
                // moved to index 1, right after 选定. 单据签字标识 is then placed at index 10, counted
                // after that first insert.
                dt.Columns.Add("是否赠品", Type.GetType("System.Decimal")).SetOrdinal(1);
                dt.Columns.Add("单据签字标识", Type.GetType("System.Decimal")).SetOrdinal(10);
                return dt;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Same columns as the DGV query, plus the raw unit and coefficient fields that later
        /// conversion needs. Only rows where the quantity and its coefficient are both nonzero and
        /// share a sign are returned.
        /// </summary>
        public DataTable GetPlanGoodsByCodeForDGVForCreate(string Code, bool HasPrice)
        {
            try
            {
                string str = "SELECT OGoodCode 物料编码,OGoodHuoHao 货号,OGoodName 名称,OGoodType 型号,OGoodGuiGe 规格,OGoodColor 颜色,OGoodDanWei 单位,OGoodNum 数量";
                if (HasPrice)
                {
                    str += ",OGoodPrice 单价";
                }
                str += ",OGoodZongJia 总价,JXCPlanGoodCode_计划项目编码,OGoodOldDanWei_老单位,OGoodDanWei_单位,OGoodBase_数量系数,OGoodBase_数量单位,OGoodBase_数量单位系数,OGoodBase_老数量系数,OGoodBase_老数量单位,OGoodBase_老数量单位系数,OGoodMemo 备注,OGoodOldMemo_老备注 FROM BaseJXCPlan";
                // AND binds tighter than OR, so this reads as (both positive) or (both negative).
                // For example, OGoodNum 5 with 系数 2 is kept, -5 with -2 is kept, 5 with -2 is
                // dropped, and any row with a zero value is dropped.
                str = str + " WHERE OUsed_号='" + SqlText(Code) + "' and (OGoodNum>0 and OGoodBase_数量系数>0 or OGoodNum<0 and OGoodBase_数量系数<0)";
                return TDBManager.GetDataTable(str);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public DataTable GetPlanGoodsByCodeForDGVForCreateHeBing(string Code, bool HasPrice)
        {
            try
            {
                // 正数数量 converts the quantity through both coefficients, e.g. OGoodNum 10, 数量系数 2,
                // 数量单位系数 4 gives 10*2/4 = 5. The returned OGoodCode carries a 负数_ prefix for
                // negative quantities, while 物料编码 here comes from OGoodOldCode. 选定 is the string
                // 'true'.
                string str = "SELECT OGUID,'true' as '选定',OGoodNum* OGoodBase_数量系数/OGoodBase_数量单位系数  正数数量, (case when OGoodNum>0 then OGoodCode when OGoodNum<0 then '负数_'+OGoodCode else  OGoodCode  end)  as OGoodCode,OGoodOldCode 物料编码,OGoodHuoHao 货号,JXCPlanGoodGuiGe3,OGoodName 名称,OGoodType 型号,OGoodGuiGe 规格,OGoodColor 颜色,OGoodNum 数量,OGoodDanWei 单位";
                if (HasPrice)
                {
                    str += ",OGoodPrice 单价";
                }
                str += ",OGoodZongJia 总价,JXCPlanGoodCode_计划项目编码,OGoodOldDanWei_老单位,OGoodDanWei_单位,OGoodBase_数量系数,OGoodBase_数量单位,OGoodBase_数量单位系数,OGoodBase_老数量系数,OGoodBase_老数量单位,OGoodBase_老数量单位系数,OGoodMemo 备注,OGoodOldMemo_老备注 FROM BaseJXCPlan";
                // Only rows whose quantity and coefficient are both strictly positive are
                // returned.
                str = str + " WHERE OUsed_号='" + SqlText(Code) + "' and OGoodNum>0 and OGoodBase_数量系数>0";
                return TDBManager.GetDataTable(str);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public DataTable GetPlanGoodsByCodeForDGVForAddWithGoodNum(string Code, bool HasPrice)
        {
            try
            {
                // Unlike the merge query above, 正数数量 is the raw OGoodNum with no coefficient
                // conversion.
                string str = "SELECT OGUID,'true' as '选定',OGoodNum 正数数量,OGoodCode as OGoodCode,OGoodOldCode 物料编码,OGoodHuoHao 货号,JXCPlanGoodGuiGe3,OGoodName 名称,OGoodType 型号,OGoodGuiGe 规格,OGoodColor 颜色,OGoodNum 数量,OGoodDanWei 单位";
                if (HasPrice)
                {
                    str += ",OGoodPrice 单价";
                }
                str += ",OGoodZongJia 总价,JXCPlanGoodCode_计划项目编码,OGoodOldDanWei_老单位,OGoodDanWei_单位,OGoodBase_数量系数,OGoodBase_数量单位,OGoodBase_数量单位系数,OGoodBase_老数量系数,OGoodBase_老数量单位,OGoodBase_老数量单位系数,OGoodMemo 备注,OGoodOldMemo_老备注 FROM BaseJXCPlan";
                // Only the quantity sign is checked here; rows with a zero or negative coefficient
                // still pass.
                str = str + " WHERE OUsed_号='" + SqlText(Code) + "' and OGoodNum>0";
                return TDBManager.GetDataTable(str);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public static TPlanGood GetPlanGood(string OGuid)
        {
            try
            {
                // Every field below is read by position from select *, so the result depends on
                // the table's column order, indices 0 through 16. Only the first matching row is
                // used, and null is returned when no row matches.
                DataTable dt = TDBManager.GetDataTable("select * from BaseJXCPlan" + " where OGuid='" + SqlText(OGuid) + "'");
                if (dt.Rows.Count > 0)
                {
                    TPlanGood _Pg = new TPlanGood();
                    // OGuid is taken from the argument rather than the row, and OCode is the one
                    // field read by column name.
                    _Pg.OGuid = OGuid;
                    _Pg.OCode = dt.Rows[0]["OUsed_号"].ToString();
                    _Pg.OGoodCode = dt.Rows[0][0].ToString();
                    _Pg.OGoodDate = dt.Rows[0][11].ToString();
                    _Pg.GoodHuoHao = dt.Rows[0][1].ToString();
                    _Pg.GoodName = dt.Rows[0][2].ToString();
                    // Type, spec, color and memo are passed through TUtil.reSpecialFlagConvert
                    // before they are stored; the other text fields are copied as they are.
                    _Pg.GoodType = TUtil.reSpecialFlagConvert(dt.Rows[0][3].ToString());
                    _Pg.GoodGuiGe = TUtil.reSpecialFlagConvert(dt.Rows[0][4].ToString());
                    _Pg.GoodColor = TUtil.reSpecialFlagConvert(dt.Rows[0][5].ToString());
                    _Pg.GoodDanWei = dt.Rows[0][6].ToString();
                    // decimal.Parse fails on a NULL column, because ToString gives "". The
                    // resulting exception leaves through the catch, so no object is returned.
                    _Pg.OGoodNum = decimal.Parse(dt.Rows[0][7].ToString());
              
                    _Pg.OGoodPrice = decimal.Parse(dt.Rows[0][8].ToString());
      
                    _Pg.OGoodZongJia =decimal.Parse(dt.Rows[0][9].ToString());
                   
                    _Pg.OGoodMemo =TUtil.reSpecialFlagConvert( dt.Rows[0][10].ToString());

                    _Pg.OGoodWeight = decimal.Parse(dt.Rows[0][12].ToString());
              
                    _Pg.GoodWeightDanWei = dt.Rows[0][13].ToString();
                    _Pg.OGoodSize = decimal.Parse(dt.Rows[0][14].ToString());
                  
                    _Pg.GoodSizeDanWei = dt.Rows[0][15].ToString();

                    _Pg.ProjectCode = dt.Rows[0][16].ToString();
                    

                    return _Pg;
                }
                else
                {
                    return null;
                }

            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 得到入库单的计划列表
        /// </summary>
        /// <param name="SupplyNo">供应商ID</param>
        /// <param name="DateFrom">开始时间</param>
        /// <param name="DateTo">结束时间</param>
        /// <returns></returns>
        public DataTable GetPlanRukuGoodDataAll(string SupplyNo,string DateFrom, string DateTo,string ProjectCode)
        {
            try
            {
                string sql = "select JXCPlanGoodCode_计划项目编码  as 计划项目编码,JXCPlanGoodCode_计划标识 as 计划标识,JXCPlanGoodCode_类型 as 类型,JXCPlanNo as 计划编号,OGoodHuoHao  as 货号,OGoodCode as 商品编码,OGoodName  as 名称,OGoodType  as 型号,OGoodGuiGe  as 规格,OGoodColor as 颜色,";
       sql+="OGoodDanWei as 数量单位,OGoodNum  as 计划跟踪数量,OGoodPrice 单价,OGoodZongJia  as 总价,";
 sql+="OGoodDate as 日期,OUsed_供应商ID as 供应商ID,OUsed_供应商名称 as 供应商名称,OUsed_业务员 as 业务员,OGoodMemo as 备注,OUsed_职能部门ID as 职能部门ID,";
      sql+="OGoodBase_数量系数 as 基本添加数据_数量系数,";
      sql+="OGoodBase_数量单位  as 基本添加数据_数量单位,";
      sql+="OGoodBase_数量单位系数 as 基本添加数据_数量单位系数,";
      sql+="OGoodBase_老数量系数 as 基本添加数据_老数量系数,";
      sql+="OGoodBase_老数量单位 as 基本添加数据_老数量单位,";
      sql+="OGoodBase_老数量单位系数 as 基本添加数据_老数量单位系数,";
      sql+="OGoodOldDanWei_老单位 as 老单位,";
      sql+="OGoodOldMemo_老备注  as 老备注,";
     sql+= " jxcPlanGoodUsed_指定单位 as 指定的单位,";
     sql+= " jxcPlanGoodUsed_指定单价 as 指定的单价,";
     sql+= " jxcPlanGoodUsed_方式 as 方式";
 // OGoodDate is turned into text with style 120 (yyyy-mm-dd hh:mi:ss), and the bounds are compared
 // as strings. A DateTo given as plain yyyy-mm-dd sorts before every timestamp on that day, so
 // rows on the last day fall outside the range unless the bound includes a time.
 sql+=" from BaseJXCPlan where convert(varchar(40),OGoodDate,120) between '"+SqlText(DateFrom)+"'  and '"+SqlText(DateTo)+"' and OUsed_项目编号='"+SqlText(ProjectCode)+"'";
 // An empty SupplyNo skips the supplier filter. A null SupplyNo is not equal to "", so it adds
 // OUsed_供应商ID='' instead.
 if (SupplyNo != "")
 {
     sql += " and OUsed_供应商ID='" +SqlText(SupplyNo)+ "'";
 }
 // These three filters drop rows flagged 删除 or whose plan status is 计划已删除, and keep only rows
 // marked selected as 'True' or '1'. Because <> is false for NULL in SQL, rows with a NULL
 // SpecialFlag or JXCPlanStatus are dropped as well.
 sql += "  and SpecialFlag <>'删除'";
 sql += "  and OIsSelectedCode in ('True','1')";
 sql += "  and JXCPlanStatus <>'计划已删除'";

                return TDBManager.GetDataTable(sql);
            }
            catch (Exception err)
            {
                throw err;
            }
        }


        /// <summary>
        /// 得到一个商品在入库单里面的计划列表
        /// </summary>
        /// <param name="GoodCode">商品编码</param>
        /// <param name="SupplyNo">供应商ID</param>
        /// <param name="DateFrom">开始时间</param>
        /// <param name="DateTo">结束时间</param>
        /// <returns></returns>
        public DataTable GetPlanRukuGoodData(string GoodCode, string SupplyNo, string DateFrom, string DateTo)
        {
            try
            {
                string sql = "select JXCPlanGoodCode_计划项目编码  as 计划项目编码,JXCPlanGoodCode_计划标识 as 计划标识,JXCPlanGoodCode_类型 as 类型,JXCPlanNo as 计划编号,OGoodHuoHao  as 货号,OGoodCode as 商品编码,OGoodName  as 名称,OGoodType  as 型号,OGoodGuiGe  as 规格,OGoodColor as 颜色,";
                sql += "OGoodDanWei as 数量单位,OGoodNum  as 计划跟踪数量,OGoodPrice 单价,OGoodZongJia  as 总价,";
                sql += "OGoodDate as 日期,OUsed_供应商ID as 供应商ID,OUsed_供应商名称 as 供应商名称,OUsed_业务员 as 业务员,OGoodMemo as 备注,OUsed_职能部门ID as 职能部门ID,";
                sql += "OGoodBase_数量系数 as 基本添加数据_数量系数,";
                sql += "OGoodBase_数量单位  as 基本添加数据_数量单位,";
                sql += "OGoodBase_数量单位系数 as 基本添加数据_数量单位系数,";
                sql += "OGoodBase_老数量系数 as 基本添加数据_老数量系数,";
                sql += "OGoodBase_老数量单位 as 基本添加数据_老数量单位,";
                sql += "OGoodBase_老数量单位系数 as 基本添加数据_老数量单位系数,";
                sql += "OGoodOldDanWei_老单位 as 老单位,";
                sql += "OGoodOldMemo_老备注  as 老备注,";
                sql += " jxcPlanGoodUsed_指定单位 as 指定的单位,";
                sql += " jxcPlanGoodUsed_指定单价 as 指定的单价,";
                sql += " jxcPlanGoodUsed_方式 as 方式";
                // Same columns and exclusions as GetPlanRukuGoodDataAll, but there is no project
                // filter. Results are narrowed to one goods code instead.
                sql += " from BaseJXCPlan where convert(varchar(40),OGoodDate,120) between '" + SqlText(DateFrom) + "'  and '" + SqlText(DateTo) + "' ";
                if (SupplyNo != "")
                {
                    sql += " and OUsed_供应商ID='" + SqlText(SupplyNo) + "'";
                }
                sql += " and OGoodCode='"+SqlText(GoodCode)+"'";
                sql += "  and SpecialFlag <>'删除'";
                sql += "  and OIsSelectedCode in ('True','1')";
                sql += "  and JXCPlanStatus <>'计划已删除'";

                return TDBManager.GetDataTable(sql);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 得到发货单的计划列表
        /// </summary>
        /// <param name="BumenNo">供应商ID</param>
        /// <param name="DateFrom">开始时间</param>
        /// <param name="DateTo">结束时间</param>
        /// <returns></returns>
        public DataTable GetPlanSRukuGoodDataAll(string BumenNo,string DateFrom, string DateTo,string ProjectCode)
        {
            try
            {
                string sql = "select JXCPlanGoodCode_计划项目编码  as 计划项目编码,JXCPlanGoodCode_计划标识 as 计划标识,JXCPlanGoodCode_类型 as 类型,JXCPlanNo as 计划编号,OGoodHuoHao  as 货号,OGoodCode as 商品编码,OGoodName  as 名称,OGoodType  as 型号,OGoodGuiGe  as 规格,OGoodColor as 颜色,";
       sql+="OGoodDanWei as 数量单位,OGoodNum  as 计划跟踪数量,OGoodPrice 单价,OGoodZongJia  as 总价,";
 sql+="OGoodDate as 日期,OUsed_供应商ID as 供应商ID,OUsed_供应商名称 as 供应商名称,OUsed_业务员 as 业务员,OGoodMemo as 备注,OUsed_职能部门ID as 职能部门ID,";
      sql+="OGoodBase_数量系数 as 基本添加数据_数量系数,";
      sql+="OGoodBase_数量单位  as 基本添加数据_数量单位,";
      sql+="OGoodBase_数量单位系数 as 基本添加数据_数量单位系数,";
      sql+="OGoodBase_老数量系数 as 基本添加数据_老数量系数,";
      sql+="OGoodBase_老数量单位 as 基本添加数据_老数量单位,";
      sql+="OGoodBase_老数量单位系数 as 基本添加数据_老数量单位系数,";
      sql+="OGoodOldDanWei_老单位 as 老单位,";
      sql+="OGoodOldMemo_老备注  as 老备注,";
     sql+= " jxcPlanGoodUsed_指定单位 as 指定的单位,";
     sql+= " jxcPlanGoodUsed_指定单价 as 指定的单价,";
     sql+= " jxcPlanGoodUsed_方式 as 方式";
 // The query text matches GetPlanRukuGoodDataAll, and BumenNo filters the same OUsed_供应商ID column
 // that SupplyNo does there.
 sql+=" from BaseJXCPlan where convert(varchar(40),OGoodDate,120) between '"+SqlText(DateFrom)+"'  and '"+SqlText(DateTo)+"' and OUsed_项目编号='"+SqlText(ProjectCode)+"'";
 if (BumenNo != "")
 {
     sql += " and OUsed_供应商ID='" + SqlText(BumenNo) + "'";
 }
 sql += "  and SpecialFlag <>'删除'";
 sql += "  and OIsSelectedCode in ('True','1')";
 sql += "  and JXCPlanStatus <>'计划已删除'";

                return TDBManager.GetDataTable(sql);
            }
            catch (Exception err)
            {
                throw err;
            }
        }


        /// <summary>
        /// 得到一个商品在发货单的计划列表
        /// </summary>
        /// <param name="GoodCode">商品编码</param>
        /// <param name="BumenNo">供应商ID</param>
        /// <param name="DateFrom">开始时间</param>
        /// <param name="DateTo">结束时间</param>
        /// <returns></returns>
        public DataTable GetPlanSRukuGoodData(string GoodCode, string BumenNo, string DateFrom, string DateTo)
        {
            try
            {
                string sql = "select JXCPlanGoodCode_计划项目编码  as 计划项目编码,JXCPlanGoodCode_计划标识 as 计划标识,JXCPlanGoodCode_类型 as 类型,JXCPlanNo as 计划编号,OGoodHuoHao  as 货号,OGoodCode as 商品编码,OGoodName  as 名称,OGoodType  as 型号,OGoodGuiGe  as 规格,OGoodColor as 颜色,";
                sql += "OGoodDanWei as 数量单位,OGoodNum  as 计划跟踪数量,OGoodPrice 单价,OGoodZongJia  as 总价,";
                sql += "OGoodDate as 日期,OUsed_供应商ID as 供应商ID,OUsed_供应商名称 as 供应商名称,OUsed_业务员 as 业务员,OGoodMemo as 备注,OUsed_职能部门ID as 职能部门ID,";
                sql += "OGoodBase_数量系数 as 基本添加数据_数量系数,";
                sql += "OGoodBase_数量单位  as 基本添加数据_数量单位,";
                sql += "OGoodBase_数量单位系数 as 基本添加数据_数量单位系数,";
                sql += "OGoodBase_老数量系数 as 基本添加数据_老数量系数,";
                sql += "OGoodBase_老数量单位 as 基本添加数据_老数量单位,";
                sql += "OGoodBase_老数量单位系数 as 基本添加数据_老数量单位系数,";
                sql += "OGoodOldDanWei_老单位 as 老单位,";
                sql += "OGoodOldMemo_老备注  as 老备注,";
                sql += " jxcPlanGoodUsed_指定单位 as 指定的单位,";
                sql += " jxcPlanGoodUsed_指定单价 as 指定的单价,";
                sql += " jxcPlanGoodUsed_方式 as 方式";
                sql += " from BaseJXCPlan where convert(varchar(40),OGoodDate,120) between '" + SqlText(DateFrom) + "'  and '" + SqlText(DateTo) + "' ";
                // As in GetPlanRukuGoodData, an empty BumenNo skips the supplier filter and a null
                // one compares against ''. The goods code filter is always applied.
                if (BumenNo != "")
                {
                    sql += " and OUsed_供应商ID='" + SqlText(BumenNo) + "'";
                }
                sql += " and OGoodCode='" + SqlText(GoodCode) + "'";
                sql += "  and SpecialFlag <>'删除'";
                sql += "  and OIsSelectedCode in ('True','1')";
                sql += "  and JXCPlanStatus <>'计划已删除'";

                return TDBManager.GetDataTable(sql);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public static decimal GetCodeZongJinE(string Code)
        {
            try
            {
                decimal _ZongJine = 0;
                DataTable dt = TDBManager.GetDataTable("SELECT SUM(OGoodZongJia) FROM BaseJXCPlan WHERE OUsed_号='" + SqlText(Code) + "'");
                // SUM over no matching rows still returns one row holding NULL, whose text is "",
                // so the total stays 0 rather than failing in decimal.Parse.
                if (dt.Rows[0][0].ToString() != "")
                {
                    _ZongJine = decimal.Parse(dt.Rows[0][0].ToString());
                }
                return _ZongJine;
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        //获得该单据下对应商品的货号、货名、型号等基础信息

        public DataTable GetPlanGoodsByCodeGoodPriceFromGoodTableForDGV(string Code)
        {
            try
            {
                // Uses the same sign filter as GetPlanGoodsByCodeForDGVForCreate, but returns only
                // the identifying columns and the unit price, with no quantity or total.
                return TDBManager.GetDataTable("SELECT OGoodCode 物料编码,OGoodHuoHao 货号,OGoodName 名称,OGoodType 型号,OGoodGuiGe 规格,OGoodColor 颜色,OGoodDanWei 单位,OGoodPrice 单价 FROM BaseJXCPlan" + " WHERE OUsed_号='" + SqlText(Code) + "' and (OGoodNum>0 and OGoodBase_数量系数>0 or OGoodNum<0 and OGoodBase_数量系数<0)");
            }
            catch (Exception err)
            {
                throw err;
            }
        }
    }
}
