using com.PelraVo.Data;
using com.PelraVo.Common;
using System;
using System.Linq;
using System.Text;

namespace JXC.Models
{
    public class TBook
    {
        public int bookid { get; set; }

        public string bookAuthor { get; set; }

        public string bookContent { get; set; }

        public string bookPostTime { get; set; }
        public string bookReply { get; set; }

        public string bookReplyTime { get; set; }

        public string bookReplyAuthor { get; set; }

        public string bookIp { get; set; }

        public string bookPhone { get; set; }

        public string bookTitle { get; set; }



        /// <summary>
        /// 增加留言
        /// </summary>
        /// <returns>int</returns>
        public int Add(string connectstring, TDBType dBType)
        {
            // Every field, including the times, is written as a quoted string. The column list and
            // the values list must stay in the same order, so a new field is appended to both.
            StringBuilder sbSQL = new StringBuilder();
            sbSQL.Append("insert into TBook(");
            sbSQL.Append("bookAuthor,");
            sbSQL.Append("bookContent,");
            sbSQL.Append("bookPostTime,");
            sbSQL.Append("bookReply,");
            sbSQL.Append("bookReplyTime,");
            sbSQL.Append("bookReplyAuthor,");
            sbSQL.Append("bookIp,");
            sbSQL.Append("bookPhone,");
            sbSQL.Append("bookTitle)");
            sbSQL.Append(" values (");
            sbSQL.Append("'" + EscapeSql(bookAuthor) + "',");
            sbSQL.Append("'" + EscapeSql(bookContent) + "',");
            sbSQL.Append("'" + EscapeSql(bookPostTime) + "',");
            sbSQL.Append("'" + EscapeSql(bookReply) + "',");
            sbSQL.Append("'" + EscapeSql(bookReplyTime) + "',");
            sbSQL.Append("'" + EscapeSql(bookReplyAuthor) + "',");
            sbSQL.Append("'" + EscapeSql(bookIp) + "',");
            sbSQL.Append("'" + EscapeSql(bookPhone) + "',");
            sbSQL.Append("'" + EscapeSql(bookTitle) + "'");
            sbSQL.Append(")");
            try
            {
                // Uses the caller's connection string and database type rather than the default
                // connection.
                return TDBManager.ExeSQL(sbSQL.ToString(), dBType, connectstring);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes 'O''Neil'. A null becomes an empty string, so a null property is stored as ''
        /// and never as NULL.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }



    }
}
