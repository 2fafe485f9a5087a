/*
 * Writes rows of the TGoodFenLei category table from the six properties and offers static clean-up
 * for one project or for the whole table. Add, Update and Delete each run one parameterised
 * statement through TDBManager. Update and Delete find the row by FenLeiNO, so it must be set
 * first. Null properties are sent as empty strings. The reset methods clear rows and the table's
 * AUTOINCREMENT counter in SQLite's sqlite_sequence, so ids start again from 1.
 */
using System;
using System.Data;
using com.PelraVo.Common;

namespace JXC.Models
{
    /// <summary>
    /// 商品分类，TGoodFenLei 表的一行(TGoodFenLeiManage 读同一张表；结构同 TSupplyFenLei)。
    /// </summary>
    public class TGoodFenLei
    {
        #region 定义属性
        /// <summary>
        /// 分类编码
        /// </summary>
        public string FenLeiNO { get; set; }
        /// <summary>
        /// 分类名称
        /// </summary>
        public string FenLeiName { get; set; }
        /// <summary>
        /// 上级分类编码(顶级为空)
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
        /// <summary>
        /// 添加一条记录，创建时间和创建者取更新时间和更新者
        /// </summary>
        public int Add()
        {
            // Each named parameter is bound once and fills both of its placeholders; the name,
            // value and type arrays below are kept in matching order.
            string sql = "insert into TGoodFenLei (FenLeiNO,FenLeiName,ProjectCode,ParentID,UpdateDate,UpdateUser,CreateDate,CreateUser)"
                + " values (@no,@name,@project,@parent,@date,@user,@date,@user)";
            try
            {
                return TDBManager.ExeSQL(sql,
                    new string[] { "@no", "@name", "@project", "@parent", "@date", "@user" },
                    new object[] { FenLeiNO ?? "", FenLeiName ?? "", ProjectCode ?? "", ParentID ?? "", UpdateDate ?? "", UpdateUser ?? "" },
                    new DbType[] { DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新分类名称和上级分类，按 FenLeiNO 找行
        /// </summary>
        public int Update()
        {
            // ProjectCode and the create columns are not in the set list, so only the name, the
            // parent and the update stamp change.
            string sql = "update TGoodFenLei set ParentID=@parent,UpdateDate=@date,UpdateUser=@user,FenLeiName=@name where FenLeiNO=@no";
            try
            {
                // A null FenLeiNO is sent as '' and then matches only a row with an empty code.
                return TDBManager.ExeSQL(sql,
                    new string[] { "@parent", "@date", "@user", "@name", "@no" },
                    new object[] { ParentID ?? "", UpdateDate ?? "", UpdateUser ?? "", FenLeiName ?? "", FenLeiNO ?? "" },
                    new DbType[] { DbType.String, DbType.String, DbType.String, DbType.String, DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一条记录(是否被引用由 TGoodFenLeiManage.CanDelete 先判断)
        /// </summary>
        public int Delete()
        {
            try
            {
                return TDBManager.ExeSQL("delete from TGoodFenLei where FenLeiNO=@no",
                    new string[] { "@no" }, new object[] { FenLeiNO ?? "" }, new DbType[] { DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 系统重置
        /// <summary>
        /// Removes every category of the given project; a null code becomes '' and clears only rows
        /// whose ProjectCode is empty.
        /// </summary>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            try
            {
                return TDBManager.ExeSQL("delete from TGoodFenLei where ProjectCode=@project",
                    new string[] { "@project" }, new object[] { ProjectCode ?? "" }, new DbType[] { DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Empties the table, then drops its sqlite_sequence row so the next AUTOINCREMENT id
        /// starts at 1. The returned value comes from the second statement, not from the row
        /// delete.
        /// </summary>
        public static int DeleteAllAndRebuildID()
        {
            try
            {
                TDBManager.ExeSQL("delete from TGoodFenLei");
                return TDBManager.ExeSQL("delete from sqlite_sequence where name='TGoodFenLei'");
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
                // count(*) comes back as one row with one cell, which is read as text and parsed
                // to an int.
                int num = int.Parse(TDBManager.GetDataTable("select count(*) from TGoodFenLei").Rows[0][0].ToString());
                // Only an empty table resets the counter: with 0 rows the next insert gets id 1,
                // while with 3 rows the ids keep counting on.
                if (num <= 0)
                    TDBManager.ExeSQL("delete from sqlite_sequence where name='TGoodFenLei'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
