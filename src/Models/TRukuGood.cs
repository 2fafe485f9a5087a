/*
 * Maps one row of the tRukuGood table to properties and writes it back through SQL text built by
 * string concatenation and run with TDBManager.ExeSQL. Callers fill the properties first, then
 * call one method. Add inserts a row. Update and its narrower variants change columns of the row
 * matched by rgGuid, while UpdateRukuDate changes every row sharing rgCode. The delete methods
 * remove rows by rgGuid, rgCode, date plus project, or project. Text values go through SqlText and
 * decimals are printed with the invariant culture, and each method returns ExeSQL's result or
 * rethrows the exception it caught.
 */
using com.PelraVo.Common;
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;

namespace JXC.Models
{
    /// <summary>
    /// The descriptive properties from GoodName through GoodStorageNum are not read by any method
    /// below, so setting them has no effect on what is written to the table.
    /// </summary>
    public class TRukuGood
    {
        /// <summary>
        /// 是否采购
        /// </summary>
        public string rgGoodIsCaigou { get; set; }

        /// <summary>
        /// 是否完成
        /// </summary>
        public string rgGoodIsOk { get; set; }

        /// <summary>
        /// Guid
        /// </summary>
        public string rgGuid { get; set; }

        /// <summary>
        /// 单号
        /// </summary>
        public string rgCode { get; set; }

        /// <summary>
        /// 物料编码
        /// </summary>
        public string rgGoodCode { get; set; }

        /// <summary>
        /// 折算总价
        /// </summary>
        public decimal rgGoodZongJia { get; set; }

        /// <summary>
        /// 采购单价
        /// </summary>
        public decimal rgGoodBuyPrice { get; set; }

        /// <summary>
        /// 长度
        /// </summary>
        public decimal rgGoodNum { get; set; }

        /// <summary>
        /// 入库日期
        /// </summary>
        public string rgGoodDate { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string rgGoodMemo { get; set; }

        /// <summary>
        /// 项目编号
        /// </summary>
        public string ProjectCode { get; set; }

        /// <summary>
        /// 重量
        /// </summary>
        public decimal rgGoodWeight { get; set; }

        /// <summary>
        /// 件数
        /// </summary>
        public decimal rgGoodSize { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public string UpdateDate { get; set; }

        /// <summary>
        /// 修改用户
        /// </summary>
        public string UpdateUser { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateDate { get; set; }

        /// <summary>
        /// 创建用户
        /// </summary>
        public string CreateUser { get; set; }

        /// <summary>
        /// 折算比例
        /// </summary>
        public decimal Rate { get; set; }

        /// <summary>
        /// 批次号
        /// </summary>
        public string BatchNo { get; set; }

        /// <summary>
        /// 物料名称
        /// </summary>
        public string GoodName { get; set; }

        /// <summary>
        /// 型号
        /// </summary>
        public string GoodType { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        public string GoodDanWei { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        public string GoodGuiGe { get; set; }

        /// <summary>
        /// 重量单位
        /// </summary>
        public string GoodWeightDanWei { get; set; }

        /// <summary>
        /// 件数单位
        /// </summary>
        public string GoodSizeDanWei { get; set; }

        /// <summary>
        /// 颜色
        /// </summary>
        public string GoodColor { get; set; }

        /// <summary>
        /// 货号
        /// </summary>
        public string GoodHuoHao { get; set; }

        /// <summary>
        /// 仓库编号
        /// </summary>
        public string GoodStorageNum { get; set; }

        /// <summary>
        /// Turns a value into a quoted SQL string literal: null becomes an empty literal '' and
        /// each single quote is doubled, so ab'c becomes 'ab''c' and cannot end the literal early.
        /// </summary>
        private static string SqlText(string value)
        {
            return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
        }

        /// <summary>
        /// 新增一条数据
        /// </summary>
        /// <returns></returns>
        public int Add()
        {
            // The column list and the values list are built separately, so the values appended
            // below must stay in the same order and count as the eighteen names listed.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("insert into tRukuGood (");
            // rgGuid is not in this list, so the insert gives that column no value of its own;
            // Update, Delete and the other rgGuid-keyed methods need it set from a later read.
            sbSql.Append("rgCode,rgGoodCode,rgGoodZongJia,rgGoodBuyPrice,Rate,rgGoodNum,rgGoodDate,rgGoodMemo,UpdateDate,UpdateUser,CreateDate,CreateUser,rgGoodIsOk,ProjectCode,rgGoodIsCaigou,BatchNo,rgGoodWeight,rgGoodSize");
            sbSql.Append(")");
            sbSql.Append(" values (");
            sbSql.Append(SqlText(rgCode) + ",");
            sbSql.Append(SqlText(rgGoodCode) + ",");
            // Decimals are written unquoted, formatted with the invariant culture.
            sbSql.Append(rgGoodZongJia.ToString(CultureInfo.InvariantCulture) + ",");
            sbSql.Append(rgGoodBuyPrice.ToString(CultureInfo.InvariantCulture) + ",");
            sbSql.Append(Rate.ToString(CultureInfo.InvariantCulture) + ",");
            // Under a culture that uses a comma as decimal separator, 12.5 would print as 12,5 and
            // split into two values, shifting every later column by one; the invariant format
            // keeps it as 12.5.
            sbSql.Append(rgGoodNum.ToString(CultureInfo.InvariantCulture) + ",");
            sbSql.Append(SqlText(rgGoodDate) + ",");
            sbSql.Append(SqlText(rgGoodMemo) + ",");
            sbSql.Append(SqlText(UpdateDate) + ",");
            sbSql.Append(SqlText(UpdateUser) + ",");
            // The CreateDate and CreateUser columns receive the UpdateDate and UpdateUser values,
            // so the CreateDate and CreateUser properties are not read by Add.
            sbSql.Append(SqlText(UpdateDate) + ",");
            sbSql.Append(SqlText(UpdateUser) + ",");
            sbSql.Append(SqlText(rgGoodIsOk) + ",");
            sbSql.Append(SqlText(ProjectCode) + ",");
            sbSql.Append(SqlText(rgGoodIsCaigou) + ",");
            sbSql.Append(SqlText(BatchNo) + ",");
            sbSql.Append(rgGoodWeight.ToString(CultureInfo.InvariantCulture) + ",");
            sbSql.Append(rgGoodSize.ToString(CultureInfo.InvariantCulture) ?? "");
            sbSql.Append(")");
            try
            {
                // Whatever ExeSQL returns is passed straight back to the caller.
                return TDBManager.ExeSQL(sbSql.ToString());
            }
            catch(Exception aa)
            {
                throw aa;
            }          
        }

        /// <summary>
        /// 修改一条数据
        /// </summary>
        /// <returns></returns>
        public int Update()
        {
            // Changes prices, rate, length, memo, update stamp, the two flag columns, batch,
            // weight and size of the row matched by rgGuid; rgCode, rgGoodCode, rgGoodDate,
            // ProjectCode, CreateDate and CreateUser are left as stored.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("update tRukuGood set ");
            sbSql.Append("rgGoodZongJia=" + rgGoodZongJia.ToString(CultureInfo.InvariantCulture) + ",");
            sbSql.Append("rgGoodBuyPrice=" + rgGoodBuyPrice.ToString(CultureInfo.InvariantCulture) + ",");
            sbSql.Append("Rate=" + Rate.ToString(CultureInfo.InvariantCulture) + ",");
            sbSql.Append("rgGoodNum=" + rgGoodNum.ToString(CultureInfo.InvariantCulture) + ",");
            sbSql.Append("rgGoodMemo=" + SqlText(rgGoodMemo) + ",");
            sbSql.Append("UpdateDate=" + SqlText(UpdateDate) + ",");
            sbSql.Append("UpdateUser=" + SqlText(UpdateUser) + ",");
            sbSql.Append("rgGoodIsCaigou=" + SqlText(rgGoodIsCaigou) + ",");
            sbSql.Append("BatchNo=" + SqlText(BatchNo) + ",");            
            sbSql.Append("rgGoodWeight=" + rgGoodWeight.ToString(CultureInfo.InvariantCulture) + ",");
            sbSql.Append("rgGoodSize=" + rgGoodSize.ToString(CultureInfo.InvariantCulture) + ",");
            // The last assignment carries no trailing comma because the where clause follows
            // directly; a column added after it must move the comma.
            sbSql.Append("rgGoodIsOk=" + SqlText(rgGoodIsOk));            
            sbSql.Append(" where rgGuid=" + SqlText(rgGuid));
            try
            {
                return TDBManager.ExeSQL(sbSql.ToString());
            }
            catch (Exception aa)
            {
                throw aa;
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <returns></returns>
        public int Delete()
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("delete from tRukuGood ");
            sbSql.Append(" where rgGuid=" + SqlText(rgGuid));
            try
            {
                return TDBManager.ExeSQL(sbSql.ToString());
            }
            catch (Exception aa)
            {
                throw aa;
            }
        }

        /// <summary>
        /// 修改一条数据
        /// </summary>
        /// <returns></returns>
        public int UpdateIsCompletedMarkOnlyOneGoodCode()
        {
            // Touches only rgGoodIsOk on the row matched by rgGuid; unlike Update it leaves
            // UpdateDate and UpdateUser unchanged.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("update tRukuGood set ");
            sbSql.Append("rgGoodIsOk=" + SqlText(rgGoodIsOk));
            sbSql.Append(" where rgGuid=" + SqlText(rgGuid));
            try
            {
                return TDBManager.ExeSQL(sbSql.ToString());
            }
            catch (Exception aa)
            {
                throw aa;
            }
        }

        /// <summary>
        /// 修改一条数据
        /// </summary>
        /// <returns></returns>
        public int UpdateGoodNumAndPrice()
        {
            // Rewrites the amount columns, weight, size and the update stamp for the row matched
            // by rgGuid, leaving memo, flags and batch number unchanged.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("update tRukuGood set ");
            sbSql.Append("rgGoodZongJia=" + rgGoodZongJia.ToString(CultureInfo.InvariantCulture) + ",");
            sbSql.Append("rgGoodBuyPrice=" + rgGoodBuyPrice.ToString(CultureInfo.InvariantCulture) + ",");
            sbSql.Append("Rate=" + Rate.ToString(CultureInfo.InvariantCulture) + ",");
            sbSql.Append("rgGoodWeight=" + rgGoodWeight.ToString(CultureInfo.InvariantCulture) + ",");
            sbSql.Append("rgGoodSize=" + rgGoodSize.ToString(CultureInfo.InvariantCulture) + ",");
            sbSql.Append("UpdateDate=" + SqlText(UpdateDate) + ",");
            sbSql.Append("UpdateUser=" + SqlText(UpdateUser) + ",");
            sbSql.Append("rgGoodNum=" + rgGoodNum.ToString(CultureInfo.InvariantCulture));
            sbSql.Append(" where rgGuid=" + SqlText(rgGuid));
            try
            {
                return TDBManager.ExeSQL(sbSql.ToString());
            }
            catch (Exception aa)
            {
                throw aa;
            }
        }

        /// <summary>
        /// 修改单价
        /// </summary>
        /// <returns></returns>
        public int UpdateGoodNumAndPriceOnly()
        {
            // Same as UpdateGoodNumAndPrice except that rgGoodWeight and rgGoodSize are not
            // written, so stored weight and size survive.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("update tRukuGood set ");
            sbSql.Append("rgGoodZongJia=" + rgGoodZongJia.ToString(CultureInfo.InvariantCulture) + ",");
            sbSql.Append("rgGoodBuyPrice=" + rgGoodBuyPrice.ToString(CultureInfo.InvariantCulture) + ",");
            sbSql.Append("Rate=" + Rate.ToString(CultureInfo.InvariantCulture) + ",");
            sbSql.Append("UpdateDate=" + SqlText(UpdateDate) + ",");
            sbSql.Append("UpdateUser=" + SqlText(UpdateUser) + ",");
            sbSql.Append("rgGoodNum=" + rgGoodNum.ToString(CultureInfo.InvariantCulture));
            sbSql.Append(" where rgGuid=" + SqlText(rgGuid));
            try
            {
                return TDBManager.ExeSQL(sbSql.ToString());
            }
            catch (Exception aa)
            {
                throw aa;
            }
        }

        /// <summary>
        /// 修改一条数据
        /// </summary>
        /// <returns></returns>
        public int UpdateRukuDate()
        {
            // Keyed by rgCode rather than rgGuid, so every line of that document gets the new
            // date; for a code with three lines the result would be 3 if ExeSQL reports affected
            // rows.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("update tRukuGood set ");
            sbSql.Append("rgGoodDate=" + SqlText(rgGoodDate));
            sbSql.Append(" where rgCode=" + SqlText(rgCode));
            try
            {
                return TDBManager.ExeSQL(sbSql.ToString());
            }
            catch (Exception aa)
            {
                throw aa;
            }          
        }

        /// <summary>
        /// 删除指定日期和项目的数据
        /// </summary>
        /// <returns></returns>
        public int DeleteDataBeforeTheDate()
        {
            // The date is compared with equality, so only rows whose rgGoodDate text equals this
            // object's value exactly, within the given ProjectCode, are removed.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("delete from  tRukuGood ");
            sbSql.Append(" where  rgGoodDate=" + SqlText(rgGoodDate) + " and ProjectCode=" + SqlText(ProjectCode));
            try
            {
                return TDBManager.ExeSQL(sbSql.ToString());
            }
            catch (Exception aa)
            {
                throw aa;
            }          
        }

        /// <summary>
        /// 删除指定单号数据
        /// </summary>
        /// <returns></returns>
        public int DeleteOnlyRukuCode()
        {
            // Removes every line sharing this rgCode, whatever its rgGuid.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("delete from  tRukuGood ");
            sbSql.Append(" where  rgCode=" + SqlText(rgCode));
            try
            {
                return TDBManager.ExeSQL(sbSql.ToString());
            }
            catch (Exception aa)
            {
                throw aa;
            }
        }

        /// <summary>
        /// 删除指定项目数据
        /// </summary>
        /// <returns></returns>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            // Static, so ProjectCode here is the argument, not the instance property of the same
            // name; a null argument is turned into '' by SqlText.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("delete from  tRukuGood ");
            sbSql.Append(" where  ProjectCode=" + SqlText(ProjectCode));
            try
            {
                return TDBManager.ExeSQL(sbSql.ToString());
            }
            catch (Exception aa)
            {
                throw aa;
            }
        }

        /// <summary>
        /// 删除全部数据并重建ID
        /// </summary>
        /// <returns></returns>
        public static int DeleteAllAndRebuildID()
        {
            // Empties the table twice over: the DELETE removes the rows, then TRUNCATE runs on the
            // already empty table.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("delete from  tRukuGood ");
            try
            {
                TDBManager.ExeSQL(sbSql.ToString());
                // Only the TRUNCATE result is returned; the row count from the DELETE above is
                // discarded.
                return TDBManager.ExeSQL(" TRUNCATE table tRukuGood");
            }
            catch (Exception aa)
            {
                throw aa;
            }
        }

        /// <summary>
        /// 检查tRukuGood表数据为空时重建ID
        /// </summary>
        public static void RebuildID()
        {
            try
            {
                // Reads the row count and truncates only when it is zero, so no data rows are
                // removed by this method; with one or more rows it does nothing.
                StringBuilder sbSql = new StringBuilder();
                sbSql.Append("select count(1) as RecordCount from tRukuGood");
                DataTable dt = TDBManager.GetDataTable(sbSql.ToString());
                // The count query returns one row with one column, read by position, turned to
                // text and parsed back to an int before the zero check.
                if (int.Parse(dt.Rows[0][0].ToString()) <= 0)
                {
                    TDBManager.ExeSQL(" TRUNCATE table tRukuGood");
                }
            }
            catch (Exception aa)
            {
                throw aa;
            }
            
        }

    }

}
