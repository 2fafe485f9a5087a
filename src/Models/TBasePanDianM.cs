/*
 * Maps one row of the BasePanDianM stock-count header table. Each write method builds a SQL
 * statement by concatenating property values into quoted literals, runs it through
 * TDBManager.ExeSQL, and returns that call's result. Single-row methods match rows on Code, so
 * Code must be set before calling Update, UpdateShenHe or Delete. The static methods need no
 * instance: they clear one project's rows, clear the whole table, or reset its identity seed.
 */
using System;
using System.Text;
using System.Globalization;

using com.PelraVo.Common;
using System.Data;


namespace JXC.Models
{
    public class TBasePanDianM
    {
        /// <summary>
        /// Add never reads this value, because the row's Guid is generated by NewId() inside the
        /// insert.
        /// </summary>
        public string Guid { get; set; }
        public string dDate { get; set; }
        /// <summary>
        /// Code is the match key in the WHERE clause of Update, UpdateShenHe and Delete, and none
        /// of them change it.
        /// </summary>
        public string Code { get; set; }
        public string BaseNo { get; set; }
        public string Danhao { get; set; }
        public decimal ZongJia { get; set; }
        public string Memo { get; set; }
        public string UpdateDate { get; set; }
        /// <summary>
        /// Together with ShenHeUser and ShenHeDate, this is written by Add and UpdateShenHe but not
        /// by Update, so ordinary edits leave the audit fields as they are.
        /// </summary>
        public string ShenHeMark { get; set; }
        public string ShenHeUser { get; set; }
        public string ShenHeDate { get; set; }
        public string UpdateUser { get; set; }
        public string JingBanRen { get; set; }
        public string ProjectCode { get; set; }
        public string CreateUser { get; set; }
        public string CreateDate { get; set; }
        public string BaseName { get; set; }

        private static string SqlText(string value)
        {
            // Doubles each single quote so a value stays inside its quoted literal, for example
            // a'b becomes a''b. A null value stays null, and concatenating it gives '' in the SQL,
            // so the column gets an empty string rather than SQL NULL.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 往盘点主表里添加盘点信息.
        /// </summary>
        /// <returns></returns>
        public int Add()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Insert into BasePanDianM ");
            strSql.Append("([Guid] ");
            strSql.Append(" ,[Code] ");
            strSql.Append(" ,[dDate] ");
            strSql.Append(" ,[BaseNo] ");
            strSql.Append(" ,[ZongJia] ");
            strSql.Append(" ,[Memo] ");
            strSql.Append(" ,[CreateUser] ");
            strSql.Append(" ,[CreateDate] ");
            strSql.Append(" ,[UpdateUser] ");
            strSql.Append(" ,[UpdateDate] ");
            strSql.Append(" ,[ProjectCode] ");
            strSql.Append(" ,[Danhao] ");
            strSql.Append(" ,[JingBanRen] ");
            strSql.Append(" ,[ShenHeMark] ");
            strSql.Append(" ,[ShenHeUser] ");
            strSql.Append(" ,[ShenHeDate]) ");
            strSql.Append("Values ");
            // The value order here must match the column list above one-to-one, because the
            // statement relies on position to pair values with columns.
            strSql.Append("(NewId()");
            strSql.Append(",'" + SqlText(this.Code) + "'");
            strSql.Append(",'" + SqlText(this.dDate) + "'");
            strSql.Append(",'" + SqlText(this.BaseNo) + "'");
            // The invariant culture always gives a dot as the decimal separator, so 12.5 is
            // written as 12.5. Under a culture that uses a comma it would become 12,5, which the
            // VALUES list would read as two separate values.
            strSql.Append("," + this.ZongJia.ToString(CultureInfo.InvariantCulture) + "");
            strSql.Append(",'" + SqlText(this.Memo) + "'");
            strSql.Append(",'" + SqlText(this.UpdateUser) + "'");
            strSql.Append(",'" + SqlText(this.UpdateDate) + "'");
            strSql.Append(",'" + SqlText(this.UpdateUser) + "'");
            strSql.Append(",'" + SqlText(this.UpdateDate) + "'");
            strSql.Append(",'" + SqlText(this.ProjectCode) + "'");
            strSql.Append(",'" + SqlText(this.Danhao) + "'");
            strSql.Append(",'" + SqlText(this.JingBanRen) + "'");
            strSql.Append(",'" + SqlText(this.ShenHeMark) + "'");
            strSql.Append(",'" + SqlText(this.ShenHeUser) + "'");
            strSql.Append(",'" + SqlText(this.ShenHeDate) + "')");

            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 更新盘点任务的信息.
        /// </summary>
        /// <returns></returns>
        public int Update()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Update BasePanDianM ");
            // Only the fields listed here are changed. Code, ProjectCode, CreateUser, CreateDate
            // and the audit fields keep their stored values.
            strSql.Append("Set dDate='" + SqlText(this.dDate) + "'");
            strSql.Append(",ZongJia=" + this.ZongJia.ToString(CultureInfo.InvariantCulture) + "");
            strSql.Append(",Memo='" + SqlText(this.Memo) + "'");
            strSql.Append(",UpdateUser='" + SqlText(this.UpdateUser) + "'");
            strSql.Append(",UpdateDate='" + SqlText(this.UpdateDate) + "'");
            strSql.Append(",Danhao='" + SqlText(this.Danhao) + "'");
            strSql.Append(",JingBanRen='" + SqlText(this.JingBanRen) + "'");
            // Every row whose code equals Code is updated. If Code is null, the clause becomes
            // code='', which matches only rows with an empty code.
            strSql.Append(" Where code='" + SqlText(this.Code) + "'");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 更新盘点单的审核信息.
        /// </summary>
        /// <returns></returns>
        public int UpdateShenHe()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Update BasePanDianM ");
            strSql.Append("Set ShenHeDate='" + SqlText(this.ShenHeDate) + "'");
            strSql.Append(",ShenHeMark='" + SqlText(this.ShenHeMark) + "'");
            strSql.Append(",ShenHeUser='" + SqlText(this.ShenHeUser) + "'");
            strSql.Append(",UpdateDate='" + SqlText(this.UpdateDate) + "'");
            // dDate receives the UpdateDate value, so setting the audit fields also moves the
            // document date to the moment of the update.
            strSql.Append(",dDate='" + SqlText(this.UpdateDate) + "'");
            strSql.Append(" Where code='" + SqlText(this.Code) + "'");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// 删除一定时间点前的所有盘点数据,清理数据库用的.
        /// </summary>
        /// <returns></returns>
        public int DeleteDataBeforeTheDate()
        {
            string strUpdateSql = "";
            // A row is removed only when both conditions hold: its dDate sorts before this
            // instance's dDate, and it belongs to this instance's ProjectCode.
            strUpdateSql = "delete from BasePanDianM where dDate<'" + SqlText(this.dDate) + "' and ProjectCode='" + SqlText(this.ProjectCode) + "'";
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(strUpdateSql);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除盘点单据, 彻底的将工作内容从数据库中删除.
        /// </summary>
        /// <returns></returns>
        public int Delete()
        {
            string strUpdateSql = "";
            strUpdateSql = "delete from BasePanDianM where code='" + SqlText(Code) + "'";
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(strUpdateSql);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        //删除项目的所有盘点信息.
        public static int DeleteOneProjectData(string ProjectCode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Delete from  BasePanDianM ");
            // Removes every row of the given project regardless of date. DeleteDataBeforeTheDate
            // is the date-bounded version of this.
            strSql.Append(" Where ProjectCode='" + SqlText(ProjectCode) + "'");


            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除全部的数据并将ID列的计数重置
        /// </summary>
        /// <returns></returns>
        public static int DeleteAllAndRebuildID()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Delete from  BasePanDianM ");

            try
            {
                // The delete must run before the reseed. The method returns the reseed's result,
                // and the delete's result is discarded.
                TDBManager.ExeSQL(strSql.ToString());
                // In SQL Server, reseeding to 0 on a table that has held rows makes the next
                // inserted identity value 1.
                return TDBManager.ExeSQL("DBCC CHECKIDENT('BasePanDianM',reseed,0 )");
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// 如果全表数据为零. 就重置ID列的数值.
        /// </summary>
        public static void RebuildID()
        {
            try
            {
                //检查数据表是否为空.
                StringBuilder strSql = new StringBuilder();
                // COUNT(code) skips rows whose code is NULL. A table holding only such rows
                // therefore counts as 0 here and is reseeded.
                strSql.Append(" select count (code) from BasePanDianM ");
                DataTable dtTemp = TDBManager.GetDataTable(strSql.ToString());
                // The aggregate query returns a single row with one column. Its value is parsed
                // from its text form, and a count of zero triggers the reseed.
                if (int.Parse(dtTemp.Rows[0][0].ToString()) <= 0)
                {
                    TDBManager.ExeSQL("DBCC CHECKIDENT('BasePanDianM',RESEED,0)");
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
