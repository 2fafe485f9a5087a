/*
 * Maps one row of the SY_JIANYAN_REPORT table and holds every read, write and delete on that
 * table: a stored file with its name and size, the CODE, GOODCODE and PROJECTCODE keys, and create
 * and update strings. Each method builds SQL text and passes it to a Common.TDBManager FileDB
 * call. Add and Update bind the file bytes as a binary @FILECONTENT parameter. All other strings
 * go in as quoted literals after EscapeSql. The paged queries each have a matching count query,
 * and GetPageData and GetPageDataRecordCount pick a pair by TSearchDataType, so a page and its
 * total come from the same filter.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;

namespace JXC.Models
{
    using Common = com.PelraVo.Common;
    
    /// <summary>
    /// Each instance carries one report row for Add or Update. The static members work on the table
    /// directly and need no instance.
    /// </summary>
    public class TJianYanReport
    {
        /// <summary>
        /// Holds the row key that Update and the id-based lookups match against. Add does not write
        /// it, so after Add this value stays whatever the caller set.
        /// </summary>
        private int _id;
        /// <summary>
        /// id
        /// </summary>
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        private String _code;
        /// <summary>
        /// code
        /// </summary>
        public String code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
            }
        }

        private String _goodcode;
        /// <summary>
        /// goodcode
        /// </summary>
        public String goodcode
        {
            get
            {
                return _goodcode;
            }
            set
            {
                _goodcode = value;
            }
        }

        private String _projectcode;
        /// <summary>
        /// projectcode
        /// </summary>
        public String projectcode
        {
            get
            {
                return _projectcode;
            }
            set
            {
                _projectcode = value;
            }
        }

        private String _filename;
        /// <summary>
        /// filename
        /// </summary>
        public String filename
        {
            get
            {
                return _filename;
            }
            set
            {
                _filename = value;
            }
        }

        private byte[] _filecontent;
        /// <summary>
        /// filecontent
        /// </summary>
        public byte[] filecontent
        {
            get
            {
                return _filecontent;
            }
            set
            {
                _filecontent = value;
            }
        }
        private String _createdate;
        /// <summary>
        /// createdate
        /// </summary>
        public String createdate
        {
            get
            {
                return _createdate;
            }
            set
            {
                _createdate = value;
            }
        }
        private String _createuser;
        /// <summary>
        /// createuser
        /// </summary>
        public String createuser
        {
            get
            {
                return _createuser;
            }
            set
            {
                _createuser = value;
            }
        }
        private String _updatedate;
        /// <summary>
        /// updatedate
        /// </summary>
        public String updatedate
        {
            get
            {
                return _updatedate;
            }
            set
            {
                _updatedate = value;
            }
        }

        private String _updateuser;
        /// <summary>
        /// updateuser
        /// </summary>
        public String updateuser
        {
            get
            {
                return _updateuser;
            }
            set
            {
                _updateuser = value;
            }
        }
        /// <summary>
        /// Written to FILESIZE as given. Nothing here derives it from filecontent, so the caller
        /// must keep the two consistent.
        /// </summary>
        private int _filesize;
        /// <summary>
        /// Filesize
        /// </summary>
        public int filesize
        {
            get
            {
                return _filesize;
            }
            set
            {
                _filesize = value;
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a '...' literal, e.g. a'b
            // becomes a''b. Null stays null and then concatenates as an empty string, so a null
            // property is stored as ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Update
        /// </summary>
        /// <returns></returns>
        public int Update()
        {
            // Only FILENAME, FILESIZE, UPDATEDATE, UPDATEUSER and FILECONTENT change. CODE,
            // GOODCODE, PROJECTCODE and the create columns keep their stored values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update SY_JIANYAN_REPORT ");
            strSql.Append("set ");
            strSql.Append("FILENAME='" + EscapeSql(this.filename) + "',");
            // filesize is an int, so it is appended unquoted and needs no escaping.
            strSql.Append("FILESIZE=" + this.filesize.ToString() + ",");
            strSql.Append("UPDATEDATE='" + EscapeSql(this.updatedate) + "',");
            strSql.Append("UPDATEUSER='" + EscapeSql(this.updateuser) + "',");
            strSql.Append("FILECONTENT=@FILECONTENT");
            // The row is chosen by the int id. If no row has that id, nothing is changed, and the
            // returned count comes from FileDBExeSQL.
            strSql.Append(" where Id=" + this.id);
            try
            {
                // The three arrays line up by index: the parameter name, its value and its DbType.
                // The bytes therefore go through as a binary parameter rather than as text.
                return com.PelraVo.Common.TDBManager.FileDBExeSQL(strSql.ToString(), new string[] { "@FILECONTENT" },
                (new object[] { filecontent }), (new System.Data.DbType[] { System.Data.DbType.Binary }));
            }
            catch (Exception ex)
            {
                // Any failure from building or running the statement reaches the caller as an
                // exception. No partial result is returned.
                throw ex;
            }
        }
        /// <summary>
        /// Add
        /// </summary>
        /// <returns></returns>
        public int Add()
        {
            // The column list leaves out the id. Every other column gets a value: nine quoted or
            // numeric literals followed by the bound @FILECONTENT.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into SY_JIANYAN_REPORT(");
            strSql.Append("CODE,GOODCODE,PROJECTCODE,FILENAME,FILESIZE,CREATEDATE,CREATEUSER,UPDATEDATE,UPDATEUSER,FILECONTENT)");
            strSql.Append(" values (");
            strSql.Append("'" + EscapeSql(this.code) + "',");
            strSql.Append("'" + EscapeSql(this.goodcode) + "',");
            strSql.Append("'" + EscapeSql(this.projectcode) + "',");
            strSql.Append("'" + EscapeSql(this.filename) + "',");
            strSql.Append("" + this.filesize.ToString() + ",");
            // The CREATEDATE and CREATEUSER slots take this.updatedate and this.updateuser, so
            // those two properties feed both the create and the update columns on insert.
            strSql.Append("'" + EscapeSql(this.updatedate) + "',");
            strSql.Append("'" + EscapeSql(this.updateuser) + "',");
            strSql.Append("'" + EscapeSql(this.updatedate) + "',");
            strSql.Append("'" + EscapeSql(this.updateuser) + "',");
            strSql.Append("@FILECONTENT");
            strSql.Append(")");
            try
            {
                // Same parameter binding as Update. The int returned is FileDBExeSQL's result for
                // the insert.
                return com.PelraVo.Common.TDBManager.FileDBExeSQL(strSql.ToString(), new string[] { "@FILECONTENT" },
                      (new object[] { filecontent }), (new System.Data.DbType[] { System.Data.DbType.Binary }));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 检测报告是否存在
        /// </summary>
        public static bool ExistsJianYanReport(string id)
        {
            try
            {
                // count(0) always returns exactly one row, so Rows[0][0] exists even when nothing
                // matches. That cell is turned into text, parsed as an int and compared with 0.
                // The id arrives as a string and is compared as a quoted literal.
                if (int.Parse(Common.TDBManager.FileDBGetDataTable("select count(0) from SY_JIANYAN_REPORT  where Id ='" + EscapeSql(id) + "'").Rows[0][0].ToString()) > 0)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 检测检验单号是否存在
        /// </summary>
        /// <param name="Code"></param>
        /// <returns></returns>
        public static bool ExistsJianYanReportCode(string Code)
        {
            try
            {
                // Matches on CODE alone, across all projects, unlike the list queries, which also
                // filter by PROJECTCODE.
                if (int.Parse(Common.TDBManager.FileDBGetDataTable("select count(0) from SY_JIANYAN_REPORT  where CODE ='" + EscapeSql(Code) + "'").Rows[0][0].ToString()) > 0)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the stored bytes for one id and hands the file name back through the out
        /// parameter. The paged project list leaves out FILECONTENT, so callers need this to fetch
        /// a file.
        /// </summary>
        public static byte[] getFileCotent(string id, out string filename)
        {
            try
            {
                // Column order in the select fixes the indexes used below: 0 is FILECONTENT and 1
                // is FILENAME.
                System.Data.DataTable temp = Common.TDBManager.FileDBGetDataTable("select FILECONTENT,FILENAME from  SY_JIANYAN_REPORT where ID='" + EscapeSql(id) + "'");
                if (temp.Rows.Count > 0)
                {
                    filename =temp.Rows[0][1].ToString();
                
                    // The as cast yields null when the stored cell is not a byte array, e.g. a
                    // DBNull. A row with no content therefore also returns null, but with the real
                    // file name.
                    return (temp.Rows[0][0]) as byte[];
                }
                else
                {
                    // No row: the out value is an empty string and the result is null. The caller
                    // cannot tell this apart from an empty content cell by the return value alone,
                    // only by the file name.
                    filename = "";
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public static bool Delete(int[] IDs)
        {
            try
            {
                // An empty array returns false without touching the database. A null array throws,
                // and the catch below rethrows it.
                if (IDs.Length == 0)
                {
                    return false;
                }
                string[] sqls = new string[IDs.Length];
                for (int i = 0; i < IDs.Length; i++)
                {
                    // One delete per id. The ids are ints, so they go in unquoted and need no
                    // escaping. For ids {4, 9} this yields two statements.
                    sqls[i]= "delete from SY_JIANYAN_REPORT  where Id =" + IDs[i].ToString() + "";
                }
                // The whole batch goes in one FileDBExeSQLs call, and its bool result is returned
                // as is.
                return Common.TDBManager.FileDBExeSQLs(sqls);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按ID删除数据
        /// </summary>
        public static int Delete(string id)
        {
            try
            {
                // Deletes by id given as text. The count returned is FileDBExeSQL's result,
                // presumably 0 when no row has that id.
                return Common.TDBManager.FileDBExeSQL("delete from SY_JIANYAN_REPORT  where Id ='" + EscapeSql(id) + "'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按检验单号删除数据
        /// </summary>
        public static int DeleteByCode(string code)
        {
            try
            {
                // Deletes only when both TConst.IsServer and TConst.isSupportFileDB are true. In
                // every other case the method returns 0 without querying.
                if (com.PelraVo.Common.TConst.IsServer && com.PelraVo.Common.TConst.isSupportFileDB)
                {

                    // The existence check costs one extra count query. When no row has this code,
                    // the method returns 0 without issuing the delete.
                    if (ExistsJianYanReportCode(code) == true)
                    {
                        // Removes every row with this code in all projects, not just the first.
                        return Common.TDBManager.FileDBExeSQL("delete from SY_JIANYAN_REPORT  where CODE ='" + EscapeSql(code) + "'");
                    }
                    else
                        return 0;
                }
                else
                    return 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按日期区间删除数据
        /// </summary>
        public static int Delete(string DateFrom, string DateTo, string ProjectCode)
        {
            try
            {
                // The day-begin and day-end suffixes widen the two dates to cover whole days. The
                // widened strings are compared with the stored UPDATEDATE text.
                DateFrom = DateFrom + Common.TConst.DayBeginTime;
                DateTo = DateTo + Common.TConst.DayEndTime;
                // Rows must match the date window and the project both. Only UPDATEDATE is tested,
                // not CREATEDATE.
                return Common.TDBManager.FileDBExeSQL("delete from  SY_JIANYAN_REPORT  where UPDATEDATE >='" + EscapeSql(DateFrom) + "' and Updatedate<='" + EscapeSql(DateTo) + "' and PROJECTCODE='" + EscapeSql(ProjectCode) + "'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除项目的全部数据
        /// </summary>
        public static int DeleteAll(string ProjectCode)
        {
            try
            {
                // Removes every row of the project in one statement and returns FileDBExeSQL's
                // count.
                return Common.TDBManager.FileDBExeSQL("delete from SY_JIANYAN_REPORT where PROJECTCODE='" + EscapeSql(ProjectCode) + "'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Does not touch SY_JIANYAN_REPORT. It clears the DATA column of the FILES row named
        /// sy.fpdb and then runs VACUUM. The order matters because VACUUM runs after the clear.
        /// </summary>
        public static int DeleteAll()
        {
            try
            {
                Common.TDBManager.FileDBExeSQL("update FILES set DATA=NULL where name='sy.fpdb'");
                // The returned int is the VACUUM statement's result, not the update's. The
                // update's result is discarded.
                return Common.TDBManager.FileDBExeSQL("  VACUUM");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


         /// <summary>
         /// 品检数据列表
         /// </summary>
         /// <param name="code"></param>
         /// <param name="ProjectCode"></param>
         /// <returns></returns>
        public static System.Data.DataTable getJianYanReportList(string code, string ProjectCode)
        {
            try
            {
                // Returns all columns, FILECONTENT included, for rows matching both code and
                // project, newest id first. Nothing is paged.
                return Common.TDBManager.FileDBGetDataTable("select *  from   SY_JIANYAN_REPORT  " +
                    "where Code='" + EscapeSql(code) + "' and PROJECTCODE='" + EscapeSql(ProjectCode) + "' order by id desc");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 品检数据列表
        /// </summary>
        /// <param name="code"></param>
        /// <param name="goodcode"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public static System.Data.DataTable getJianYanReportList(string code,string goodcode, string ProjectCode)
        {
            try
            {
                // Same as the two-filter list, with GOODCODE added as a third condition that must
                // also match.
                return Common.TDBManager.FileDBGetDataTable("select *  FROM   SY_JIANYAN_REPORT  " +
                    "where Code='" + EscapeSql(code) + "' and   goodcode='" + EscapeSql(goodcode) + "'  and PROJECTCODE='" + EscapeSql(ProjectCode) + "' order by id desc ");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 按商品分页查询检测报告
        /// </summary>
        /// <param name="goodcode"></param>
        /// <param name="ProjectCode"></param>
        /// <param name="Page"></param>
        /// <param name="PageSize"></param>
        /// <returns></returns>
        public static System.Data.DataTable getJianYanReportList(string goodcode, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                // Pages are 1-based: Page 1 gives OFFSET 0. Page 3 with PageSize 20 gives OFFSET
                // 40 LIMIT 20, i.e. the 41st to 60th rows in id-descending order.
                int PageCount = (Page - 1) * PageSize;
                string PageStr=" LIMIT " + PageSize .ToString ()+ " OFFSET " +PageCount.ToString();
                // Filters by goods code and project. getJianYanReportListRecordCount with the same
                // two arguments gives the matching total.
                return Common.TDBManager.FileDBGetDataTable("select *  FROM   SY_JIANYAN_REPORT  " +
                    " where   goodcode='" + EscapeSql(goodcode) + "'  and PROJECTCODE='" + EscapeSql(ProjectCode) + "' order by id desc " + PageStr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按商品统计检测报告数
        /// </summary>
        /// <param name="goodcode"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public static int getJianYanReportListRecordCount(string goodcode, string ProjectCode)
        {
            try
            {
                // The count for the goods-code page query above. The single cell of count(0) is
                // parsed as an int.
                return int.Parse(Common.TDBManager.FileDBGetDataTable("select count(0) " +
                    " FROM   SY_JIANYAN_REPORT where   goodcode='" + EscapeSql(goodcode) + 
                    "'  and PROJECTCODE='" + EscapeSql(ProjectCode) + "'").Rows [0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按照不同的搜索方法得到不同数据
        /// </summary>
        /// <param name="searchDataType"></param>
        /// <param name="FileName"></param>
        /// <param name="Code"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <param name="ProjectCode"></param>
        /// <param name="Page"></param>
        /// <param name="PageSize"></param>
        /// <returns></returns>
        public static System.Data.DataTable   GetPageData(TSearchDataType searchDataType,string FileName,string Code,string DateFrom,string DateTo,
            string ProjectCode,int Page,int PageSize)
        {
            // The empty table is only a placeholder. Every branch of the switch replaces it.
            System.Data.DataTable dataTable = new DataTable();
            switch (searchDataType)
            {
                // Searches by inspection number (Code). Only the argument for the chosen type is
                // used, and the other filter parameters are ignored.
                case TSearchDataType.SearchDanhao :
                     dataTable=getJianYanReportListByCode(Code,  ProjectCode, Page,PageSize);
                    break; 
                case TSearchDataType.SearchDateInterval :
                     // Overload resolution picks the five-argument date-range version here.
                     dataTable=getJianYanReportList(DateFrom, DateTo,  ProjectCode, Page, PageSize);
                    break;
                case TSearchDataType.SearchName:
                     dataTable = getJianYanReportListByFileName(FileName, ProjectCode, Page, PageSize);
                    break;
                default:
                    // Any other TSearchDataType value falls back to the whole project, unfiltered,
                    // paged.
                    dataTable= getJianYanReportList(ProjectCode, Page, PageSize);
                    break;
            }
            return dataTable;
        }

        /// <summary>
        ///按照不同的搜索方法得到不同数据计数 
        /// </summary>
        /// <param name="searchDataType"></param>
        /// <param name="FileName"></param>
        /// <param name="Code"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public static  int  GetPageDataRecordCount(TSearchDataType searchDataType, string FileName, string Code, string DateFrom, string DateTo,
            string ProjectCode)
        {
            // Despite its name, this holds the row count chosen by the switch below, not a table.
            int dataTable =0;
            switch (searchDataType)
            {
                // Each case calls the count that matches the same case in GetPageData. Callers
                // must pass the same type and filters to both methods for the total to fit the
                // pages.
                case TSearchDataType.SearchDanhao:
                    dataTable = getJianYanReportListByCodeRecordCount(Code, ProjectCode);
                    break;
                case TSearchDataType.SearchDateInterval:
                    dataTable = getJianYanReportListRecordCount(DateFrom, DateTo, ProjectCode);
                    break;
                case TSearchDataType.SearchName:
                    dataTable = getJianYanReportListByFileNameRecordCount(FileName, ProjectCode);
                    break;
                default:
                    // The default count covers the whole project, matching the default page query.
                    dataTable = getJianYanReportListRecordCount(ProjectCode);
                    break;
            }
            return dataTable;
        }


            /// <summary>
            /// 分页查询项目的检测报告
            /// </summary>
            /// <param name="ProjectCode"></param>
            /// <param name="Page"></param>
            /// <param name="PageSize"></param>
            /// <returns></returns>
        public static System.Data.DataTable getJianYanReportList(string ProjectCode, int Page, int PageSize)
        {
            try
            {
                int PageCount = (Page - 1) * PageSize;
                string PageStr=" LIMIT " + PageSize .ToString ()+ " OFFSET " +PageCount.ToString();
                // Unlike the other paged queries, this one names its columns and leaves out
                // FILECONTENT, so listing a project does not load file bytes. getFileCotent
                // fetches them per id. The inner select sorts by id descending and the outer one
                // applies LIMIT and OFFSET.
                return Common.TDBManager.FileDBGetDataTable("select * from(select id,code,goodcode,projectcode,filename,filesize,createdate,createuser,updatedate,updateuser  FROM   SY_JIANYAN_REPORT  " +
                    "where  PROJECTCODE='" + EscapeSql(ProjectCode) + "' " + " order by id desc) as a" + PageStr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 统计项目的检测报告数
        /// </summary>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public static int getJianYanReportListRecordCount(string ProjectCode)
        {
            try
            {
                // The total for the project-wide page query, used by the default case of
                // GetPageDataRecordCount.
                return int.Parse(Common.TDBManager.FileDBGetDataTable("select count(0) " +
                    " FROM   SY_JIANYAN_REPORT where   PROJECTCODE='" + EscapeSql(ProjectCode) + "'").Rows [0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        
        /// <summary>
        /// 按日期区间分页查询检测报告
        /// </summary>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <param name="ProjectCode"></param>
        /// <param name="Page"></param>
        /// <param name="PageSize"></param>
        /// <returns></returns>
        public static System.Data.DataTable getJianYanReportList(string DateFrom, string DateTo, string ProjectCode,int Page,int PageSize)
        {
            try
            {
                // Same 1-based paging arithmetic as the other paged queries.
                int PageCount = (Page - 1) * PageSize;
                string PageStr=" LIMIT " + PageSize .ToString ()+ " OFFSET " +PageCount.ToString();
                // The day-begin and day-end suffixes are appended after escaping, to the literal
                // text, so each bound covers a whole day. The Delete date overload uses the same
                // widening.
                return Common.TDBManager.FileDBGetDataTable("select * from (select * FROM   SY_JIANYAN_REPORT  " +
                    "where  updatedate>='" + EscapeSql(DateFrom) + Common.TConst.DayBeginTime + "' and updatedate<='" + EscapeSql(DateTo) + Common.TConst.DayEndTime + "' and PROJECTCODE='" + EscapeSql(ProjectCode) + "' " + " order by id desc) as a" + PageStr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按日期区间统计检测报告数
        /// </summary>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public static int getJianYanReportListRecordCount(string DateFrom, string DateTo, string ProjectCode)
        {
            try
            {
                // The same window and project filter as the date-range page query, so the total
                // matches its pages.
                return int.Parse(Common.TDBManager.FileDBGetDataTable("select count(0) " +
                    " FROM   SY_JIANYAN_REPORT where  updatedate>='" + EscapeSql(DateFrom) + Common.TConst.DayBeginTime + "' and updatedate<='" + EscapeSql(DateTo) + Common.TConst.DayEndTime + "' and" +
                    "  PROJECTCODE='" + EscapeSql(ProjectCode) + "'").Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 按检验单号分页查询检测报告
        /// </summary>
        /// <param name="Code"></param>
        /// <param name="ProjectCode"></param>
        /// <param name="Page"></param>
        /// <param name="PageSize"></param>
        /// <returns></returns>
        public static System.Data.DataTable getJianYanReportListByCode(string Code,   string ProjectCode, int Page, int PageSize)
        {
            try
            {
                int PageCount = (Page - 1) * PageSize;
                string PageStr=" LIMIT " + PageSize .ToString ()+ " OFFSET " +PageCount.ToString();
                // Exact match on Code within the project. The sort and paging follow the same
                // pattern as the other wrapped queries.
                return Common.TDBManager.FileDBGetDataTable("select * from (select * FROM   SY_JIANYAN_REPORT  " +
                    "where  Code='" + EscapeSql(Code) + "' " + "  and PROJECTCODE='" + EscapeSql(ProjectCode) + "' order by id desc) as a" + PageStr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按检验单号统计检测报告数
        /// </summary>
        /// <param name="Code"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public static int getJianYanReportListByCodeRecordCount(string Code, string ProjectCode)
        {
            try
            {
                // The total for getJianYanReportListByCode with the same Code and project.
                return int.Parse(Common.TDBManager.FileDBGetDataTable("select count(0) " +
                    " FROM   SY_JIANYAN_REPORT where  Code='" + EscapeSql(Code) + "'  and PROJECTCODE='" + EscapeSql(ProjectCode) + "'").Rows [0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按文件名分页查询检测报告
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="ProjectCode"></param>
        /// <param name="Page"></param>
        /// <param name="PageSize"></param>
        /// <returns></returns>
        public static System.Data.DataTable getJianYanReportListByFileName(string FileName, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                int PageCount = (Page - 1) * PageSize;
                string PageStr=" LIMIT " + PageSize .ToString ()+ " OFFSET " +PageCount.ToString();
                // Exact match on FileName, not a partial match, within the project.
                return Common.TDBManager.FileDBGetDataTable("select * from (select * FROM   SY_JIANYAN_REPORT  " +
                    "where  FileName='" + EscapeSql(FileName) + "' " + "  and PROJECTCODE='" + EscapeSql(ProjectCode) + "' order by id desc) as a" + PageStr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按文件名统计检测报告数
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public static int getJianYanReportListByFileNameRecordCount(string FileName, string ProjectCode)
        {
            try
            {
                // The total for getJianYanReportListByFileName with the same file name and
                // project.
                return int.Parse(Common.TDBManager.FileDBGetDataTable("select count(0) " +
                    " FROM   SY_JIANYAN_REPORT where  FileName='" + EscapeSql(FileName) +
                    "'  and PROJECTCODE='" + EscapeSql(ProjectCode) + "'").Rows [0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
     }
}
