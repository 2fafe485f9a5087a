/*
 * Stores which pages a user group may use as rows in TUserRights, one row per GroupID and PageID
 * pair. Rights are added one at a time through the instance Add or in bulk through the static Add.
 * Delete clears every right of a group at once, so calling Delete before the static Add replaces
 * the group's whole set.
 */
using System;
using System.Linq;
using System.Text;
using com.PelraVo.Common;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Collections;

namespace JXC.Models
{
    public class TUserRights
    {
        private string _Guid;
        private string _GroupID;
        private string _PageID;
        public string Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }
        public string GroupID
        {
            get { return _GroupID; }
            set { _GroupID = value; }
        }
        public string PageID
        {
            get { return _PageID; }
            set { _PageID = value; }
        }

        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 为某个用户组指定的多个功能
        /// </summary>
        /// <param name="GroupID"></param>
        /// <param name="ar"></param>
        /// <returns></returns>
        public static bool Add(string GroupID, ArrayList ar)
        {
            // A null list writes nothing and returns false. An empty list still calls ExeSQLs with
            // a zero-length array, and the returned value comes from ExeSQLs.
            if (ar != null)
            {
                int count = ar.Count;
                string[] sqls = new string[count];
                for (int i = 0; i < count; i++)
                {
                    // Each entry becomes its own insert keyed by MySQL's uuid_short(), so two page
                    // codes give two statements sharing one GroupID. Items are turned to text with
                    // ToString, so a null element throws before any SQL is sent.
                    sqls[i] = "insert into TUserRights (Guid,GroupID,PageID) values(uuid_short(),'" + SqlText(GroupID) + "','" + SqlText(ar[i].ToString()) + "')";
                }
                try
                {
                    return TDBManager.ExeSQLs(sqls);
                }
                catch (Exception exp)
                {
                    throw exp;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <returns></returns>
        public int Add()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT into TUserRights (");
            strSql.Append("GroupID,");
            strSql.Append("PageID)");
            strSql.Append(" values (");
            strSql.Append("'" + SqlText(this.GroupID) + "',");
            strSql.Append("'" + SqlText(this.PageID) + "')");
            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 删除某个用户组的全部功能
        /// </summary>
        /// <returns></returns>
        public int Delete()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM TUserRights ");
            // Matches on GroupID alone, so the PageID and Guid on this object are ignored and all
            // of the group's rows are removed.
            strSql.Append("WHERE GroupID='" + SqlText(GroupID) + "'");
            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
    }
}
