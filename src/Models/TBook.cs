/*
 * Holds one message-board entry as public properties and writes it to the TBook table. Add builds
 * a parameterized INSERT and passes the parameter names, the values and their DbTypes to
 * TDBManager.ExeSQL. It uses the caller's connection string and database type.
 */
using com.PelraVo.Data;
using com.PelraVo.Common;
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace JXC.Models
{
    public class TBook
    {
        /// <summary>
        /// bookid is not in Add's column list, so a value set here is not written to the row.
        /// </summary>
        public int bookid { get; set; }

        public string bookAuthor { get; set; }

        public string bookContent { get; set; }

        /// <summary>
        /// The post time is a string sent as DbType.String, so its stored format is whatever text
        /// the caller puts here.
        /// </summary>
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
            // Every field, including the times, is passed as a string parameter; a null property is
            // stored as '' and never as NULL. The column list, the values list and the parameter
            // arrays must stay in the same order, so a new field is appended to all of them.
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
            sbSQL.Append("@bookAuthor,");
            sbSQL.Append("@bookContent,");
            sbSQL.Append("@bookPostTime,");
            sbSQL.Append("@bookReply,");
            sbSQL.Append("@bookReplyTime,");
            sbSQL.Append("@bookReplyAuthor,");
            sbSQL.Append("@bookIp,");
            sbSQL.Append("@bookPhone,");
            sbSQL.Append("@bookTitle");
            sbSQL.Append(")");
            try
            {
                // Returns ExeSQL's result unchanged. The connection comes from connectstring and
                // dBType, not from a default.
                return TDBManager.ExeSQL(sbSQL.ToString(),
                    new string[] { "@bookAuthor", "@bookContent", "@bookPostTime", "@bookReply", "@bookReplyTime", "@bookReplyAuthor", "@bookIp", "@bookPhone", "@bookTitle" },
                    new object[] { bookAuthor ?? "", bookContent ?? "", bookPostTime ?? "", bookReply ?? "", bookReplyTime ?? "", bookReplyAuthor ?? "", bookIp ?? "", bookPhone ?? "", bookTitle ?? "" },
                    new DbType[] { DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String },
                    dBType, connectstring);
            }
            catch (Exception ex)
            {
                // Rethrows the same exception object, so callers see ExeSQL's exception type and
                // message.
                throw ex;
            }

        }



    }
}
