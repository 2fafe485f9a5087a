/*
 * Reads order goods and expands an order's bill of materials into a merged material list, with
 * every query run through TDBManager.GetDataTable and each string spliced into SQL first passed
 * through SqlText. The two expansion paths share one shape. They load department and supplier
 * lookup dictionaries, take each root tBomGood row belonging to the order, and either recurse
 * through child rows, multiplying quantities level by level, or fetch attachment-detail rows. They
 * then merge rows that share a BGoodCode by summing their quantity. The WithHalfGood path also
 * threads one Hashtable through its whole recursion, so a repeated intermediate good draws down a
 * running remainder before more children are expanded. The other methods are single queries
 * against tOrderGood, tOrder, tBomGoodOut and tBumenManageBommable that return a DataTable or one
 * TOrderGood.
 */
using com.PelraVo.Common;
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;

namespace JXC.Models
{
    /// <summary>
    /// Has no fields. Each call builds its own lookup dictionaries and tables, so no state carries
    /// over between calls or between instances.
    /// </summary>
    public class TOrderGoodManage
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal; for example
        /// O'Neil becomes O''Neil. Null is returned as null, and concatenating null adds nothing,
        /// so the query then compares against ''.
        /// </summary>
        private static String SqlText(String value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

		/// <summary>
		/// Code is matched against OCode and goodCode against OGoodCode. Returns true when at least
		/// one row matches.
		/// </summary>
		public bool Exists(string Code, string goodCode)
		{
			// All matching rows are fetched and only their count is checked, so the cost grows
			// with the number of matches.
			try
			{
                String strSql = " Select * from tOrderGood Where OCode = '" + SqlText(Code) + "' and OGoodCode = '" + SqlText(goodCode) + "'";

				if( TDBManager.GetDataTable( strSql ).Rows.Count>0 )
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			catch( Exception ex )
			{
				// The catch only rethrows, so a failed query reaches the caller as the same
				// exception object. Every method below follows this pattern.
				throw ex;
			}
		}

        // BOM获取所有BOM外调通知单配件的明细
        public DataTable GetGoodAttachInfoAll(String ProjectCode)
        {
            try
            {
                // Only tBomGood rows whose BPGoodCode equals the argument and whose BGoodType is
                // the literal '外调通知单' are returned.
                String strSql = " Select * from tBomGood Where BPGoodCode='" + SqlText(ProjectCode) + "' and BGoodType='外调通知单' ";
                DataTable dt = TDBManager.GetDataTable(strSql);
                // Inserts an empty 供应商名称 column at ordinal 17, which shifts every later column one
                // place right. GetOneTableFromOorTDataTableUsedtosave inserts the same column at
                // the same ordinal.
                dt.Columns.Add("供应商名称", typeof(System.String)).SetOrdinal(17);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// For order Code, replaces each root BOM good with its leaf materials and returns them
        /// merged by BGoodCode. _ProjectCode only selects which department and supplier lists are
        /// loaded.
        /// </summary>
        public DataTable GetOrderGoodAttachDetailByCode(String Code, String _ProjectCode)
        {
            try
            {
                /*
                 *使用到的是BOM里面的一些函数
                 */

                // 先将部门表读入字典
                TBumenManage bmManage = new TBumenManage();
                // Column 0 of each row becomes the key and column 1 the value. Dictionary.Add
                // throws ArgumentException on a repeated key, so a duplicate department code
                // aborts the whole call.
                DataTable dtBumen = bmManage.GetAllBumenDataForDGV(_ProjectCode);
                Dictionary<string, string> bumen = new Dictionary<string, string>();
                for (int i = 0; i < dtBumen.Rows.Count; i++)
                {
                    bumen.Add(dtBumen.Rows[i][0].ToString(), dtBumen.Rows[i][1].ToString());
                }

                // 将供应商表读入字典
                TSupplyManage supplyManage = new TSupplyManage();
                // Suppliers are keyed the same way as departments, and a repeated supplier code in
                // column 0 likewise throws from Add.
                DataTable dtSupply = supplyManage.GetSupplierDataForSelectForDGV(_ProjectCode);
                Dictionary<string, string> Supply = new Dictionary<string, string>();
                for (int i = 0; i < dtSupply.Rows.Count; i++)
                {
                    Supply.Add(dtSupply.Rows[i][0].ToString(), dtSupply.Rows[i][1].ToString());
                }

                //最终要返回的表的结构
                DataTable dtTableHead = new DataTable();
                // These 22 columns fix the shape of the returned table. Rows from the recursion
                // and from the attachment query are imported into it.
                dtTableHead.Columns.Add("供应商", typeof(System.String));
                dtTableHead.Columns.Add("BGoodCode", typeof(System.String));
                dtTableHead.Columns.Add("BGoodHuoHao", typeof(System.String));
                dtTableHead.Columns.Add("BGoodName", typeof(System.String));
                dtTableHead.Columns.Add("BGoodGuiGe", typeof(System.String));
                dtTableHead.Columns.Add("BGoodType", typeof(System.String));
                dtTableHead.Columns.Add("BGoodDanWei", typeof(System.String));
                dtTableHead.Columns.Add("BGoodWeight", typeof(System.String));
                dtTableHead.Columns.Add("BGoodWeightDanWei", typeof(System.String));
                dtTableHead.Columns.Add("BGoodSize", typeof(System.String));
                dtTableHead.Columns.Add("BSizeDanWei", typeof(System.String));
                dtTableHead.Columns.Add("BGNum", typeof(System.String));
                dtTableHead.Columns.Add("BGColor", typeof(System.String));
                dtTableHead.Columns.Add("BGMemo", typeof(System.String));
                dtTableHead.Columns.Add("BGImageNo", typeof(System.String));
                dtTableHead.Columns.Add("科室", typeof(System.String));
                dtTableHead.Columns.Add("UID", typeof(System.String));
                dtTableHead.Columns.Add("供应商名称", typeof(System.String));
                dtTableHead.Columns.Add("BSupplyNo", typeof(System.String));
                dtTableHead.Columns.Add("DbxOrSelf", typeof(System.String));
                dtTableHead.Columns.Add("BPGoodCode", typeof(System.String));
                dtTableHead.Columns.Add("OGuid", typeof(System.String));
                // An empty clone of the result schema. It is handed to the recursion, and each
                // level copies it as its own empty collector.
                DataTable dtTable = dtTableHead.Clone();

                // 查询所有重点定制BOM里面对应产品--根目录下的零件包括部件
                DataTable dZhong = new DataTable();
                // Root rows are the tBomGood entries whose BGoodCode is an OGoodCode of this order
                // with a non-empty OGuid. The loop below reads them by position: 0 code, 1
                // quantity, 3 and 4 selectors, 5 filter value.
                String strSql = " select * from tBomGood where BGoodCode in ( select OGoodCode from tOrderGood where  OCode = '" + SqlText(Code) + "' and LEN(OGuid)>0 )";
                dZhong = TDBManager.GetDataTable(strSql);
                int i1 = dZhong.Rows.Count;
                if (i1 > 0)
                {

                    String strBGoodCode = "";
                    decimal dBNum;
                    dBNum = 0;
                    String DbxOrSelf = "";
                    for (int i = 0; i < i1; i++)
                    {
                        DbxOrSelf = dZhong.Rows[i][5].ToString();
                        strBGoodCode = dZhong.Rows[i][0].ToString();
                        // decimal.Parse throws FormatException on an empty or non-numeric
                        // quantity, and that exception leaves the method through the rethrow.
                        dBNum = decimal.Parse(dZhong.Rows[i][1].ToString());
                        // A root whose column 4 is "本厂" is expanded through tBomGood children,
                        // with column 5 used as the BPGoodCode filter. Any other root fetches
                        // attachment-detail rows instead, with column 3 picking the query variant.
                        if (dZhong.Rows[i][4].ToString() == "本厂")
                        {
                            // Children come back already multiplied by the root quantity. For
                            // example, root quantity 2 and a child quantity of 3 give 6 on the
                            // child row.
                            DataTable dOneBom = GetOneTableFromOorTDataTableUsedtosave(strBGoodCode, dBNum, DbxOrSelf, Supply, bumen);
                            // 设立临时变量用来保存上面得到的临时表格
                            DataTable dtiTable = new DataTable();
                            // The recursion returns a copy of the empty schema holding only the
                            // leaf rows found under this root, which are then appended here.
                            dtiTable = GetSignalGoodsDataFromBomGood(dOneBom, DbxOrSelf, Supply, bumen, dtTable);

                            foreach (DataRow pRow in dtiTable.Rows)
                            {
                                dtTableHead.ImportRow(pRow);
                            }
                        }
                        else
                        {
                            // Passes the order code, the root's own code, its column 5 and its
                            // column 3, which chooses among the three SQL variants.
                            DataTable dGoodTemp = GetTAttachTemplateRealDataFromPidAndUIDNG(Code, strBGoodCode, DbxOrSelf, dZhong.Rows[i][3].ToString());
                            // Attachment-detail rows have no 供应商 column, so an empty one is
                            // inserted at position 0 to match the first column of the result.
                            dGoodTemp.Columns.Add("供应商", typeof(System.String)).SetOrdinal(0);
                            foreach (DataRow pRow in dGoodTemp.Rows)
                            {
                                dtTableHead.ImportRow(pRow);
                            }
                        }
                    }
                }

                // Rows for the same material reached through different roots or branches are
                // combined here, so each BGoodCode appears once in the result.
                return GetDistinctOrderGoodAttachDetailByCode(dtTableHead);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists tBomGoodAttachDetail rows whose BGoodCode appears among the tBomGoodsAttach OCodes
        /// for the given PID. Only "本厂" filters tBomGoodsAttach by UIDBom. "外协" and any other value
        /// filter by UID, so the last two branches build the same SQL. The PID comparison uses '=',
        /// so the inner tBomGood subquery must yield at most one OGoodCode.
        /// </summary>
        private DataTable GetTAttachTemplateRealDataFromPidAndUIDNG( String OGCode, String strBGoodCode, String DbxOrSelf, String Snumber)
        {
            try
            {
                String strSql = "";
                if (Snumber == "本厂")
                {
                    // This statement opens both the 'in (' list and the PID subquery. The next
                    // statement closes the PID subquery after the BGoodCode condition, and its
                    // trailing ")" closes the list.
                    strSql = " select * from tBomGoodAttachDetail where BGoodCode in (select OCode from tBomGoodsAttach where UIDBom = '" + SqlText(DbxOrSelf) + "'"
                                + " and PID = (Select OGoodCode from tBomGood where LEN(OGuid)>0 and"; // 不变的部分
                            strSql = strSql + " OCode = '" + SqlText(OGCode) + "' and BGoodCode = '" + SqlText(strBGoodCode) + "')"   //变化的部分
                                    + ")";
                }
                else if (Snumber == "外协")
                {
                    strSql = " select * from tBomGoodAttachDetail where BGoodCode in (select OCode from tBomGoodsAttach where UID = '" + SqlText(DbxOrSelf) + "'"
                                + " and PID = (Select OGoodCode from tBomGood where LEN(OGuid)>0 and";  // 不变的部分
                            strSql = strSql + " OCode = '" + SqlText(OGCode) + "' and BGoodCode = '" + SqlText(strBGoodCode) + "')"    // 变化的部分
                                    + ")";
                }
                else
                {
                    strSql = " select * from tBomGoodAttachDetail where BGoodCode in (select OCode from tBomGoodsAttach where UID = '" + SqlText(DbxOrSelf) + "'"
                                + " and PID = (Select OGoodCode from tBomGood where LEN(OGuid)>0 and";  // 不变的部分
                            strSql = strSql + " OCode = '" + SqlText(OGCode) + "' and BGoodCode = '" + SqlText(strBGoodCode) + "')"       //变化的部分
                                    + ")";
                }
                // An empty result is returned as a table with no rows, and the caller then imports
                // nothing for that root.
                return TDBManager.GetDataTable(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Walks one level of child rows. A row whose column 20 is "本厂" is replaced by its own
        /// children, scaled by its quantity in column 9 and expanded recursively; any other row is
        /// kept as a leaf. The ProjectCode argument is used as the BPGoodCode filter, and callers
        /// pass the root's column 5 into it. A "本厂" row with no children adds nothing, so it
        /// disappears from the result.
        /// </summary>
        public DataTable GetSignalGoodsDataFromBomGood(DataTable dZhong, String ProjectCode, Dictionary<String, String> Supply, Dictionary<String, String> bumen, DataTable dtTableHead)
        {
            try
            {
                // Each call starts from a copy of the schema the caller passed. Because the
                // top-level caller passes an empty clone, every level returns only the rows
                // gathered beneath it.
                DataTable dtOftableHead = dtTableHead.Copy();
                DataTable dtTable = dtTableHead.Copy();
                for (int Zhongj = 0; Zhongj < dZhong.Rows.Count; Zhongj++)
                {
                    // The indexes here count positions after the 供应商名称 column was inserted at
                    // ordinal 17, so 20 and 9 refer to the shifted layout of the child table.
                    if (dZhong.Rows[Zhongj][20].ToString() == "本厂")
                    {
                        String strBGoodCode = dZhong.Rows[Zhongj][1].ToString();
                        // This quantity was already multiplied by every ancestor, so products
                        // accumulate down the levels. For example, 2 × 3 × 4 gives 24 at the third
                        // level.
                        decimal dBNum = decimal.Parse(dZhong.Rows[Zhongj][9].ToString());
                        DataTable dOneBom = GetOneTableFromOorTDataTableUsedtosave(strBGoodCode, dBNum, ProjectCode, Supply, bumen);
                        if (dOneBom.Rows.Count > 0)
                        {
                            //表示需要继续进入递归
                            // 设立临时变量用来保存上面得到的临时表格
                            DataTable dtiTable = new DataTable();
                            // Recursion passes the same schema, dictionaries and filter down, and
                            // the leaves it returns are appended to this level's collector.
                            dtiTable = GetSignalGoodsDataFromBomGood(dOneBom, ProjectCode, Supply, bumen, dtTableHead);
                            foreach (DataRow pRow in dtiTable.Rows)
                            {
                                dtOftableHead.ImportRow(pRow);
                            }
                        }
                    }
                    else
                    {
                        DataRow pRow = dZhong.Rows[Zhongj];
                        // ImportRow copies the row into the collector, so the child table row
                        // itself is left in place.
                        dtOftableHead.ImportRow(pRow);
                    }
                }

                return dtOftableHead;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Fetches the direct children of strBGoodCode within BPGoodCode = ProjectCode, keeping
        /// only rows whose OGuid has zero length. In SQL Server, LEN of a NULL OGuid is NULL, so
        /// such rows are excluded as well. Each child's quantity is multiplied by dBNum, and column
        /// 17 is filled with a looked-up name.
        /// </summary>
        private DataTable GetOneTableFromOorTDataTableUsedtosave(String strBGoodCode, decimal dBNum, String ProjectCode, Dictionary<String, String> Supply, Dictionary<String, String> bumen)
        {
            try
            {
                String strSql = " Select * from tBomGood Where BPGoodCode='" + SqlText(ProjectCode) + "' and PGoodCode = '" + SqlText(strBGoodCode) + "' and LEN(OGuid) = 0";
                DataTable dOneBom = TDBManager.GetDataTable(strSql);
                // The inserted 供应商名称 column at ordinal 17 is the target written below, and it
                // shifts the columns read at 18 and 19.
                dOneBom.Columns.Add("供应商名称", typeof(System.String)).SetOrdinal(17);
                int iOneBom = dOneBom.Rows.Count;
                if (iOneBom > 0)
                {
                    for (int i = 0; i < iOneBom; i++)
                    {
                        // The child quantity is multiplied by the parent quantity and written back
                        // as text. For example, "1.5" with dBNum 4 gives decimal 6.0, which is
                        // stored as "6.0".
                        decimal temp = decimal.Parse(dOneBom.Rows[i][9].ToString()) * dBNum;
                        dOneBom.Rows[i][9] = temp.ToString();
                        String DbxOrSelf = dOneBom.Rows[i][19].ToString();
                        String tmpS = dOneBom.Rows[i][18].ToString();

                        // An empty key sets an empty name and skips the dictionary lookup
                        // entirely.
                        if (tmpS == "")
                        {
                            dOneBom.Rows[i][17] = "";
                        }
                        else
                        {
                            // "本厂" looks the key up in the supplier dictionary and "外协" in the
                            // department dictionary. Any other value leaves column 17 unset. The
                            // indexer throws KeyNotFoundException for a missing key, which aborts
                            // the whole expansion.
                            if (DbxOrSelf == "本厂")
                            {
                                dOneBom.Rows[i][17] = Supply[tmpS].ToString();
                            }
                            else if (DbxOrSelf == "外协")
                            {
                                dOneBom.Rows[i][17] = bumen[tmpS].ToString();
                            }
                        }
                    }
                }
                return dOneBom;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        // 对用来放到显示表的数据行去除重复值
        public DataTable GetDistinctOrderGoodAttachDetailByCode(DataTable dt)
        {
            try
            {
                DataTable dtTableHead = new DataTable();
                dtTableHead.Columns.Add("供应商", typeof(System.String));
                dtTableHead.Columns.Add("BGoodCode", typeof(System.String));
                dtTableHead.Columns.Add("BGoodHuoHao", typeof(System.String));
                dtTableHead.Columns.Add("BGoodName", typeof(System.String));
                dtTableHead.Columns.Add("BGoodGuiGe", typeof(System.String));
                dtTableHead.Columns.Add("BGoodType", typeof(System.String));
                dtTableHead.Columns.Add("BGoodDanWei", typeof(System.String));
                dtTableHead.Columns.Add("BGoodWeight", typeof(System.String));
                dtTableHead.Columns.Add("BGoodWeightDanWei", typeof(System.String));
                dtTableHead.Columns.Add("BGoodSize", typeof(System.String));
                dtTableHead.Columns.Add("BSizeDanWei", typeof(System.String));
                dtTableHead.Columns.Add("BGNum", typeof(System.String));
                dtTableHead.Columns.Add("BGColor", typeof(System.String));
                dtTableHead.Columns.Add("BGMemo", typeof(System.String));
                dtTableHead.Columns.Add("BGImageNo", typeof(System.String));
                dtTableHead.Columns.Add("科室", typeof(System.String));
                dtTableHead.Columns.Add("UID", typeof(System.String));
                dtTableHead.Columns.Add("供应商名称", typeof(System.String));
                dtTableHead.Columns.Add("BSupplyNo", typeof(System.String));
                dtTableHead.Columns.Add("DbxOrSelf", typeof(System.String));
                dtTableHead.Columns.Add("BPGoodCode", typeof(System.String));
                dtTableHead.Columns.Add("OGuid", typeof(System.String));

                // A null input yields the empty 22-column schema built above.
                if (dt == null)
                {
                    return dtTableHead;
                }
                // An empty input is returned as the same object with its own schema, not the table
                // built above.
                if (dt.Rows.Count == 0)
                {
                    return dt;
                }
                

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    bool isExistant = false;
                    String Supplier = dt.Rows[i][0].ToString();
                    String BGoodCode = dt.Rows[i][1].ToString();
                    // Column 9 must be numeric on every input row, or decimal.Parse throws and the
                    // merge stops.
                    decimal dBNum = decimal.Parse(dt.Rows[i][9].ToString());

                    // Rows are imported only when no match exists, so at most one output row
                    // carries a given code and the addition happens at most once. For example,
                    // inputs A 2, B 1, A 3 give A "5" and B 1.
                    for (int j = 0; j < dtTableHead.Rows.Count; j++)
                    {
                        if (dtTableHead.Rows[j][1].ToString() == BGoodCode)
                        {
                            dBNum = dBNum + decimal.Parse(dtTableHead.Rows[j][9].ToString());
                            // "0.###" drops trailing zeros and keeps at most three decimals. For
                            // example, 6.0 + 1.25 is written as "7.25", and a total of 1.00005 is
                            // written as "1".
                            dtTableHead.Rows[j][9] = dBNum.ToString("0.###");
                            // An existing supplier is never overwritten. Only an empty one takes
                            // the value from the later row.
                            if (dtTableHead.Rows[j][0].ToString() == "")
                            {
                                dtTableHead.Rows[j][0] = Supplier;
                            }
                            isExistant = true;
                        }
                    }
                    if (!isExistant)
                    {
                        // The first occurrence is imported unchanged, so its quantity keeps the
                        // original text until a second occurrence reformats it.
                        DataRow pRow = dt.Rows[i];
                        dtTableHead.ImportRow(pRow);
                    }
                }
                return dtTableHead;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        // 根据订单单头编码和呼号查询跨独立订单的销售物料中半成品下所有的物料信息,二级库
        public DataTable GetOrderGoodAttachDetailByCodeWithHalfGood(String Code, String _ProjectCode)
        {
            try
            {
                /*
                 *使用到的是BOM里面的一些函数
                 */

                // 先将部门表读入字典
                TBumenManage bmManage = new TBumenManage();
                DataTable dtBumen = bmManage.GetAllBumenDataForDGV(_ProjectCode);
                Dictionary<string, string> bumen = new Dictionary<string, string>();
                for (int i = 0; i < dtBumen.Rows.Count; i++)
                {
                    // Department lookup built as in the plain path; a repeated key in column 0
                    // throws from Add.
                    bumen.Add(dtBumen.Rows[i][0].ToString(), dtBumen.Rows[i][1].ToString());
                }

                // 将供应商表读入字典
                TSupplyManage supplyManage = new TSupplyManage();
                DataTable dtSupply = supplyManage.GetSupplierDataForSelectForDGV(_ProjectCode);
                Dictionary<string, string> Supply = new Dictionary<string, string>();
                for (int i = 0; i < dtSupply.Rows.Count; i++)
                {
                    // Supplier lookup built as in the plain path; a repeated key in column 0
                    // throws from Add.
                    Supply.Add(dtSupply.Rows[i][0].ToString(), dtSupply.Rows[i][1].ToString());
                }
                //hashtable用于记录半成品名称是否已经出现，如果出现过的半成品名称再出现，则半成品所需物料数量等于0
                Hashtable ht = new Hashtable();
                //最终要返回的表的结构
                DataTable dtTableHead = new DataTable();
                dtTableHead.Columns.Add("供应商", typeof(System.String));
                dtTableHead.Columns.Add("BGoodCode", typeof(System.String));
                dtTableHead.Columns.Add("BGoodHuoHao", typeof(System.String));
                dtTableHead.Columns.Add("BGoodName", typeof(System.String));
                dtTableHead.Columns.Add("BGoodGuiGe", typeof(System.String));
                dtTableHead.Columns.Add("BGoodType", typeof(System.String));
                dtTableHead.Columns.Add("BGoodDanWei", typeof(System.String));
                dtTableHead.Columns.Add("BGoodWeight", typeof(System.String));
                dtTableHead.Columns.Add("BGoodWeightDanWei", typeof(System.String));
                dtTableHead.Columns.Add("BGoodSize", typeof(System.String));
                dtTableHead.Columns.Add("BSizeDanWei", typeof(System.String));
                dtTableHead.Columns.Add("BGNum", typeof(System.String));
                dtTableHead.Columns.Add("BGColor", typeof(System.String));
                dtTableHead.Columns.Add("BGMemo", typeof(System.String));
                dtTableHead.Columns.Add("BGImageNo", typeof(System.String));
                dtTableHead.Columns.Add("科室", typeof(System.String));
                dtTableHead.Columns.Add("UID", typeof(System.String));
                dtTableHead.Columns.Add("供应商名称", typeof(System.String));
                dtTableHead.Columns.Add("BSupplyNo", typeof(System.String));
                dtTableHead.Columns.Add("DbxOrSelf", typeof(System.String));
                dtTableHead.Columns.Add("BPGoodCode", typeof(System.String));
                dtTableHead.Columns.Add("OGuid", typeof(System.String));
                // 原材料规格 is filled by the subquery in
                // GetOneTableFromOorTDataTableUsedtosaveWithHalfGood. BGoodKC, at position 23,
                // receives the shortfall written during the recursion.
                dtTableHead.Columns.Add("原材料规格", typeof(System.String));
                dtTableHead.Columns.Add("BGoodKC", typeof(System.String));
                DataTable dtTable = dtTableHead.Clone();

                // 查询所有重点定制BOM里面对应产品--根目录下的零件包括部件
                DataTable dZhong = new DataTable();
                // The root rows are selected exactly as in the plain path.
                String strSql = " select * from tBomGood where BGoodCode in ( select OGoodCode from tOrderGood where  OCode = '" + SqlText(Code) + "' and LEN(OGuid)>0 )";
                dZhong = TDBManager.GetDataTable(strSql);
                int i1 = dZhong.Rows.Count;
                if (i1 > 0)
                {

                    String strBGoodCode = "";
                    decimal dBNum;
                    dBNum = 0;
                    String DbxOrSelf = "";
                    for (int i = 0; i < i1; i++)
                    {
                        DbxOrSelf = dZhong.Rows[i][5].ToString();
                        strBGoodCode = dZhong.Rows[i][0].ToString();
                        // decimal.Parse throws FormatException on an empty or non-numeric root
                        // quantity.
                        dBNum = decimal.Parse(dZhong.Rows[i][1].ToString());
                        if (dZhong.Rows[i][4].ToString() == "本厂")
                        {
                            // Children come back scaled by the root quantity, with the extra 原材料规格
                            // and BGoodKC columns.
                            DataTable dOneBom = GetOneTableFromOorTDataTableUsedtosaveWithHalfGood(strBGoodCode, dBNum, DbxOrSelf, Supply, bumen);
                            // 设立临时变量用来保存上面得到的临时表格
                            DataTable dtiTable = new DataTable();
                            // ht is passed by reference through every level, so each level sees
                            // the remainders stored by earlier branches.
                            dtiTable = GetSignalGoodsDataFromBomGoodWithHalfGood(dOneBom, DbxOrSelf, Supply, bumen, dtTable,ref ht);

                            foreach (DataRow pRow in dtiTable.Rows)
                            {
                                dtTableHead.ImportRow(pRow);
                            }
                        }
                        else
                        {
                            DataTable dGoodTemp = GetTAttachTemplateRealDataFromPidAndUIDNGWithHalfGood(Code, strBGoodCode, DbxOrSelf, dZhong.Rows[i][3].ToString());
                            // Inserts an empty 供应商 column at position 0 so these rows line up with
                            // the first result column.
                            dGoodTemp.Columns.Add("供应商", typeof(System.String)).SetOrdinal(0);
                            foreach (DataRow pRow in dGoodTemp.Rows)
                            {
                                dtTableHead.ImportRow(pRow);
                            }
                        }
                    }
                }

                // The merge here also adds up shortfalls, on top of the quantity sum done by the
                // plain version.
                return GetDistinctOrderGoodAttachDetailByCodeWithHalfGood(dtTableHead);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Runs the same three-way attachment query as GetTAttachTemplateRealDataFromPidAndUIDNG,
        /// adds a PGoodCode column from a correlated tBomGood subquery, and appends an empty
        /// BGoodKC column. The correlated subquery must match at most one tBomGood row for each
        /// BGoodCode.
        /// </summary>
        private DataTable GetTAttachTemplateRealDataFromPidAndUIDNGWithHalfGood(String OGCode, String strBGoodCode, String DbxOrSelf, String Snumber)
        {
            try
            {
                String strSql = "";
                if (Snumber == "本厂")
                {
                    strSql = " select *,(Select PGoodCode From tBomGood where tBomGood.BGoodCode = tBomGoodAttachDetail.BGoodCode) as PGoodCode from tBomGoodAttachDetail where BGoodCode in (select OCode from tBomGoodsAttach where UIDBom = '" + SqlText(DbxOrSelf) + "'"
                                + " and PID = (Select OGoodCode from tBomGood where LEN(OGuid)>0 and"; // 不变的部分
                    strSql = strSql + " OCode = '" + SqlText(OGCode) + "' and BGoodCode = '" + SqlText(strBGoodCode) + "')"   //变化的部分
                                    + ")";
                }
                else if (Snumber == "外协")
                {
                    strSql = " select *,(Select PGoodCode From tBomGood where tBomGood.BGoodCode = tBomGoodAttachDetail.BGoodCode) as PGoodCode from tBomGoodAttachDetail where BGoodCode in (select OCode from tBomGoodsAttach where UID = '" + SqlText(DbxOrSelf) + "'"
                                + " and PID = (Select OGoodCode from tBomGood where LEN(OGuid)>0 and";  // 不变的部分
                    strSql = strSql + " OCode = '" + SqlText(OGCode) + "' and BGoodCode = '" + SqlText(strBGoodCode) + "')"    // 变化的部分
                                    + ")";
                }
                else
                {
                    strSql = " select *,(Select PGoodCode From tBomGood where tBomGood.BGoodCode = tBomGoodAttachDetail.BGoodCode) as PGoodCode from tBomGoodAttachDetail where BGoodCode in (select OCode from tBomGoodsAttach where UID = '" + SqlText(DbxOrSelf) + "'"
                                + " and PID = (Select OGoodCode from tBomGood where LEN(OGuid)>0 and";  // 不变的部分
                    strSql = strSql + " OCode = '" + SqlText(OGCode) + "' and BGoodCode = '" + SqlText(strBGoodCode) + "')"       //变化的部分
                                    + ")";
                }
                DataTable dt = TDBManager.GetDataTable(strSql);
                // Gives these rows a BGoodKC column. The final merge treats an empty value there
                // on an incoming row as 0.
                dt.Columns.Add("BGoodKC",typeof(System.String));
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fetches children the same way as GetOneTableFromOorTDataTableUsedtosave. It also reads
        /// the PGoodHuoHao of the tBomGood row with the same BGoodCode and BPGoodCode as 原材料规格, and
        /// appends an empty BGoodKC column.
        /// </summary>
        private DataTable GetOneTableFromOorTDataTableUsedtosaveWithHalfGood(String strBGoodCode, decimal dBNum, String ProjectCode, Dictionary<String, String> Supply, Dictionary<String, String> bumen)
        {
            try
            {
                String strSql = "Select *,(Select PGoodHuoHao From tBomGood where tBomGood.BGoodCode = tBomGood1.BGoodCode and BPGoodCode = tBomGood1.BPGoodCode) as 原材料规格 From tBomGood as tBomgood1 Where BPGoodCode='" 
                    + SqlText(ProjectCode) + "' and PGoodCode = '" + SqlText(strBGoodCode) + "' and LEN(OGuid) = 0";
                DataTable dOneBom = TDBManager.GetDataTable(strSql);
                dOneBom.Columns.Add("供应商名称", typeof(System.String)).SetOrdinal(17);
                // Added after the insertion at ordinal 17, so BGoodKC is the last column of the
                // child table.
                dOneBom.Columns.Add("BGoodKC", typeof(System.String));
                int iOneBom = dOneBom.Rows.Count;
                if (iOneBom > 0)
                {
                    for (int i = 0; i < iOneBom; i++)
                    {
                        // Quantities are scaled by the parent exactly as in the plain helper. For
                        // example, "2" with dBNum 3 becomes "6".
                        decimal temp = decimal.Parse(dOneBom.Rows[i][9].ToString()) * dBNum;
                        dOneBom.Rows[i][9] = temp.ToString();
                        String DbxOrSelf = dOneBom.Rows[i][19].ToString();
                        String tmpS = dOneBom.Rows[i][18].ToString();

                        if (tmpS == "")
                        {
                            dOneBom.Rows[i][17] = "";
                        }
                        else
                        {
                            // The same lookups as the plain helper: a missing key throws
                            // KeyNotFoundException, and any value other than "本厂" or "外协" leaves
                            // column 17 unset.
                            if (DbxOrSelf == "本厂")
                            {
                                dOneBom.Rows[i][17] = Supply[tmpS].ToString();
                            }
                            else if (DbxOrSelf == "外协")
                            {
                                dOneBom.Rows[i][17] = bumen[tmpS].ToString();
                            }
                        }
                    }
                }
                return dOneBom;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Expands like GetSignalGoodsDataFromBomGood, but a "本厂" row whose column 22 is also "本厂"
        /// is netted against ht before its children are expanded. Only the shortfall is expanded,
        /// and the row itself is kept, carrying that shortfall in column 23.
        /// </summary>
        public DataTable GetSignalGoodsDataFromBomGoodWithHalfGood(DataTable dZhong, String ProjectCode, Dictionary<String, String> Supply, Dictionary<String, String> bumen, DataTable dtTableHead, ref Hashtable ht)
        {
            try
            {
                DataTable dtOftableHead = dtTableHead.Copy();
                DataTable dtTable = dtTableHead.Copy();
                for (int Zhongj = 0; Zhongj < dZhong.Rows.Count; Zhongj++)
                {
                    if (dZhong.Rows[Zhongj][20].ToString() == "本厂")
                    {
                        String strBGoodCode = dZhong.Rows[Zhongj][1].ToString();
                        decimal dBNum = decimal.Parse(dZhong.Rows[Zhongj][9].ToString());
                        // Column 22 decides whether this row is netted against the remainder table
                        // or expanded for its full quantity.
                        String fiMSOrNot = dZhong.Rows[Zhongj][22].ToString();
                        // Column 12 is the starting amount, and it is used only the first time
                        // this good is met.
                        decimal dOpenNum = decimal.Parse(dZhong.Rows[Zhongj][12].ToString());

                        if (fiMSOrNot == "本厂") //如果是在第一级别便发现
                        {
                            // On first meeting, the remainder is the starting amount minus demand.
                            // For example, starting 5 and demand 8 give −3: a shortfall of 3 is
                            // recorded, children are expanded for 3, and 0 is stored. Starting 10
                            // and demand 4 store 6 and add no rows.
                            if (!ht.ContainsKey(strBGoodCode))
                            {
                                decimal dT = dOpenNum - dBNum;
                                if (dT < 0)
                                {
                                    decimal inv = 0 - dT;
                                    // The shortfall is written into column 23 of the source row
                                    // before it is imported, so the imported copy carries it.
                                    dZhong.Rows[Zhongj][23] = inv.ToString("0.###");
                                    //表示需要继续进入递归
                                    //加入标识为半成品的记录先
                                    DataRow pRow = dZhong.Rows[Zhongj];
                                    // Unlike the plain walk, the intermediate good itself is kept,
                                    // ahead of its children.
                                    dtOftableHead.ImportRow(pRow);

                                    // Children are scaled by the shortfall, not by the full
                                    // demand.
                                    DataTable dOneBom = GetOneTableFromOorTDataTableUsedtosaveWithHalfGood(strBGoodCode, inv, ProjectCode, Supply, bumen);
                                    if (dOneBom.Rows.Count > 0)
                                    {

                                        // 设立临时变量用来保存上面得到的临时表格
                                        DataTable dtiTable = new DataTable();
                                        dtiTable = GetSignalGoodsDataFromBomGoodWithHalfGood(dOneBom, ProjectCode, Supply, bumen, dtTableHead, ref ht);
                                        foreach (DataRow qRow in dtiTable.Rows)
                                        {
                                            dtOftableHead.ImportRow(qRow);
                                        }
                                    }
                                }
                                // Clamping to zero keeps every stored remainder non-negative. A
                                // later meeting of the same good then starts from 0 or from what
                                // is left over.
                                if (dT <= 0)
                                {
                                    dT = 0;
                                }
                                // Add throws if the key already exists. The ContainsKey test
                                // guards the normal case, but only if nothing in the recursion
                                // above stored the same code first.
                                ht.Add(strBGoodCode, dT);
                            }

                            else
                            {
                                //表示已经加入到Hashtable中
                                decimal dT = decimal.Parse(ht[strBGoodCode].ToString()) - dBNum;
                                // On a later meeting, demand is taken from the stored remainder.
                                // For example, remainder 6 and demand 4 leave 2 with nothing
                                // expanded, while demand 9 gives a shortfall of 3.
                                if (dT < 0)
                                {
                                    decimal inv = 0 - dT;
                                    dZhong.Rows[Zhongj][23] = inv.ToString("0.###");

                                    //表示需要继续进入递归
                                    //加入标识为半成品的记录先
                                    DataRow pRow = dZhong.Rows[Zhongj];
                                    // The row is kept with its shortfall, exactly as on first
                                    // meeting.
                                    dtOftableHead.ImportRow(pRow);

                                    // Only the missing amount is expanded into children.
                                    DataTable dOneBom = GetOneTableFromOorTDataTableUsedtosaveWithHalfGood(strBGoodCode, inv, ProjectCode, Supply, bumen);
                                    if (dOneBom.Rows.Count > 0)
                                    {

                                        // 设立临时变量用来保存上面得到的临时表格
                                        DataTable dtiTable = new DataTable();
                                        dtiTable = GetSignalGoodsDataFromBomGoodWithHalfGood(dOneBom, ProjectCode, Supply, bumen, dtTableHead, ref ht);
                                        foreach (DataRow pRow1 in dtiTable.Rows)
                                        {
                                            dtOftableHead.ImportRow(pRow1);
                                        }
                                    }
                                }
                                if (dT <= 0)
                                {
                                    dT = 0;
                                }
                                // Remove followed by Add replaces the stored remainder for this
                                // code with the clamped value.
                                ht.Remove(strBGoodCode);
                                ht.Add(strBGoodCode, dT);
                            }
                        }
                        else
                        {
                            // Rows not marked "本厂" in column 22 skip the remainder table. Their
                            // children are expanded for the full quantity, and the row itself is
                            // not kept.
                            DataTable dOneBom = GetOneTableFromOorTDataTableUsedtosaveWithHalfGood(strBGoodCode, dBNum, ProjectCode, Supply, bumen);
                            if (dOneBom.Rows.Count > 0)
                            {
                                //表示需要继续进入递归
                                // 设立临时变量用来保存上面得到的临时表格
                                DataTable dtiTable = new DataTable();
                                dtiTable = GetSignalGoodsDataFromBomGoodWithHalfGood(dOneBom, ProjectCode, Supply, bumen, dtTableHead, ref ht);
                                foreach (DataRow pRow in dtiTable.Rows)
                                {
                                    dtOftableHead.ImportRow(pRow);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Rows whose column 20 is not "本厂" are leaves and keep whatever column 23
                        // held in the child table.
                        DataRow pRow = dZhong.Rows[Zhongj];
                        dtOftableHead.ImportRow(pRow);
                    }
                }

                return dtOftableHead;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Performs the same merge by BGoodCode as GetDistinctOrderGoodAttachDetailByCode, and also
        /// adds column 23 shortfalls when the incoming row's column 20 is "本厂".
        /// </summary>
        public DataTable GetDistinctOrderGoodAttachDetailByCodeWithHalfGood(DataTable dt)
        {
            try
            {
                DataTable dtTableHead = new DataTable();
                dtTableHead.Columns.Add("供应商", typeof(System.String));
                dtTableHead.Columns.Add("BGoodCode", typeof(System.String));
                dtTableHead.Columns.Add("BGoodHuoHao", typeof(System.String));
                dtTableHead.Columns.Add("BGoodName", typeof(System.String));
                dtTableHead.Columns.Add("BGoodGuiGe", typeof(System.String));
                dtTableHead.Columns.Add("BGoodType", typeof(System.String));
                dtTableHead.Columns.Add("BGoodDanWei", typeof(System.String));
                dtTableHead.Columns.Add("BGoodWeight", typeof(System.String));
                dtTableHead.Columns.Add("BGoodWeightDanWei", typeof(System.String));
                dtTableHead.Columns.Add("BGoodSize", typeof(System.String));
                dtTableHead.Columns.Add("BSizeDanWei", typeof(System.String));
                dtTableHead.Columns.Add("BGNum", typeof(System.String));
                dtTableHead.Columns.Add("BGColor", typeof(System.String));
                dtTableHead.Columns.Add("BGMemo", typeof(System.String));
                dtTableHead.Columns.Add("BGImageNo", typeof(System.String));
                dtTableHead.Columns.Add("科室", typeof(System.String));
                dtTableHead.Columns.Add("UID", typeof(System.String));
                dtTableHead.Columns.Add("供应商名称", typeof(System.String));
                dtTableHead.Columns.Add("BSupplyNo", typeof(System.String));
                dtTableHead.Columns.Add("DbxOrSelf", typeof(System.String));
                dtTableHead.Columns.Add("BPGoodCode", typeof(System.String));
                dtTableHead.Columns.Add("OGuid", typeof(System.String));
                dtTableHead.Columns.Add("原材料规格", typeof(System.String));
                dtTableHead.Columns.Add("BGoodKC", typeof(System.String));

                if (dt == null)
                {
                    // A null input yields the empty 24-column schema built above.
                    return dtTableHead;
                }
                if (dt.Rows.Count == 0)
                {
                    // An empty input is returned as the same object with its own schema.
                    return dt;
                }


                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    bool isExistant = false;
                    String Supplier = dt.Rows[i][0].ToString();
                    String BGoodCode = dt.Rows[i][1].ToString();
                    decimal dBNum = decimal.Parse(dt.Rows[i][9].ToString());

                    // The incoming row's column 20, not the kept row's, decides whether shortfalls
                    // are summed.
                    String DbxOrSelf = dt.Rows[i][20].ToString();
                    decimal lackNum;
                    lackNum = 0;
                    // An empty shortfall on the incoming row counts as 0.
                    if (dt.Rows[i][23].ToString() != "")
                        lackNum = decimal.Parse(dt.Rows[i][23].ToString());

                    for (int j = 0; j < dtTableHead.Rows.Count; j++)
                    {
                        if (dtTableHead.Rows[j][1].ToString() == BGoodCode)
                        {
                            dBNum = dBNum + decimal.Parse(dtTableHead.Rows[j][9].ToString());
                            dtTableHead.Rows[j][9] = dBNum.ToString("0.###");
                            if (dtTableHead.Rows[j][0].ToString() == "")
                            {
                                dtTableHead.Rows[j][0] = Supplier;
                            }
                            // The kept row's column 23 is parsed without an empty check, so this
                            // step requires it to hold a number. For example, shortfalls 3 and 2
                            // become "5".
                            if (DbxOrSelf == "本厂")
                            {
                                lackNum = lackNum + decimal.Parse(dtTableHead.Rows[j][23].ToString());
                                dtTableHead.Rows[j][23] = lackNum.ToString("0.###");
                            }

                            isExistant = true;
                        }
                    }
                    if (!isExistant)
                    {
                        DataRow pRow = dt.Rows[i];
                        // The first occurrence is imported unchanged, keeping its original
                        // quantity and shortfall text.
                        dtTableHead.ImportRow(pRow);
                    }
                }
                return dtTableHead;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据指定的订单单号来更新datagridview中显示的数据
        /// </summary>
        /// <param name="Code">订单编号</param>
        /// <returns></returns>
        public DataTable GetOrderGoodsByCodeForDGV(String Code)
        {
            try
            {
                // Returns every row of the order, including rows with an empty OGuid, ordered by
                // createtime.
                return TDBManager.GetDataTable("select * from tOrderGood where OCode = '" + SqlText(Code) + "' order by createtime"); 
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据指定的订单单号来更新datagridview中显示的数据 但是不包含有信号产品的订单
        /// </summary>
        /// <param name="Code"></param>
        /// <returns></returns>
        public DataTable GetOrderGoodsByCodeExceptSignalGoodForDGV(String Code)
        {
            try
            {
                // Rows with an empty OGoodCode are dropped, and so are rows whose OGoodCode is a
                // tBomGood BGoodCode of type '信号'. Under SQL comparison rules, OGoodCode<>'' also
                // drops rows where OGoodCode is NULL.
                return TDBManager.GetDataTable("select * from tOrderGood where OCode = '" + SqlText(Code) + "' and OGoodCode<>'' and OGoodCode not in (Select BGoodCode From tBomGood where BGoodType = '信号') order by createtime");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetOrderGoodsByCode(String Code)
        {
            try
            {
                // Returns all rows of the order with no OGuid filter and no ordering.
                return TDBManager.GetDataTable("Select * From tOrderGood Where OCode='" + SqlText(Code) + "'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据订单ID号(unique)查询订单下所有的物料
        /// </summary>
        /// <param name="ID">update时物料ID</param>
        /// <returns></returns>
        public TOrderGood GetOrderGoodByCodeAndGoodCodeForDGV(String ID)
        {
            try
            {
                // LEN(OGuid)>0 makes an empty ID match nothing, so an empty ID returns null. Only
                // the first matching row is read.
                DataTable dt = TDBManager.GetDataTable("Select * From tOrderGood Where OGuid='" + SqlText(ID) + "' and LEN(OGuid)>0");
                if (dt.Rows.Count > 0)
                {
                    // Fields are mapped by column position: OCode comes from 21 and OGuid from 20.
                    // Type, spec, color and memo pass through reSpecialFlagConvert. Columns 7, 8,
                    // 9, 12 and 14 must be numeric, or decimal.Parse throws.
                    return new TOrderGood
                    {


                        OCode = dt.Rows[0][21].ToString(),
                        OGoodCode = dt.Rows[0][0].ToString(),
                        GoodHuoHao = dt.Rows[0][1].ToString(),
                        GoodName = dt.Rows[0][2].ToString(),
                        GoodType=com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[0][3].ToString()),
                        GoodGuiGe=com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[0][4].ToString()),
                        GoodColor=com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[0][5].ToString()),
                        GoodDanWei = dt.Rows[0][6].ToString(),
                        OGoodNum = decimal.Parse(dt.Rows[0][7].ToString()),
                        OGoodPrice = decimal.Parse(dt.Rows[0][8].ToString()),
                        OGoodZongJia = decimal.Parse(dt.Rows[0][9].ToString()),
                        OGoodMemo = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[0][10].ToString()),
                        OGoodDate = dt.Rows[0][11].ToString(),
                        OGoodWeight = decimal.Parse(dt.Rows[0][12].ToString()),
                        GoodWeightDanWei = dt.Rows[0][13].ToString(),
                        OGoodSize = decimal.Parse(dt.Rows[0][14].ToString()),
                        GoodSizeDanWei = dt.Rows[0][15].ToString(),
                        OSupplyNo = dt.Rows[0][16].ToString(),
                        OIsCaigou = dt.Rows[0][17].ToString(),
                        OIsBOM = dt.Rows[0][18].ToString(),
                        ProjectCode = dt.Rows[0][19].ToString(),
                        OGuid = dt.Rows[0][20].ToString()
                    };
                }
                // Null means no row with this non-empty OGuid exists.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Counts nesting levels by following OGoodCode chains. Each level that has rows adds 1 to
        /// LayNum and recurses on column 1 of the first row whose column 2 is "本厂". It returns true
        /// when a level has no rows or LayNum has reached 12, and false when rows exist but none is
        /// "本厂". For example, A→B with no rows for the next code leaves LayNum at 2 and returns
        /// true.
        /// </summary>
        public static bool GetXunHuanLayers(String GoodCode, ref int LayNum)
        {
            String strSql = "Select * From tOrderGood Where OGoodCode='" + SqlText(GoodCode) + "'";
            try
            {
                DataTable dt = TDBManager.GetDataTable(strSql);
                // The limit is checked after the query, so at LayNum 12 the query still runs but
                // the method returns true without going deeper.
                if (dt.Rows.Count>0 && LayNum < 12)
                {
                    LayNum = LayNum + 1;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i][2].ToString() == "本厂")//还需进入递归
                        {
                            // Returns immediately, so any later "本厂" rows at this level are never
                            // visited.
                            return GetXunHuanLayers(dt.Rows[i][1].ToString(), ref LayNum);
                        }
                    }
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 根据单头的订单号查询出所有的订单产品
        /// </summary>
        /// <param name="Code">订单代号</param>
        /// <returns></returns>
        public static DataTable GetOrderGoods(String Code)
        {
            try
            {
                // Unlike GetOrderGoodsByCode, only rows with a non-empty OGuid are returned,
                // ordered by createtime.
                return TDBManager.GetDataTable("Select * From tOrderGood Where OCode = '" + SqlText(Code) + "' and LEN(OGuid)>0 order by createtime");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //独立库占用数量仓位数量查询
        public DataTable GetOneCodeAllGoodKunCunNum(String Code, String BaseNo)
        {
            try
            {
                // The inner select is wrapped as the derived table shiji. The result holds the
                // Onum and OGoodCode columns for the given OCode and OGoodCode.
                String strSqlKU = " Select * from ";
                strSqlKU = strSqlKU + " (Select Onum,OGoodCode from tBumenManageBommable Where OCode='" + SqlText(Code) + "' and OGoodCode='" + SqlText(BaseNo) + "') as shiji";
                return TDBManager.GetDataTable(strSqlKU);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static DataTable GetOrderGoodsForDGV(String CustomerNo, String DateFrom, String DateTo, String ProjectCode)
        {
            try
            {
                // Reads tOrder rather than tOrderGood. Both date bounds are inclusive, and
                // XiadaBumenNo<>'' drops rows where it is empty or NULL.
                String strSql = "select OCode,OGoodCode,OGoodHuoHao,OGoodName,OGoodGuiGe,OGoodType,OGoodDanWei,OGoodNum,OGoodPrice,OGoodZongJia,OGoodMemo,OGoodSize,OGoodWeight,BumenNo,OGuid from tOrder ";
                strSql = strSql + " where OrderDate>='" + SqlText(DateFrom) + "' and OrderDate<='" + SqlText(DateTo) + "' and BumenNo='" + SqlText(CustomerNo) + "' and ProjectCode='" + SqlText(ProjectCode) + "' and XiadaBumenNo<>'' order by createtime";
                return TDBManager.GetDataTable(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same query as the overload above, without the BumenNo filter.
        /// </summary>
        public static DataTable GetOrderGoodsForDGV(String DateFrom, String DateTo, String ProjectCode)
        {
            try
            {
                String strSql = "select OCode,OGoodCode,OGoodHuoHao,OGoodName,OGoodGuiGe,OGoodType,OGoodDanWei,OGoodNum,OGoodPrice,OGoodZongJia,OGoodMemo,OGoodSize,OGoodWeight,BumenNo,OGuid from tOrder ";
                strSql = strSql + " where OrderDate>='" + SqlText(DateFrom) + "' and OrderDate<='" + SqlText(DateTo) + "' and ProjectCode='" + SqlText(ProjectCode) + "' and XiadaBumenNo<>'' order by createtime";
                return TDBManager.GetDataTable(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Filters on good code and BumenNo, with no ProjectCode condition.
        /// </summary>
        public static DataTable GetOrderGoodsOneCustomerForDGV(String CustomerNo, String DateFrom, String DateTo, String GoodCode)
        {
            try
            {
                String strSql = "select OCode,OGoodCode,OGoodHuoHao,OGoodName,OGoodGuiGe,OGoodType,OGoodDanWei,OGoodNum,OGoodPrice,OGoodZongJia,OGoodMemo,OGoodSize,OGoodWeight,BumenNo,OGuid from tOrder ";
                strSql = strSql + " where OGoodCode='" + SqlText(GoodCode) + "' and OrderDate>='" + SqlText(DateFrom) + "' and OrderDate<='" + SqlText(DateTo) + "' and BumenNo='" + SqlText(CustomerNo) + "' and XiadaBumenNo<>'' order by createtime";
                return TDBManager.GetDataTable(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Filters on good code and date only, across all customers and projects.
        /// </summary>
        public static DataTable GetOrderGoodsOneCustomerForDGV(String DateFrom, String DateTo, String GoodCode)
        {
            try
            {
                String strSql = "select OCode,OGoodCode,OGoodHuoHao,OGoodName,OGoodGuiGe,OGoodType,OGoodDanWei,OGoodNum,OGoodPrice,OGoodZongJia,OGoodMemo,OGoodSize,OGoodWeight,BumenNo,OGuid from tOrder ";
                strSql = strSql + " where OGoodCode='" + SqlText(GoodCode) + "' and OrderDate>='" + SqlText(DateFrom) + "' and OrderDate<='" + SqlText(DateTo) + "' and XiadaBumenNo<>'' order by createtime";
                return TDBManager.GetDataTable(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Reads tBomGoodOut and renames ODetailNo, OGoodSum, OrderBumenNo and IndexNo to OCode,
        /// OGoodNum, BumenNo and OGuid. The shared columns therefore carry the same names as the
        /// tOrder queries above. Rows are ordered by XiadaTime1.
        /// </summary>
        public static DataTable GetOrderSGoodsForDGV(String XiadaBumenNo, String DateFrom, String DateTo, String ProjectCode)
        {
            try
            {
                String strSql = "select ODetailNo OCode,OGoodCode,OGoodName,OGoodSum OGoodNum,OGoodMemo,XiadaBumenNo,OrderBumenNo BumenNo,IndexNo OGuid "
                         + "  from tBomGoodOut ";
                strSql = strSql + " where OrderDate>='" + SqlText(DateFrom) + "' and OrderDate<='" + SqlText(DateTo) + "'" +
                    " and XiadaBumenNo='" + SqlText(XiadaBumenNo) + "'" +
                    " and ProjectCode='" + SqlText(ProjectCode) + "'" +
                    " Order By XiadaTime1 ";
                return TDBManager.GetDataTable(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same as the overload above, without the XiadaBumenNo filter.
        /// </summary>
        public static DataTable GetOrderSGoodsForDGV(String DateFrom, String DateTo, String ProjectCode)
        {
            try
            {
                String strSql = "select ODetailNo OCode,OGoodCode,OGoodName,OGoodSum OGoodNum,OGoodMemo,XiadaBumenNo,OrderBumenNo BumenNo,IndexNo OGuid "
                         + "  from tBomGoodOut ";
                strSql = strSql + " where OrderDate>='" + SqlText(DateFrom) + "' and OrderDate<='" + SqlText(DateTo) + "'" +
                    " and ProjectCode='" + SqlText(ProjectCode) + "'" +
                    " Order By XiadaTime1 ";
                return TDBManager.GetDataTable(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Filters on good code, date range and XiadaBumenNo, with no ProjectCode condition.
        /// </summary>
        public static DataTable GetOrderSGoodsOneCustomerForDGV(String XiadaBumenNo, String DateFrom, String DateTo, String GoodCode)
        {
            try
            {
                String strSql = "select ODetailNo OCode,OGoodCode,OGoodName,OGoodSum OGoodNum,OGoodMemo,XiadaBumenNo,OrderBumenNo BumenNo,IndexNo OGuid "
                         + "  from tBomGoodOut ";
                strSql = strSql + " where OGoodCode='" + SqlText(GoodCode) + "' and OrderDate>='" + SqlText(DateFrom) + "' and OrderDate<='" + SqlText(DateTo) + "'" +
                    " and XiadaBumenNo='" + SqlText(XiadaBumenNo) + "'" +
                    " Order By XiadaTime1 ";
                return TDBManager.GetDataTable(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Filters on good code and date range only.
        /// </summary>
        public static DataTable GetOrderSGoodsOneCustomerForDGV(String DateFrom, String DateTo, String GoodCode)
        {
            try
            {
                String strSql = "select ODetailNo OCode,OGoodCode,OGoodName,OGoodSum OGoodNum,OGoodMemo,XiadaBumenNo,OrderBumenNo BumenNo,IndexNo OGuid "
                         + "  from tBomGoodOut ";
                strSql = strSql + " where OGoodCode='" + SqlText(GoodCode) + "' and OrderDate>='" + SqlText(DateFrom) + "' and OrderDate<='" + SqlText(DateTo) + "'" +
                    " Order By XiadaTime1 ";
                return TDBManager.GetDataTable(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
