/*
 * Writes User_Internal rows from a TUser. Add inserts all ten stored columns, Update rewrites them
 * including the password hash and salt, UpdateExceptPSW leaves those two columns alone, and Delete
 * removes by usercode. Add and the two updates build their SQL with a StringBuilder. Every method
 * lists parameter names and values in two arrays in the same order and gets a matching array of
 * DbType.String from StringTypes, so every value travels as text. Unlike the other models, values
 * are passed without a null-to-empty step; only the constructor's empty defaults keep unset
 * properties from being null.
 */
using System;
using System.Data;
using System.Text;

using com.PelraVo.Common;

namespace JXC.Models
{
    /// <summary>
    /// One operator, a row of User_Internal. usertype is the user's group (column GroupID;
    /// TConst.AdminCode is the administrator). The password is kept as
    /// TMd5.MD5(password + userpswsalt). userRealName is not stored here: it is the MemberName
    /// of T_MemberInfo for userRealNameID, filled by TUserManage.UserLogin.
    /// </summary>
    public class TUser
    {
        #region 定义属性

        /// <summary>
        /// 用户编码
        /// </summary>
        public string usercode { get; set; }
        /// <summary>
        /// 用户名
        /// </summary>
        public string username { get; set; }
        /// <summary>
        /// 密码(MD5)
        /// </summary>
        public string userpsw { get; set; }
        /// <summary>
        /// 密码盐
        /// </summary>
        public string userpswsalt { get; set; }
        /// <summary>
        /// 用户类型(用户组ID)
        /// </summary>
        public string usertype { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string usermemo { get; set; }
        /// <summary>
        /// 所属账套(TConst.ManageAllProject 为全部账套)
        /// </summary>
        public string ProjectCode { get; set; }
        /// <summary>
        /// 对应职员编码
        /// </summary>
        public string userRealNameID { get; set; }
        /// <summary>
        /// 对应职员姓名
        /// </summary>
        public string userRealName { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public string userUpdateDate { get; set; }
        /// <summary>
        /// 更新者
        /// </summary>
        public string userUpdateUser { get; set; }

        #endregion

        public TUser()
        {
            // Pages read these before a login has filled them, so they start empty, not null.
            usercode = "";
            username = "";
            userpsw = "";
            userpswsalt = "";
            usertype = "";
            usermemo = "";
            ProjectCode = "";
            userRealNameID = "";
            userRealName = "";
            userUpdateDate = "";
            userUpdateUser = "";
        }

        #region 增删改

        /// <summary>
        /// 增加用户
        /// </summary>
        public int Add()
        {
            // usertype goes into the GroupID column, the one place where property and column names
            // differ.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into User_Internal (");
            strSql.Append("usercode,username,userpsw,userpswsalt,GroupID,usermemo,ProjectCode,userRealNameID,userUpdateDate,userUpdateUser");
            strSql.Append(") values (");
            strSql.Append("@usercode,@username,@userpsw,@userpswsalt,@GroupID,@usermemo,@ProjectCode,@userRealNameID,@userUpdateDate,@userUpdateUser");
            strSql.Append(")");
            // names and values must stay in the same order: the fifth name, @GroupID, pairs with
            // the fifth value, usertype.
            string[] names = { "@usercode", "@username", "@userpsw", "@userpswsalt", "@GroupID", "@usermemo", "@ProjectCode", "@userRealNameID", "@userUpdateDate", "@userUpdateUser" };
            object[] values = { usercode, username, userpsw, userpswsalt, usertype, usermemo, ProjectCode, userRealNameID, userUpdateDate, userUpdateUser };
            try
            {
                // StringTypes(names.Length) gives ten DbType.String entries, so the three arrays
                // always have equal length.
                return TDBManager.ExeSQL(strSql.ToString(), names, values, StringTypes(names.Length));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新用户，包括密码
        /// </summary>
        public int Update()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update User_Internal set ");
            strSql.Append("username=@username,");
            // userpsw must already hold the salted MD5 for the userpswsalt written alongside it,
            // because this method stores both as given and hashes nothing.
            strSql.Append("userpsw=@userpsw,");
            strSql.Append("userpswsalt=@userpswsalt,");
            strSql.Append("GroupID=@GroupID,");
            strSql.Append("usermemo=@usermemo,");
            strSql.Append("ProjectCode=@ProjectCode,");
            strSql.Append("userRealNameID=@userRealNameID,");
            strSql.Append("userUpdateDate=@userUpdateDate,");
            strSql.Append("userUpdateUser=@userUpdateUser");
            // usercode itself is never changed; it only selects the row, which is why @usercode
            // comes last in both arrays.
            strSql.Append(" where usercode=@usercode");
            string[] names = { "@username", "@userpsw", "@userpswsalt", "@GroupID", "@usermemo", "@ProjectCode", "@userRealNameID", "@userUpdateDate", "@userUpdateUser", "@usercode" };
            object[] values = { username, userpsw, userpswsalt, usertype, usermemo, ProjectCode, userRealNameID, userUpdateDate, userUpdateUser, usercode };
            try
            {
                return TDBManager.ExeSQL(strSql.ToString(), names, values, StringTypes(names.Length));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新用户，密码不变
        /// </summary>
        public int UpdateExceptPSW()
        {
            // userpsw and userpswsalt are not in the set list, so the stored hash and salt stay a
            // matching pair.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update User_Internal set ");
            strSql.Append("username=@username,");
            strSql.Append("GroupID=@GroupID,");
            strSql.Append("usermemo=@usermemo,");
            strSql.Append("ProjectCode=@ProjectCode,");
            strSql.Append("userRealNameID=@userRealNameID,");
            strSql.Append("userUpdateDate=@userUpdateDate,");
            strSql.Append("userUpdateUser=@userUpdateUser");
            strSql.Append(" where usercode=@usercode");
            string[] names = { "@username", "@GroupID", "@usermemo", "@ProjectCode", "@userRealNameID", "@userUpdateDate", "@userUpdateUser", "@usercode" };
            object[] values = { username, usertype, usermemo, ProjectCode, userRealNameID, userUpdateDate, userUpdateUser, usercode };
            try
            {
                // There are eight names, so StringTypes builds eight entries.
                return TDBManager.ExeSQL(strSql.ToString(), names, values, StringTypes(names.Length));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除用户
        /// </summary>
        public int Delete()
        {
            string[] names = { "@usercode" };
            object[] values = { usercode };
            try
            {
                // Removes every row with this usercode; an empty usercode matches only rows stored
                // with an empty code.
                return TDBManager.ExeSQL("delete from User_Internal where usercode=@usercode", names, values, StringTypes(names.Length));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        /// <summary>
        /// Every column of User_Internal is text.
        /// </summary>
        internal static DbType[] StringTypes(int count)
        {
            // Example: a count of 3 gives three DbType.String entries, and a count of 0 gives an
            // empty array, matching an empty name list.
            DbType[] types = new DbType[count];
            for (int i = 0; i < count; i++)
            {
                types[i] = DbType.String;
            }
            return types;
        }
    }
}
