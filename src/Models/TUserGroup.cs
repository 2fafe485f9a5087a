/*
 * Maps one row of the TUserGroup table to properties and writes it back with SQL built from
 * strings. Add inserts a row, Update rewrites the name and update fields, and Delete removes the
 * row; Update and Delete are keyed by GroupID. Every value passes through SqlText and is wrapped
 * in single quotes before the statement goes to TDBManager.ExeSQL, whose integer result is
 * returned unchanged. Each write method reads the current property values when it builds its
 * statement, so set the properties first.
 */
using System;
using System.Linq;
using System.Text;
using com.PelraVo.Common;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;

namespace JXC.Models
{
    public class TUserGroup
    {
        private string _GroupID;
        private string _Guid;
        private string _GroupName;
        private string _ProjectCode;
        private string _CreateUser;
        private string _CreateDate;
        private string _UpdateUser;
        private string _UpdateDate;
        public string UpdateDate
        {
            get { return _UpdateDate; }
            set { _UpdateDate = value; }
        }
        public string UpdateUser
        {
            get { return _UpdateUser; }
            set { _UpdateUser = value; }
        }
        public string CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }
        }
        public string CreateUser
        {
            get { return _CreateUser; }
            set { _CreateUser = value; }
        }
        public string GroupID
        {
            get { return _GroupID; }
            set { _GroupID = value; }
        }
        public string Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }
        public string GroupName
        {
            get { return _GroupName; }
            set { _GroupName = value; }
        }
        public string ProjectCode
        {
            get { return _ProjectCode; }
            set { _ProjectCode = value; }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b. Null stays null, and string concatenation renders it as nothing, so the
        /// column receives an empty string '' rather than SQL NULL.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 新增用户组
        /// </summary>
        /// <returns></returns>
        public int Add()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT into TUserGroup (");
            strSql.Append("GroupID,");
            strSql.Append("GroupName,");
            strSql.Append("ProjectCode,");
            strSql.Append("CreateUser,");
            strSql.Append("CreateDate,");
            strSql.Append("UpdateUser,");
            strSql.Append("UpdateDate)");
            strSql.Append(" values (");
            strSql.Append("'" + SqlText(this.GroupID) + "',");
            strSql.Append("'" + SqlText(this.GroupName) + "',");
            strSql.Append("'" + SqlText(this.ProjectCode) + "',");
            strSql.Append("'" + SqlText(this.CreateUser) + "',");
            strSql.Append("'" + SqlText(this.CreateDate) + "',");
            // UpdateUser and UpdateDate are filled from CreateUser and CreateDate, so a new row
            // starts with its update fields equal to its creation fields; the UpdateUser and
            // UpdateDate properties are not read here.
            strSql.Append("'" + SqlText(this.CreateUser) + "',");
            strSql.Append("'" + SqlText(this.CreateDate) + "')");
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
        /// 更新用户组
        /// </summary>
        /// <returns></returns>
        public int Update()
        {
            StringBuilder strSql = new StringBuilder();
            // Only GroupName and the two update fields change, while ProjectCode and the creation
            // fields keep their stored values. The WHERE on GroupID decides which rows are
            // touched, so an unmatched GroupID changes nothing and ExeSQL's result reflects that.
            strSql.Append("UPDATE TUserGroup set ");
            strSql.Append("GroupName= '" + SqlText(this.GroupName) + "',");
            strSql.Append("UpdateUser='" + SqlText(this.UpdateUser) + "',");
            strSql.Append("UpdateDate='" + SqlText(this.UpdateDate) + "'");
            strSql.Append(" WHERE GroupID='" + SqlText(GroupID) + "'");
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
        /// 删除用户组
        /// </summary>
        /// <returns></returns>
        public int Delete()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM TUserGroup ");
            // Removes only the group row; rows in TUserRights that carry the same GroupID are left
            // in place by this statement.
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
