/*
 * Stores, looks up and deletes category rows in two tables, TSupplyFenLei for supplier categories
 * and TGoodFenLei for goods categories, and numbers new categories by a prefix plus a zero-padded
 * counter. The two manager classes build SQL text, run it through TDBManager, and return tables,
 * flags or single row objects. TSupplyFenLei is both a row object and its own writer: Add, Update
 * and Delete turn its current property values into one statement each. Every user value placed in
 * SQL text goes through SqlText.Escape, and one goods tree query passes its value as a parameter
 * instead. CanDelete only reports whether a category is referenced, and Delete does not call it,
 * so a caller has to check first.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;

namespace JXC.Models
{
    // 供应商分类管理类
    public class TSupplyFenLeiManage
    {

        #region 成员变量
        // 分类编码前缀_步长
        public string strBianMaqian = "GY";
        /// <summary>
        /// This value is the first code when the table is empty, and its length is the pad width
        /// for every later code, so changing it changes the width of new codes.
        /// </summary>
        public string strBianMaStart = DBPublic.strBianMaNoStart;
        #endregion

        #region 其他成员函数

        /// <summary>
        /// 生成分类代码
        /// </summary>
        /// <returns></returns>
        /// 
        public string CreateCode()
        {
            // The next code is the top stored code plus one. CreateCode cuts the counter at a
            // fixed offset of 2, so it relies on strBianMaqian being two characters long; a longer
            // prefix would shift the digits.
            try
            {
                // The top row of this descending code list is taken as the latest code.
                string sql = "select FenLeiNO from TSupplyFenLei Order by FenLeiNO Desc";
                DataTable dt =com.PelraVo.Common.TDBManager.GetDataTable (sql);
                // 取得最大的编码
                int count = dt.Rows.Count;
                string strID = "";
                // An empty table falls to the else branch and yields the prefix followed by
                // strBianMaStart unchanged.
                if (count > 0)
                {
                    strID = dt.Rows[0][0].ToString();
                    // Characters 2 to 11 must hold the number, so the stored code needs at least
                    // 12 characters; a shorter one throws ArgumentOutOfRangeException, which is
                    // rethrown. Example: "GY0000000041" gives "0000000041", so the next code is
                    // "GY0000000042".
                    strID = strID.Substring(2, 10);
                    int max = 0;
                    // A tail that is not a number makes max 0, so the code becomes prefix plus "1"
                    // padded to the start width, which can clash with an existing code.
                    if (!int.TryParse(strID, out max))
                    {
                        max = 0;
                    }
                    max++;
                    // 组成编码
                    strID = strBianMaqian + max.ToString().PadLeft(strBianMaStart.Length, '0');
                }
                else
                {
                    // 不存在
                    strID = strBianMaqian + strBianMaStart;
                }

                return strID;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        /// <summary>
        /// 当前记录是否被引用，如果已经被引用则不能进行删除操作
        /// </summary>
        /// <param name="FenleiNo"></param>
        /// <returns></returns>
        public bool CanDelete(string  FenleiNo)
        {
            // The category counts as in use if any project row or any goods row refers to its
            // code; both checks compare the raw code text exactly.
            try
            {
                // 在 供应商数据库表里面，检查供应商
                string sqlPro = "select  * from TProject where  TPFenLeiNo ='" + SqlText.Escape(FenleiNo) + "'";               
                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable (sqlPro);
                if (dt.Rows.Count > 0)
                {
                    // The goods query is skipped once a project reference is found, because one
                    // reference is enough to forbid deletion.
                    return false;
                }

                //在商品信息表里查找是否被引用
                string sqlWp = "select  * from TGoods where  FenLeiNo ='" + SqlText.Escape(FenleiNo) + "'";
                DataTable dtWp = com.PelraVo.Common.TDBManager.GetDataTable(sqlWp);
                if (dtWp.Rows.Count > 0)
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 取得所有数据
        /// </summary>
        /// <param name="ProjectCode">项目编码</param>
        /// <returns>返回所有分类数据</returns>
        public DataTable GetAllFenLeiDataForDGV(string ProjectCode)
        {
            try
            {
                // Style 120 of Convert gives "yyyy-mm-dd hh:mi:ss", and varchar(10) keeps only the
                // date part, so the grid shows a date such as "2020-01-31" without the time.
                string sql = "select FenLeiNO,FenLeiName,Convert(varchar(10),UpdateDate,120) as UpdateDate,"
                + " UpdateUser from TSupplyFenLei "
                + " where ProjectCode='" + SqlText.Escape(ProjectCode) + "' order by FenLeiNO, UpdateDate";
                return  com.PelraVo.Common.TDBManager.GetDataTable (sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 取得所有数据
        /// </summary>
        /// <param name="ProjectCode">项目编码</param>
        /// <returns>返回所有分类数据</returns>
        public DataTable GetAllFenLeiDataForTree(string ProjectCode)
        {
            try
            {
                // Unlike the grid query, this one returns ParentID so the caller can build the
                // hierarchy; rows keep the same code order.
                string sql = "select FenLeiNO,FenLeiName,ParentID from TSupplyFenLei "
                + " where ProjectCode='" + SqlText.Escape(ProjectCode) + "' order by FenLeiNO, UpdateDate";
                return  com.PelraVo.Common.TDBManager.GetDataTable (sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询记录是否存在
        /// </summary>
        /// <param name="FenLeiName">分类名称</param>
        /// <param name="ProjectCode">项目编码</param>
        /// <returns>返回是否存在记录 true表示存在 false表示不存在</returns>
        public bool Exists(string FenLeiName, string ProjectCode)
        {
            try
            {
                // Both sides are lowercased, so "Steel" matches a stored "STEEL". A null
                // FenLeiName throws NullReferenceException on ToLower, which is rethrown.
                string sql = "select * from TSupplyFenLei where lower(FenLeiName)='" + SqlText.Escape(FenLeiName.ToLower()) + "' and ProjectCode='" + SqlText.Escape(ProjectCode) + "'";
                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable (sql);
                if (dt.Rows.Count > 0)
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

         
        /// <summary>
        /// 取得指定分类记录
        /// </summary>
        /// <param name="FenLeiNo">分类编码</param>
        /// <returns>返回分类记录</returns>
        public TSupplyFenLei GetFenLei(string FenLeiNo)
        {
            try
            {
                // The code is trimmed before the lookup, so " GY0000000001 " finds the row for
                // "GY0000000001".
                string sql = "select FenLeiNO,FenLeiName,ParentID,ProjectCode from TSupplyFenLei where "
                             + " FenLeiNO='" + SqlText.Escape(FenLeiNo.Trim()) + "'";
                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable (sql);
                if (dt.Rows.Count > 0)
                {
                    // FenLeiNO is filled from the argument as passed, untrimmed, while the other
                    // three properties come from columns 1 to 3 of the first row, matching the
                    // select order.
                    return new TSupplyFenLei()
                    {
                        FenLeiNO =FenLeiNo,
                        FenLeiName = dt.Rows[0][1].ToString(),
                        ParentID = dt.Rows[0][2].ToString(),
                        ProjectCode = dt.Rows[0][3].ToString()                        
                    };
                }
                else
                {
                    // A code with no row gives null, not an exception, so callers must test the
                    // result.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }


    /// <summary>
    /// 供应商分类数据类
    /// </summary>
    public class TSupplyFenLei
    {
        #region 成员变量
        /// <summary>
        /// Each field backs the property of the same name. All are strings, dates included, and Add
        /// and Update write them into SQL as quoted text.
        /// </summary>
        string _dGuid;
        string _FenLeiNO;
        string _FenLeiName;
        string _ProjectCode;
        string _UpdateDate;
        string _UpdateUser;
        string _CreateDate;
        string _CreateUser;
        string _ParentID;
        #endregion

        #region 成员属性
        public string dGuid
        {
            set { _dGuid = value; }
            get { return _dGuid; }
        }

        public string FenLeiNO
        {
            set { _FenLeiNO = value; }
            get { return _FenLeiNO; }
        }

        public string FenLeiName
        {
            set { _FenLeiName = value; }
            get { return _FenLeiName; }
        }

        public string ProjectCode
        {
            set { _ProjectCode = value; }
            get { return _ProjectCode; }
        }

        public string UpdateDate
        {
            set { _UpdateDate = value; }
            get { return _UpdateDate; }
        }

        public string UpdateUser
        {
            set { _UpdateUser = value; }
            get { return _UpdateUser; }
        }

        public string CreateDate
        {
            set { _CreateDate = value; }
            get { return _CreateDate; }
        }

        public string CreateUser
        {
            set { _CreateUser = value; }
            get { return _CreateUser; }
        }

        public string ParentID
        {
            set { _ParentID = value; }
            get { return _ParentID; }
        }
        #endregion

        #region 其他成员函数

        /// <summary>
        /// 添加一条记录
        /// </summary>
        /// <returns>返回执行结果</returns>
        public int Add()
        {
            // A null property becomes '' in the statement, because Escape returns null and string
            // concatenation treats null as empty.
            StringBuilder strSQl = new StringBuilder();
            strSQl.Append(" insert into TSupplyFenLei (");
            strSQl.Append(" FenLeiNO ,");
            strSQl.Append(" FenLeiName ,");
            strSQl.Append(" ProjectCode ,");
            strSQl.Append(" ParentID ,");
            strSQl.Append(" UpdateDate ,");
            strSQl.Append(" UpdateUser ,");
            strSQl.Append(" CreateDate ,");
            strSQl.Append(" CreateUser )");
            strSQl.Append(" values (");
            strSQl.Append("'" + SqlText.Escape(FenLeiNO) + "',");
            strSQl.Append("'" + SqlText.Escape(FenLeiName) + "',");
            strSQl.Append("'" + SqlText.Escape(ProjectCode) + "',");
            strSQl.Append("'" + SqlText.Escape(ParentID) + "',");
            strSQl.Append("'" + SqlText.Escape(UpdateDate) + "',");
            strSQl.Append("'" + SqlText.Escape(UpdateUser) + "',");
            // CreateDate and CreateUser receive the UpdateDate and UpdateUser values, so a new row
            // starts with equal created and updated fields and the Create properties are never
            // read here.
            strSQl.Append("'" + SqlText.Escape(UpdateDate) + "',");
            strSQl.Append("'" + SqlText.Escape(UpdateUser) + "')");

            try
            {
                return  com.PelraVo.Common.TDBManager.ExeSQL (strSQl.ToString());  
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
         

        /// <summary>
        /// 更新分类名称
        /// </summary>
        public int Update()
        {
            // Only ParentID, the update stamp and the name change; ProjectCode and the create
            // fields keep their stored values.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append(" update TSupplyFenLei set ");
            strSQL.Append(" ParentID='" + SqlText.Escape(ParentID) + "' ,");
            strSQL.Append(" UpdateDate='" + SqlText.Escape(UpdateDate) + "' ,");
            strSQL.Append(" UpdateUser='" + SqlText.Escape(UpdateUser) + "' ,");
            strSQL.Append(" FenLeiName='" + SqlText.Escape(FenLeiName) + "' ");
            // FenLeiNO is the key; if it matches no row the statement changes nothing and the
            // returned count is expected to be 0.
            strSQL.Append(" where FenLeiNO='" + SqlText.Escape(FenLeiNO) + "'");

            try
            {                 
                return com.PelraVo.Common.TDBManager.ExeSQL (strSQL.ToString());  
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
         

        /// <summary>
        /// 删除一条记录
        /// </summary>
        public int Delete()
        {
            // Deletes by FenLeiNO alone, regardless of ProjectCode and of any references that
            // CanDelete would report.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append(" delete from TSupplyFenLei ");
            strSQL.Append(" where FenLeiNO='" + SqlText.Escape(FenLeiNO) + "'");

            try
            {                 
                return com.PelraVo.Common.TDBManager.ExeSQL (strSQL.ToString());  
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除项目的所有数据
        /// </summary>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            // Static, so it needs no instance; it removes every category of one project and
            // returns the executed statement's result.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append(" delete from TSupplyFenLei ");
            strSQL.Append(" where ProjectCode='" + SqlText.Escape(ProjectCode) + "'");

            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(strSQL.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        

        /// <summary>
        /// 删除所有数据
        /// </summary>
        /// <returns></returns>
        public static int DeleteAllAndRebuildID()
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append(" delete from TSupplyFenLei ");

            try
            {
                // The delete result is discarded; the method returns the result of
                // DBPublic.strSQLTSupplyFenLeiRebuildID, which runs only after the delete
                // succeeds.
                com.PelraVo.Common.TDBManager.ExeSQL(strSQL.ToString());
                // 删除后 检查ID 生成规则                
                return com.PelraVo.Common.TDBManager.ExeSQL(DBPublic.strSQLTSupplyFenLeiRebuildID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 当供应商分类数据被删除时，检查里面的ParentID 是否全部=None,如果是则重新构造ID
        /// </summary>
        public static void RebuildID()
        {
            try
            { 
                StringBuilder strSQL = new StringBuilder();
                // Rows whose ParentID is NULL are not counted by the <> test, so a table holding
                // only empty or NULL parents counts as 0.
                strSQL.Append(" select count(*) from TSupplyFenLei where ParentID <> '' ");
                // 返回表里面记录的条数，如果=0条则自动更改ID 
                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable(strSQL.ToString());
                // count(*) always yields exactly one row, so reading Rows[0] is safe here; a zero
                // count triggers the rebuild statement, otherwise nothing runs.
                if (int.Parse(dt.Rows[0][0].ToString()) <= 0)
                {
                    com.PelraVo.Common.TDBManager.ExeSQL(DBPublic.strSQLTSupplyFenLeiRebuildID);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion 

    }


    
     
    /// <summary>
    /// 商品分类管理类
    /// </summary>
    public class TGoodFenLeiManage
    {

        #region 成员变量
        // 分类编码前缀_步长
        public string strBianMaqian = "FL";
        /// <summary>
        /// Goods codes share the start value and pad width with supplier codes but use the prefix
        /// "FL".
        /// </summary>
        public string strBianMaStart =DBPublic.strBianMaNoStart;
        #endregion

        #region 其他成员函数

        /// <summary>
        /// 生成分类代码
        /// </summary>
        /// <returns></returns>
        /// 
        public string CreateCode()
        {
            try
            {
                // Descending order puts the highest code first, assuming all codes share the
                // prefix and width so that text order matches number order.
                string sql = "select FenLeiNO from TGoodFenLei Order by FenLeiNO Desc";
                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable (sql);
                // 取得最大的编码
                int count = dt.Rows.Count;
                string strID = "";
                if (count > 0)
                {
                    strID = dt.Rows[0][0].ToString();
                    // As with supplier codes, a stored code shorter than 12 characters throws
                    // ArgumentOutOfRangeException, which is rethrown.
                    strID = strID.Substring(2, 10);
                    long max = 0;
                    // long holds every ten-digit number, so unlike int no all-digit value here
                    // falls back to 0. The number is padded back to ten digits: "FL0000000099" gives
                    // "FL0000000100", so the next call can cut ten digits again.
                    if (!long.TryParse(strID, out max))
                    {
                        max = 0;
                    }
                    max++;
                    // 组成编码
                    strID = strBianMaqian + max.ToString().PadLeft(strBianMaStart.Length, '0');
                }
                else
                {
                    // 不存在
                    strID = strBianMaqian + strBianMaStart;
                }

                return strID;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        /// <summary>
        /// 当前记录是否被引用，如果已经被引用则不能进行删除操作
        /// </summary>
        /// <param name="FenleiNo"></param>
        /// <returns></returns>
        public bool CanDelete(string FenleiNo)
        {
            // Goods categories are checked only against TGoods; project rows are not consulted
            // here.
            try
            {
                // 在商品数据库表里面，检查是否有商品引用该分类
                string sqlPro = "select  * from TGoods where FenLeiNo ='" + SqlText.Escape(FenleiNo) + "'";                
                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable (sqlPro);
                if (dt.Rows.Count > 0)
                {
                    return false;
                } 

                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 取得所有数据
        /// </summary>
        /// <param name="ProjectCode">项目编码</param>
        /// <returns>返回所有分类数据</returns>
        public DataTable GetAllFenLeiDataForDGV(string ProjectCode)
        {
            try
            {
                string sql = "select FenLeiNO,FenLeiName,Convert(varchar(10),UpdateDate,120) as UpdateDate,"
                + " UpdateUser from TGoodFenLei "
                + " where ProjectCode='" + SqlText.Escape(ProjectCode) + "' order by FenLeiNO, UpdateDate";
                return com.PelraVo.Common.TDBManager.GetDataTable (sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 取得所有数据
        /// </summary>
        /// <param name="ProjectCode">项目编码</param>
        /// <returns>返回所有分类数据</returns>
        public DataTable GetAllFenLeiDataForTree(string ProjectCode)
        {
            try
            {
                // This tree query returns no ParentID column; GetFenLeiTreeData is the variant
                // that includes it.
                string sql = "select FenLeiNO,FenLeiName from TGoodFenLei "
                + " where ProjectCode='" + SqlText.Escape(ProjectCode) + "' order by FenLeiNO, UpdateDate";
                return com.PelraVo.Common.TDBManager.GetDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 分类树数据：编号、名称、上级编号（空为根）
        /// </summary>
        public DataTable GetFenLeiTreeData(string ProjectCode)
        {
            // ifnull turns a NULL ParentID into '', so every root row reports an empty parent and
            // the caller needs to test only one value.
            string sql = "select FenLeiNO,FenLeiName,ifnull(ParentID,'') as ParentID from TGoodFenLei"
                + " where ProjectCode=@project order by FenLeiNO, UpdateDate";
            // ProjectCode is bound as a parameter rather than escaped text, and a null code is
            // sent as "". There is no try block, so database errors reach the caller directly.
            return com.PelraVo.Common.TDBManager.GetDataTable(sql, new string[] { "@project" },
                new object[] { ProjectCode ?? "" }, new DbType[] { DbType.String });
        }

        /// <summary>
        /// 查询记录是否存在
        /// </summary>
        /// <param name="FenLeiName">分类名称</param> 
        /// <param name="ProjectCode">项目编码</param>
        /// <returns>返回是否存在记录 true表示存在 false表示不存在</returns>
        public bool Exists(string FenLeiName, string ProjectCode)
        {
            try
            {
                // Same case-insensitive name check as the supplier version, limited to one
                // project, so equal names in different projects do not count.
                string sql = "select * from TGoodFenLei where lower(FenLeiName)='" + SqlText.Escape(FenLeiName.ToLower()) + "' and ProjectCode='" + SqlText.Escape(ProjectCode) + "'";
                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable(sql);
                if (dt.Rows.Count > 0)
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


        /// <summary>
        /// 取得指定分类记录
        /// </summary>
        /// <param name="FenLeiNo">分类编码</param>
        /// <returns>返回分类记录</returns>
        public TGoodFenLei GetFenLei(string FenLeiNo)
        {
            try
            {
                // The trimmed code is used only in the query; the returned object keeps the
                // argument as given.
                string sql = "select FenLeiNO,FenLeiName,ParentID,ProjectCode  from TGoodFenLei where "
                             + " FenLeiNO='" + SqlText.Escape(FenLeiNo.Trim()) + "'";
                DataTable dt =com.PelraVo.Common.TDBManager.GetDataTable (sql);
                if (dt.Rows.Count > 0)
                {
                    // Columns 1 to 3 map to name, parent and project in the order of the select
                    // list, so reordering that list would swap these values.
                    return new TGoodFenLei()
                    {
                        FenLeiNO =FenLeiNo,
                        FenLeiName = dt.Rows[0][1].ToString(),
                        ParentID = dt.Rows[0][2].ToString(),
                        ProjectCode = dt.Rows[0][3].ToString()
                    };
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

    }

    /// <summary>
    /// SQL 文本处理
    /// </summary>
    internal static class SqlText
    {
        /// <summary>
        /// 转义字符串中的单引号
        /// </summary>
        /// <param name="value">原始值</param>
        /// <returns>可放入SQL单引号中的值</returns>
        public static string Escape(string value)
        {
            // Doubling each single quote lets the value sit inside a '…' SQL literal: "a'b"
            // becomes "a''b", which the database reads back as a'b. Null passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
