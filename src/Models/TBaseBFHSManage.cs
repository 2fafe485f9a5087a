/*
 * Reads and counts header rows in TBaseBFHS and builds new document codes for them. Every query is
 * built by string concatenation through EscapeSql and run via TDBManager.GetDataTable. GetPageData
 * and GetPageDataRecordCount pick a date-range or an all-dates query from the search type, so a
 * page list and its total count come from the same filters. The only state is the code prefix
 * strBianMaqian, which CreateCode reads and which is empty until a caller sets it.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using com.PelraVo.Common;

namespace JXC.Models
{
    /// <summary>
    /// TBaseBFHSManage
    /// </summary>
    public class TBaseBFHSManage
    {
        /// <summary>
        /// This prefix is placed in front of every code CreateCode makes. The constructor sets it
        /// to "".
        /// </summary>
        public string strBianMaqian;

        public TBaseBFHSManage()
        {
            strBianMaqian = "";
        }

        /// <summary>
        /// Doubles single quotes so a value can be placed inside a quoted SQL literal. A null input
        /// returns null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        
        /// <summary>
        /// 自动生成编码，添加时调用
        /// </summary>
        /// <returns></returns>
        public string CreateCode()
        {
            try
            {
                // The serial is built from the database server's current time, not the local
                // clock. The shape of the result depends on TUtil.CreateSerialNum.
                string SerialNum = com.PelraVo.TUtil.CreateSerialNum(TDBDateTimeUtil.GetDBServerDateTimeNow());
                // For example, a prefix "X" and serial "123" give "X123". With the default empty
                // prefix the serial is returned unchanged.
                SerialNum = strBianMaqian + SerialNum;
                return SerialNum;
            }
            catch(Exception err)
            {
                throw err;
            }            
        }

        /// <summary>
        /// 判断编码是否已经存在
        /// </summary>
        /// <param name="Code"></param>
        /// <returns></returns>
        public bool Exists(string Code)
        {
            try
            {
                // Any row with this Code makes the result true. The rows themselves are only
                // counted.
                if (TDBManager.GetDataTable("select * from TBaseBFHS where Code='" + EscapeSql(Code) + "'").Rows.Count > 0)
                {
                    //编码已经存在
                    return true;
                }
                else
                {
                    //编码不存在
                    return false;
                }
            }
            catch(Exception err)
            {
                throw err;
            }            
        }

        /// <summary>
        /// 获取开始日期到结束日期的所有领用数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetPageData(TSearchDataType searchDataType, string BaseNo, string DateFrom, string DateTo, string ProjectCode, int Page, int PageSize)
        {
            DataTable dt = new DataTable();
            // Only SearchDateInterval uses DateFrom and DateTo. Any other search type pages over
            // all dates.
            if (searchDataType == TSearchDataType.SearchDateInterval)
            {
                dt = GetBFHSDataForDGV(BaseNo, DateFrom, DateTo, ProjectCode, Page, PageSize);
            }
            else
            {
                dt = GetBFHSDataForDGV(BaseNo, ProjectCode, Page, PageSize);
            }
            return dt;
        }

        /// <summary>
        /// 获取所有领用记录数
        /// </summary>
        /// <returns></returns>
        public int GetPageDataRecordCount(TSearchDataType searchDataType, string BaseNo, string DateFrom, string DateTo, string ProjectCode)
        {
            int recordCount = 0;
            // This branches on the same condition as GetPageData, so the count matches the rows
            // that are paged through.
            if (searchDataType == TSearchDataType.SearchDateInterval)
            {
                recordCount = GetBFHSDataForDGVRecordCount(BaseNo, DateFrom, DateTo, ProjectCode);
            }
            else
            {
                recordCount = GetBFHSDataForDGVRecordCount(BaseNo, ProjectCode);
            }
            return recordCount;
        }

        /// <summary>
        /// GetBFHSDataForDGV
        /// </summary>
        /// <returns></returns>
        public DataTable GetBFHSDataForDGV(string BaseNo, string dtFrom, string dtTo, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                int startIndex;
                // Page numbers start at 1, e.g. Page 3 with PageSize 20 gives offset 40, which
                // returns the 41st to 60th newest rows.
                startIndex = (Page - 1) * PageSize;
                // The limit and offset are appended after the order by, as SQLite requires.
                string condition = string.Format(" limit {0} offset {1}", PageSize.ToString(), startIndex.ToString());
                string strSQL = "";
                strSQL = "select Code,dDate,BaseNo,Danhao,BaseName,ZongJia,Memo from TBaseBFHS "
                            + " where dDate>='" + EscapeSql(dtFrom) + "' and dDate<='" + EscapeSql(dtTo) +"' ";
                // An empty BaseNo drops the warehouse filter. BaseNo is matched as a suffix, so
                // '01' also matches longer numbers ending in 01.
                if (BaseNo != "")
                {
                    strSQL += " and BaseNo like '%" + EscapeSql(BaseNo) + "'";
                }
                // The project filter is always applied, so an empty ProjectCode matches only rows
                // whose ProjectCode is ''.
                strSQL += " and ProjectCode = '" + EscapeSql(ProjectCode) + "'";
                strSQL += " order by dDate desc" + condition;

                return TDBManager.GetDataTable(strSQL);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 获取所有领用的记录数
        /// </summary>
        /// <param name="BaseNo"></param>
        /// <param name="dtFrom"></param>
        /// <param name="dtTo"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public int GetBFHSDataForDGVRecordCount(string BaseNo, string dtFrom, string dtTo, string ProjectCode)
        {
            try
            {
                string strSQL = "";
                // The base number is matched as in GetBFHSDataForDGV: base numbers ending with BaseNo.
                if (BaseNo != "")
                {
                    // These filters must stay the same as in the date-range GetBFHSDataForDGV, or
                    // the page count will not match the rows.
                    strSQL = "select count(1) from TBaseBFHS "
                            + " where dDate>='" + EscapeSql(dtFrom) + "' and dDate<='" + EscapeSql(dtTo) + "' "
                            + " and BaseNo like '%" + EscapeSql(BaseNo) + "'"
                            + " and ProjectCode = '" + EscapeSql(ProjectCode) + "' ";
                }
                else
                {
                    strSQL = "select count(1) from TBaseBFHS "
                            + " where dDate>='" + EscapeSql(dtFrom) + "' and dDate<='" + EscapeSql(dtTo) + "' "
                            + " and ProjectCode = '" + EscapeSql(ProjectCode) + "' ";
                }

                // count(1) always returns exactly one row, so reading Rows[0][0] is always
                // possible.
                return int.Parse(TDBManager.GetDataTable(strSQL).Rows[0][0].ToString());
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// GetBFHSDataForDGV
        /// </summary>
        /// <returns></returns>
        public DataTable GetBFHSDataForDGV(string BaseNo, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                int startIndex;
                startIndex = (Page - 1) * PageSize;
                string condition = string.Format(" limit {0} offset {1}", PageSize.ToString(), startIndex.ToString());
                // where 1=1 lets every later condition start with ' and', whether or not the
                // BaseNo filter is added.
                string strSQL = "select Code,dDate,BaseNo,Danhao,BaseName,ZongJia,Memo from TBaseBFHS where 1=1 ";
                if (BaseNo != "")
                {
                    strSQL += " and BaseNo like '%" + EscapeSql(BaseNo) + "'";
                }
                // The rows are sorted newest first before limit and offset pick the page, so the
                // pages are consistent from call to call only as far as dDate is.
                strSQL += " and ProjectCode = '" + EscapeSql(ProjectCode) + "' Order by dDate desc" + condition;
                return TDBManager.GetDataTable(strSQL);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public int GetBFHSDataForDGVRecordCount(string BaseNo, string ProjectCode)
        {
            try
            {
                string strSQL = "";
                if (BaseNo != "")
                {
                    // Here too base numbers ending with BaseNo, as the rows GetBFHSDataForDGV pages.
                    strSQL = "select count(1) from TBaseBFHS where BaseNo like '%" + EscapeSql(BaseNo) + "' and ProjectCode = '" + EscapeSql(ProjectCode) + "' ";
                }
                else
                {
                    strSQL = "select count(1) from TBaseBFHS where ProjectCode = '" + EscapeSql(ProjectCode) + "' ";
                }

                return int.Parse(TDBManager.GetDataTable(strSQL).Rows[0][0].ToString());
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// GetBFHSDataForDGV
        /// </summary>
        /// <returns></returns>
        public DataTable GetBFHSDataForDGV(string dtFrom, string dtTo, string ProjectCode)
        {
            try
            {
                string strSQL = "";
                // There is no paging, BaseNo filter, Memo column or order by here. Every header of
                // the project in the date range is returned.
                strSQL = "select Code,dDate,BaseNo,Danhao,BaseName,ZongJia from TBaseBFHS "
                            + "where dDate>='" + EscapeSql(dtFrom) + "' and dDate<='" + EscapeSql(dtTo) + "' "
                            + "and ProjectCode = '" + EscapeSql(ProjectCode) + "' ";
                return TDBManager.GetDataTable(strSQL);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 获取未审核用品领用
        /// </summary>
        /// <param name="BaseNo"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public DataTable GetUnShenHeBFHSDataForDGV(string BaseNo, string ProjectCode)
        {
            try
            {
                string strSQL = "";
                // The columns are the same as in the unpaged list above. The filter is on the
                // review mark instead of a date range.
                strSQL = "select Code,dDate,BaseNo,Danhao,BaseName,ZongJia from TBaseBFHS where 1=1 ";
                if (BaseNo != "")
                {
                    strSQL += " and BaseNo like '%" + EscapeSql(BaseNo) + "'";
                }
                // TConst.UnShenHeMark is inserted as is, without EscapeSql. The rows are sorted
                // newest first and not paged.
                strSQL += " and ShenHeMark='" + TConst.UnShenHeMark + "' and ProjectCode='" + EscapeSql(ProjectCode) + "' order by dDate desc";
                return TDBManager.GetDataTable(strSQL);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 获取所有的未审核用品领用记录数
        /// </summary>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public static int GetUnShenHeBFHSDataRecordCount(string ProjectCode)
        {
            try
            {
                // This method is static, like EscapeSql, so it can be called without an instance.
                // It counts unreviewed headers of the project regardless of warehouse or date.
                string sql = "select count(1) from TBaseBFHS where ShenHeMark = '" + TConst.UnShenHeMark + "' and ProjectCode = '" + EscapeSql(ProjectCode) + "'";
                return int.Parse(TDBManager.GetDataTable(sql).Rows[0][0].ToString());

            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public static int GetUnShenHeBFHSDataBeforeDateRecordCount(string EndDate, string ProjectCode)
        {
            try
            {
                // DateTime.Parse throws a FormatException on an unparsable EndDate, and the catch
                // rethrows it.
                DateTime ed = DateTime.Parse(EndDate);
                // Appending 23:59:59 to the yyyy-MM-dd form makes the text comparison include
                // every time on the end day, as long as stored dDate values have the form
                // yyyy-MM-dd HH:mm:ss.
                string tempEndDate = ed.ToString("yyyy-MM-dd") + " 23:59:59";
                string sql = "select count(1) from TBaseBFHS where dDate <= '" + EscapeSql(tempEndDate) + "' and ShenHeMark = '" + TConst.UnShenHeMark + "' and ProjectCode = '" + EscapeSql(ProjectCode) + "'";
                return int.Parse(TDBManager.GetDataTable(sql).Rows[0][0].ToString());

            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// GetBFHSData
        /// </summary>
        /// <param name="Code"></param>
        /// <returns></returns>
        public static TBaseBFHS GetBFHSData(string Code)
        {
            try
            {
                // The object is created before the query and is discarded when no row matches.
                TBaseBFHS BFHSData = new TBaseBFHS();
                DataTable dt = TDBManager.GetDataTable("select Code,dDate,BaseNo,Danhao,BaseName," //0,1,2,3,4
                                            + "ZongJia,Memo,JingBanRen,ProjectCode,ShenHeMark "  //5,6,7,8,9
                                            + "from TBaseBFHS where Code='" + EscapeSql(Code) + "' ");
                // Only the first row is read, and null comes back for an unknown Code.
                if (dt.Rows.Count > 0)
                {
                    BFHSData.Code = dt.Rows[0][0].ToString();
                    BFHSData.dDate = dt.Rows[0][1].ToString();
                    BFHSData.BaseNo = dt.Rows[0][2].ToString();
                    BFHSData.BaseName = dt.Rows[0][4].ToString();
                    BFHSData.Danhao = dt.Rows[0][3].ToString();
                    // decimal.Parse throws if ZongJia is NULL or not numeric, and that exception
                    // is rethrown.
                    BFHSData.ZongJia = decimal.Parse(dt.Rows[0][5].ToString());
                    // Memo is the only field passed through TUtil.reSpecialFlagConvert. The others
                    // are copied as read.
                    BFHSData.Memo = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[0][6].ToString());
                    BFHSData.JingBanRen = dt.Rows[0][7].ToString();
                    BFHSData.ProjectCode = dt.Rows[0][8].ToString();
                    BFHSData.ShenHeMark = dt.Rows[0][9].ToString();
                    return BFHSData;
                }
                else
                {
                    return null;
                }
            }
            catch(Exception err)
            {
                throw err;
            }                
        }
    }
}
