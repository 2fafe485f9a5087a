/*
 * Stores attachment files, meaning their binary content plus code, project, file name, size and
 * user/date stamps, in the AttachFileManage table through the TDBManager FileDB calls. Instance
 * methods Add and Update write the object's current property values as one row, while the static
 * methods check whether rows exist, read back file content, delete by id, code, date range or
 * project, and list rows. GetPageData and GetPageDataRecordCount pick, from the same search type,
 * a matching pair of list and count queries, so a pager calls both with the same filter arguments.
 * Some values travel as named parameters and others are put into the SQL text, strings through
 * SqlStr and integers as formatted numbers.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using JXC;
using com.PelraVo.Common;

namespace JXC.Models
{
    /// <summary>
    /// 附件管理参数
    /// </summary>

    public class TAttachFileManage
    {
        /// <summary>
        /// id
        /// </summary>	
        public int id { get; set; }

        /// <summary>
        /// 对应单据Code
        /// </summary>	
        public string code { get; set; }


        /// <summary>
        /// 商品编码
        /// </summary>	
        public string goodcode { get; set; }

        /// <summary>
        /// projectcode
        /// </summary>	
        public string projectcode { get; set; }

        /// <summary>
        /// 附件文件名
        /// </summary>	
        public string filename { get; set; }

        /// <summary>
        /// 文件内容二进制
        /// </summary>	
        public byte[] filecontent { get; set; }
        /// <summary>
        /// 上传时间
        /// </summary>	
        public string createdate { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>	
        public string createuser { get; set; }
        /// <summary>
        /// 最后修改时间
        /// </summary>	
        public string updatedate { get; set; }
        /// <summary>
        /// 更新人
        /// </summary>	
        public string updateuser { get; set; }
        /// <summary>
        /// filesize
        /// </summary>	
        public int filesize { get; set; }


        #region BasicMethod

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update()
        {
            // Rewrites filename, filesize, the update stamps and the content of the row whose id
            // equals this.id. Code, goodcode, projectcode and the create stamps keep their stored
            // values. filesize and id are ints written straight into the statement text, while the
            // string and binary columns are bound as parameters.
            StringBuilder sb = new StringBuilder();
            sb.Append("update AttachFileManage set ");
            sb.Append("filename=@filename,");
            sb.Append("filesize=" + this.filesize + ",");
            sb.Append("updatedate=@updatedate,");
            sb.Append("updateuser=@updateuser,");
            sb.Append("filecontent=@filecontent");
            sb.Append(" where id=" + this.id);

            int rows = 0;
            try
            {
                // The name, value and DbType arrays pair up by index, so a new column has to be
                // added to all three at the same position. Null strings are sent as "", but
                // filecontent is passed as it is. The result is FileDBExeSQL's affected-row count,
                // which is 0 when no row has this id.
                rows = TDBManager.FileDBExeSQL(sb.ToString(),
                    new string[] { "@filename", "@updatedate", "@updateuser", "@filecontent" },
                    new object[] { this.filename ?? "", this.updatedate ?? "", this.updateuser ?? "", this.filecontent },
                    new DbType[] { DbType.String, DbType.String, DbType.String, DbType.Binary });
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return rows;
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add()
        {
            // Inserts a new row from the current property values. id is not in the column list, so
            // the table assigns it, and this object's id property is not set from the new row
            // afterwards.
            StringBuilder sb = new StringBuilder();
            sb.Append("insert into AttachFileManage(");
            sb.Append("code,goodcode,projectcode,filename,filesize,updatedate,updateuser,createdate,createuser,filecontent");
            sb.Append(")");
            sb.Append(" values (");
            sb.Append("@code,");
            sb.Append("@goodcode,");
            sb.Append("@projectcode,");
            sb.Append("@filename,");
            // filesize is formatted into the statement text. For example, 2048 produces
            // "@filename,2048,@updatedate", so filesize has no entry in the parameter arrays
            // below.
            sb.Append("" + filesize.ToString() + ",");
            sb.Append("@updatedate,");
            sb.Append("@updateuser,");
            sb.Append("@createdate,");
            sb.Append("@createuser,");
            sb.Append("@filecontent");
            sb.Append(")");
            int rows = 0;
            try
            {
                // There are nine names, nine values and nine DbTypes, and they are matched by
                // position. Every string value falls back to "" when null, and only the last one,
                // filecontent, is bound as DbType.Binary.
                rows = TDBManager.FileDBExeSQL(sb.ToString(),
                    new string[] { "@code", "@goodcode", "@projectcode", "@filename", "@updatedate", "@updateuser", "@createdate", "@createuser", "@filecontent" },
                    new object[] { code ?? "", goodcode ?? "", projectcode ?? "", filename ?? "", updatedate ?? "", updateuser ?? "", updatedate ?? "", updateuser ?? "", this.filecontent },
                    new DbType[] { DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.Binary });
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return rows;
        }


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string id)
        {
            try
            {
                // id is compared as a quoted string literal after SqlStr. count(1) always returns
                // one row with one cell. That cell is parsed with int.Parse and tested for > 0, so
                // one or several matching rows both give true.
                if (int.Parse(TDBManager.FileDBGetDataTable("select count(1) from AttachFileManage where id='" + SqlStr(id) + "'").Rows[0][0].ToString()) > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool ExistsCode(string Code)
        {
            try
            {
                // Works the same way as Exists but on the Code column, and any number of matching
                // rows gives true. DeleteByCode calls it before deleting.
                if (int.Parse(TDBManager.FileDBGetDataTable("select count(1) from AttachFileManage where Code='" + SqlStr(Code) + "'").Rows[0][0].ToString()) > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 得到一个对象文件内容
        /// </summary>
        public static byte[] getFileCotent(string id, out string filename)
        {
            try
            {
                // int.Parse(id) runs before any query, so a null or non-numeric id throws here and
                // is rethrown, and the id in the statement is always a formatted integer.
                DataTable dt = TDBManager.FileDBGetDataTable("select filecontent,filename from AttachFileManage where id=" + int.Parse(id).ToString() + " Order By ID");
                // Column 0 is filecontent and column 1 is filename, following the select order.
                // The `as byte[]` cast yields null when the cell is not a byte array, for example
                // DBNull. When no row matches, filename is "" and the method returns null, so
                // callers must check for null.
                if (dt.Rows.Count > 0)
                {
                    filename = dt.Rows[0][1].ToString();
                    return dt.Rows[0][0] as byte[];
                }
                else
                {
                    filename ="";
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
                // An empty array returns false without touching the database. A null array throws
                // on .Length, and that exception is caught and rethrown.
                if (IDs.Length == 0)
                {
                    return false;
                }
                //构建sql语句

                string[] sqls = new string[IDs.Length];
                // Builds one delete statement per id, so {3, 7} gives two statements. They are all
                // handed to FileDBExeSQLs in one call, and its bool result is returned.
                for (int i = 0; i < IDs.Length; i++)
                {
                    sqls[i] = "delete from AttachFileManage where id=" + IDs[i];
                }
                //执行
                return TDBManager.FileDBExeSQLs(sqls);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static int Delete(string id)
        {
            try
            {
                // The id is bound as a string parameter, and a null id is sent as "".
                return TDBManager.FileDBExeSQL("delete from AttachFileManage where id=@id Order By ID", new string[] { "@id" }, new object[] { id ?? "" }, new DbType[] { DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static int DeleteByCode(string code)
        {
            try
            {
                // Unless both TConst flags are true, the method returns 0 without any query, the
                // same result as deleting nothing. When both are true, ExistsCode first runs a
                // count, and the delete runs only if some row has the code. The delete then
                // removes every row with that code and returns the affected-row count.
                if (TConst.IsServer && TConst.isSupportFileDB)//是否支持二进制数据库
                {
                    if (ExistsCode(code))
                    {
                        return TDBManager.FileDBExeSQL("delete from AttachFileManage where Code=@code", new string[] { "@code" }, new object[] { code ?? "" }, new DbType[] { DbType.String });
                    }
                    else return 0;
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
        /// 删除一段日期内的数据
        /// </summary>
        public static int Delete(string DateFrom, string DateTo,string ProjectCode)
        {
            try
            {
                // TConst.DayBeginTime and TConst.DayEndTime are appended to the date strings
                // before they are bound. Both bounds are inclusive (>= and <=) against updatedate,
                // and a null date string leaves just the appended constant.
                DateFrom += TConst.DayBeginTime;
                DateTo += TConst.DayEndTime;
                return TDBManager.FileDBExeSQL("delete from AttachFileManage where updatedate>=@datefrom and updatedate<=@dateto and projectcode=@projectcode",
                    new string[] { "@datefrom", "@dateto", "@projectcode" },
                    new object[] { DateFrom, DateTo, ProjectCode ?? "" },
                    new DbType[] { DbType.String, DbType.String, DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 清空某一项目数据
        /// </summary>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            try
            {
                // Removes every row whose projectcode equals the argument, across all codes and
                // dates. A null argument is matched as "".
                return TDBManager.FileDBExeSQL("delete from AttachFileManage where projectcode=@projectcode", new string[] { "@projectcode" }, new object[] { ProjectCode ?? "" }, new DbType[] { DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 删除全部记录
        /// </summary>
        public static int DeleteAllAndRebuildID()
        {
            try
            {
                // The delete runs first and its row count is discarded, so the returned value
                // comes from the ALTER. In MySQL an AUTO_INCREMENT value cannot be set below the
                // largest existing id, so the table has to be emptied first for the reset to 1 to
                // take effect.
                TDBManager.FileDBExeSQL("delete from AttachFileManage ", null, null, null);
                return TDBManager.FileDBExeSQL("ALTER table AttachFileManage AUTO_INCREMENT=1 ", null, null, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// 读取某项目某单号的数据
        /// </summary>
        public static DataTable getAttachList(string code, string ProjectCode)
        {
            try
            {
                // This is the unpaged form of the code-and-project list. Like every list query
                // here, it selects metadata columns only and never filecontent, so listing does
                // not load file bytes.
                return TDBManager.FileDBGetDataTable("select id,code,filename,filesize,updateuser,updatedate from AttachFileManage where code='" + SqlStr(code) + "' and ProjectCode='" + SqlStr(ProjectCode) + "'" + " Order By ID");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="searchDataType">查询类型</param>
        /// <param name="danJuType">分类类别</param>
        /// <param name="Code">附件单号</param>
        /// <param name="DateFrom">开始日期</param>
        /// <param name="DateTo">结束日期</param>
        /// <param name="FileName">文件名</param>
        /// <param name="ProjectCode">项目代码</param>
        /// <param name="Page">当前页码</param>
        /// <param name="PageSize">每页显示条数</param>
        public static DataTable GetPageData(TSearchDataType searchDataType, TDanJuType danJuType, string Code, string DateFrom, string DateTo, string FileName, string ProjectCode, int Page, int PageSize)
        {
            // Each case passes only the arguments its query uses, and the other arguments are
            // ignored. SearchDanhao uses Code, SearchName uses FileName, SearchDateInterval uses
            // DateFrom and DateTo, and SearchFenlei uses danJuType. Any other searchDataType value
            // lists the whole project.
            DataTable dt = new DataTable();
            switch (searchDataType) 
            {
                case TSearchDataType.SearchDanhao:
                    // Overloads are chosen by signature. (string, string, int, int) means code
                    // plus project, (string, string, string, int, int) means a date range, and
                    // (string, int, int) means the project only. Because these share string
                    // parameters, swapped arguments still compile.
                    dt = getAttachList(Code, ProjectCode, Page, PageSize);
                    break;
                case TSearchDataType.SearchName:
                    dt = getAttachListByFileName(FileName, ProjectCode, Page, PageSize);
                    break;
                case TSearchDataType.SearchDateInterval:
                    dt = getAttachList(DateFrom,DateTo, ProjectCode, Page, PageSize);
                    break;
                case TSearchDataType.SearchFenlei:
                    dt = getAttachList(danJuType, ProjectCode, Page, PageSize);
                    break;
                default:
                    dt = getAttachList(ProjectCode, Page, PageSize);
                    break;
            }
            return dt;
        
        }

        /// <summary>
        /// 获取当前条件下总数
        /// </summary>
        /// <param name="searchDataType">查询类型</param>
        /// <param name="danJuType">分类类别</param>
        /// <param name="Code">附件单号</param>
        /// <param name="DateFrom">开始日期</param>
        /// <param name="DateTo">结束日期</param>
        /// <param name="FileName">文件名</param>
        /// <param name="ProjectCode">项目代码</param>
        public static int GetPageDataRecordCount(TSearchDataType searchDataType, TDanJuType danJuType, string Code, string DateFrom, string DateTo, string FileName, string ProjectCode)
        {
            // Mirrors GetPageData case by case, and each branch calls the count query whose WHERE
            // clause matches the corresponding list query. This keeps the total consistent with
            // the rows being paged.
            int RecordCount = 0;
            switch (searchDataType)
            {
                case TSearchDataType.SearchDanhao:
                    RecordCount = getAttachListRecordCount(Code, ProjectCode);
                    break;
                case TSearchDataType.SearchName:
                    RecordCount = getAttachListByFileNameRecordCount(FileName, ProjectCode);
                    break;
                case TSearchDataType.SearchDateInterval:
                    RecordCount = getAttachListRecordCount(DateFrom, DateTo, ProjectCode);
                    break;
                case TSearchDataType.SearchFenlei:
                    RecordCount = getAttachListRecordCount(danJuType, ProjectCode);
                    break;
                default:
                    RecordCount = getAttachListRecordCount(ProjectCode);
                    break;
            }
            return RecordCount;

        }


        /// <summary>
        /// 分页获取某项目的数据
        /// </summary>
        public static DataTable getAttachList(string ProjectCode, int Page, int PageSize)
        {
            try
            {
                //计算记录范围
                int PageIndex = (Page - 1) * PageSize;
                // Page is 1-based. Page 3 with PageSize 20 gives offset (3-1)*20 = 40 and " limit
                // 20 offset 40", which returns rows 41 to 60 in id order.
                string LimitStr = " limit " + PageSize.ToString() + " offset " + PageIndex.ToString();//分页数据查询

                // Order By ID comes before the limit, so the same page number returns the same
                // slice as long as rows are not added or removed.
                return TDBManager.FileDBGetDataTable("select id,code,filename,filesize,updateuser,updatedate from AttachFileManage where ProjectCode='" + SqlStr(ProjectCode) + "' Order By ID" + LimitStr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取某项目的条数
        /// </summary>
        public static int getAttachListRecordCount(string ProjectCode)
        {
            try
            {
                // Counts every row in the project. The single count cell is read as a string and
                // parsed with int.Parse.
                return int.Parse(TDBManager.FileDBGetDataTable("select count(1) from AttachFileManage where ProjectCode='" + SqlStr(ProjectCode) + "'").Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 分页获取某项目某单号的数据
        /// </summary>
        public static DataTable getAttachList(string code, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                //计算记录范围
                int PageIndex = (Page - 1) * PageSize;
                string LimitStr = " limit " + PageSize.ToString() + " offset " + PageIndex.ToString();//分页数据查询

                // Both code and ProjectCode must match exactly, and each is escaped through SqlStr
                // inside its quoted literal.
                return TDBManager.FileDBGetDataTable("select id,code,filename,filesize,updateuser,updatedate from AttachFileManage where code='" + SqlStr(code) + "' and ProjectCode='" + SqlStr(ProjectCode) + "' Order By ID" + LimitStr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取某项目某单号的条数
        /// </summary>
        public static int getAttachListRecordCount(string code, string ProjectCode)
        {
            try
            {
                return int.Parse(TDBManager.FileDBGetDataTable("select count(1) from AttachFileManage where code='" + SqlStr(code) + "' and ProjectCode='" + SqlStr(ProjectCode) + "'").Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 分页获取某项目某文件名的数据
        /// </summary>
        public static DataTable getAttachListByFileName(string FileName, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                //计算记录范围
                int PageIndex = (Page - 1) * PageSize;
                string LimitStr = " limit " + PageSize.ToString() + " offset " + PageIndex.ToString();//分页数据查询
                
                // FileName is matched with equality against the full stored name, so a partial
                // name returns no rows.
                return TDBManager.FileDBGetDataTable("select id,code,filename,filesize,updateuser,updatedate from AttachFileManage where FileName='" + SqlStr(FileName) + "' and ProjectCode='" + SqlStr(ProjectCode) + "' Order By ID" + LimitStr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取某项目某文件名的条数
        /// </summary>
        public static int getAttachListByFileNameRecordCount(string FileName, string ProjectCode)
        {
            try
            {
                return int.Parse(TDBManager.FileDBGetDataTable("select count(1) from AttachFileManage where FileName='" + SqlStr(FileName) + "' and ProjectCode='" + SqlStr(ProjectCode) + "'").Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 分页获取某项目某日期的数据
        /// </summary>
        public static DataTable getAttachList(string DateFrom, string DateTo, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                //计算记录范围
                int PageIndex = (Page - 1) * PageSize;
                string LimitStr = " limit " + PageSize.ToString() + " offset " + PageIndex.ToString();//分页数据查询
                
                // Uses the same inclusive bounds as the date-range Delete, but written into the
                // SQL text. SqlStr is applied after the TConst suffix is appended, so the suffix
                // is escaped along with the date.
                return TDBManager.FileDBGetDataTable("select id,code,filename,filesize,updateuser,updatedate from AttachFileManage where updatedate>='" + SqlStr(DateFrom + TConst.DayBeginTime) + "' and updatedate<='" + SqlStr(DateTo + TConst.DayEndTime) + "' and ProjectCode='" + SqlStr(ProjectCode) + "' Order By ID" + LimitStr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取某项目某日期的条数
        /// </summary>
        public static int getAttachListRecordCount(string DateFrom, string DateTo, string ProjectCode)
        {
            try
            {
                // Builds the same bounds and project filter as the date-range list, so the count
                // covers exactly the rows that the list pages through.
                return int.Parse(TDBManager.FileDBGetDataTable("select count(1) from AttachFileManage where updatedate >= '" + SqlStr(DateFrom + TConst.DayBeginTime) + "' and updatedate<='" + SqlStr(DateTo + TConst.DayEndTime) + "' and ProjectCode = '" + SqlStr(ProjectCode) + "'").Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 分页获取某项目某分类的数据
        /// </summary>
        public static DataTable getAttachList(TDanJuType danJuType, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                //计算记录范围
                int PageIndex = (Page - 1) * PageSize;
                string LimitStr = " limit " + PageSize.ToString() + " offset " + PageIndex.ToString();//分页数据查询

                // LIKE '%' plus the enum member's name matches every code that ends with that
                // name, whatever precedes it. The enum's ToString text is inserted directly,
                // without SqlStr.
                return TDBManager.FileDBGetDataTable("select id,code,filename,filesize,updateuser,updatedate from AttachFileManage where code like '%" + danJuType.ToString() + "' and ProjectCode='" + SqlStr(ProjectCode) + "' Order By ID" + LimitStr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取某项目某分类的条数
        /// </summary>
        public static int getAttachListRecordCount(TDanJuType danJuType, string ProjectCode)
        {
            try
            {
                // Uses the same suffix pattern as the category list, so the total counts exactly
                // the codes that the list pages through.
                return int.Parse(TDBManager.FileDBGetDataTable("select count(1) from AttachFileManage where code like '%" + danJuType.ToString() + "' and ProjectCode='" + SqlStr(ProjectCode) + "'").Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private static string SqlStr(string s)
        {
            // Turns null into "" and doubles each single quote, so a'b becomes a''b and the value
            // stays inside the surrounding quotes. It is applied only to values that are placed
            // inside '...' literals in the statement text.
            return (s ?? "").Replace("'", "''");
        }
        #endregion  BasicMethod
    }
}
