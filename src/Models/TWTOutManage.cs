/*
 * Builds document codes and runs the list, count, detail and total queries for two families of
 * records, chosen by the isXiaoshou flag or by the WW/WN method pairs. Every query is assembled by
 * joining text fragments returned by amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB with caller
 * values, then sent through TDBManager.GetDataTable. Paged screens call GetPageData for rows and
 * GetPageDataRecordCount for the total. Both dispatch on TSearchDataType to a matching pair of
 * private methods, so the two calls need the same search type and filters. The only state is the
 * two code-prefix fields, and each method with a try block rethrows whatever its body raises.
 */
using System;
using System.Data;
using com.PelraVo;
using com.PelraVo.Common;


namespace JXC.Models
{
    /// <summary>
    /// Instances are cheap to create. GetPageData and GetPageDataRecordCount each build a fresh one
    /// per call, and the only instance data are the two prefix fields read by the Create*Code
    /// methods.
    /// </summary>
    public class TWTOutManage
    {
        /// <summary>
        /// 外委出库前缀
        /// </summary>
        public string strWWBianMaqian = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(384792);
        /// <summary>
        /// 外委出库前缀
        /// </summary>
        public string strWNBianMaqian = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(384800);

        /// <summary>
        /// 新单据
        /// </summary>
        public string CreateWWCode()
        {
            try
            {
                // The serial comes from the database server's current time, not the local clock,
                // so codes made on different machines follow one clock. Any ordering or uniqueness
                // comes from TUtil.CreateSerialNum and that time.
                string s = TUtil.CreateSerialNum(TDBDateTimeUtil.GetDBServerDateTimeNow());
                // The result is prefix followed by serial: prefix P and serial S give "PS". A null
                // prefix adds nothing, because C# string concatenation treats null as empty.
                s = strWWBianMaqian + s;
                return s;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 新单据
        /// </summary>
        public string CreateWNCode()
        {
            try
            {
                // Same steps as CreateWWCode with the other prefix, so both kinds share the serial
                // format and differ only in their leading text.
                string s = TUtil.CreateSerialNum(TDBDateTimeUtil.GetDBServerDateTimeNow());
                s = strWNBianMaqian + s;
                return s;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按姓名查
        /// </summary>
        private DataTable GetDataByName(bool isXiaoshou, string BaseNo, string Name, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                // Name sits inside a quoted SQL literal, so EscapeSqlText doubles its single
                // quotes first. A null Name stays null and concatenates as empty text.
                Name = EscapeSqlText(Name);
                // Page is 1-based and the row offset is (Page - 1) * PageSize. For example, Page 3
                // with PageSize 20 skips 40 rows, and Page 1 skips none.
                int startInt = (Page - 1) * PageSize;
                // The paging clause is a fetched fragment, then PageSize, a second fragment, then
                // the offset. The same clause shape is built in GetDataByDateInterval,
                // GetDataByDanhao and getDataListForDGV.
                string limit = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(240862) + PageSize.ToString() + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(240880) + startInt.ToString();
                string sql = "";
                // isXiaoshou picks between two base query texts. The optional BaseNo part, then
                // the Name and ProjectCode parts and the paging clause, are appended to whichever
                // base was chosen.
                if (isXiaoshou)
                {
                    sql = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(372216);
                    // The BaseNo filter is added only when BaseNo differs from the empty string. A
                    // null BaseNo also takes this branch and is concatenated as empty text.
                    if (BaseNo != "")
                    {
                        sql += amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(370150) + BaseNo + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(343896);
                    }
                    // The fragment after Name differs between the two branches. It must match the
                    // one used for the same branch in GetDataByNameRecordCount, or the page rows
                    // and the total count will describe different sets.
                    sql += amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(372778) + Name + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(371396) + ProjectCode + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(370402) + limit;
                }
                else
                {
                    sql = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(372872);
                    if (BaseNo != "")
                    {
                        sql += amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(370150) + BaseNo + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(343896);
                    }
                    sql += amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(372778) + Name + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(371872) + ProjectCode + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(370402) + limit;
                }
                // Returns the table as TDBManager.GetDataTable yields it. An empty table means
                // nothing matched or the page lies past the last matching row.
                return TDBManager.GetDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Totals the rows GetDataByName pages through. It builds its own complete query per branch
        /// instead of reusing the page query text, so a filter change must be made in both methods.
        /// </summary>
        private int GetDataByNameRecordCount(bool isXiaoshou, string BaseNo, string Name, string ProjectCode)
        {
            try
            {
                // Escaped exactly as in GetDataByName, so names containing quotes are counted
                // against the same set that is paged.
                Name = EscapeSqlText(Name);
                string sql = "";
                if (isXiaoshou)
                {
                    // The page query appends a BaseNo filter to a base text. Here one of two
                    // complete templates is picked instead, depending on whether BaseNo is empty.
                    if (BaseNo != "")
                    {
                        sql = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(371268) + BaseNo + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(241608) + Name + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(371396) + ProjectCode + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(198082); 
                    }
                    else
                    {
                        sql = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(371590) + Name + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(371396) + ProjectCode + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(198082); 
                    }
                }
                else
                {
                    if (BaseNo != "")
                    {
                        sql = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(371740) + BaseNo + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(241608) + Name + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(371872) + ProjectCode + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(198082); 
                    }
                    else
                    {
                        sql = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(372064) + Name + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(371872) + ProjectCode + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(198082); 
                    }
                }

                // The total is the first cell of the first row, parsed as int. An empty result
                // table or a non-integer cell makes this throw, and the catch passes the exception
                // on.
                return int.Parse(TDBManager.GetDataTable(sql).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按日期查
        /// </summary>
        private DataTable GetDataByDateInterval(string DateFrom, string DateTo, bool isXiaoshou, string BaseNo, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                // Same 1-based offset rule as GetDataByName: Page 2 with PageSize 50 gives offset
                // 50.
                int startInt = (Page - 1) * PageSize;
                string limit = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(240862) + PageSize.ToString() + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(240880) + startInt.ToString();
                string sql = "";
                if (isXiaoshou)
                {
                    sql = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(373994);
                    if (BaseNo != "")
                    {
                        sql += amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(370150) + BaseNo + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(343896);
                    }
                    // DateFrom and DateTo are inserted exactly as passed, with no parsing here, so
                    // the caller decides their format. Both branches share the fragments placed
                    // around the two dates.
                    sql += amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(374556) + DateFrom + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(373464) +
                        DateTo + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(374628) + ProjectCode + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(370402) + limit;
                }
                else 
                {
                    sql = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(374818);
                    if (BaseNo != "")
                    {
                        sql += amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(370150) + BaseNo + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(343896);
                    }
                    // Only the fragment before ProjectCode differs from the other branch. The
                    // matching count query uses its own fragments there, so the two methods must
                    // be changed together.
                    sql += amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(374556) + DateFrom + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(373464) +
                        DateTo + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(375384) + ProjectCode + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(370402) + limit;
                }

                return TDBManager.GetDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Total for the date-interval search. It picks one of four complete templates from
        /// isXiaoshou and whether BaseNo is empty, and places the dates between the same fragments
        /// as the page query.
        /// </summary>
        private int GetDataByDateIntervalRecordCount(string DateFrom, string DateTo, bool isXiaoshou, string BaseNo, string ProjectCode)
        {
            try
            {
                string sql = "";
                if (isXiaoshou)
                {
                    if (BaseNo != "")
                    {
                        sql = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(368674) + BaseNo + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(373426) + DateFrom + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(373464) + DateTo + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(373500) + ProjectCode + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(198082);
                    }
                    else 
                    {
                        sql = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(373644) + DateFrom + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(373464) + DateTo + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(373500) + ProjectCode + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(198082);
                    }
                }
                else 
                {
                    if (BaseNo != "")
                    {
                        sql = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(369130) + BaseNo + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(373426) + DateFrom + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(373464) + DateTo + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(373750) + ProjectCode + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(198082);
                    }
                    else 
                    {
                        sql = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(373892) + DateFrom + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(373464) + DateTo + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(373750) + ProjectCode + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(198082);
                    }
                }

                return int.Parse(TDBManager.GetDataTable(sql).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按单号查
        /// </summary>
        private DataTable GetDataByDanhao(string Danhao, bool isXiaoshou, string BaseNo, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                // Danhao is quote-escaped before it is embedded. In this search it is part of the
                // base text, ahead of any BaseNo filter.
                Danhao = EscapeSqlText(Danhao);
                int startInt = (Page - 1) * PageSize;
                string limit = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(240862) + PageSize.ToString() + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(240880) + startInt.ToString();
                string sql = "";
                if (isXiaoshou)
                {
                    // Each branch starts with Danhao inside its base text, and the optional BaseNo
                    // filter and the ProjectCode filter follow it.
                    sql = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(376380) + Danhao + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(376980);
                    if (BaseNo != "")
                    {
                        sql += amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(377140) + BaseNo + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(343896);
                    }
                    sql += amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(377170) + ProjectCode + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(370402) + limit;
                }
                else
                {
                    sql = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(377254) + Danhao + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(377902);
                    if (BaseNo != "")
                    {
                        // This branch wraps BaseNo in its own pair of fragments, different from
                        // the pair used by the other branch and by the other page queries. A
                        // change to the BaseNo filter elsewhere does not carry over here.
                        sql += amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(378014) + BaseNo + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(378046);
                    }
                    sql += amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(377170) + ProjectCode + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(370402) + limit;
                }
                // Only the requested page comes back; GetDataByDanhaoRecordCount supplies the
                // matching total.
                return TDBManager.GetDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a single-quoted SQL literal: it's
        /// becomes it''s. Null is returned as null rather than failing on Replace.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Totals for the Danhao search. Within each branch, both BaseNo variants share the leading
        /// fragment and differ only in the text after Danhao.
        /// </summary>
        private int GetDataByDanhaoRecordCount(string Danhao, bool isXiaoshou, string BaseNo, string ProjectCode)
        {
            try
            {
                Danhao = EscapeSqlText(Danhao);
                string sql = "";
                if (isXiaoshou)
                {
                    if (BaseNo != "")
                    {
                        sql = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(375574) + Danhao + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(375690) + BaseNo + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(375784) + ProjectCode + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(198082);
                    }
                    else
                    {
                        sql = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(375574) + Danhao + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(375880) + ProjectCode + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(198082);
                    }
                }
                else 
                {
                    if (BaseNo != "")
                    {
                        sql = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(376028) + Danhao + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(376144) + BaseNo + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(375784) + ProjectCode + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(198082);
                    }
                    else 
                    {
                        sql = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(376028) + Danhao + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(376236) + ProjectCode + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(198082); 
                    }
                }

                return int.Parse(TDBManager.GetDataTable(sql).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取分页数据
        /// </summary>
        public DataTable GetPageData(TSearchDataType SearchDataType, bool isXiaoshou, string BaseNo, string Name, string Danhao, string DateFrom, string DateTo, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                DataTable returnTable;
                // A fresh instance runs the chosen private query. Those methods read no instance
                // fields, so the result is the same as calling them on this instance.
                TWTOutManage BillPublic = new TWTOutManage();

                // The search type decides which arguments matter: Name for SearchName, DateFrom
                // and DateTo for SearchDateInterval, Danhao for SearchDanhao. Any other value
                // falls to the unfiltered list and ignores all of them.
                switch (SearchDataType)
                {
                    case TSearchDataType.SearchName:
                        returnTable = BillPublic.GetDataByName(isXiaoshou, BaseNo, Name, ProjectCode, Page, PageSize);
                        break;
                    case TSearchDataType.SearchDateInterval:
                        returnTable = BillPublic.GetDataByDateInterval(DateFrom, DateTo, isXiaoshou, BaseNo, ProjectCode, Page, PageSize);
                        break;
                    case TSearchDataType.SearchDanhao:
                        returnTable = BillPublic.GetDataByDanhao(Danhao, isXiaoshou, BaseNo, ProjectCode, Page, PageSize);
                        break;
                    default:
                        returnTable = BillPublic.getDataListForDGV(isXiaoshou, BaseNo, ProjectCode, Page, PageSize);
                        break;
                }

                return returnTable;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取数据表的记录数
        /// </summary>
        /// <returns>总记录数</returns>
        public int GetPageDataRecordCount(TSearchDataType SearchDataType, bool isXiaoshou, string BaseNo, string Name, string Danhao, string DateFrom, string DateTo, string ProjectCode)
        {
            try
            {
                // Must mirror GetPageData case for case. Paging with one search type and counting
                // with another would give a page count that does not fit the rows shown.
                TWTOutManage BillPublic = new TWTOutManage();
                int returnint = 0;

                switch (SearchDataType)
                {
                    case TSearchDataType.SearchName:
                        returnint = BillPublic.GetDataByNameRecordCount(isXiaoshou, BaseNo, Name, ProjectCode);
                        break;
                    case TSearchDataType.SearchDateInterval:
                        returnint = BillPublic.GetDataByDateIntervalRecordCount(DateFrom, DateTo, isXiaoshou, BaseNo, ProjectCode);
                        break;
                    case TSearchDataType.SearchDanhao:
                        returnint = BillPublic.GetDataByDanhaoRecordCount(Danhao, isXiaoshou, BaseNo, ProjectCode);
                        break;
                    default:
                        returnint = BillPublic.getDataListForDGVRecordCount(isXiaoshou, BaseNo, ProjectCode);
                        break;
                }

                return returnint;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取数据表的记录数
        /// </summary>
        /// <returns>总记录数</returns>
        public int getDataListForDGVRecordCount(bool isXiaoshou, string BaseNo, string ProjectCode)
        {
            // Totals the default list that getDataListForDGV pages through. It picks one of four
            // templates from isXiaoshou and whether BaseNo is empty, and only BaseNo and
            // ProjectCode filter it.
            string sql;

            try
            {
                sql = "";
                if (isXiaoshou)
                {
                    if (BaseNo != "")
                    {
                        sql = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(368674) + BaseNo + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(368780) + ProjectCode + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(198082);
                    }
                    else 
                    {
                        sql = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(368922) + ProjectCode + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(198082);
                    }
                }
                else 
                {
                    if (BaseNo != "")
                    {
                        sql = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(369130) + BaseNo + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(369234) + ProjectCode + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(198082);
                    }
                    else 
                    {
                        sql = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(369378) + ProjectCode + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(198082);
                    }
                }

                return int.Parse(TDBManager.GetDataTable(sql).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取列表数据
        /// </summary>
        public DataTable getDataListForDGV(bool isXiaoshou, string BaseNo, string ProjectCode, int Page, int PageSize)
        {
            string sql;
            try
            {
                // The default list, used when no search type applies, takes the same offset and
                // paging clause as the searches: Page 1 with PageSize 30 gives offset 0.
                int startInt = (Page - 1) * PageSize;
                string limit = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(240862) + PageSize.ToString() + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(240880) + startInt.ToString();
                sql = "";
                if (isXiaoshou)
                {
                    sql = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(369588);
                    if (BaseNo != "")
                    {
                        sql += amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(370150) + BaseNo + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(343896);
                    }
                    sql += amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(370178) + ProjectCode + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(370402) + limit;
                }
                else
                {
                    sql = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(370478);
                    if (BaseNo != "")
                    {
                        sql += amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(370150) + BaseNo + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(343896);
                    }
                    sql += amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(371044) + ProjectCode + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(370402) + limit; 
                }

                return TDBManager.GetDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns all matching rows at once, with no paging clause. It follows the same
        /// isXiaoshou, BaseNo and ProjectCode structure as getDataListForDGV, but with its own base
        /// and filter texts.
        /// </summary>
        public DataTable GetDataListUnShenHeForDGV(bool HasPrice, bool isXiaoshou, string BaseNo, string ProjectCode)
        {
            string sql;
            try
            {
                sql = "";
                if (isXiaoshou)
                {
                    sql = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(378064);
                    if (BaseNo != "")
                    {
                        sql += amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(370150) + BaseNo + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(343896);
                    }
                    sql += amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(378638) + ProjectCode + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(370402);
                }
                else 
                {
                    sql = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(378820);
                    if (BaseNo != "")
                    {
                        sql += amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(370150) + BaseNo + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(343896);
                    }
                    sql += amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(379432) + ProjectCode + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(370402);
                }

                return TDBManager.GetDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取数据表的记录数
        /// </summary>
        /// <returns>总记录数</returns>
        public static int GetDataListUnShenHeRecordCount(string ProjectCode)
        {
            // Static and filtered only by ProjectCode. It takes none of the isXiaoshou or BaseNo
            // inputs that GetDataListUnShenHeForDGV uses.
            string sql;

            try
            {
                sql = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(379614) + ProjectCode + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(85118); 
                return int.Parse(TDBManager.GetDataTable(sql).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取数据表的记录数
        /// </summary>
        /// <returns>总记录数</returns>
        public static int GetDataListUnShenHeBeforeDateRecordCount(string EndDate, string ProjectCode)
        {
            string sql;

            try
            {
                // EndDate must parse with DateTime.Parse under the current culture, or the
                // FormatException is passed on. The parsed value is reformatted with a fetched
                // format string, and a fetched suffix is appended, so the query gets the same date
                // text whatever form EndDate arrived in.
                DateTime dt = DateTime.Parse(EndDate);
                string dateFrom1 = dt.ToString(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(82028)) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(82046);
                sql = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(379774) + dateFrom1 + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(327236) + ProjectCode + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(85118); 
                return int.Parse(TDBManager.GetDataTable(sql).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取数据表
        /// </summary>
        public DataTable GetOneData(string rCode, bool isXiaoshou)
        {
            try
            {
                string sql = "";
                if (isXiaoshou)
                {
                    // rCode is placed into the query as given. The two branches use different base
                    // and closing texts but return one table either way.
                    sql = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(379922) + rCode + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(380538);
                } else
                {
                    sql = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(380682) + rCode + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(381356);
                }
                return TDBManager.GetDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取单据
        /// </summary>
        public TWTOut GetWTOutData(string rCode, bool isXiaoshou)
        {
            try
            {
                // Only the first row of GetOneData is read and any further rows are ignored. When
                // there is no row the method returns null instead of throwing.
                DataTable tResut = this.GetOneData(rCode, isXiaoshou);
                if (tResut.Rows.Count > 0)
                {
                    // Columns are mapped by position, so GetOneData's select list must keep this
                    // order, and column 7 is never read. Columns 3 and 12 go through
                    // decimal.Parse, so a DBNull there throws, because DBNull.ToString() gives an
                    // empty string.
                    return new TWTOut()
                    {
                        xCode = tResut.Rows[0][0].ToString(),
                        xDate = tResut.Rows[0][1].ToString(),
                        CustomerName = tResut.Rows[0][2].ToString(),
                        xZongJia = decimal.Parse(tResut.Rows[0][3].ToString()),
                        xMemo = tResut.Rows[0][4].ToString(),
                        xCustomerNo = tResut.Rows[0][5].ToString(),
                        jingbanren = tResut.Rows[0][6].ToString(),
                        xDanhao = tResut.Rows[0][8].ToString(),
                        xTuihuoMark = tResut.Rows[0][9].ToString(),
                        xBaseNo = tResut.Rows[0][10].ToString(),
                        BaseName = tResut.Rows[0][11].ToString(),
                        Rate = decimal.Parse(tResut.Rows[0][12].ToString()),
                        xCustomerName = tResut.Rows[0][13].ToString()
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
        /// 获取出库表数据
        /// </summary>
        public DataTable GetWWChukuForDGV(string dateFrom, string dateTo, string ProjectCode)
        {
            try
            {
                // Both dates and ProjectCode are inserted between fixed fragments. The fragment
                // between the two dates is the same one the date-interval searches use.
                return TDBManager.GetDataTable(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(381452) + dateFrom + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(373464) + dateTo + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(382042) + ProjectCode + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(370402));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取出库表数据
        /// </summary>
        public DataTable GetWWChukuForDGV(string SupplyNo, string dateFrom, string dateTo, string ProjectCode)
        {
            try
            {
                // Matches the three-argument overload up to ProjectCode, then adds a SupplyNo
                // filter before the closing text, narrowing the same result set.
                return TDBManager.GetDataTable(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(381452) + dateFrom + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(373464) + dateTo + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(382042) + ProjectCode + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(382232) + SupplyNo + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(370402));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取出库表数据
        /// </summary>
        public DataTable GetWNChukuForDGV(string dateFrom, string dateTo, string ProjectCode)
        {
            try
            {
                // The WN counterpart of GetWWChukuForDGV, with its own leading text and its own
                // fragment before ProjectCode.
                return TDBManager.GetDataTable(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(382282) + dateFrom + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(373464) + dateTo + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(382912) + ProjectCode + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(370402));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取出库表数据
        /// </summary>
        public DataTable GetWNChukuForDGV(string CustomerNo, string dateFrom, string dateTo, string ProjectCode)
        {
            try
            {
                // Unlike the WW overload pair, this starts from a different leading text than the
                // three-argument WN version. It shares that version's fragment before ProjectCode
                // and uses the same filter fragment as the SupplyNo overload.
                return TDBManager.GetDataTable(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(383102) + dateFrom + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(373464) + dateTo + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(382912) + ProjectCode + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(382232) + CustomerNo + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(370402));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取客户合计,指定日期
        /// </summary>
        public decimal getOneCustomerDefineDateZong(string CustomerNo, string EndDate)
        {
            try
            {
                // Queries one customer up to EndDate and reads a single value from the first cell.
                // The result must have at least one row, or Rows[0] throws.
                DataTable dtdt = TDBManager.GetDataTable(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(383732) + EndDate + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(383834) + CustomerNo + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(383880));
                decimal dtg = 0;
                dtg = default(Decimal);
                // A null value in that cell becomes an empty string, so the total stays 0 instead
                // of failing in decimal.Parse. Any other text must parse as a decimal.
                if (!string.IsNullOrEmpty(dtdt.Rows[0][0].ToString())) { dtg = decimal.Parse(dtdt.Rows[0][0].ToString()); }

                return dtg;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取客户合计,指定日期
        /// </summary>
        public decimal getOneCustomerDefineDateZong(string CustomerNo, string DtFrom, string DtTo)
        {
            try
            {
                // Same as the EndDate overload, but bounded by DtFrom and DtTo, both inserted as
                // given, with its own closing fragment after CustomerNo.
                DataTable dtdt = TDBManager.GetDataTable(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(383928) + DtFrom + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(384030) + DtTo + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(383834) + CustomerNo + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(384062)); 
                decimal dtg = 0;
                dtg = default(Decimal);
                // As in the other overload, an empty first cell returns 0 and a non-empty one is
                // parsed as a decimal.
                if (!string.IsNullOrEmpty(dtdt.Rows[0][0].ToString())) { dtg = decimal.Parse(dtdt.Rows[0][0].ToString()); }

                return dtg;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取出库表数据
        /// </summary>
        public DataTable GetWNAllDataForDGV(string CustomerNo, string dateFrom, string dateTo)
        {
            try
            {
                // Filters only by customer and the date range. Unlike GetWNChukuForDGV, it takes
                // no ProjectCode.
                return TDBManager.GetDataTable(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(384112) + dateFrom + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(373464) + dateTo + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(384574) + CustomerNo + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(384620));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
