/*
 * Reads and checks department rows in TBumen through TDBManager.GetDataTable. CreateCode proposes
 * the next department number from the latest flagged row. Exists and HasBumenName test whether a
 * number or name is already taken. CanDelete allows deletion only when ten other tables hold no
 * row with the department number. The remaining methods return tables for grids. Most queries
 * build SQL text with values passed through EscapeSql, while GetBumenDataForDGV sends the project
 * as a bound parameter. The two public fields are used only by CreateCode.
 */
using System;

using System.Data;
using com.PelraVo.Common;
namespace JXC.Models
{
    #region 部门信息管理

    public class TBumenManage
    {
        //表头需要的基础信息
        #region 定义属性
        public string strBianMaqian;
        /// <summary>
        /// Suffix used only when no TBumen row has INT_FLAG=1, so it decides the very first number.
        /// </summary>
        public string strBianMaStart;
        #endregion

        /// <summary>
        /// With the default empty prefix, an empty table makes CreateCode return "1".
        /// </summary>
        public TBumenManage()
        {
            strBianMaqian = "";
            // 第一个部门的编码；为空时第一个部门没有编码，下一个 CreateCode 也就取不到流水号
            strBianMaStart = "1";
        }

        #region 基础功能

        #region CreateCode 生成编码
        /// <summary>
        /// 生成编码
        /// 说明:(1)，第一步，根据最后单据生成单据编号
        /// </summary>
        /// <returns>新编码</returns>
        public string CreateCode()
        {
            try
            {
                // Picks the flagged row with the highest int_Id, which is the latest inserted row
                // and not necessarily the largest number; limit 0,1 keeps at most one row.
                DataTable dt = TDBManager.GetDataTable("select STR_BUMENNO from  TBumen  where INT_FLAG=1 order by int_Id desc limit 0,1");
                int MaxRow = dt.Rows.Count;
                string strNewNo = "";
                if (MaxRow > 0)
                {
                    strNewNo = dt.Rows[0][0].ToString();
                    // A stored number shorter than strBianMaqian makes Substring throw
                    // ArgumentOutOfRangeException, which the catch passes on to the caller.
                    strNewNo = strNewNo.Substring(strBianMaqian.Length);
                    long lastNo = 0;
                    // A non-numeric suffix restarts the count at 0, so the new number is 1 padded
                    // to the old width, e.g. "abc" gives "001".
                    if (!long.TryParse(strNewNo, out lastNo))
                        lastNo = 0;
                    lastNo = lastNo + 1;
                    // Pads to the old suffix width so leading zeros survive: "007" gives "008". A
                    // carry past that width is kept, so "999" gives "1000".
                    strNewNo = strBianMaqian + lastNo.ToString().PadLeft(strNewNo.Length, '0');
                }
                else
                {
                    strNewNo = strBianMaqian + strBianMaStart;
                }
                return strNewNo;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Exists---是否存在
        /// <summary>
        /// 是否存在
        /// </summary>
        /// <param name="BumenNo">部门编号</param>
        /// <returns>是否存在</returns>
        public bool Exists(string BumenNo)
        {
            try
            {
                // Matches the number across all projects, with no STR_ProjectCode filter. A null
                // number concatenates as an empty string and is compared with ''.
                DataTable dt = TDBManager.GetDataTable("select STR_BUMENNO from  TBumen  where STR_BUMENNO='" + EscapeSql(BumenNo) + "'");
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
        #endregion

        #region CanDelete---是否可删除
        /// <summary>
        /// 是否可删除
        /// </summary>
        /// <param name="BumenNo">部门编号</param>
        /// <returns>是否可删除</returns>
        public bool CanDelete(string BumenNo)
        {
            // Each query looks for any row in another table that still carries this department
            // number. The first hit returns false without running the later queries, and true
            // comes back only when all ten tables lack it.
            try
            {
                //检查是否有材料数据
                DataTable dt = TDBManager.GetDataTable("select STR_BUMENNO from  TMaterial  where STR_BUMENNO='" + EscapeSql(BumenNo) + "'");
                if (dt.Rows.Count > 0)
                {
                    return false;
                }
                //检查是否有装配清单
                dt = TDBManager.GetDataTable("select STR_BUMENNO from  TAssembleRelationship  where STR_BUMENNO='" + EscapeSql(BumenNo) + "'");
                if (dt.Rows.Count > 0)
                {
                    return false;
                }
                //是否有阳光咋电力数据
                dt = TDBManager.GetDataTable("select STR_BUMENNO from  TYangGuang  where STR_BUMENNO='" + EscapeSql(BumenNo) + "'");
                if (dt.Rows.Count > 0)
                {
                    return false;
                }
                // The later tables repeat the same test; a new table that stores STR_BUMENNO needs
                // its own check here, or CanDelete will not see its rows.
                dt = TDBManager.GetDataTable("select STR_BUMENNO from  TMaterialHis  where STR_BUMENNO='" + EscapeSql(BumenNo) + "'");
                if (dt.Rows.Count > 0)
                {
                    return false;
                }
                dt = TDBManager.GetDataTable("select STR_BUMENNO from  TContainerStockData  where STR_BUMENNO='" + EscapeSql(BumenNo) + "'");
                if (dt.Rows.Count > 0)
                {
                    return false;
                }
                dt = TDBManager.GetDataTable("select STR_BUMENNO from  TMaterialStockUse  where STR_BUMENNO='" + EscapeSql(BumenNo) + "'");
                if (dt.Rows.Count > 0)
                {
                    return false;
                }
                dt = TDBManager.GetDataTable("select STR_BUMENNO from  TMaterialPlanum  where STR_BUMENNO='" + EscapeSql(BumenNo) + "'");
                if (dt.Rows.Count > 0)
                {
                    return false;
                }
                dt = TDBManager.GetDataTable("select STR_BUMENNO from  TMaterialFlow  where STR_BUMENNO='" + EscapeSql(BumenNo) + "'");
                if (dt.Rows.Count > 0)
                {
                    return false;
                }
                dt = TDBManager.GetDataTable("select STR_BUMENNO from  TMaterialState  where STR_BUMENNO='" + EscapeSql(BumenNo) + "'");
                if (dt.Rows.Count > 0)
                {
                    return false;
                }
                dt = TDBManager.GetDataTable("select STR_BUMENNO from  TCableGuideTubeStandards  where STR_BUMENNO='" + EscapeSql(BumenNo) + "'");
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
        #endregion
        #endregion

        #region GetAllBumenDataForDGV---获取部门信息
        /// <summary>
        /// 获取部门信息
        /// </summary>
        /// <returns>部门信息</returns>
        public DataTable GetAllBumenDataForDGV(string ProjectCode)
        {
            try
            {
                // Filters by project only and has no order by, so row order is whatever the
                // database returns; the aliases name the two returned columns.
                DataTable dt = TDBManager.GetDataTable("select STR_BUMENNO as '部门编号',STR_NAME as '部门名称' from  TBumen  where STR_ProjectCode='" + EscapeSql(ProjectCode) + "'");
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region GetBumenDataForDGV---部门单位列表(frmBumen)
        /// <summary>
        /// 部门单位列表，列顺序: 编号、名称、联系人、电话、备注
        /// </summary>
        public DataTable GetBumenDataForDGV(string ProjectCode)
        {
            try
            {
                // A null ProjectCode is sent as an empty string, so it lists departments whose
                // project code is empty; rows come back sorted by STR_BUMENNO.
                return TDBManager.GetDataTable("select STR_BUMENNO as '部门编号',STR_NAME as '部门名称',STR_CONTACTNAME as '联系人',STR_PHONE as '联系电话',STR_MEMO as '备注' from TBumen where STR_ProjectCode=@project order by STR_BUMENNO",
                    new string[] { "@project" }, new object[] { ProjectCode ?? "" }, new DbType[] { DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region HasBumenName---判断是否有这个部门
        /// <summary>
        /// 判断是否有这个部门
        /// </summary>
        /// <param name="BumenName">部门名称</param>
        /// <param name="ProjectCode">项目编号</param>
        /// <returns>成功返回是否存在</returns>
        public bool HasBumenName(string BumenName, string ProjectCode)
        {
            try
            {
                // The name is lowercased before it is compared, and the check covers one project
                // only. A null BumenName throws NullReferenceException, which the catch rethrows.
                DataTable dt = TDBManager.GetDataTable("select STR_BUMENNO from  TBumen  where STR_NAME='" + EscapeSql(BumenName.ToLower()) + "' and STR_ProjectCode='" + EscapeSql(ProjectCode) + "'");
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
        #endregion
        #region GetBumenName 
        /// <summary>
        /// 获取部门名称
        /// </summary>
        /// <param name="BumenNo">部门编号</param>
        /// <returns>部门名称</returns>
        public string GetBumenName(string BumenNo)
        {
            try
            {
                DataTable dt = TDBManager.GetDataTable("select STR_BUMENNO ,STR_NAME from  TBumen  where STR_BUMENNO='" + EscapeSql(BumenNo) + "'");
                if (dt.Rows.Count > 0)
                {
                    // Column 1 is STR_NAME. If several rows share the number, the first row
                    // returned wins; an unknown number yields "".
                    return dt.Rows[0][1].ToString();
                }
                else
                {
                    return "";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value stays inside its quoted SQL literal, e.g. a'b
            // becomes a''b. Null stays null and concatenates as an empty string.
            return value == null ? null : value.Replace("'", "''");
        }
    }
    #endregion

}
