/*
 * Looks up goods rows for data grids and item pickers. Each method concatenates a SELECT against
 * TDBManager.DbUseTableName, passes caller text through EscapeSqlText inside single quotes, and
 * runs the string with TDBManager.GetDataTable. The three paged searches (category, owning
 * barcode, barcode) add LIMIT/OFFSET, exclude BaseNo '-2' and '-3' only when isAdmin is true, and
 * rewrite two text columns of each returned row in memory. Each paged search has a RecordCount
 * partner that counts rows by the same field and project filters, without paging. The remaining
 * methods serve the stock-in, income, sales and requisition pickers: rows of one BaseNo with
 * Count>0 in the project held by TDBManager.ProjectCodeis, newest AddTime first, optionally
 * narrowed by one more field. Every method catches any exception and throws it again to the
 * caller.
 */
using com.PelraVo.Common;

namespace JXC.Models
{
    public partial class TGoodsManage
    {
        /// <summary>
        /// 按类型查询商品信息（返回DataTable）
        /// 2021年6月20日
        /// </summary>
        /// <param name="GoodFenLeiNo">类型编号</param>
        /// <returns></returns>
        public System.Data.DataTable GetGoodsDataByFenLeiForDGV(string GoodFenLeiNo, string ProjectCode, bool isAdmin, int Page, int PageSize)
        {
            // Any failure, whether from the database call or from the DataRow indexer in the
            // cleanup loop, lands in the catch and is thrown again, so callers must handle
            // database errors themselves.
            try
            {
                // Page is 1-based. For example, Page 3 with PageSize 20 gives 40, so limitstr is "
                // LIMIT 20 OFFSET 40" and rows 41 to 60 come back, while Page 1 gives OFFSET 0.
                // The query has no ORDER BY, so which rows fall on which page follows whatever
                // order the database returns.
                int pagenofrist = (Page - 1) * PageSize;
                // limitstr must stay the last piece of the statement, after every WHERE condition,
                // because LIMIT/OFFSET is only valid at the end of the SELECT.
                string limitstr = " LIMIT " + PageSize.ToString() + " OFFSET " + pagenofrist.ToString();
                string strSQLGoods = "select * from " + TDBManager.DbUseTableName;
                // Only the admin path adds a BaseNo condition; a non-admin query has no BaseNo
                // filter at all and sees every BaseNo value in the table.
                if (isAdmin)//是管理员
                {
                    // The admin branch puts the WHERE keyword into the statement. The later
                    // filters are joined with " and " after this clause, or start with WHERE otherwise.
                    strSQLGoods = strSQLGoods + " where " + "BaseNo"
                        + " <> '-2' and " + "BaseNo"
                        + " <> '-3'";

                }
                // The ternary keeps the SQL valid in both cases. With isAdmin false, GoodFenLeiNo
                // "A1" and ProjectCode "P", the text becomes "... where GoodFenLeiNo='A1' and
                // ProjectCode='P'  LIMIT ..."; with isAdmin true the same filters follow the
                // BaseNo clause after "and". The category is compared exactly, so an empty
                // GoodFenLeiNo matches only rows whose category is the empty string.
                strSQLGoods = strSQLGoods + (isAdmin ? " and" : " where") + " GoodFenLeiNo='" + EscapeSqlText(GoodFenLeiNo) + "' and ProjectCode='" + EscapeSqlText(ProjectCode) + "' " + limitstr;
                System.Data.DataTable tableGoods = com.PelraVo.Common.TDBManager.GetDataTable(strSQLGoods);
                // With zero rows the cleanup loop is skipped and the empty table is returned as
                // is.
                int countreske = tableGoods.Rows.Count;
                if (countreske > 0)
                {
                    // k picks the second column to clean. Non-admins get index 28 (30 minus 2) and
                    // admins get index 30 (30 minus 0). Rows must therefore have at least 29 or 31
                    // columns, or the DataRow indexer throws and the catch rethrows.
                    int k = 2;
                    if (isAdmin) { k = 0; }
                    for (int i = 0; i < countreske; i++)
                    {
                        // ToString turns a DBNull cell into an empty string. Straight single
                        // quotes become the typographic ‘ and double quotes are removed, so O'Neil
                        // "X" is stored back as O‘Neil X.
                        tableGoods.Rows[i][7] = tableGoods.Rows[i][7].ToString().Replace("'", "‘").Replace("\"", "");
                        // Same rewrite on the column chosen by k. Only the in-memory DataTable
                        // changes; nothing here writes the edited values back to the database.
                        tableGoods.Rows[i][(30 - k)] = tableGoods.Rows[i][(30 - k)].ToString().Replace("'", "‘").Replace("\"", "");
                    }
                }
                return tableGoods;
            }

            catch (System.Exception ex)
            {
                // The caught exception object is thrown again, so the caller receives the same
                // exception type and message.
                throw ex;
            }
        }


        /// <summary>
        /// 按类型查询商品记录数
        /// </summary>
        /// <param name="GoodFenLeiNo">类型编号</param>
        /// <returns></returns>
        public int GetGoodsDataByFenLeiForDGVRecordCount(string GoodFenLeiNo, string ProjectCode)
        {
            try
            {

                // count(0) counts every row that passes the WHERE clause, the same as count(*),
                // and yields a single row with a single column.
                string strSQLGoods = "select count(0) from " + TDBManager.DbUseTableName;
           
                // The filters are the category and project conditions of
                // GetGoodsDataByFenLeiForDGV, without its LIMIT. There is no isAdmin parameter, so
                // this count never applies the BaseNo '-2'/'-3' exclusion, whatever the caller's
                // role.
                strSQLGoods = strSQLGoods + "  where  GoodFenLeiNo='" + EscapeSqlText(GoodFenLeiNo) + "' and ProjectCode='" + EscapeSqlText(ProjectCode) + "' ";

                System.Data.DataTable tableGoods = com.PelraVo.Common.TDBManager.GetDataTable(strSQLGoods);

                // Reads the single cell as text and parses it. When nothing matches the cell is
                // "0" and the method returns 0.
                return int.Parse( tableGoods.Rows[0][0].ToString());
               
            }

            catch (System.Exception ex)
            {
                throw ex;
                 
            }
        }

        /// <summary>
        /// 按归属条码查询商品信息（返回DataTable）此条码在几个公司
        /// 2021年6月20日
        /// </summary>
        /// <param name="SuoShuBaseNo">条码编号</param>
        /// <returns></returns>
        public System.Data.DataTable GetGoodsDataBySuoShuBaseNoForDGV(string SuoShuBaseNo, string ProjectCode, bool isAdmin, int Page, int PageSize)
        {
            try
            {
                // Same 1-based paging as the category search: Page 2 with PageSize 50 gives "
                // LIMIT 50 OFFSET 50".
                int pagenofrist = (Page - 1) * PageSize;
                string limitstr = " LIMIT " + PageSize.ToString() + " OFFSET " + pagenofrist.ToString();
                string strSQLGoods = "select * from " + TDBManager.DbUseTableName;
                if (isAdmin)//是管理员
                {
                    // For admins the WHERE keyword is added here. The owning-barcode filter below
                    // starts with " and " after this clause, or with WHERE otherwise.
                    strSQLGoods = strSQLGoods + " where " + "BaseNo"
                        + " <> '-2' and " + "BaseNo"
                        + " <> '-3'";

                }
                // The owning barcode and the project are both matched exactly. The extra spaces
                // before "and"/"where" differ from the category search only in whitespace, which
                // SQL ignores.
                strSQLGoods = strSQLGoods + (isAdmin ? "  and" : "  where") + " SuoShuBaseNo='" + EscapeSqlText(SuoShuBaseNo) + "' and ProjectCode='" + EscapeSqlText(ProjectCode) + "' " + limitstr;
                System.Data.DataTable tableGoods = com.PelraVo.Common.TDBManager.GetDataTable(strSQLGoods);
                int countreske = tableGoods.Rows.Count;
                if (countreske > 0)
                {
                    // Same column choice as the category search: the second cleaned column is
                    // index 28 for non-admins and index 30 for admins.
                    int k = 2;
                    if (isAdmin) { k = 0; }
                    for (int i = 0; i < countreske; i++)
                    {
                        // Quote cleanup identical to the category search, applied to column 7 and
                        // to the k-dependent column of every returned row.
                        tableGoods.Rows[i][7] = tableGoods.Rows[i][7].ToString().Replace("'", "‘").Replace("\"", "");
                        tableGoods.Rows[i][(30 - k)] = tableGoods.Rows[i][(30 - k)].ToString().Replace("'", "‘").Replace("\"", "");
                    }
                }
                return tableGoods;
            }

            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 按归属条码查询商品记录数
        /// </summary>
        /// <param name="SuoShuBaseNo">条码编号</param>
        /// <returns></returns>
        public int GetGoodsDataBySuoShuBaseNoForDGVRecordCount(string SuoShuBaseNo, string ProjectCode)
        {
            try
            {

                // Single-value count, read back with int.Parse below.
                string strSQLGoods = "select count(0) from " + TDBManager.DbUseTableName;

                // Matches on owning barcode and project only, with no BaseNo condition, mirroring
                // the filters of GetGoodsDataBySuoShuBaseNoForDGV.
                strSQLGoods = strSQLGoods + "  where  SuoShuBaseNo='" + EscapeSqlText(SuoShuBaseNo) + "' and ProjectCode='" + EscapeSqlText(ProjectCode) + "' ";

                System.Data.DataTable tableGoods = com.PelraVo.Common.TDBManager.GetDataTable(strSQLGoods);

                // Zero matches gives the text "0" and a return value of 0.
                return int.Parse(tableGoods.Rows[0][0].ToString());

            }

            catch (System.Exception ex)
            {
                throw ex;

            }
        }
        /// <summary>
        /// 按条码(Code)查询商品信息（返回DataTable）包含
        /// 2021年6月20日
        /// </summary>
        /// <param name="Code">条码编号</param>
        /// <returns></returns>
        public System.Data.DataTable GetGoodsDataByCodeForDGV(string Code,string ProjectCode, bool isAdmin, int Page, int PageSize)
        {
            try
            {
                // The search text is uppercased before it is escaped and placed in the pattern, so
                // "ab12" is sent as '%AB12%'. A null Code throws here and the catch rethrows.
                Code = Code.ToUpper();
                // Page 1 with PageSize 10 gives OFFSET 0, Page 4 gives OFFSET 30.
                int pagenofrist = (Page - 1) * PageSize;
                string limitstr = " LIMIT " + PageSize.ToString() + " OFFSET " + pagenofrist.ToString();
                string strSQLGoods = "select * from " + TDBManager.DbUseTableName;
                if (isAdmin)//是管理员
                {
                    // Same admin-only exclusion of BaseNo '-2' and '-3' as the other paged
                    // searches.
                    strSQLGoods = strSQLGoods + " where " + "BaseNo"
                        + " <> '-2' and " + "BaseNo"
                        + " <> '-3'";

                }
                // A substring match: any GoodTiaoMa that contains the code anywhere passes. An
                // empty Code produces '%%', which matches every row with a non-null barcode, while
                // rows with a NULL barcode never match LIKE.
                strSQLGoods = strSQLGoods + (isAdmin ? " and" : " where") + "  (GoodTiaoMa Like '%" + EscapeSqlText(Code) + "%') and ProjectCode='" + EscapeSqlText(ProjectCode) + "' " + limitstr;
                System.Data.DataTable tableGoods = com.PelraVo.Common.TDBManager.GetDataTable(strSQLGoods);
                int countreske = tableGoods.Rows.Count;
                if (countreske > 0)
                {
                    // Column 28 is cleaned for non-admins and column 30 for admins, the same as
                    // the two searches above.
                    int k = 2;
                    if (isAdmin) { k = 0; }
                    for (int i = 0; i < countreske; i++)
                    {
                        tableGoods.Rows[i][7] = tableGoods.Rows[i][7].ToString().Replace("'", "‘").Replace("\"", "");
                        tableGoods.Rows[i][(30 - k)] = tableGoods.Rows[i][(30 - k)].ToString().Replace("'", "‘").Replace("\"", "");
                    }
                }
                return tableGoods;
            }

            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按条码(Code)查询商品记录数
        /// </summary>
        /// <param name="Code">条码编号</param>
        /// <returns></returns>
        public int GetGoodsDataByCodeForDGVRecordCount(string Code, string ProjectCode)
        {
            try
            {
                // Uppercased the same way as in GetGoodsDataByCodeForDGV, so the count is built
                // from the same pattern text as the paged rows.
                Code = Code.ToUpper();
                string strSQLGoods = "select count(0) from " + TDBManager.DbUseTableName;

                // Same LIKE and project conditions as the paged barcode search, without its BaseNo
                // exclusion or LIMIT.
                strSQLGoods = strSQLGoods + "  where   (GoodTiaoMa Like '%" + EscapeSqlText(Code) + "%') and ProjectCode='" + EscapeSqlText(ProjectCode) + "' ";

                System.Data.DataTable tableGoods = com.PelraVo.Common.TDBManager.GetDataTable(strSQLGoods);

                // The single count cell is parsed to an int; no matches returns 0.
                return int.Parse(tableGoods.Rows[0][0].ToString());

            }

            catch (System.Exception ex)
            {
                throw ex;

            }
        }



        /// <summary>
        /// 按BaseNo查询商品信息（入库出库选择查询）
        /// 2021年6月20日
        /// </summary>
        /// <param name="BaseNo"></param>
        /// <returns></returns>
        public System.Data.DataTable GetGoodsDataForRukuForSelectForDGV(string BaseNo)
        {
            try
            {
                // Returns only rows of this BaseNo with a positive Count in the current project.
                // It is capped at 100 rows, the only selection query here with a limit.
                // TDBManager.ProjectCodeis is appended without quotes or EscapeSqlText, so its
                // text lands in the SQL as a bare literal. strftime('%s',AddTime) yields AddTime
                // as Unix-seconds text, and sorting it descending puts the newest first. An
                // AddTime it cannot parse gives NULL, which SQLite sorts last under DESC.
                string strSQLGoods = "select * from " + TDBManager.DbUseTableName + " where " + "BaseNo" + " = '" + EscapeSqlText(BaseNo) + "' and Count>0 and ProjectCode="+ TDBManager.ProjectCodeis + "  order by strftime('%s',AddTime) desc LIMIT 100";
                return com.PelraVo.Common.TDBManager.GetDataTable(strSQLGoods);
            }

            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按归属条码(条码名)查询商品信息（入库）
        /// 2021年6月20日
        /// </summary>
        /// <param name="GoodName">商品名</param>
        /// <returns></returns>
        public System.Data.DataTable GetGoodsDataForRukuForSelectForDGV(string BaseNo, string GoodName)
        {
            try
            {
                // Overload of the one-argument method above, chosen by argument count. It adds a
                // substring test on GoodName and has no 100-row cap; an empty GoodName becomes
                // '%%' and leaves only the BaseNo, Count and project filters in effect.
                string strSQLGoods = "select * from " + TDBManager.DbUseTableName + " where " + "BaseNo" + " = '" + EscapeSqlText(BaseNo) + "' and GoodName Like '%" + EscapeSqlText(GoodName) + "%' and Count>0  and ProjectCode=" + TDBManager.ProjectCodeis + " order by strftime('%s',AddTime) desc";
                return com.PelraVo.Common.TDBManager.GetDataTable(strSQLGoods);
            }
             
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按归属条码(条码货号)查询商品信息（入库）
        /// 2021年6月20日
        /// </summary>
        /// <param name="GoodHuoHao">货号</param>
        /// <returns></returns>
        public System.Data.DataTable GetGoodsDataByHuoHaoForRukuForSelectForDGV(string BaseNo, string GoodHuoHao)
        {
            try
            {
                // Same shape with the substring test on GoodHuoHao. Rows whose GoodHuoHao is NULL
                // never match, even when the search text is empty.
                string strSQLGoods = "select * from " + TDBManager.DbUseTableName + " where " + "BaseNo" + " = '" + EscapeSqlText(BaseNo) + "'  and GoodHuoHao Like '%" + EscapeSqlText(GoodHuoHao) + "%' and Count>0  and ProjectCode=" + TDBManager.ProjectCodeis + " order by strftime('%s',AddTime) desc";
                return com.PelraVo.Common.TDBManager.GetDataTable(strSQLGoods);
            }

            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按归属条码(条码条码)查询商品信息（入库）
        /// 2021年6月20日
        /// </summary>
        /// <param name="GoodTiaoMa">7过12位数字</param>
        /// <returns></returns>
        public System.Data.DataTable GetGoodsDataByTiaoMaForRukuForSelectForDGV(string BaseNo, string GoodTiaoMa)
        {
            try
            {
                // The barcode text is used as typed here; only the Code variants uppercase it
                // before matching.
                string strSQLGoods = "select * from " + TDBManager.DbUseTableName + " where " + "BaseNo" + " ='" + EscapeSqlText(BaseNo) + "' and GoodTiaoMa Like '%" + EscapeSqlText(GoodTiaoMa) + "%' and Count>0  and ProjectCode=" + TDBManager.ProjectCodeis + "  order by strftime('%s',AddTime) desc";
                return com.PelraVo.Common.TDBManager.GetDataTable(strSQLGoods);
            }
             
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按归属条码(条码类别)查询商品信息（入库）
        /// 2021年6月20日
        /// </summary>
        /// <param name="GoodFenLeiNo">类型编号</param>
        /// <returns></returns>
        public System.Data.DataTable GetGoodsDataByFenLeiForRukuForSelectForDGV(string BaseNo, string GoodFenLeiNo)
        {
            try
            {
                // The category is matched as a substring here, so "1" also finds "10" and "21",
                // whereas GetGoodsDataByFenLeiForDGV requires the exact category value.
                string strSQLGoods = "select * from " + TDBManager.DbUseTableName + " where " + "BaseNo" + " ='" + EscapeSqlText(BaseNo) + "' and GoodFenLeiNo Like '%" + EscapeSqlText(GoodFenLeiNo) + "%' and Count>0  and ProjectCode=" + TDBManager.ProjectCodeis + " order by strftime('%s',AddTime) desc";
                return com.PelraVo.Common.TDBManager.GetDataTable(strSQLGoods);
            }
              
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 按归属条码查询商品信息（入库）
        /// 2021年6月20日
        /// </summary>
        /// <param name="SuoShuBaseNo"></param>
        /// <returns></returns>
        public System.Data.DataTable GetGoodsDataBySuoShuBaseNoForRukuForSelectForDGV(string BaseNo, string SuoShuBaseNo)
        {
            try
            {
                // The owning barcode is matched as a substring, unlike the exact match in
                // GetGoodsDataBySuoShuBaseNoForDGV, so "00" finds any owning barcode that contains
                // "00".
                string strSQLGoods = "select * from " + TDBManager.DbUseTableName + " where " + "BaseNo" + " ='" + EscapeSqlText(BaseNo) + "' and SuoShuBaseNo Like '%" + EscapeSqlText(SuoShuBaseNo) + "%' and Count>0  and ProjectCode=" + TDBManager.ProjectCodeis + " order by strftime('%s',AddTime) desc";
                return com.PelraVo.Common.TDBManager.GetDataTable(strSQLGoods);
            }
             
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按归属单位商查询商品信息（入库）
        /// 2021年6月20日
        /// </summary>
        /// <param name="supplyNo"></param>
        /// <returns></returns>
        public System.Data.DataTable GetGoodsDataBySupplyNoForRukuForSelectForDGV(string BaseNo, string supplyNo)
        {
            try
            {
                // supplyNo is the one exact-match filter among the selection queries: "S1" does
                // not find "S10", and an empty supplyNo matches only rows whose supplyNo is the
                // empty string.
                string strSQLGoods = "select * from " + TDBManager.DbUseTableName + " where " + "BaseNo" + " ='" + EscapeSqlText(BaseNo) + "' and supplyNo='" + EscapeSqlText(supplyNo) + "' and Count>0  and ProjectCode=" + TDBManager.ProjectCodeis + " order by strftime('%s',AddTime) desc";
                return com.PelraVo.Common.TDBManager.GetDataTable(strSQLGoods);
            }
            
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 按条码(Code)查询商品信息（入库出库选择查询）
        /// 2021年6月20日
        /// </summary>
        /// <param name="Code">条码编号</param>
        /// <returns></returns>
        public System.Data.DataTable GetGoodsDataByCodeForRukuForSelectForDGV(string BaseNo, string Code)
        {
            try
            {
                // Uppercasing happens before escaping. Apart from that the query equals
                // GetGoodsDataByTiaoMaForRukuForSelectForDGV, so "ab" and "AB" send the same
                // pattern.
                Code = Code.ToUpper();
                string strSQLGoods = "select * from " + TDBManager.DbUseTableName + " where " + "BaseNo" + "  ='" + EscapeSqlText(BaseNo) + "' and  GoodTiaoMa Like '%" + EscapeSqlText(Code) + "%'  and Count>0  and ProjectCode=" + TDBManager.ProjectCodeis + " order by strftime('%s',AddTime) desc";
                return com.PelraVo.Common.TDBManager.GetDataTable(strSQLGoods);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 按BaseNo查询商品信息(入库出库选择查询)(收入)
        /// 2021年6月20日
        /// </summary>
        /// <param name="BaseNo"></param>
        /// <returns></returns>
        public System.Data.DataTable GetGoodsDataForSRukuForSelectForDGV(string BaseNo)
        {
            try
            {
                // The same SQL as GetGoodsDataForRukuForSelectForDGV(string) but without LIMIT
                // 100, so every positive-stock row of this BaseNo and project comes back.
                string strSQLGoods = "select * from " + TDBManager.DbUseTableName + " where " + "BaseNo" + " = '" + EscapeSqlText(BaseNo) + "' and  Count>0  and ProjectCode=" + TDBManager.ProjectCodeis + " order by strftime('%s',AddTime) desc";
                return com.PelraVo.Common.TDBManager.GetDataTable(strSQLGoods);
            }
             
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按归属条码(条码名)查询(入库)商品信息（(收入)）
        /// 2021年6月20日
        /// </summary>
        /// <param name="GoodName">商品名</param>
        /// <returns></returns>
        public System.Data.DataTable GetGoodsDataForSRukuForSelectForDGV(string BaseNo, string GoodName)
        {
            try
            {
                // The statement text equals the GoodName stock-in query. Both use a substring
                // match on the name, a positive Count and newest-first order.
                string strSQLGoods = "select * from " + TDBManager.DbUseTableName + " where " + "BaseNo" + " = '" + EscapeSqlText(BaseNo) + "' and GoodName Like '%" + EscapeSqlText(GoodName) + "%' and Count>0  and ProjectCode=" + TDBManager.ProjectCodeis + " order by strftime('%s',AddTime) desc";
                return com.PelraVo.Common.TDBManager.GetDataTable(strSQLGoods);
            }
            
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按归属条码(条码货号)查询商品信息（收入）
        /// 2021年6月20日
        /// </summary>
        /// <param name="GoodHuoHao">货号</param>
        /// <returns></returns>
        public System.Data.DataTable GetGoodsDataByHuoHaoForSRukuForSelectForDGV(string BaseNo, string GoodHuoHao)
        {
            try
            {
                // Identical to the stock-in GoodHuoHao query; both must change together if their
                // results are meant to stay the same.
                string strSQLGoods = "select * from " + TDBManager.DbUseTableName + " where " + "BaseNo" + " = '" + EscapeSqlText(BaseNo) + "'  and GoodHuoHao Like '%" + EscapeSqlText(GoodHuoHao) + "%' and Count>0  and ProjectCode=" + TDBManager.ProjectCodeis + " order by strftime('%s',AddTime) desc";
                return com.PelraVo.Common.TDBManager.GetDataTable(strSQLGoods);
            }
               
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按归属条码(条码条码)查询商品信息（收入）
        /// 2021年6月20日
        /// </summary>
        /// <param name="GoodTiaoMa">7过12位数字</param>
        /// <returns></returns>
        public System.Data.DataTable GetGoodsDataByTiaoMaForSRukuForSelectForDGV(string BaseNo, string GoodTiaoMa)
        {
            try
            {
                // Barcode substring search without uppercasing, the same text as the stock-in
                // TiaoMa query.
                string strSQLGoods = "select * from " + TDBManager.DbUseTableName + " where " + "BaseNo" + " ='" + EscapeSqlText(BaseNo) + "' and GoodTiaoMa Like '%" + EscapeSqlText(GoodTiaoMa) + "%' and Count>0  and ProjectCode=" + TDBManager.ProjectCodeis + " order by strftime('%s',AddTime) desc";
                return com.PelraVo.Common.TDBManager.GetDataTable(strSQLGoods);
            }
                 
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按归属条码(条码类别)查询商品信息（收入）
        /// 2021年6月20日
        /// </summary>
        /// <param name="GoodFenLeiNo">类型编号</param>
        /// <returns></returns>
        public System.Data.DataTable GetGoodsDataByFenLeiForSRukuForSelectForDGV(string BaseNo, string GoodFenLeiNo)
        {
            try
            {
                // Category as a substring again: "2" also matches "12" and "20".
                string strSQLGoods = "select * from " + TDBManager.DbUseTableName + " where " + "BaseNo" + " ='" + EscapeSqlText(BaseNo) + "' and GoodFenLeiNo Like '%" + EscapeSqlText(GoodFenLeiNo) + "%' and Count>0  and ProjectCode=" + TDBManager.ProjectCodeis + " order by strftime('%s',AddTime) desc";
                return com.PelraVo.Common.TDBManager.GetDataTable(strSQLGoods);
            }
                
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 按归属条码查询商品信息（收入）
        /// 2021年6月20日
        /// </summary>
        /// <param name="SuoShuBaseNo"></param>
        /// <returns></returns>
        public System.Data.DataTable GetGoodsDataBySuoShuBaseNoForSRukuForSelectForDGV(string BaseNo, string SuoShuBaseNo)
        {
            try
            {
                // The owning barcode uses a substring match, as in the other selection groups.
                string strSQLGoods = "select * from " + TDBManager.DbUseTableName + " where " + "BaseNo" + " ='" + EscapeSqlText(BaseNo) + "' and SuoShuBaseNo Like '%" + EscapeSqlText(SuoShuBaseNo) + "%' and Count>0  and ProjectCode=" + TDBManager.ProjectCodeis + " order by strftime('%s',AddTime) desc";
                return com.PelraVo.Common.TDBManager.GetDataTable(strSQLGoods);
            }
            
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 按条码(Code)查询商品信息(入库出库选择查询)（收入）
        /// 2021年6月20日
        /// </summary>
        /// <param name="Code">条码编号</param>
        /// <returns></returns>
        public System.Data.DataTable GetGoodsDataByCodeForSRukuForSelectForDGV(string BaseNo, string Code)
        {
            try
            {
                // Uppercased before matching; a null Code throws NullReferenceException here,
                // which the catch rethrows.
                Code = Code.ToUpper();
                string strSQLGoods = "select * from " + TDBManager.DbUseTableName + " where " + "BaseNo" + " ='" + EscapeSqlText(BaseNo) + "' and  GoodTiaoMa Like '%" + EscapeSqlText(Code) + "%'  and Count>0  and ProjectCode=" + TDBManager.ProjectCodeis + " order by strftime('%s',AddTime) desc";
                return com.PelraVo.Common.TDBManager.GetDataTable(strSQLGoods);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 按BaseNo查询商品信息(入库出库选择查询)（销售）
        /// 2021年6月20日
        /// </summary>
        /// <param name="BaseNo"></param>
        /// <returns></returns>
        public System.Data.DataTable GetGoodsDataForXiaoshouForSelectForDGV(string BaseNo)
        {
            try
            {
                // Same unlimited positive-stock query for one BaseNo as the income picker, ordered
                // newest AddTime first.
                string strSQLGoods = "select * from " + TDBManager.DbUseTableName + " where " + "BaseNo" + " = '" + EscapeSqlText(BaseNo) + "' and  Count>0  and ProjectCode=" + TDBManager.ProjectCodeis + " order by strftime('%s',AddTime) desc";
                return com.PelraVo.Common.TDBManager.GetDataTable(strSQLGoods);
            }
              
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按归属条码(条码名)查询销售商品信息
        /// 2021年6月20日
        /// </summary>
        /// <param name="GoodName">商品名</param>
        /// <returns></returns>
        public System.Data.DataTable GetGoodsDataForXiaoshouForSelectForDGV(string BaseNo, string GoodName)
        {
            try
            {
                // The sales name search uses the same substring, Count>0 and project conditions as
                // the stock-in and income name searches.
                string strSQLGoods = "select * from " + TDBManager.DbUseTableName + " where " + "BaseNo" + " = '" + EscapeSqlText(BaseNo) + "' and GoodName Like '%" + EscapeSqlText(GoodName) + "%' and Count>0  and ProjectCode=" + TDBManager.ProjectCodeis + " order by strftime('%s',AddTime) desc";
                return com.PelraVo.Common.TDBManager.GetDataTable(strSQLGoods);
            }
              
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按归属条码(条码货号)查询商品信息（销售）
        /// 2021年6月20日
        /// </summary>
        /// <param name="GoodHuoHao">货号</param>
        /// <returns></returns>
        public System.Data.DataTable GetGoodsDataByHuoHaoForXiaoshouForSelectForDGV(string BaseNo, string GoodHuoHao)
        {
            try
            {
                // Item-number substring search; rows with a NULL GoodHuoHao are never returned.
                string strSQLGoods = "select * from " + TDBManager.DbUseTableName + " where " + "BaseNo" + " = '" + EscapeSqlText(BaseNo) + "'  and GoodHuoHao Like '%" + EscapeSqlText(GoodHuoHao) + "%' and Count>0  and ProjectCode=" + TDBManager.ProjectCodeis + " order by strftime('%s',AddTime) desc";
                return com.PelraVo.Common.TDBManager.GetDataTable(strSQLGoods);
            }
               
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按归属条码(条码条码)查询商品信息（销售）
        /// 2021年6月20日
        /// </summary>
        /// <param name="GoodTiaoMa">7过12位数字</param>
        /// <returns></returns>
        public System.Data.DataTable GetGoodsDataByTiaoMaForXiaoshouForSelectForDGV(string BaseNo, string GoodTiaoMa)
        {
            try
            {
                // Barcode matched as typed, with no uppercasing; use the Code variant below for
                // uppercased input.
                string strSQLGoods = "select * from " + TDBManager.DbUseTableName + " where " + "BaseNo" + " ='" + EscapeSqlText(BaseNo) + "' and GoodTiaoMa Like '%" + EscapeSqlText(GoodTiaoMa) + "%' and Count>0  and ProjectCode=" + TDBManager.ProjectCodeis + " order by strftime('%s',AddTime) desc";
                return com.PelraVo.Common.TDBManager.GetDataTable(strSQLGoods);
            }
                
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按归属条码(条码类别)查询商品信息（销售）
        /// 2021年6月20日
        /// </summary>
        /// <param name="GoodFenLeiNo">类型编号</param>
        /// <returns></returns>
        public System.Data.DataTable GetGoodsDataByFenLeiForXiaoshouForSelectForDGV(string BaseNo, string GoodFenLeiNo)
        {
            try
            {
                // Substring category match, so short category numbers can match several longer
                // ones.
                string strSQLGoods = "select * from " + TDBManager.DbUseTableName + " where " + "BaseNo" + " ='" + EscapeSqlText(BaseNo) + "' and GoodFenLeiNo Like '%" + EscapeSqlText(GoodFenLeiNo) + "%' and Count>0  and ProjectCode=" + TDBManager.ProjectCodeis + " order by strftime('%s',AddTime) desc";
                return com.PelraVo.Common.TDBManager.GetDataTable(strSQLGoods);
            }
              
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 按归属条码查询商品信息（销售）
        /// 2021年6月20日
        /// </summary>
        /// <param name="SuoShuBaseNo"></param>
        /// <returns></returns>
        public System.Data.DataTable GetGoodsDataBySuoShuBaseNoForXiaoshouForSelectForDGV(string BaseNo, string SuoShuBaseNo)
        {
            try
            {
                // Owning barcode substring search limited to rows with stock left (Count>0) in the
                // current project.
                string strSQLGoods = "select * from " + TDBManager.DbUseTableName + " where " + "BaseNo" + " ='" + EscapeSqlText(BaseNo) + "' and SuoShuBaseNo Like '%" + EscapeSqlText(SuoShuBaseNo) + "%' and Count>0  and ProjectCode=" + TDBManager.ProjectCodeis + " order by strftime('%s',AddTime) desc";
                return com.PelraVo.Common.TDBManager.GetDataTable(strSQLGoods);
            }
             
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 按条码(Code)查询商品信息（销售）
        /// 2021年6月20日
        /// </summary>
        /// <param name="Code">条码编号</param>
        /// <returns></returns>
        public System.Data.DataTable GetGoodsDataByCodeForXiaoshouForSelectForDGV(string BaseNo, string Code)
        {
            try
            {
                // The sales barcode search uppercases the input first. An input of "x9" becomes
                // the pattern '%X9%'.
                Code = Code.ToUpper();
                string strSQLGoods = "select * from " + TDBManager.DbUseTableName + " where " + "BaseNo" + " ='" + EscapeSqlText(BaseNo) + "'  and  GoodTiaoMa Like '%" + EscapeSqlText(Code) + "%'  and Count>0  and ProjectCode=" + TDBManager.ProjectCodeis + " order by strftime('%s',AddTime) desc";
                return com.PelraVo.Common.TDBManager.GetDataTable(strSQLGoods);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按BaseNo查询商品信息(领用出库选择查询)
        /// </summary>
        /// <param name="BaseNo"></param>
        /// <returns></returns>
        public System.Data.DataTable GetGoodsDataForLingyongForSelectForDGV(string BaseNo)
        {
            try
            {
                // Requisition picker base query: every positive-stock row of this BaseNo in the
                // current project, newest first, with no row cap.
                string strSQLGoods = "select * from " + TDBManager.DbUseTableName + " where " + "BaseNo" + " = '" + EscapeSqlText(BaseNo) + "' and  Count>0  and ProjectCode=" + TDBManager.ProjectCodeis + " order by strftime('%s',AddTime) desc";
                return com.PelraVo.Common.TDBManager.GetDataTable(strSQLGoods);
            }
               
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按归属条码(条码名)查询领用商品信息
        /// </summary>
        /// <param name="GoodName">商品名</param>
        /// <returns></returns>
        public System.Data.DataTable GetGoodsDataForLingyongForSelectForDGV(string BaseNo, string GoodName)
        {
            try
            {
                // Name overload for the requisition picker, resolved by its two string arguments.
                // An empty GoodName matches every row with a non-null name.
                string strSQLGoods = "select * from " + TDBManager.DbUseTableName + " where " + "BaseNo" + " = '" + EscapeSqlText(BaseNo) + "' and GoodName Like '%" + EscapeSqlText(GoodName) + "%' and Count>0  and ProjectCode=" + TDBManager.ProjectCodeis + " order by strftime('%s',AddTime) desc";
                return com.PelraVo.Common.TDBManager.GetDataTable(strSQLGoods);
            }
               
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按归属条码(条码货号)查询商品信息（领用）
        /// 2021年6月20日
        /// </summary>
        /// <param name="GoodHuoHao">货号</param>
        /// <returns></returns>
        public System.Data.DataTable GetGoodsDataByHuoHaoForLingyongForSelectForDGV(string BaseNo, string GoodHuoHao)
        {
            try
            {
                // Item-number substring match with the shared BaseNo, Count>0 and project filters.
                string strSQLGoods = "select * from " + TDBManager.DbUseTableName + " where " + "BaseNo" + " = '" + EscapeSqlText(BaseNo) + "'  and GoodHuoHao Like '%" + EscapeSqlText(GoodHuoHao) + "%' and Count>0  and ProjectCode=" + TDBManager.ProjectCodeis + " order by strftime('%s',AddTime) desc";
                return com.PelraVo.Common.TDBManager.GetDataTable(strSQLGoods);
            }
             
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按归属条码(条码条码)查询商品信息（领用）
        /// 2021年6月20日
        /// </summary>
        /// <param name="GoodTiaoMa">7过12位数字</param>
        /// <returns></returns>
        public System.Data.DataTable GetGoodsDataByTiaoMaForLingyongForSelectForDGV(string BaseNo, string GoodTiaoMa)
        {
            try
            {
                // Barcode substring match as typed; the project literal again comes straight from
                // TDBManager.ProjectCodeis without quotes.
                string strSQLGoods = "select * from " + TDBManager.DbUseTableName + " where " + "BaseNo" + " ='" + EscapeSqlText(BaseNo) + "' and GoodTiaoMa Like '%" + EscapeSqlText(GoodTiaoMa) + "%' and Count>0  and ProjectCode=" + TDBManager.ProjectCodeis + " order by strftime('%s',AddTime) desc";
                return com.PelraVo.Common.TDBManager.GetDataTable(strSQLGoods);
            }
                
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按归属条码(条码类别)查询归属领用商品信息
        /// </summary>
        /// <param name="GoodFenLeiNo">类型编号</param>
        /// <returns></returns>
        public System.Data.DataTable GetGoodsDataByFenLeiForLingyongForSelectForDGV(string BaseNo, string GoodFenLeiNo)
        {
            try
            {
                // Category substring match for the requisition picker, the same text as the
                // category queries of the other pickers, newest AddTime first.
                string strSQLGoods = "select * from " + TDBManager.DbUseTableName + " where " + "BaseNo" + " ='" + EscapeSqlText(BaseNo) + "' and GoodFenLeiNo Like '%" + EscapeSqlText(GoodFenLeiNo) + "%' and Count>0  and ProjectCode=" + TDBManager.ProjectCodeis + " order by strftime('%s',AddTime) desc";
                return com.PelraVo.Common.TDBManager.GetDataTable(strSQLGoods);
            }
             
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


    }
}
