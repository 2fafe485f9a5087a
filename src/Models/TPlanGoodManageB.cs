/*
 * Reads the goods lines of plans from table JXC_TPlanGoodB through TDBManager.GetDataTable:
 * existence checks, one line mapped into a TPlanGoodB, grid-ready tables for a plan code, and the
 * sum of a plan's line totals. Every query is built by string concatenation, with each caller
 * value passed through EscapeSql so it stays inside its quoted literal. Exceptions from the
 * database layer or from parsing are caught and thrown again unchanged.
 */
using System;
using System.Data;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using System.Data.SQLite;

namespace JXC.Models
{
	public class TPlanGoodManageB
	{
	  /// <summary>
	  /// Returns true when at least one row has OCode equal to goodCode and OGuid equal to Code;
	  /// the parameters are matched against those columns in that crossed order, so callers must
	  /// pass them accordingly.
	  /// </summary>
	  public bool Exists(string Code,string goodCode)
        {
            try
            {
                 DataTable dt = TDBManager.GetDataTable("select top 1 * from JXC_TPlanGoodB where OCode='"+EscapeSql(goodCode)+"' and OGuid='" + EscapeSql(Code) + "'");
                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Looks up a single goods line by its OGuid and returns null when no row matches.
        /// </summary>
        public static TPlanGoodB GetPlanGood(string OGuid)
        {
            try
            {
                DataTable dt = TDBManager.GetDataTable("select top 1 * from JXC_TPlanGoodB where OGuid='" + EscapeSql(OGuid) + "'");
                if (dt.Rows.Count > 0)
                {
                    // Fields are read by column position, so this depends on the table's physical
                    // column order; decimal.Parse throws on an empty or non-numeric cell, and that
                    // exception reaches the caller through the catch below.
                    return new TPlanGoodB()
                    {
                        OGuid = OGuid,
                        OCode=dt.Rows[0]["OCode"].ToString(),
                        OGoodCode = dt.Rows[0][0].ToString(),
                        OGoodDate=dt.Rows[0][11].ToString(),
                        GoodHuoHao = dt.Rows[0][1].ToString(),
                        GoodName=dt.Rows[0][2].ToString(),
                        GoodType=TUtil.reSpecialFlagConvert(dt.Rows[0][3].ToString()),
                        GoodGuiGe=TUtil.reSpecialFlagConvert(dt.Rows[0][4].ToString()),
                        GoodColor=TUtil.reSpecialFlagConvert(dt.Rows[0][5].ToString()),
                        GoodDanWei = dt.Rows[0][6].ToString(),
                        OGoodNum = decimal.Parse(dt.Rows[0][7].ToString()),
                        OGoodPrice = decimal.Parse(dt.Rows[0][8].ToString()),
                        OGoodZongJia = decimal.Parse(dt.Rows[0][9].ToString()),
                        OGoodMemo = TUtil.reSpecialFlagConvert(dt.Rows[0][10].ToString()),
                        OGoodWeight = decimal.Parse(dt.Rows[0][12].ToString()),
                        GoodWeightDanWei = dt.Rows[0][13].ToString(),
                        OGoodSize = decimal.Parse(dt.Rows[0][14].ToString()),
                        GoodSizeDanWei = dt.Rows[0][15].ToString(),
                        ProjectCode = dt.Rows[0][16].ToString()
                    };
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取计划商品信息
        /// </summary>
        /// <param name="Code">计划 号</param>
		public DataTable GetPlanGoodsByCodeForDGV(string Code)
		{		
			try
            {
                // Column aliases become the grid's Chinese headers; rows for plan Code are listed
                // newest first by OrgCreateTime.
                return TDBManager.GetDataTable("select OGoodCode as 商品编号,GoodHuoHao as 货号,GoodName as 名称,GoodGuiGe as 规格,GoodColor as 颜色,"
                   + "OGoodNum as 数量,GoodDanWei as 单位,OGoodPrice as 单价,OGoodZongJia as 总价,OGoodMemo as 备注,GoodDate as 日期,"
                   + "OGoodWeight as 重量,GoodWeightDanWei as 重量单位,OGoodSize as 体积,GoodSizeDanWei as 体积单位,ProjectCode as 工程项目 from JXC_TPlanGoodB where OCode='" + EscapeSql(Code) + "' order by OrgCreateTime Desc");
			}
            catch (Exception ex)
            {
                throw ex;
            }
       }


        public DataTable GetPlanBGoodsByCodeForCreate(string Code)
        {
            try
            {
                // Same rows as the display query, but OGuid is exposed as the ID column and two
                // headers differ, so a caller can map an edited grid row back to its record.
                return TDBManager.GetDataTable("select OGuid as [ID], OGoodCode as 商品编号,GoodHuoHao as 货号,GoodName as 名称,GoodGuiGe as 规格,GoodColor as 颜色,"
                   + "OGoodNum as 申购数量,GoodDanWei as 单位,OGoodPrice as 采购价格,OGoodZongJia as 总价,OGoodMemo as 备注,GoodDate as 日期,"
                   + "OGoodWeight as 重量,GoodWeightDanWei as 重量单位,OGoodSize as 体积,GoodSizeDanWei as 体积单位,ProjectCode as 工程项目 from JXC_TPlanGoodB where OCode='" + EscapeSql(Code) + "' order by OrgCreateTime Desc");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取计划总价
        /// </summary>
        public static decimal GetCodeZongJinE(string Code)
        {
            try
            {
                decimal fZongJia = 0;
                // An aggregate without GROUP BY always returns exactly one row, so Rows[0] exists
                // even when the plan has no lines.
                DataTable dt = TDBManager.GetDataTable("select sum(OGoodZongJia) as fzj from JXC_TPlanGoodB where OCode='" + EscapeSql(Code) + "'");
                // With no matching lines the sum is NULL, which reads as an empty string, so the
                // method returns 0; lines totalling 10.5 and 4.5 give 15.0.
                if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
                {
                    fZongJia= decimal.Parse(dt.Rows[0][0].ToString());
                }
                return fZongJia;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value cannot end the SQL literal, e.g. O'Neil becomes
        /// O''Neil; null stays null and concatenates as empty text.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
	}
}
