/*
 * Writes employee rows to T_MemberInfo from the m-prefixed properties, each mapped to a Member…
 * column, with mBumenNo stored in MemberFenLeiNo. Add inserts all nine values. Update rewrites
 * every field but ProjectCode, and Delete removes a single row. Both of these find the row by
 * MemberID, which holds mNo. Static methods clear one project's rows or the whole table and reset
 * the SQLite AUTOINCREMENT counter. Null properties become empty strings before they reach
 * TDBManager.
 */
using System;
using System.Data;
using com.PelraVo.Common;

namespace JXC.Models
{
    /// <summary>
    /// 员工(经办人)，T_MemberInfo 表的一行(TMemberManage 读同一张表)。员工所属部门编码
    /// 存在 MemberFenLeiNo 列，TMemberManage 按它分类查询。
    /// </summary>
    public class TMember
    {
        #region 定义属性
        /// <summary>
        /// 员工编码
        /// </summary>
        public string mNo { get; set; }
        /// <summary>
        /// 员工姓名
        /// </summary>
        public string mName { get; set; }
        /// <summary>
        /// 所属部门编码
        /// </summary>
        public string mBumenNo { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string mPhone { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string mAddress { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string mMemo { get; set; }
        /// <summary>
        /// 项目编码
        /// </summary>
        public string ProjectCode { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public string mUpdateDate { get; set; }
        /// <summary>
        /// 更新者
        /// </summary>
        public string mUpdateUser { get; set; }
        #endregion

        #region 增加
        public int Add()
        {
            // The employee code comes from the caller in MemberID rather than being generated;
            // only the update date and user are stamped on insert.
            string sql = "insert into T_MemberInfo (MemberID,MemberName,MemberFenLeiNo,MemberPhone,MemberAddress,MemberMemo,ProjectCode,UpdateDate,UpdateUser)"
                + " values (@no,@name,@bumen,@phone,@address,@memo,@project,@date,@user)";
            try
            {
                return TDBManager.ExeSQL(sql,
                    new string[] { "@no", "@name", "@bumen", "@phone", "@address", "@memo", "@project", "@date", "@user" },
                    new object[] { mNo ?? "", mName ?? "", mBumenNo ?? "", mPhone ?? "", mAddress ?? "", mMemo ?? "", ProjectCode ?? "", mUpdateDate ?? "", mUpdateUser ?? "" },
                    new DbType[] { DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 修改、删除(frmMember / frmMemberAdd)
        public int Update()
        {
            // ProjectCode is missing from the set list, so an employee stays in the project it was
            // added under; mNo is used only to find the row.
            string sql = "update T_MemberInfo set MemberName=@name,MemberFenLeiNo=@bumen,MemberPhone=@phone,MemberAddress=@address,MemberMemo=@memo,UpdateDate=@date,UpdateUser=@user where MemberID=@no";
            try
            {
                return TDBManager.ExeSQL(sql,
                    new string[] { "@name", "@bumen", "@phone", "@address", "@memo", "@date", "@user", "@no" },
                    new object[] { mName ?? "", mBumenNo ?? "", mPhone ?? "", mAddress ?? "", mMemo ?? "", mUpdateDate ?? "", mUpdateUser ?? "", mNo ?? "" },
                    new DbType[] { DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String });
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
                // Matching is on MemberID alone, not on ProjectCode. A null mNo becomes '' and
                // removes only rows with an empty id.
                return TDBManager.ExeSQL("delete from T_MemberInfo where MemberID=@no",
                    new string[] { "@no" }, new object[] { mNo ?? "" }, new DbType[] { DbType.String });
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
                // Clears the employees of one project; rows of other projects stay.
                return TDBManager.ExeSQL("delete from T_MemberInfo where ProjectCode=@project",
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
                // The data delete runs first and its result is discarded; the returned value
                // belongs to the sequence-row delete.
                TDBManager.ExeSQL("delete from T_MemberInfo");
                // Removing the table's sqlite_sequence row resets AUTOINCREMENT, so the next
                // inserted employee row gets id 1.
                return TDBManager.ExeSQL("delete from sqlite_sequence where name='T_MemberInfo'");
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
                // Reads the single count cell as text and parses it; the counter is touched only
                // when this is 0.
                int num = int.Parse(TDBManager.GetDataTable("select count(*) from T_MemberInfo").Rows[0][0].ToString());
                // For example, if DeleteOneProjectData removes the last 5 rows, the count is 0 and
                // the counter resets; if another project still has rows, ids continue.
                if (num <= 0)
                    TDBManager.ExeSQL("delete from sqlite_sequence where name='T_MemberInfo'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
