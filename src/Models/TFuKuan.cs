/*
 * Maps one supplier payment row of tfukuan to properties and saves it through TDBManager with
 * named parameters. Add copies the supplier name from T_SupplyManage and the account name from
 * T_Account into the row at insert time, keyed by yName and AccountNo. Update, Delete and the date
 * trim act on yCode or ProjectCode, while DeleteDanJuFukuan removes all payments tied to a
 * document number held in yShenHeUser. Null strings are sent as empty strings. The static methods
 * clear a project or the whole table and reset its SQLite AUTOINCREMENT counter.
 */
using System;
using System.Data;
using com.PelraVo.Common;

namespace JXC.Models
{
    /// <summary>
    /// 付款单，tfukuan 表的一行(TFukuanManage 读同一张表)。yName 是供应商编码，
    /// 采购单生成的付款单在 yType 和 yShenHeUser 里都放单据号。
    /// </summary>
    public class TFuKuan
    {
        #region 定义属性
        /// <summary>
        /// 付款编码
        /// </summary>
        public string yCode { get; set; }
        /// <summary>
        /// 付款日期
        /// </summary>
        public string yDate { get; set; }
        /// <summary>
        /// 供应商编码
        /// </summary>
        public string yName { get; set; }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string SupplyName { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal yZong { get; set; }
        /// <summary>
        /// 账户名称
        /// </summary>
        public string AccountName { get; set; }
        /// <summary>
        /// 账户编码
        /// </summary>
        public string AccountNo { get; set; }
        /// <summary>
        /// 经办人
        /// </summary>
        public string yJingBanUser { get; set; }
        /// <summary>
        /// 类型(采购生成时为单据号)
        /// </summary>
        public string yType { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string yMemo { get; set; }
        /// <summary>
        /// 项目编码
        /// </summary>
        public string ProjectCode { get; set; }
        /// <summary>
        /// 唯一标识
        /// </summary>
        public string yGuid { get; set; }
        /// <summary>
        /// 关联单据号(DeleteDanJuFukuan 按它删除)
        /// </summary>
        public string yShenHeUser { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public string yUpdateDate { get; set; }
        /// <summary>
        /// 更新者
        /// </summary>
        public string yUpdateUser { get; set; }
        #endregion

        #region 增删改
        /// <summary>
        /// 新增付款单；供应商名称、账户名称按编码从 T_SupplyManage、T_Account 取
        /// </summary>
        public int Add()
        {
            // @name is used twice, filling both yName and SupplyNo with the supplier code. The
            // SupplyName and AccountName properties on the object are not sent; the subqueries
            // fill those columns, and they yield NULL when no matching row exists.
            string sql = "insert into tfukuan (yCode,yDate,yName,SupplyNo,SupplyName,yZong,AccountNo,AccountName,"
                + "yJingBanUser,yType,yMemo,ProjectCode,yShenHeUser,yUpdateDate,yUpdateUser)"
                + " values (@code,@date,@name,@name,(select SupplyName from T_SupplyManage where SupplyNo=@name),@zong,@account,"
                + "(select dName from T_Account where dNO=@account),@jingban,@type,@memo,@project,@shenhe,@udate,@uuser)";
            try
            {
                // yZong is the only Decimal entry, at index 3 in all three arrays. Keep names,
                // values and types aligned by position when editing.
                return TDBManager.ExeSQL(sql,
                    new string[] { "@code", "@date", "@name", "@zong", "@account", "@jingban", "@type", "@memo", "@project", "@shenhe", "@udate", "@uuser" },
                    new object[] { yCode ?? "", yDate ?? "", yName ?? "", yZong, AccountNo ?? "", yJingBanUser ?? "", yType ?? "", yMemo ?? "", ProjectCode ?? "", yShenHeUser ?? "", yUpdateDate ?? "", yUpdateUser ?? "" },
                    new DbType[] { DbType.String, DbType.String, DbType.String, DbType.Decimal, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改付款单(日期、账户、经办人、类型、备注、金额)，按 yCode 找行
        /// </summary>
        public int Update()
        {
            // The supplier, project and linked document number are not in the SET list. Only the
            // account name is looked up again from the new AccountNo.
            string sql = "update tfukuan set yDate=@date,AccountNo=@account,AccountName=(select dName from T_Account where dNO=@account),"
                + "yJingBanUser=@jingban,yType=@type,yMemo=@memo,yZong=@zong,yUpdateDate=@udate,yUpdateUser=@uuser where yCode=@code";
            try
            {
                return TDBManager.ExeSQL(sql,
                    new string[] { "@date", "@account", "@jingban", "@type", "@memo", "@zong", "@udate", "@uuser", "@code" },
                    new object[] { yDate ?? "", AccountNo ?? "", yJingBanUser ?? "", yType ?? "", yMemo ?? "", yZong, yUpdateDate ?? "", yUpdateUser ?? "", yCode ?? "" },
                    new DbType[] { DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.Decimal, DbType.String, DbType.String, DbType.String });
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
                // Removes a single payment by yCode. A null yCode matches rows stored with an
                // empty code.
                return TDBManager.ExeSQL("delete from tfukuan where yCode=@code",
                    new string[] { "@code" }, new object[] { yCode ?? "" }, new DbType[] { DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除某张单据生成的付款单(按 yShenHeUser 中的单据号)
        /// </summary>
        public int DeleteDanJuFukuan()
        {
            try
            {
                // Every payment whose yShenHeUser equals the number is removed, so several
                // payments from one document go together. Add stores a null yShenHeUser as an
                // empty string, so calling this with it null removes every payment saved without a
                // document number.
                return TDBManager.ExeSQL("delete from tfukuan where yShenHeUser=@danju",
                    new string[] { "@danju" }, new object[] { yShenHeUser ?? "" }, new DbType[] { DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除本项目 yDate 之前的付款单
        /// </summary>
        public int DeleteDataBeforeTheDate()
        {
            try
            {
                // Requires yDate and ProjectCode. Dates compare as text, giving calendar order
                // only for a uniform year-first format. A null yDate becomes an empty string and
                // deletes nothing.
                return TDBManager.ExeSQL("delete from tfukuan where yDate<@date and ProjectCode=@project",
                    new string[] { "@date", "@project" }, new object[] { yDate ?? "", ProjectCode ?? "" }, new DbType[] { DbType.String, DbType.String });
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
                // Removes all payments of the project, including those linked to documents.
                return TDBManager.ExeSQL("delete from tfukuan where ProjectCode=@project",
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
                // Returns the result of the sqlite_sequence delete, which makes the next inserted
                // payment restart the AUTOINCREMENT numbering.
                TDBManager.ExeSQL("delete from tfukuan");
                return TDBManager.ExeSQL("delete from sqlite_sequence where name='tfukuan'");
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
                // Resets the counter only when count(*) reports an empty table.
                int num = int.Parse(TDBManager.GetDataTable("select count(*) from tfukuan").Rows[0][0].ToString());
                if (num <= 0)
                    TDBManager.ExeSQL("delete from sqlite_sequence where name='tfukuan'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
