/*
 * Holds one row of the dictionarydata table and writes it back by building SQL text through string
 * concatenation, with every value passed through EscapeSql before it is placed between single
 * quotes. Add and Update act on the instance's fields, while Delete, DeleteAllAndRebuildID and
 * RebuildID are static and work from an id or on the whole table. Every statement runs through
 * TDBManager.ExeSQL or TDBManager.GetDataTable, and their results or exceptions go straight back
 * to the caller.
 */
using System;
using com.PelraVo.Common;
using System.Data;
using System.Text;

namespace JXC.Models
{
    /// <summary>
    /// 数据字典数据
    /// </summary>
    public class TDictionaryData
    {
        /// <summary>
        /// ID
        /// </summary>
        public string id { get; set; }/// <summary>
        /// 编码
        /// </summary>
        public string no { get; set; }/// <summary>
        /// 名称
        /// </summary>
        public string content { get; set; }/// <summary>
        /// 序号
        /// </summary>
        public string seq { get; set; }/// <summary>
        /// 类型编码
        /// </summary>
        public string dictypeno { get; set; }
        /// <summary>
        /// memo is stored by Add and Update; dictypeName is not written to the table by either of
        /// them, and GetDicDataInfo fills it from the joined type table.
        /// </summary>
        public string memo { get; set; }
        public string dictypeName { get; set; }

        #region 数据操作

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        internal static string EscapeSql(string value)
        {
            // Doubling each single quote lets the value sit inside a quoted SQL literal, so ab'c
            // becomes ab''c. Null stays null, and concatenating null in C# adds nothing, so a null
            // field is written as the empty literal ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <returns></returns>
        public  int Add()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("insert into dictionarydata");
            builder.Append("(");
            // id is left out of the column list, so the new row's id comes from the database and
            // this instance's id is ignored.
            builder.Append("no,content,seq,dictypeno,memo");
            builder.Append(")");
            builder.Append("values");
            builder.Append("(");
            builder.Append("'" + EscapeSql(this.no) + "',");
            builder.Append("'" + EscapeSql(this.content) + "',");
            builder.Append("'" + EscapeSql(this.seq) + "',");
            builder.Append("'" + EscapeSql(this.dictypeno) + "',");
            builder.Append("'" + EscapeSql(this.memo) + "'");
            builder.Append(")");
            try
            {
                return TDBManager.ExeSQL(builder.ToString());
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <returns></returns>
        public int Update()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("update dictionarydata");
            builder.Append(" set ");
            // Every column is rewritten from the instance, so a field left null is stored as an
            // empty string rather than keeping its old value.
            builder.Append("seq='" + EscapeSql(this.seq) + "',");
            builder.Append("dictypeno='" + EscapeSql(this.dictypeno) + "',");
            builder.Append("no='" + EscapeSql(this.no) + "',");
            builder.Append("memo='" + EscapeSql(this.memo) + "',");
            builder.Append("content='" + EscapeSql(this.content) + "'");
            // The row is chosen by id alone; if no row has that id the statement changes nothing.
            builder.Append(" where id='" + EscapeSql(this.id) + "'");
            try
            {
                return TDBManager.ExeSQL(builder.ToString());
            }
            catch(Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static int Delete(string id)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("delete from dictionarydata");
            builder.Append(" where id='" + EscapeSql(id) + "'");
            try
            {
                return TDBManager.ExeSQL(builder.ToString());
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        public static int DeleteAllAndRebuildID()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("delete from dictionarydata");
            try
            {
                // The delete's result is discarded; the method returns whatever ExeSQL gives for
                // the REINDEX statement.
                TDBManager.ExeSQL(builder.ToString());
                return TDBManager.ExeSQL("REINDEX dictionarydata");
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 刷新ID --由于SQLLITE的确，使用RebuildID()
        /// </summary>
        public static void RebuildID()
        {
            try
            {
                //取表的行数
                StringBuilder builder = new StringBuilder();
                builder.Append("select count(*) rowcount from dictionarydata ");
                DataTable dt = TDBManager.GetDataTable(builder.ToString());
                int rowNum = int.Parse(dt.Rows[0][0].ToString());
                // The first cell of the count query decides the branch: REINDEX runs only when the
                // table has no rows, and a non-empty table is left untouched.
                if (rowNum <= 0)
                {
                    TDBManager.ExeSQL("REINDEX dictionarydata");
                }
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        #endregion
    }
}
