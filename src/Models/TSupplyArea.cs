/*
 * Stores the area tree of trading partners in T_SupplyArea, where each row points to its parent
 * through ParentID. Instance methods add, rename or re-parent, and delete one area keyed by No,
 * and static methods drop one project's areas or empty the table and its sqlite_sequence counter.
 * Null strings go to the database as empty strings, so an unset ParentID makes the area top-level.
 */
using System;
using System.Data;
using com.PelraVo.Common;

namespace JXC.Models
{
    /// <summary>
    /// 往来单位区域，T_SupplyArea 表的一行。TSupplyAreaManage.GetArea 按位置读取，
    /// 列顺序为 No, Name, ParentID, ProjectCode, 其后 UpdateDate, UpdateUser。
    /// </summary>
    public class TSupplyArea
    {
        #region 定义属性
        /// <summary>
        /// 区域编码
        /// </summary>
        public string No { get; set; }
        /// <summary>
        /// 区域名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 上级区域编码(顶级为空)
        /// </summary>
        public string ParentID { get; set; }
        /// <summary>
        /// 项目编码
        /// </summary>
        public string ProjectCode { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public string UpdateDate { get; set; }
        /// <summary>
        /// 更新者
        /// </summary>
        public string UpdateUser { get; set; }
        #endregion

        #region 增删改
        public int Add()
        {
            // All six columns are written from the properties, including ProjectCode, which Update
            // never changes afterwards.
            string sql = "insert into T_SupplyArea (No,Name,ParentID,ProjectCode,UpdateDate,UpdateUser)"
                + " values (@no,@name,@parent,@project,@date,@user)";
            try
            {
                return TDBManager.ExeSQL(sql,
                    new string[] { "@no", "@name", "@parent", "@project", "@date", "@user" },
                    new object[] { No ?? "", Name ?? "", ParentID ?? "", ProjectCode ?? "", UpdateDate ?? "", UpdateUser ?? "" },
                    new DbType[] { DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改名称和上级区域，按 No 找行
        /// </summary>
        public int Update()
        {
            string sql = "update T_SupplyArea set Name=@name,ParentID=@parent,UpdateDate=@date,UpdateUser=@user where No=@no";
            try
            {
                // Setting ParentID to another area's No moves this area, and its subareas follow
                // through their own ParentID links; No and ProjectCode stay as they are.
                return TDBManager.ExeSQL(sql,
                    new string[] { "@name", "@parent", "@date", "@user", "@no" },
                    new object[] { Name ?? "", ParentID ?? "", UpdateDate ?? "", UpdateUser ?? "", No ?? "" },
                    new DbType[] { DbType.String, DbType.String, DbType.String, DbType.String, DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int Delete()
        {
            try
            {
                // Only the row whose No matches is removed; areas whose ParentID points to it keep
                // that value.
                return TDBManager.ExeSQL("delete from T_SupplyArea where No=@no",
                    new string[] { "@no" }, new object[] { No ?? "" }, new DbType[] { DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 系统重置
        public static int DeleteOneProjectData(string ProjectCode)
        {
            try
            {
                // Removes every area of one project, parents and children alike, because the match
                // is on ProjectCode only.
                return TDBManager.ExeSQL("delete from T_SupplyArea where ProjectCode=@project",
                    new string[] { "@project" }, new object[] { ProjectCode ?? "" }, new DbType[] { DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static int DeleteAllAndRebuildID()
        {
            try
            {
                // The table is cleared first and then the counter row; the returned count is from
                // the sqlite_sequence delete.
                TDBManager.ExeSQL("delete from T_SupplyArea");
                return TDBManager.ExeSQL("delete from sqlite_sequence where name='T_SupplyArea'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void RebuildID()
        {
            try
            {
                // count(*) is parsed from the text of its single cell.
                int num = int.Parse(TDBManager.GetDataTable("select count(*) from T_SupplyArea").Rows[0][0].ToString());
                // While any area is left the counter is kept; only an empty table restarts ids
                // from 1.
                if (num <= 0)
                    TDBManager.ExeSQL("delete from sqlite_sequence where name='T_SupplyArea'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
