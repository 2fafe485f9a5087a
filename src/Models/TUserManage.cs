/*
 * Reads and writes the user-related tables (pages, users, groups, rights and version info) through
 * TDBManager, using either named parameters or SQL text whose string values go through
 * TSqlText.Quote. TUserPage holds one t_UserPage row in its properties and writes it back.
 * TUserManage checks logins against User_Internal with a salted MD5 and makes new user codes.
 * TUserRightsManage answers rights questions, but first asks the SoftKey hardware key for a
 * matching challenge result. TUserGroupManage makes group codes and runs group lookups, and
 * TVersion reads the first row of t_VersionInfo and updates all of its rows. Database errors are
 * passed on to the caller.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;

using com.PelraVo.Common;
using com.PelraVo.Security;

namespace JXC.Models
{
    /// <summary>
    /// 用户页面类
    /// </summary>
    public class TUserPage
    {
        #region 自动生成函数
        /// <summary>
        /// 增加
        /// </summary>
        public int Add()
        {
            // Fill in PageID, PageName and ParentID before calling. Guid is not part of the
            // insert, so any value it holds is ignored here.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("insert into t_UserPage(");
            strSql.Append("PageID,PageName,ParentID");
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append("'" + TSqlText.Quote(PageID) + "',");
            strSql.Append("'" + TSqlText.Quote(PageName) + "',");
            strSql.Append("'" + TSqlText.Quote(ParentID) + "'");
            strSql.Append(")");
            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 更新
        /// </summary>
        public int Update()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update t_UserPage set ");
            strSql.Append("PageID='" + TSqlText.Quote(PageID) + "',");
            strSql.Append("PageName='" + TSqlText.Quote(PageName) + "',");
            strSql.Append("ParentID='" + TSqlText.Quote(ParentID) + "'");
            // Update and Delete find the row by Guid, so Guid must hold the key of an existing
            // row. If no row matches, nothing changes.
            strSql.Append(" where Guid='" + TSqlText.Quote(Guid) + "'");
            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from t_UserPage ");
            strSql.Append(" where Guid='" + TSqlText.Quote(Guid) + "'");

            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
        #region 成员定义

        private string _PageID;
        private string _PageName;
        private string _ParentID;
        private string _Guid;
        public string PageID
        {
            set { _PageID = value; }
            get { return _PageID; }
        }
        public string PageName
        {
            set { _PageName = value; }
            get { return _PageName; }
        }
        public string ParentID
        {
            set { _ParentID = value; }
            get { return _ParentID; }
        }
        public string Guid
        {
            set { _Guid = value; }
            get { return _Guid; }
        }
        #endregion
    }
    /// <summary>
    /// 用户管理: login check, new user codes and name lookups on User_Internal.
    /// </summary>
    public class TUserManage
    {
        /// <summary>
        /// 用户登录
        /// A user matches when the name is the same (case is ignored), the user belongs to the
        /// chosen data set or to all of them (TConst.ManageAllProject), and
        /// TMd5.MD5(password + salt) equals the stored password. isSucc tells whether the chosen
        /// data set exists; the user is returned when one matched, null otherwise.
        /// </summary>
        public TUser UserLogin(string UserName, string Password, string ProjectCode, out bool isSucc)
        {
            // isSucc is set before the try block so that it is always assigned, even when the data
            // set query throws.
            isSucc = false;
            try
            {
                DataTable dtp = TDBManager.GetDataTable("select ProjectCode from t_ProjectManage where ProjectCode=@ProjectCode",
                    new[] { "@ProjectCode" }, new object[] { ProjectCode }, TUser.StringTypes(1));
                // An unknown data set returns null with isSucc still false. This lets callers tell
                // a bad data set apart from a bad name or password.
                if (dtp.Rows.Count == 0)
                {
                    return null;
                }
                // From this point isSucc is true, even if no user is found later. A null result
                // with isSucc true therefore means a wrong name or password.
                isSucc = true;
                string strSql = "select u.usercode,u.username,u.userpsw,u.userpswsalt,u.GroupID,u.usermemo,u.ProjectCode,u.userRealNameID,m.MemberName,u.userUpdateDate,u.userUpdateUser"
                    + " from User_Internal u left join T_MemberInfo m on m.MemberID=u.userRealNameID"
                    + " where lower(u.username)=lower(@username) and (u.ProjectCode=@ProjectCode or u.ProjectCode=@AllProject)";
                string[] names = { "@username", "@ProjectCode", "@AllProject" };
                // TConst.ManageAllProject is the data set value of users who may log in to any
                // data set.
                object[] values = { UserName, ProjectCode, TConst.ManageAllProject };
                DataTable dtr = TDBManager.GetDataTable(strSql, names, values, TUser.StringTypes(names.Length));
                // The same name can match more than one row, for example one in this data set and
                // one under ManageAllProject. The rows come back in no set order, and the first
                // whose salted hash matches wins.
                for (int i = 0; i < dtr.Rows.Count; i++)
                {
                    DataRow row = dtr.Rows[i];
                    // The salt is added after the plain password before hashing. For password
                    // "abc" and salt "x1", the value hashed is "abcx1". A NULL salt column becomes
                    // "", so only the password is hashed.
                    if (TMd5.MD5(Password + row["userpswsalt"].ToString()) != row["userpsw"].ToString())
                    {
                        continue;
                    }
                    return new TUser
                    {
                        usercode = row["usercode"].ToString(),
                        username = row["username"].ToString(),
                        userpsw = row["userpsw"].ToString(),
                        userpswsalt = row["userpswsalt"].ToString(),
                        usertype = row["GroupID"].ToString(),
                        usermemo = row["usermemo"].ToString(),
                        ProjectCode = row["ProjectCode"].ToString(),
                        userRealNameID = row["userRealNameID"].ToString(),
                        userRealName = row["MemberName"].ToString(),
                        userUpdateDate = row["userUpdateDate"].ToString(),
                        userUpdateUser = row["userUpdateUser"].ToString()
                    };
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 自动生成用户编码
        /// Codes are four-digit numbers: the highest one plus 1, "0001" for the first user.
        /// </summary>
        public string CreateCode()
        {
            try
            {
                // The highest code is taken from the database, so two callers running at the same
                // time can get the same next code.
                DataTable dtr = TDBManager.GetDataTable("select max(usercode) from User_Internal");
                int number = 0;
                if (dtr.Rows.Count > 0)
                {
                    // No users gives NULL, and a code that is not a number counts as 0 too.
                    if (!int.TryParse(dtr.Rows[0][0].ToString(), out number))
                    {
                        number = 0;
                    }
                }
                // Worked example: a highest code of "0042" parses to 42 and gives "0043". After
                // "9999", D4 does not cut the value, so the code becomes the five digits "10000".
                number++;
                return number.ToString("D4");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 判断用户名是否存在(不分大小写)
        /// </summary>
        public bool ExistsUserName(string UserName)
        {
            try
            {
                string[] names = { "@username" };
                object[] values = { UserName };
                // Both sides are lowered, so the check matches the lower() comparison used in
                // UserLogin.
                DataTable dtr = TDBManager.GetDataTable("select usercode from User_Internal where lower(username)=lower(@username)", names, values, TUser.StringTypes(names.Length));
                return dtr.Rows.Count > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 用户列表(frmUser): the codes come with the names of group, data set and member
        /// </summary>
        public DataTable GetUserForDGV()
        {
            try
            {
                // The group join uses a subquery grouped by GroupID with max(GroupName). This
                // keeps each user on one row even when several t_UserGroupManage rows share a
                // GroupID.
                string strSql = "select u.usercode,u.username,g.GroupName,p.ProjectName,m.MemberName,u.usermemo,u.GroupID,u.ProjectCode,u.userRealNameID"
                    + " from User_Internal u left join (select GroupID,max(GroupName) as GroupName from t_UserGroupManage group by GroupID) g on g.GroupID=u.GroupID"
                    + " left join t_ProjectManage p on p.ProjectCode=u.ProjectCode"
                    + " left join T_MemberInfo m on m.MemberID=u.userRealNameID"
                    + " order by u.usercode";
                // Empty parameter arrays are passed because the query has no parameters.
                return TDBManager.GetDataTable(strSql, new string[0], new object[0], new DbType[0]);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
    public class TUserRightsManage
    {

        /// <summary>
        /// 获取某用户组所有权限
        /// </summary>
        public static Hashtable UserRights(string GroupID)
        {
            try
            {

                // The table maps each PageID the group may open to the GroupID. A group with no
                // rows gives an empty table, not null.
                Hashtable _ht = new Hashtable();
                DataTable dtr = TDBManager.GetDataTable("select PageID from t_UserRightsManage where GroupID='" + TSqlText.Quote(GroupID) + "'");

                if (dtr.Rows.Count > 0)
                {
                    for (int i = 0; i < dtr.Rows.Count; i++)
                    {
                        // Hashtable.Add throws ArgumentException on a repeated key, so two
                        // t_UserRightsManage rows with the same PageID for one group make this
                        // call fail.
                        _ht.Add(dtr.Rows[i][0].ToString(), GroupID);
                    }
                }
                return _ht;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 判断用户是否拥有某个权限
        /// </summary>
        /// <param name="GroupID">用户组ID</param>
        /// <param name="PageID">权限页面ID</param>
        public static bool HasRight(string GroupID, string PageID)
        {
            try
            {
                // The hardware key is checked before the admin shortcut. Without a valid key, a
                // non-demo build returns false even for the admin group.
                if (!HasRightDog())
                {
                    if (TConst.isDemoVersion)
                    {//演示版加入检测
                        // In a demo build without a key, a message is shown once the trial data
                        // reaches 50 rows. The check then goes on as if the key were present.
                        if (IsDataOver(50))
                        {
                            TMsgBox.showMsg("请联系开发人员");
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                // The admin group gets every right without any query.
                if (GroupID == TConst.AdminCode)
                {
                    return true;
                }

                // The right exists when at least one row has both this GroupID and this PageID.
                DataTable dtr = TDBManager.GetDataTable("select PageID from t_UserRightsManage where GroupID='" + TSqlText.Quote(GroupID) + "'and PageID='" + TSqlText.Quote(PageID) + "'");

                if (dtr.Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region 加密锁相关函数
        /// <summary>
        /// 检测时否有加密锁
        /// </summary>
        /// <returns>true 存在，false 不存在</returns>
        public static bool HasDog()
        {
            SoftKey.D8 dog = new SoftKey.D8();
            String sPort = "";
            // FindPort returns 0 when a key is found, and any other value counts as no key.
            int iRetVal = dog.FindPort(0, ref sPort);

            if (iRetVal != 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 判断计算机中是否存在正版加密锁
        /// </summary>
        /// <returns>true 表示有加密锁</returns>
        public static bool HasRightDog()
        {
            if (HasDog())
            {
                // x and y come from two separately seeded Random objects, each seeded from four
                // bytes of a fresh Guid. This gives a new challenge pair on each call.
                int x = new Random(BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0)).Next();
                int y = new Random(BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0)).Next();

                int result = 0;
                SoftKey.CRun run = new SoftKey.CRun();
                // The key computes its own result from x and y. A non-zero return code counts as
                // failure.
                if (run.RunFunc(x, y, out result) != 0)
                {
                    return false;
                }

                // The expected value depends on the build flags, checked in order: small, pro,
                // simple, then the rest. Worked example with integer division, x=10 and y=3:
                // 30+3+10+3+0 = 46 for pro; small and simple add x, giving 56; other builds add y,
                // giving 49.
                int z = 0;
                if (TConst.isSmallVersion)
                {
                    z = x * y + x / y + x + y + y / x + x;
                }
                else if (TConst.isProVersion)
                {
                    z = x * y + x / y + x + y + y / x;
                }
                else if (TConst.isSimpleVersion)
                {
                    z = x * y + x / y + x + y + y / x + x;
                }
                else
                {
                    z = x * y + x / y + x + y + y / x + y;
                }
                // The key counts as genuine only when its result equals the value computed here
                // for this build.
                if (z != result)
                {
                    return false;
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 从加密锁中读取字符串
        /// </summary>
        /// <param name="Stringlength">要读取的长度</param>
        public static string ReadStringFromKey(Int16 Stringlength)
        {
            SoftKey.D8 dog = new SoftKey.D8();
            String sPort = "";

            // HasRightDog already calls FindPort, but the port string it finds stays inside
            // HasDog, so the port is looked up again here.
            if (HasRightDog())
            {

                int iRetVal = dog.FindPort(0, ref sPort);
                if (iRetVal != 0)
                {
                    return "";
                }

                string Value = "";
                Int16 length = Stringlength;
                // Stringlength is the number of units to read, starting at offset 0.
                iRetVal = dog.YReadString(ref Value, 0, length, "000", "000", sPort);

                if (iRetVal != 0)
                {
                    return "";
                }

                // Each failure returns "", so a caller cannot tell an empty stored value from a
                // failed read.
                return Value;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 向加密锁中写入字符串 ,加密锁中文长度为256，英文字符为512
        /// </summary>
        /// <param name="Value">要写的值</param>
        /// <returns>True 写入正常，false 非正常结束</returns>
        public static bool WriteStringToKey(string Value)
        {
            string sPort = "";

            SoftKey.D8 dog = new SoftKey.D8();

            if (HasRightDog())
            {
                int iRetVal = dog.FindPort(0, ref sPort);
                if (iRetVal != 0)
                {
                    return false;
                }

                // The value is written at offset 0, the same place ReadStringFromKey reads from.
                iRetVal = dog.YWriteString(Value, 0, "000", "000", sPort);
                if (iRetVal != 0)
                {
                    return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region 演示版检测

        /// <summary>
        /// 以记录总数判断试用数据是否达到指定数目
        /// </summary>
        public static bool IsDataOver(int Num)
        {
            // Each table is fully loaded just to count its rows. Worked example: 20+5+5+10+3+7 =
            // 50 reaches a limit of 50 and returns true, because the test is >=.
            int iNum1 = TDBManager.GetDataTable("SELECT * FROM [t_BaseAssetInfo]").Rows.Count;
            int iNum2 = TDBManager.GetDataTable("SELECT * FROM [t_BaseMainType]").Rows.Count;
            int iNum3 = TDBManager.GetDataTable("SELECT * FROM [t_BaseMoveType]").Rows.Count;
            int iNum4 = TDBManager.GetDataTable("SELECT * FROM [t_SpaceMain]").Rows.Count;
            int iNum5 = TDBManager.GetDataTable("SELECT * FROM [t_UserGroupManage]").Rows.Count;
            int iNum6 = TDBManager.GetDataTable("SELECT * FROM [User_Internal]").Rows.Count;
            if (iNum1 + iNum2 + iNum3 + iNum4 + iNum5 + iNum6 >= Num)
                return true;
            else
                return false;
        }

        #endregion
    }
    /// <summary>
    /// 用户组管理
    /// </summary>
    public class TUserGroupManage
    {
        /// <summary>
        /// 用来生成用户组CODE前缀
        /// </summary>
        public string strBianMaqian = "UG";
        /// <summary>
        /// 第一个编码记录号 (six digits; CreateCode pads the next count to six digits)
        /// </summary>
        public string strBianMaStart = "100001";

        /// <summary>
        /// 自动生成编码
        /// </summary>
        public string CreateCode()
        {
            try
            {
                // Only 8-character IDs with the prefix are counted. They are ordered as text, so
                // the top row has the highest six-digit suffix.
                DataTable dtr = TDBManager.GetDataTable("select top 1 GroupID from t_UserGroupManage  where len(GroupID)=8 and left(GroupID, 2)='" + TSqlText.Quote(strBianMaqian) + "'  order by GroupID desc");
                int iRecordNum = dtr.Rows.Count;
                string strBiaoMa = "";
                if (iRecordNum > 0)
                {
                    strBiaoMa = dtr.Rows[0][0].ToString();
                    // Worked example: "UG000123" gives "000123", which parses to 123. The next
                    // code is then "UG000124".
                    strBiaoMa = strBiaoMa.Substring(2, 6);
                    int BarCodeNumber = 0;
                    // A suffix that is not a number restarts the count, and the next code is the
                    // prefix followed by 000001.
                    if (!int.TryParse(strBiaoMa, out BarCodeNumber))
                    {
                        BarCodeNumber = 0;
                    }
                    BarCodeNumber++;
                    strBiaoMa = strBianMaqian + BarCodeNumber.ToString("D6");
                }
                else
                {
                    // With no matching group, the first code is the prefix plus strBianMaStart,
                    // for example "UG100001". The next one is then "UG100002".
                    strBiaoMa = strBianMaqian + this.strBianMaStart;
                }
                return strBiaoMa;
            }
            catch (Exception exce)
            {
                throw exce;
            }
        }
        /// <summary>
        /// 判断是否可删除
        /// </summary>
        public bool CanDelete(string GroupID)
        {
            try
            {
                // A group can be deleted only when no user in User_Internal has its GroupID.
                DataTable dtr = TDBManager.GetDataTable("select *from User_Internal where GroupID='" + TSqlText.Quote(GroupID) + "'");
                if (dtr.Rows.Count > 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception exce)
            {
                throw exce;
            }
        }
        /// <summary>
        /// 判断组名是否存在
        /// </summary>
        public bool ExistsGroupName(string GroupName,string ProjectCode)
        {
            try
            {
                // The given name is lowered before the compare, but the column is compared as
                // stored. Whether case matters therefore depends on the database.
                DataTable dtr = TDBManager.GetDataTable("select * from t_UserGroupManage where GroupName='" + TSqlText.Quote(GroupName.ToLower()) + "' and ProjectCode='" + TSqlText.Quote(ProjectCode) + "'");
                if (dtr.Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception exce)
            {
                throw exce;
            }
        }
        /// <summary>
        /// Lists all groups of one data set, sorted by name, with the same columns as the search
        /// overload below.
        /// </summary>
        public DataTable getGroupForDGV(string ProjectCode)
        {
            try
            {
                return TDBManager.GetDataTable("SELECT  GroupID ,GroupName,GroupCode,Remark from t_UserGroupManage where ProjectCode='" + TSqlText.Quote(ProjectCode) + "' order by GroupName");
               
            }
            catch (Exception exce)
            {
                throw exce;
            }
        }
        /// <summary>
        /// 用户组信息根据输入组名查询
        /// </summary>
        /// <param name="GroupName">输入的组名称</param>
        /// <param name="ProjectCode">项目CODE</param>
        public DataTable getGroupForDGV(string GroupName,string ProjectCode)
        {
            try
            {
                // The name is matched anywhere in GroupName by wrapping it in % on both sides. An
                // empty name therefore lists every group of the data set.
                return TDBManager.GetDataTable("SELECT  GroupID ,GroupName,GroupCode,Remark from t_UserGroupManage where GroupName like '%" + TSqlText.Quote(GroupName) + "%' and ProjectCode='" + TSqlText.Quote(ProjectCode) + "' order by GroupName");
               
            }
            catch (Exception exce)
            {
                throw exce;
            }
        }
        
    }
    public class TVersion
    {
        /// <summary>
        /// 更新服务器程序版本
        /// </summary>
        public static int UpdateVersionInfo(string Version,bool isMustUpdateVersion)
        {
            try
            {
                string MustCode = "0";
                if(isMustUpdateVersion)
                    MustCode = "1";
                // The statement has no where clause, so it changes every row of t_VersionInfo.
                // IsMustUpdate is stored as "1" or "0".
                return TDBManager.ExeSQL("Update t_VersionInfo Set Version='"+TSqlText.Quote(Version)+"',IsMustUpdate='"+MustCode+"'");

            }
            catch(Exception exce)
            {
                throw exce;
            }
        }
        /// <summary>
        /// 获取服务器程序版本
        /// </summary>
        public static string GetServerProgramVersion(out bool isMustUpdate)
        {
            isMustUpdate = false;
            string SQLStr = "select Version,IsMustUpdate from t_VersionInfo";
            try
            {
                DataTable dtr = TDBManager.GetDataTable(SQLStr);
                if (dtr.Rows.Count > 0)
                {
                    // Only the first row is read, and only the text "1" in IsMustUpdate sets the
                    // flag.
                    if (dtr.Rows[0][1].ToString() == "1")
                    {
                        isMustUpdate = true;
                    }
                    return dtr.Rows[0][0].ToString();
                }
                else
                {
                    // With no version row, "" is returned and isMustUpdate stays false.
                    return "";
                }
            }
            catch (Exception exce)
            {
                throw exce;
            }
        }

    }
    /// <summary>
    /// SQL 字符串值转义
    /// </summary>
    internal static class TSqlText
    {
        public static string Quote(string value)
        {
            // A null value stays null. When it is joined into "'" + value + "'", it becomes the
            // empty literal ''.
            if (value == null)
            {
                return null;
            }
            // Each single quote is doubled, so O'Neil becomes O''Neil. This keeps the value inside
            // its quoted SQL literal.
            return value.Replace("'", "''");
        }
    }
}
