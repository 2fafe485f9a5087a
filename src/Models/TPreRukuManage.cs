/*
 * Runs the queries behind the T_PreRuku document headers: it creates new document codes, loads one
 * header by code, and returns paged search results with matching total counts. Every query filters
 * on rIsCaigou, '1' when the caigou flag is true and '0' otherwise, and all except the
 * single-record lookup also filter on ProjectCode. GetPreRukuPageData and
 * GetPreRukuPageDataRecordCount dispatch on TSearchDataType to private pairs of data and count
 * methods that build the same WHERE clause. A caller shows a page and its total by calling both
 * with identical filters. Paging happens in SQL through LIMIT and OFFSET.
 */
using System;
using System.Data;
using System.Linq;
using com.PelraVo.Common;
using com.PelraVo;

namespace JXC.Models
{
    public class TPreRukuManage
    {
        /// <summary>
        /// This prefix goes in front of every code CreateCode returns. It is public and not
        /// readonly, so assigning it changes the prefix of all codes generated afterwards.
        /// </summary>
        public static string strCGBianMaqian = "CG";

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        static string SqlStr(string value)
        {
            // Uses the same quote doubling as TPreRukuGoodsManage: a'b becomes a''b. A null value
            // becomes the empty string, which inside a '%...%' pattern matches every non-null
            // value.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 生成入库单编号
        /// </summary>
        /// <returns></returns>
        public static string CreateCode()
        {
            try
            {
                // The timestamp comes from TDBDateTimeUtil, so it follows the database date when
                // TConst.IsServer is set. The returned code is the prefix followed by whatever
                // TUtil.CreateSerialNum produces from that text.
                string newSerialNumber = TUtil.CreateSerialNum(TDBDateTimeUtil.GetDBServerDateTimeNow());
                newSerialNumber = strCGBianMaqian + newSerialNumber;
                return newSerialNumber;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据入库单编码查询入库单记录
        /// </summary>
        /// <param name="Code"></param>
        /// <returns></returns>
        public static TPreRuku GetPreRukuDataByCode(string Code, bool isCaigou)
        {
            try
            {
                string sql = "";
                // The two queries differ only in the rIsCaigou literal, so a code that exists only
                // under the other flag value yields null instead of a record.
                if (isCaigou)
                {
                    sql = @"select rCode,rDate,SupplyName,rMemo,rSupplyNo,jingbanren,rDanhao,rTuihuoMark,ProjectCode,rZongJia,rBaseNo,rIsCaigou from T_PreRuku
                                        where rCode='" + SqlStr(Code) + @"' and rIsCaigou='1'";
                }
                else
                {
                    sql = @"select rCode,rDate,SupplyName,rMemo,rSupplyNo,jingbanren,rDanhao,rTuihuoMark,ProjectCode,rZongJia,rBaseNo,rIsCaigou from T_PreRuku
                                        where rCode='" + SqlStr(Code) + @"' and rIsCaigou='0'";
                }

                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable(sql);

                if (dt.Rows.Count > 0)
                {
                    // The indexes follow the select list, not the property order: rDanhao is
                    // column 6 even though it is assigned second. rZongJia goes through
                    // Decimal.Parse, so a NULL total throws FormatException. If the code matches
                    // several rows, only the first is used.
                    TPreRuku newPreRuku = new TPreRuku()
                    {
                        rCode = dt.Rows[0][0].ToString(),
                        rDanhao = dt.Rows[0][6].ToString(),
                        rDate = dt.Rows[0][1].ToString(),
                        SupplyName = dt.Rows[0][2].ToString(),
                        rMemo =  com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[0][3].ToString()),
                        rSupplyNo = dt.Rows[0][4].ToString(),
                        jingbanren = dt.Rows[0][5].ToString(),
                        rTuihuoMark = dt.Rows[0][7].ToString(),
                        ProjectCode = dt.Rows[0][8].ToString(),
                        rZongJia = Decimal.Parse(dt.Rows[0][9].ToString()),
                        rBaseNo = dt.Rows[0][10].ToString(),
                        rIsCaigou = dt.Rows[0][11].ToString()
                    };

                    return newPreRuku;
                }
                else
                    return null;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据查询条件查询入库单并分页
        /// </summary>
        /// <param name="ProjectCode"></param>
        /// <param name="Page"></param>
        /// <param name="PageSize"></param>
        /// <returns></returns>
        public static DataTable GetPreRukuPageData(bool _isCaigou,string ProjectCode,string DataTypeWord,TSearchDataType SearchDataType, string Name, string Danhao, string DateFrom, string DateTo, int Page, int PageSize)
        {
            try
            {
                DataTable dt;
                // Each search type here has a counterpart in GetPreRukuPageDataRecordCount. Any
                // value other than the three named ones falls through to the unfiltered GetData.
                // Only the arguments for the chosen type reach the query; for example, Name is
                // ignored during a date search.
                switch (SearchDataType)
                {
                    case TSearchDataType.SearchName:
                        dt = GetDataForName(_isCaigou, ProjectCode,Name, Page, PageSize, DataTypeWord);
                        break;
                    case TSearchDataType.SearchDateInterval:
                        dt = GetDataForDateInterval(_isCaigou, ProjectCode, DateFrom, DateTo, Page, PageSize, DataTypeWord);
                        break;
                    case TSearchDataType.SearchDanhao:
                        dt = GetDataForDanhao(_isCaigou, ProjectCode, Danhao, Page, PageSize, DataTypeWord);
                        break;
                    default:
                        dt = GetData(_isCaigou, ProjectCode, DataTypeWord, Page, PageSize);
                        break;
                }

                return dt;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取查询条件下的单据记录数
        /// </summary>
        /// <param name="SearchDataType"></param>
        /// <param name="Name"></param>
        /// <param name="Danhao"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public static int GetPreRukuPageDataRecordCount(bool _isCaigou, string ProjectCode, string DataTypeWord, TSearchDataType SearchDataType, string Name, string Danhao, string DateFrom, string DateTo)
        {
            try
            {
                int Record=0;
                // The cases mirror GetPreRukuPageData one for one, so equal SearchDataType and
                // filter values give a total that matches the rows the pages return. A new search
                // type has to be added to both switches, or the pager's total and its pages will
                // disagree.
                switch (SearchDataType)
                {
                    case TSearchDataType.SearchName:
                        Record = GetRecordCountForName(_isCaigou, ProjectCode, Name,DataTypeWord);
                        break;
                    case TSearchDataType.SearchDateInterval:
                        Record = GetRecordCountForDateInterval(_isCaigou, ProjectCode, DateFrom, DateTo, DataTypeWord);
                        break;
                    case TSearchDataType.SearchDanhao:
                        Record = GetRecordCountForDanhao(_isCaigou, ProjectCode, Danhao, DataTypeWord);
                        break;
                    default:
                        Record = GetRecordCount(_isCaigou, ProjectCode, DataTypeWord);
                        break;
                }

                return Record;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region 不同查询条件获取单据记录数

        /// <summary>
        /// 查询入库单记录数
        /// </summary>
        /// <param name="_ProjectCode"></param>
        /// <param name="DataTypeWord"></param>
        /// <returns></returns>
        static int GetRecordCount(bool _iscaigou,string _ProjectCode,string DataTypeWord)
        {
            // Counts the headers of one project and flag value, optionally limited to rows whose
            // rTuihuoMark contains DataTypeWord. The default branch of both dispatchers uses this
            // method and GetData.
            try
            {
                string sql = "";
                // This is an exact comparison with "". A null DataTypeWord takes the like branch,
                // where SqlStr turns it into '%%'. That pattern matches every non-null rTuihuoMark
                // but drops rows whose rTuihuoMark is NULL, so null and "" can give different counts.
                if (DataTypeWord == "")
                {
                    if (_iscaigou)
                    {
                        sql = @"select count(t1.rCode) from T_PreRuku t1 where t1.ProjectCode='" + SqlStr(_ProjectCode) + @"' and t1.rIsCaigou='1'";
                    }
                    else
                    {
                        sql = @"select count(t1.rCode) from T_PreRuku t1 where t1.ProjectCode='" + SqlStr(_ProjectCode) + @"' and t1.rIsCaigou='0'";
                    }
                }
                else
                {
                    if (_iscaigou)
                    {
                        sql = @"select count(t1.rCode) from T_PreRuku t1 where t1.ProjectCode='" + SqlStr(_ProjectCode) + @"' and t1.rIsCaigou='1' and t1.rTuihuoMark like '%" + SqlStr(DataTypeWord) + @"%'";
                    }
                    else
                    {
                        sql = @"select count(t1.rCode) from T_PreRuku t1 where t1.ProjectCode='" + SqlStr(_ProjectCode) + @"' and t1.rIsCaigou='0' and t1.rTuihuoMark like '%" + SqlStr(DataTypeWord) + @"%'";
                    }
                }

                // count() always returns exactly one row, even when nothing matches, so Rows[0][0]
                // exists and holds a number that is parsed back to int.
                return int.Parse(com.PelraVo.Common.TDBManager.GetDataTable(sql).Rows[0][0].ToString());

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询入库单记录
        /// </summary>
        /// <param name="_ProjectCode"></param>
        /// <param name="DataTypeWord"></param>
        /// <param name="Page"></param>
        /// <param name="PageSize"></param>
        /// <returns></returns>
        static DataTable GetData(bool _iscaigou,string _ProjectCode,string DataTypeWord, int Page, int PageSize)
        {
            try
            {
                string sql = "";
                // Page is 1-based: Page 3 with PageSize 20 gives bt = 40, so rows 41 to 60 of the
                // sorted result come back. Page 1 gives OFFSET 0.
                int bt = (Page - 1) * PageSize;
                // The clause is appended after ORDER BY, so paging follows the rCode descending
                // order; its leading space keeps it apart from desc.
                string extend = @" limit " + PageSize.ToString() + " OFFSET " + bt.ToString();
                // This must branch exactly as GetRecordCount does, so that page contents and the
                // total cover the same rows. The status filter is a substring match, so a short
                // word also matches every longer mark that contains it.
                if (DataTypeWord == "")
                {

                    if (_iscaigou)
                    {
                        // The eleven columns end at rBaseNo, so rIsCaigou is not part of the paged
                        // result even though GetPreRukuDataByCode reads it. Callers know the flag
                        // because they supplied it.
                        sql = @"select t1.rCode,t1.rDate,t1.SupplyName,t1.rMemo,t1.rSupplyNo,t1.jingbanren,t1.rDanhao,t1.rTuihuoMark,t1.ProjectCode,t1.rZongJia,t1.rBaseNo from T_PreRuku t1 where t1.ProjectCode='" + SqlStr(_ProjectCode) + @"' and t1.rIsCaigou='1' order by t1.rCode desc" + extend;
                    }
                    else
                    {
                        sql = @"select t1.rCode,t1.rDate,t1.SupplyName,t1.rMemo,t1.rSupplyNo,t1.jingbanren,t1.rDanhao,t1.rTuihuoMark,t1.ProjectCode,t1.rZongJia,t1.rBaseNo from T_PreRuku t1 where t1.ProjectCode='" + SqlStr(_ProjectCode) + @"' and t1.rIsCaigou='0' order by t1.rCode desc" + extend;
                    }
                }
                else
                {
                    if (_iscaigou)
                    {
                        sql = @"select t1.rCode,t1.rDate,t1.SupplyName,t1.rMemo,t1.rSupplyNo,t1.jingbanren,t1.rDanhao,t1.rTuihuoMark,t1.ProjectCode,t1.rZongJia,t1.rBaseNo from T_PreRuku t1 where t1.ProjectCode='" + SqlStr(_ProjectCode) + @"' and t1.rIsCaigou='1' and t1.rTuihuoMark like '%" + SqlStr(DataTypeWord) + @"%' order by t1.rCode desc" + extend;
                    }
                    else
                    {
                        sql = @"select t1.rCode,t1.rDate,t1.SupplyName,t1.rMemo,t1.rSupplyNo,t1.jingbanren,t1.rDanhao,t1.rTuihuoMark,t1.ProjectCode,t1.rZongJia,t1.rBaseNo from T_PreRuku t1 where t1.ProjectCode='" + SqlStr(_ProjectCode) + @"' and t1.rIsCaigou='0' and t1.rTuihuoMark like '%" + SqlStr(DataTypeWord) + @"%'  order by t1.rCode desc" + extend;
                    }
                }

                // An offset beyond the last matching row gives an empty table rather than an error
                // from this method.
                return com.PelraVo.Common.TDBManager.GetDataTable(sql);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 按照供应商名字查询入库单记录数
        /// </summary>
        /// <param name="_ProjectCode"></param>
        /// <param name="SupplyName"></param>
        /// <returns></returns>
        static int GetRecordCountForName(bool _iscaigou, string _ProjectCode,string SupplyName,string DataTypeWord)
        {
            try
            {
                // SupplyName is matched as a substring through '%name%', so an empty name counts
                // every header of the project and flag. The % and _ characters in a name act as
                // LIKE wildcards because SqlStr only doubles quotes.
                string sql = "";
                // DataTypeWord narrows the supplier search further by status (rTuihuoMark). The same
                // null rule as in GetRecordCount applies.
                if (DataTypeWord == "")
                {
                    if (_iscaigou)
                    {
                        sql = @"select count(t1.rCode) from T_PreRuku t1 where t1.ProjectCode='" + SqlStr(_ProjectCode) + @"' and t1.SupplyName like '%" + SqlStr(SupplyName) + @"%' and t1.rIsCaigou='1'";
                    }
                    else
                    {
                        sql = @"select count(t1.rCode) from T_PreRuku t1 where t1.ProjectCode='" + SqlStr(_ProjectCode) + @"' and t1.SupplyName like '%" + SqlStr(SupplyName) + @"%' and t1.rIsCaigou='0'";
                    }
                }
                else
                {
                    if (_iscaigou)
                    {
                        sql = @"select count(t1.rCode) from T_PreRuku t1 where t1.ProjectCode='" + SqlStr(_ProjectCode) + @"' and t1.SupplyName like '%" + SqlStr(SupplyName) + @"%' and t1.rIsCaigou='1' and t1.rTuihuoMark like '%" + SqlStr(DataTypeWord) + @"%'";
                    }
                    else
                    {
                        sql = @"select count(t1.rCode) from T_PreRuku t1 where t1.ProjectCode='" + SqlStr(_ProjectCode) + @"' and t1.SupplyName like '%" + SqlStr(SupplyName) + @"%' and t1.rIsCaigou='0' and t1.rTuihuoMark like '%" + SqlStr(DataTypeWord) + @"%'";
                    }
                }

                // Parsed from the single count row, as in GetRecordCount.
                return int.Parse(com.PelraVo.Common.TDBManager.GetDataTable(sql).Rows[0][0].ToString());

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按照供应商名字查询入库单记录
        /// </summary>
        /// <param name="_ProjectCode"></param>
        /// <param name="SupplyName"></param>
        /// <param name="Page"></param>
        /// <param name="PageSize"></param>
        /// <returns></returns>
        static DataTable GetDataForName(bool _iscaigou, string _ProjectCode,string SupplyName, int Page, int PageSize, string DataTypeWord)
        {
            try
            {
                string sql = "";
                // This uses the same 1-based offset as GetData; for example, Page 2 with PageSize
                // 15 skips the first 15 rows.
                int bt = (Page - 1) * PageSize;
                string extend = @" limit " + PageSize.ToString() + " OFFSET " + bt.ToString();
                // The conditions match GetRecordCountForName clause for clause, including the
                // substring match on SupplyName, with ORDER BY and the limit clause added, so the
                // counted rows and the paged rows are the same set.
                if (DataTypeWord == "")
                {
                    if (_iscaigou)
                    {
                        sql = @"select t1.rCode,t1.rDate,t1.SupplyName,t1.rMemo,t1.rSupplyNo,t1.jingbanren,t1.rDanhao,t1.rTuihuoMark,t1.ProjectCode,t1.rZongJia,t1.rBaseNo from T_PreRuku t1 where t1.ProjectCode='" + SqlStr(_ProjectCode) + @"' and t1.SupplyName like '%" + SqlStr(SupplyName) + @"%' and t1.rIsCaigou='1' order by t1.rCode desc" + extend;
                    }
                    else
                    {
                        sql = @"select t1.rCode,t1.rDate,t1.SupplyName,t1.rMemo,t1.rSupplyNo,t1.jingbanren,t1.rDanhao,t1.rTuihuoMark,t1.ProjectCode,t1.rZongJia,t1.rBaseNo from T_PreRuku t1 where t1.ProjectCode='" + SqlStr(_ProjectCode) + @"' and t1.SupplyName like '%" + SqlStr(SupplyName) + @"%' and t1.rIsCaigou='0' order by t1.rCode desc" + extend;
                    }

                }
                else
                {
                    if (_iscaigou)
                    {
                        sql = @"select t1.rCode,t1.rDate,t1.SupplyName,t1.rMemo,t1.rSupplyNo,t1.jingbanren,t1.rDanhao,t1.rTuihuoMark,t1.ProjectCode,t1.rZongJia,t1.rBaseNo from T_PreRuku t1 where t1.ProjectCode='" + SqlStr(_ProjectCode) + @"' and t1.SupplyName like '%" + SqlStr(SupplyName) + @"%' and t1.rIsCaigou='1' and t1.rTuihuoMark like '%" + SqlStr(DataTypeWord) + @"%' order by t1.rCode desc" + extend;
                    }
                    else
                    {
                        sql = @"select t1.rCode,t1.rDate,t1.SupplyName,t1.rMemo,t1.rSupplyNo,t1.jingbanren,t1.rDanhao,t1.rTuihuoMark,t1.ProjectCode,t1.rZongJia,t1.rBaseNo from T_PreRuku t1 where t1.ProjectCode='" + SqlStr(_ProjectCode) + @"' and t1.SupplyName like '%" + SqlStr(SupplyName) + @"%' and t1.rIsCaigou='0' and t1.rTuihuoMark like '%" + SqlStr(DataTypeWord) + @"%' order by t1.rCode desc" + extend;
                    }
                }

                // Returns at most PageSize rows in the eleven-column list layout shared by all the
                // paged queries.
                return com.PelraVo.Common.TDBManager.GetDataTable(sql);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按照单号查询入库单记录数
        /// </summary>
        /// <param name="_ProjectCode"></param>
        /// <param name="Danhao"></param>
        /// <returns></returns>
        static int GetRecordCountForDanhao(bool _iscaigou, string _ProjectCode, string Danhao, string DataTypeWord)
        {
            try
            {
                // rDanhao is compared with = rather than LIKE, so only an exact document number
                // counts. An empty Danhao matches only rows whose rDanhao is the empty string, and
                // a null one is turned into that same empty string by SqlStr.
                string sql = "";
                if (_iscaigou)
                {
                    sql = @"select count(t1.rCode) from T_PreRuku t1 where t1.ProjectCode='" + SqlStr(_ProjectCode) + @"' and t1.rDanhao='" + SqlStr(Danhao) + @"' and t1.rIsCaigou='1'";
                }
                else
                {
                    sql = @"select count(t1.rCode) from T_PreRuku t1 where t1.ProjectCode='" + SqlStr(_ProjectCode) + @"' and t1.rDanhao='" + SqlStr(Danhao) + @"' and t1.rIsCaigou='0'";
                }

                // The single count row is parsed as in the other count methods.
                return int.Parse(com.PelraVo.Common.TDBManager.GetDataTable(sql).Rows[0][0].ToString());

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按照单号查询入库单记录
        /// </summary>
        /// <param name="_ProjectCode"></param>
        /// <param name="Danhao"></param>
        /// <param name="Page"></param>
        /// <param name="PageSize"></param>
        /// <returns></returns>
        static DataTable GetDataForDanhao(bool _iscaigou, string _ProjectCode, string Danhao, int Page, int PageSize, string DataTypeWord)
        {
            try
            {
                string sql = "";
                // This uses the same 1-based offset rule as GetData: (Page - 1) * PageSize rows
                // are skipped.
                int bt = (Page - 1) * PageSize;
                string extend = @" limit " + PageSize.ToString() + " OFFSET " + bt.ToString();
                if (_iscaigou)
                {
                    // The query names columns without the t1 alias but returns the same eleven
                    // columns in the same order as the other list queries, so a grid bound to this
                    // result sees the same shape.
                    sql = @"select rCode,rDate,SupplyName,rMemo,rSupplyNo,jingbanren,rDanhao,rTuihuoMark,ProjectCode,rZongJia,rBaseNo from T_PreRuku where ProjectCode='" + SqlStr(_ProjectCode) + @"' and rDanhao='" + SqlStr(Danhao) + @"' and rIsCaigou='1' order by rCode desc" + extend;
                }
                else
                {
                    sql = @"select rCode,rDate,SupplyName,rMemo,rSupplyNo,jingbanren,rDanhao,rTuihuoMark,ProjectCode,rZongJia,rBaseNo from T_PreRuku where ProjectCode='" + SqlStr(_ProjectCode) + @"' and rDanhao='" + SqlStr(Danhao) + @"' and rIsCaigou='0' order by rCode desc" + extend;
                }
                // The WHERE clause equals the one in GetRecordCountForDanhao, so the pages add up
                // to the count that method returns.
                return com.PelraVo.Common.TDBManager.GetDataTable(sql);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按照时间段查询入库单记录数
        /// </summary>
        /// <param name="_ProjectCode"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        static int GetRecordCountForDateInterval(bool _iscaigou, string _ProjectCode, string DateFrom,string DateTo,string DataTypeWord)
        {
            try
            {
                // Both bounds are inclusive through >= and <=. They are sent as quoted text, so
                // the comparison depends on how the database compares rDate with those literals. A
                // DateFrom later than DateTo matches nothing and gives zero.
                string sql = "";
                // DataTypeWord narrows the date search by status (rTuihuoMark). The same null rule as
                // in GetRecordCount applies.
                if (DataTypeWord == "")
                {
                    if (_iscaigou)
                    {
                        sql = @"select count(t1.rCode) from T_PreRuku t1 where t1.ProjectCode='" + SqlStr(_ProjectCode) + @"' and t1.rDate>='" + SqlStr(DateFrom) + @"' and t1.rDate<='" + SqlStr(DateTo) + @"' and t1.rIsCaigou='1'";
                    }
                    else
                    {
                        sql = @"select count(t1.rCode) from T_PreRuku t1 where t1.ProjectCode='" + SqlStr(_ProjectCode) + @"' and t1.rDate>='" + SqlStr(DateFrom) + @"' and t1.rDate<='" + SqlStr(DateTo) + @"' and t1.rIsCaigou='0'";
                    }
                }
                else
                {
                    if (_iscaigou)
                    {
                        sql = @"select count(t1.rCode) from T_PreRuku t1 where t1.ProjectCode='" + SqlStr(_ProjectCode) + @"' and t1.rDate>='" + SqlStr(DateFrom) + @"' and t1.rDate<='" + SqlStr(DateTo) + @"' and t1.rIsCaigou='1' and t1.rTuihuoMark like '%" + SqlStr(DataTypeWord) + @"%'";
                    }
                    else
                    {
                        sql = @"select count(t1.rCode) from T_PreRuku t1 where t1.ProjectCode='" + SqlStr(_ProjectCode) + @"' and t1.rDate>='" + SqlStr(DateFrom) + @"' and t1.rDate<='" + SqlStr(DateTo) + @"' and t1.rIsCaigou='0' and t1.rTuihuoMark like '%" + SqlStr(DataTypeWord) + @"%'";
                    }
                }

                // The single count row is parsed as in the other count methods.
                return int.Parse(com.PelraVo.Common.TDBManager.GetDataTable(sql).Rows[0][0].ToString());

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按照时间段查询入库单记录
        /// </summary>
        /// <param name="_ProjectCode"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <param name="Page"></param>
        /// <param name="PageSize"></param>
        /// <returns></returns>
        static DataTable GetDataForDateInterval(bool _iscaigou,string _ProjectCode, string DateFrom, string DateTo, int Page, int PageSize, string DataTypeWord)
        {
            try
            {
                string sql = "";
                // This uses the same offset rule as GetData; with PageSize 10, Page 4 starts at
                // the 31st row of the date range.
                int bt = (Page - 1) * PageSize;
                string extend = @" limit " + PageSize.ToString() + " OFFSET " + bt.ToString();
                // The conditions match GetRecordCountForDateInterval clause for clause, with
                // inclusive bounds on both ends, so paging through this method covers exactly the
                // rows that method counts.
                if (DataTypeWord == "")
                {
                    if (_iscaigou)
                    {
                        sql = @"select t1.rCode,t1.rDate,t1.SupplyName,t1.rMemo,t1.rSupplyNo,t1.jingbanren,t1.rDanhao,t1.rTuihuoMark,t1.ProjectCode,t1.rZongJia,t1.rBaseNo from T_PreRuku t1 where t1.ProjectCode='" + SqlStr(_ProjectCode) + @"' and t1.rDate>='" + SqlStr(DateFrom) + @"' and t1.rDate<='" + SqlStr(DateTo) + @"' and t1.rIsCaigou='1' order by t1.rCode desc" + extend;
                    }
                    else
                    {
                        sql = @"select t1.rCode,t1.rDate,t1.SupplyName,t1.rMemo,t1.rSupplyNo,t1.jingbanren,t1.rDanhao,t1.rTuihuoMark,t1.ProjectCode,t1.rZongJia,t1.rBaseNo from T_PreRuku t1 where t1.ProjectCode='" + SqlStr(_ProjectCode) + @"' and t1.rDate>='" + SqlStr(DateFrom) + @"' and t1.rDate<='" + SqlStr(DateTo) + @"' and t1.rIsCaigou='0' order by t1.rCode desc" + extend;
                    }
                }
                else
                {
                    if (_iscaigou)
                    {
                        sql = @"select t1.rCode,t1.rDate,t1.SupplyName,t1.rMemo,t1.rSupplyNo,t1.jingbanren,t1.rDanhao,t1.rTuihuoMark,t1.ProjectCode,t1.rZongJia,t1.rBaseNo from T_PreRuku t1 where t1.ProjectCode='" + SqlStr(_ProjectCode) + @"' and t1.rDate>='" + SqlStr(DateFrom) + @"' and t1.rDate<='" + SqlStr(DateTo) + @"' and t1.rIsCaigou='1' and t1.rTuihuoMark like '%" + SqlStr(DataTypeWord) + @"%' order by t1.rCode desc" + extend;
                    }
                    else
                    {
                        sql = @"select t1.rCode,t1.rDate,t1.SupplyName,t1.rMemo,t1.rSupplyNo,t1.jingbanren,t1.rDanhao,t1.rTuihuoMark,t1.ProjectCode,t1.rZongJia,t1.rBaseNo from T_PreRuku t1 where t1.ProjectCode='" + SqlStr(_ProjectCode) + @"' and t1.rDate>='" + SqlStr(DateFrom) + @"' and t1.rDate<='" + SqlStr(DateTo) + @"' and t1.rIsCaigou='0' and t1.rTuihuoMark like '%" + SqlStr(DataTypeWord) + @"%' order by t1.rCode desc" + extend;
                    }
                }

                // Rows come back newest code first within the date range, limited to one page.
                return com.PelraVo.Common.TDBManager.GetDataTable(sql);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
