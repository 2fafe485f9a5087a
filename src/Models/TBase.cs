/*
 * Holds one warehouse row of T_BaseManage and writes it back with parameterized SQL. Add inserts
 * with Type fixed at 0, and Update and Delete find the row by Code, taken from bNo. Every null
 * property is sent as an empty string. The static methods remove rows for one project or for the
 * whole table, and reset the table's SQLite autoincrement entry in sqlite_sequence. Each method
 * rethrows database exceptions to its caller.
 */
using System;
using System.Data;
using com.PelraVo.Common;

namespace JXC.Models
{
    /// <summary>
    /// 仓库(基地)，T_BaseManage 表中 Type=0 的一行(TBaseManage 读同一张表)：
    /// Code 编码，Name 名称，其余为联系资料。
    /// </summary>
    public class TBase
    {
        #region 定义属性
        /// <summary>
        /// 仓库编码
        /// </summary>
        public string bNo { get; set; }
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string bBaseName { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string bPhone { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string bAddress { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string bContactName { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string bMemo { get; set; }
        /// <summary>
        /// 项目编码
        /// </summary>
        public string ProjectCode { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public string bUpdateDate { get; set; }
        /// <summary>
        /// 更新者
        /// </summary>
        public string bUpdateUser { get; set; }
        #endregion

        #region 增删改
        /// <summary>
        /// Inserts a new row with Type written as the literal 0, which has no property of its own;
        /// returns the ExeSQL result.
        /// </summary>
        public int Add()
        {
            string sql = "insert into T_BaseManage (Code,Name,Phone,Address,ContactName,Memo,ProjectCode,UpdateDate,UpdateUser,Type)"
                + " values (@no,@name,@phone,@address,@contact,@memo,@project,@date,@user,0)";
            try
            {
                return TDBManager.ExeSQL(sql,
                    new string[] { "@no", "@name", "@phone", "@address", "@contact", "@memo", "@project", "@date", "@user" },
                    new object[] { bNo ?? "", bBaseName ?? "", bPhone ?? "", bAddress ?? "", bContactName ?? "", bMemo ?? "", ProjectCode ?? "", bUpdateDate ?? "", bUpdateUser ?? "" },
                    new DbType[] { DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改仓库资料，按 bNo 找行
        /// </summary>
        public int Update()
        {
            // ProjectCode is not in the SET list, so a warehouse keeps its project; a Code that
            // matches no row changes nothing.
            string sql = "update T_BaseManage set Name=@name,Phone=@phone,Address=@address,ContactName=@contact,Memo=@memo,UpdateDate=@date,UpdateUser=@user where Code=@no";
            try
            {
                return TDBManager.ExeSQL(sql,
                    new string[] { "@name", "@phone", "@address", "@contact", "@memo", "@date", "@user", "@no" },
                    new object[] { bBaseName ?? "", bPhone ?? "", bAddress ?? "", bContactName ?? "", bMemo ?? "", bUpdateDate ?? "", bUpdateUser ?? "", bNo ?? "" },
                    new DbType[] { DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes by Code alone, so every row with that Code goes, whatever its project.
        /// </summary>
        public int Delete()
        {
            try
            {
                return TDBManager.ExeSQL("delete from T_BaseManage where Code=@no",
                    new string[] { "@no" }, new object[] { bNo ?? "" }, new DbType[] { DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 系统重置
        /// <summary>
        /// Removes all rows of one project, whatever their Type; a null code matches only rows with
        /// an empty ProjectCode.
        /// </summary>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            try
            {
                return TDBManager.ExeSQL("delete from T_BaseManage where ProjectCode=@project",
                    new string[] { "@project" }, new object[] { ProjectCode ?? "" }, new DbType[] { DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Empties the table, then removes its sqlite_sequence entry so autoincrement IDs restart;
        /// the return value comes from the second statement.
        /// </summary>
        public static int DeleteAllAndRebuildID()
        {
            try
            {
                TDBManager.ExeSQL("delete from T_BaseManage");
                return TDBManager.ExeSQL("delete from sqlite_sequence where name='T_BaseManage'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Resets the counter only when the table is empty, e.g. a count of 0 resets it and a count
        /// of 3 leaves it unchanged.
        /// </summary>
        public static void RebuildID()
        {
            try
            {
                // count(*) returns one row with one cell, which is read as text and parsed.
                int num = int.Parse(TDBManager.GetDataTable("select count(*) from T_BaseManage").Rows[0][0].ToString());
                if (num <= 0)
                    TDBManager.ExeSQL("delete from sqlite_sequence where name='T_BaseManage'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
