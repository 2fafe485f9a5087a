/*
 * Reads and updates the goods table 物品数据. Each method builds a SQL string, escapes quoted values
 * through SqlValue and runs it with TDBManager.GetDataTable or ExeSQL. The existence checks and
 * lookups are scoped by a project code and return a flag, a code string, a Dictionary or a
 * Hashtable. CanDelete instead scans many detail tables for rows that reference one goods code.
 * The gcurrentnum column changes by adding a signed delta inside the SQL, and the two detail
 * loaders copy a fixed select list into a TGood by column position. The only state between calls
 * is the public prefix field used by CreateCode, and each try block rethrows what it catches.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.Text;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Models
{
   public partial class TGoodsManage
    {
        /// <summary>
        /// Prefix that CreateCode puts in front of the generated serial. If it is null, string
        /// concatenation treats it as empty and the bare serial is returned.
        /// </summary>
        public string strBianMaqian;
        public string strBianMaStart;


        /// <summary>
        /// 生成物品编码
        /// </summary>
        /// <returns></returns>
        public string CreateCode()
        {
            try
            {                               
                // The serial is built from the database server's current time, not the local
                // clock. How CreateSerialNum turns that time into text is not handled in this
                // class.
                string code = com.PelraVo.TUtil.CreateSerialNum(TDBDateTimeUtil.GetDBServerDateTimeNow());
                // The prefix goes in front of the serial, so with prefix WP and serial 123 the
                // result is WP123.
                code = strBianMaqian + code;
                return code;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// SQL文本值中的单引号转义
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlValue(string value)
        {
            // Doubles every single quote so the value stays inside a '...' SQL literal, so 5'x
            // becomes 5''x. A null value stays null, and concatenating null into the query text
            // gives an empty literal ''.
            return value == null ? null : value.Replace("'", "''");
        }

       
        /// <summary>
        /// 判断此物品是否可以删除
        /// </summary>
        /// <param name="GoodCode"></param>
        /// <returns></returns>
        public bool CanDelete(String GoodCode)
        {

            try
            {                                                
                // The code is escaped but not lowercased, unlike the Exists checks. No projectcode
                // filter is used, so a reference from any project blocks deletion.
                string code = SqlValue(GoodCode);

                // Any single matching row ends the checks, so the order of the queries only
                // changes how many run, not the result.
                // This finds other items that name this code as their gBaseNo.
                if (TDBManager.GetDataTable("select * from 物品数据 where gBaseNo='" + code + "'").Rows.Count > 0)
                {
                    return false;
                }

                if (TDBManager.GetDataTable("select * from 出库明细数据表 where 物品编码='" + code + "'").Rows.Count > 0)
                {
                    return false;
                }

                if (TDBManager.GetDataTable("select * from 退货明细数据表 where 物品编码='" + code + "'").Rows.Count > 0)
                {
                    return false;
                }

                if (TDBManager.GetDataTable("select * from 征用单物品数据表 where 物品编码='" + code + "'").Rows.Count > 0)
                {
                    return false;
                }


                if (TDBManager.GetDataTable("select * from 报损单物品数据 where 物品编码='" + code + "'").Rows.Count > 0)
                {
                    return false;
                }

                if (TDBManager.GetDataTable("select * from 报废单物品数据表 where 物品编码='" + code + "'").Rows.Count > 0)
                {
                    return false;
                }

                if (TDBManager.GetDataTable("select * from 超领申请物品数据表 where 物品编码='" + code + "'").Rows.Count > 0)
                {
                    return false;
                }


                // This detail table names its goods column gNo rather than 物品编码.
                if (TDBManager.GetDataTable("select * from IOMainDataMingXiData where gNo ='" + code + "'").Rows.Count > 0)
                {
                    return false;
                }

                if (TDBManager.GetDataTable("select * from 附件物品数据表 where 物品编码='" + code + "'").Rows.Count > 0)
                {
                    return false;
                }

                if (TDBManager.GetDataTable("select * from 入库申请单物品数据表 where 物品编码='" + code + "'").Rows.Count > 0)
                {
                    return false;
                }

                if (TDBManager.GetDataTable("select * from 盘点数据表 where 物品编码='" + code + "'").Rows.Count > 0)
                {
                    return false;
                }


                if (TDBManager.GetDataTable("select * from 进价更改记录 where 物品编码='" + code + "'").Rows.Count > 0)
                {
                    return false;
                }

                if (TDBManager.GetDataTable("select * from 调拨单明细表 where 物品编码='" + code + "'").Rows.Count > 0)
                {
                    return false;
                }

                // The item counts as used whether it is the assembled item (物品编码) or one of its
                // components (组成物品编码).
                if (TDBManager.GetDataTable("select * from 组装调拨单明细 where 物品编码='" + code + "' or 组成物品编码='"+code+"'").Rows.Count > 0)
                {
                    return false;
                }

                // Same two-column check as the assembly table: being either the disassembled item
                // or one of its parts blocks deletion.
                if (TDBManager.GetDataTable("select * from 拆卸调拨单明细 where 物品编码='" + code + "' or 组成物品编码='"+code+"'").Rows.Count > 0)
                {
                    return false;
                }

                if (TDBManager.GetDataTable("select * from 货架温度对应物品 where 物品编码='" + code + "'").Rows.Count > 0)
                {
                    return false;
                }

                if (TDBManager.GetDataTable("select * from 供应商外采物品货比表 where 物品编码='" + code + "'").Rows.Count > 0)
                {
                    return false;
                }

                if (TDBManager.GetDataTable("select * from 委外加工领用明细表 where 物品编码='" + code + "'").Rows.Count > 0)
                {
                    return false;
                }

                if (TDBManager.GetDataTable("select * from 委外加工退货明细表 where 物品编码='" + code + "'").Rows.Count > 0)
                {
                    return false;
                }

                if (TDBManager.GetDataTable("select * from 委外加工指令领用和退货明细表 where 物品编码='" + code + "'").Rows.Count > 0)
                {
                    return false;
                }

                if (TDBManager.GetDataTable("select * from 配送任务入库与微信任务入库和退货与微信退货 where 物品编码='" + code + "'").Rows.Count > 0)
                {
                    return false;
                }

                if (TDBManager.GetDataTable("select * from 采购订单明细表 where 物品编码='" + code + "'").Rows.Count > 0)
                {
                    return false;
                }

                if (TDBManager.GetDataTable("select * from 销售订单明细表 where 物品编码='" + code + "'").Rows.Count > 0)
                {
                    return false;
                }


                // Reached only when no table has a matching row. Each query fetches whole rows
                // with select * only to test whether there is at least one.
                return true;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过规格编号和物品名称判断物品是否存在
        /// </summary>
        /// <param name="HuoHao"></param>
        /// <param name="GoodName"></param>
        /// <returns></returns>
        public bool ExistsGood(string HuoHao,string GoodName, string GoodType, string GoodGuige, string GoodColor, string GoodDanWei,string ProjectCode)
        {
            try
            {
                // Every argument except ProjectCode is lowercased before escaping, so stored
                // values are compared with the lowercase text, while ProjectCode is compared as
                // given. All seven columns must match for true. A null argument throws on ToLower
                // before any query runs, and that exception is rethrown.
                if (TDBManager.GetDataTable("select * from 物品数据 where gName='" + SqlValue(GoodName.ToLower()) + "' and  gphotoNo='" + SqlValue(HuoHao.ToLower()) + "'  and gType='" + SqlValue(GoodType.ToLower()) + "' and gguige='" + SqlValue(GoodGuige.ToLower()) + "' and gcolor='" + SqlValue(GoodColor.ToLower()) + "' and gdanwei='" + SqlValue(GoodDanWei.ToLower()) + "' and projectcode='" + SqlValue(ProjectCode) + "'").Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 通过物品实际货号判断物品是否存在
        /// </summary>
        /// <param name="innerNo"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public bool ExistsInnerNo(string innerNo ,string ProjectCode)
        {
            try
            {
                // Same pattern for ginnerNo: the value is lowercased, escaped and matched within
                // one project. A null innerNo throws on ToLower.
                if (TDBManager.GetDataTable("select *from 物品数据 where ginnerNo = '" + SqlValue(innerNo.ToLower())  + "' and projectcode='" + SqlValue(ProjectCode) + "'").Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 通过物品编号判断当前物品是否存在
        /// </summary>
        /// <param name="GoodCode"></param>
        /// <returns></returns>
        public bool ExistsGoodCode(string GoodCode, string ProjectCode)
        {
            try
            {
                // Matches gNo within one project. Unlike CanDelete and GetGoodData, the code is
                // lowercased first, so the result depends on how stored codes compare with the
                // lowercase text.
                if (TDBManager.GetDataTable("select *from 物品数据 where gNo = '" + SqlValue(GoodCode.ToLower()) + "' and projectcode='" + SqlValue(ProjectCode) + "'").Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 通过物品条形码判断当前物品是否存在
        /// </summary>
        /// <param name="GoodTiaoXingMa"></param>
        /// <returns></returns>
        public bool ExistsGoodTiaoXingMa(string GoodTiaoXingMa, string ProjectCode)
        {
            try
            {
                // Checks the gtiaoxingma column. ExistsGoodTiaoMa below checks the separate
                // gTiaoMa column, so the two methods answer different questions.
                if (TDBManager.GetDataTable("select *from 物品数据 where gtiaoxingma = '" + SqlValue(GoodTiaoXingMa.ToLower()) + "' and projectcode='" + SqlValue(ProjectCode) + "'").Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 通过物品条形码判断当前物品是否存在
        /// </summary>
        /// <param name="GoodTiaoMa"></param>
        /// <returns></returns>
        public bool ExistsGoodTiaoMa(string GoodTiaoMa, string ProjectCode)
        {
            try
            {
                // Checks gTiaoMa, lowercased and scoped to the project. This is the same column
                // that GetGoodCodeFromGoodTiaoMa and GetGoodCodeAndTiaoMaDictionary use.
                if (TDBManager.GetDataTable("select * from 物品数据 where gTiaoMa = '" + SqlValue(GoodTiaoMa.ToLower()) + "' and projectcode='" + SqlValue(ProjectCode) + "'").Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 通过物品条形码获得物品编号
        /// </summary>
        /// <param name="GoodTiaoMa"></param>
        /// <returns></returns>
        public static string GetGoodCodeFromGoodTiaoMa(string GoodTiaoMa, string ProjectCode)
        {
            try
            {
                // Only the first row's gNo is used. With no ORDER BY, the first row is not fixed
                // when several goods in the project share the barcode.
                DataTable table = TDBManager.GetDataTable("select gNo from 物品数据 where gTiaoMa = '" + SqlValue(GoodTiaoMa.ToLower()) + "' and projectcode='" + SqlValue(ProjectCode) + "'");
                if (table.Rows.Count > 0)
                {
                    return table.Rows[0][0].ToString();
                }
                else
                {
                    // An empty string, not null, means no goods has this barcode.
                    return "";
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 画面初始化加载物品编号物品条形码键值对
        /// </summary>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public static Dictionary<string, string> GetGoodCodeAndTiaoMaDictionary(string ProjectCode)
        {
            try
            {
                // Loads every gNo/gTiaoMa pair of the project in one query. Column 0 is gNo and
                // column 1 is gTiaoMa.
                DataTable table = TDBManager.GetDataTable("select gNo,gTiaoMa from 物品数据 where projectcode='" + SqlValue(ProjectCode) + "'");
                int rowCount = table.Rows.Count;
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // Both branches return the same dictionary. With no rows, callers get an empty
                // dictionary, never null.
                if (rowCount > 0)
                {
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        // The key is the barcode and the value is the goods code, so lookups go
                        // from barcode to code. A NULL barcode becomes an empty string through
                        // DBNull.ToString. Any two rows with the same barcode, including two empty
                        // ones, make Add throw ArgumentException, which aborts the whole load.
                        dic.Add(table.Rows[i][1].ToString(), table.Rows[i][0].ToString());
                    }
                    return dic;
                }
                else
                {
                    return dic;
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 画面初始化加载物品名称，物品型号，物品类型，物品规格，物品颜色,物品单位拼接的字符串和物品编码的键值对
        /// </summary>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public static Dictionary<string, string> GetGoodsDataGoodCodeAndTiaoMaDictionary(string ProjectCode)
        {
            try
            {
                // The select order fixes the indexes used below: 0 gNo, 1 gName, 2 gphotoNo, 3
                // gType, 4 gguige, 5 gcolor, 6 gdanwei.
                DataTable table = TDBManager.GetDataTable("select gNo,gName,gphotoNo,gType,gguige,gcolor,gdanwei from 物品数据 where projectcode='" + SqlValue(ProjectCode) + "'");
                int rowCount = table.Rows.Count;
                Dictionary<string, string> dic = new Dictionary<string, string>();
                if (rowCount > 0)
                {
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        StringBuilder sb = new StringBuilder();
                        // gphotoNo comes first, then the name, then type, guige, color and unit,
                        // with raw case, unlike ExistsGood, which lowercases. For example, photoNo
                        // A1, name Bolt, type M, guige 10, color Red and unit pcs give the key
                        // A1BoltM10Redpcs.
                        sb.Append(table.Rows[i][2].ToString());
                        sb.Append(table.Rows[i][1].ToString());
                        sb.Append(table.Rows[i][3].ToString());
                        sb.Append(table.Rows[i][4].ToString());
                        sb.Append(table.Rows[i][5].ToString());
                        sb.Append(table.Rows[i][6].ToString());
                        // The key joins gphotoNo, name, type, guige, color and unit with no
                        // separator, so "ab"+"c" and "a"+"bc" both give "abc". Any two rows that
                        // produce the same joined text make Add throw and abort the load.
                        dic.Add(sb.ToString(), table.Rows[i][0].ToString());
                    }
                    return dic;
                }
                else
                {
                    return dic;
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }




        /// <summary>
        /// 取得物品表所有的物品编号
        /// </summary>
        /// <returns></returns>
        public static Hashtable GetAllGoodCode(string ProjectCode)
        {
            try
            {
                // Only goods codes of the given project are read.
                DataTable dt = TDBManager.GetDataTable("select gNo from 物品数据 where projectcode='" + SqlValue(ProjectCode) + "'");
                if (dt.Rows.Count > 0)
                {
                    Hashtable hs = new Hashtable();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Key and value are both the goods code, so the table works as a set for
                        // ContainsKey checks. A repeated gNo within the project makes Add throw.
                        hs.Add(dt.Rows[i][0].ToString(), dt.Rows[i][0].ToString());
                    }

                    return hs;
                }
                else
                {
                    // Returns null, not an empty Hashtable, when the project has no goods, so
                    // callers must check for null before using the result.
                    return null;
                }

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 取得物品表所有的母件物品编号
        /// </summary>
        /// <returns></returns>
        public static Hashtable GetAllBomGoodCode(string ProjectCode)
        {
            try
            {
                // Same shape as GetAllGoodCode, limited to goods whose gban text is '2' or '3'. It
                // also returns null when none match.
                DataTable dt = TDBManager.GetDataTable("select gNo from 物品数据 where (gban='2' or gban='3') and projectcode='" + SqlValue(ProjectCode) + "'");//母件组成子件列表有数据

                if (dt.Rows.Count > 0)
                {
                    Hashtable hs = new Hashtable();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        hs.Add(dt.Rows[i][0].ToString(), dt.Rows[i][0].ToString());
                    }

                    return hs;
                }
                else
                {
                    return null;
                }

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// 保存物品当前数量
        /// </summary>
        /// <param name="goodCode">物品编号</param>
        /// <param name="currentNum">当前库有本物品数有零</param>
        /// <returns></returns>
        public static int SetGoodCurrentNum(string goodCode,decimal currentNum)
        {
            try
            {

                                               
                string strSQL = "";
                // InvariantCulture writes the decimal with '.' whatever the machine culture, so
                // -2.5 appears in the SQL as -2.5 rather than -2,5.
                string strCurrentNum = currentNum.ToString(CultureInfo.InvariantCulture);

                // Both branches add the value, so a negative currentNum lowers the stock. For
                // example, -2.5 yields gcurrentnum=gcurrentnum + -2.5. The update matches gno
                // only, with no projectcode filter, so every row with that gno changes.
                if (currentNum >= 0)
                {
                    strSQL = "update 物品数据 set gcurrentnum=gcurrentnum + " + strCurrentNum + " where gno='" + SqlValue(goodCode) + "'";
                }
                else
                {
                    strSQL = "update 物品数据 set gcurrentnum=gcurrentnum + " + strCurrentNum + " where gno='" + SqlValue(goodCode) + "'";
                }
                // Returns whatever TDBManager.ExeSQL reports for the statement.
                return TDBManager.ExeSQL(strSQL);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs the same additive update as SetGoodCurrentNum without the sign branch. The SQL text
        /// is built before the try, so only the ExeSQL call is inside it.
        /// </summary>
        public static int SetGoodCurrentNumNew(string goodCode, decimal currentNum)
        {
            string strSQL = "update 物品数据 set gcurrentnum=gcurrentnum + " + currentNum.ToString(CultureInfo.InvariantCulture) + " where gno='" + SqlValue(goodCode) + "'";

            try
            {
                return TDBManager.ExeSQL(strSQL);

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// 取得制定物品编码的物品的详细信息
        /// </summary>
        /// <param name="GoodCode"></param>
        /// <returns></returns>
        public TGood GetGoodDataAllInfo(string GoodCode)
        {
            try
            {
                // Columns are read by position, so the select list order is the contract between
                // the query and the assignments below. Inserting a column anywhere shifts every
                // later index. The lookup matches gno only, with no projectcode filter.
                DataTable dt = TDBManager.GetDataTable("select gno, gname, gtype, gdanwei, gselprice , gbuyprice , gmemo , gcurrentnum , glownum , gleibie , gtiaoma , gUpdateUser , gUpdateDate , ghasAttach ,gShangqijieyu,gBaseno,gColor,gWeight,gWeightDanWei,gSize,gSizeDanWei,gPlace,gPosition,gFenLeiNo,gPic,gSizeguige,gsubname,gsubtype,gsubcolor,gsubweight,gsubweightdanwei,projectcode,gfenleiname,gcaigouleixing,gIsWai,gWaiProductTiaoMa,gWaiPeiBi,gRealSupplyNo,gIsHalfGood,gModuleNo,gtiaoxingma,gban,gdrawingno,gProp,innerNo,ghighnum,gb1,gsuoshubasename,gb2 from 物品数据 where gno='" + SqlValue(GoodCode) + "'");
                if (dt.Rows.Count > 0)
                {
                    TGood goods = new TGood();
                    goods.gNo = dt.Rows[0][0].ToString();
                    goods.gName = dt.Rows[0][1].ToString();
                    // Some text columns go through TUtil.reSpecialFlagConvert before being stored.
                    // Others, such as gName, gDanWei and the code fields, are copied as read.
                    goods.gType = TUtil.reSpecialFlagConvert(dt.Rows[0][2].ToString());
                    goods.gDanWei = dt.Rows[0][3].ToString();
                    // decimal.Parse uses the current culture and throws FormatException on an
                    // empty string, which is what a NULL column becomes through ToString. The
                    // exception is rethrown, so one NULL numeric column makes the whole load fail.
                    goods.gSellPrice = decimal.Parse(dt.Rows[0][4].ToString());
                    goods.gBuyPrice = decimal.Parse(dt.Rows[0][5].ToString());
                    goods.gMemo = TUtil.reSpecialFlagConvert(dt.Rows[0][6].ToString());
                    goods.gCurrentNum = decimal.Parse(dt.Rows[0][7].ToString());
                    goods.gLowNum = decimal.Parse(dt.Rows[0][8].ToString());
                    goods.gLeiBie = TUtil.reSpecialFlagConvert(dt.Rows[0][9].ToString());
                    goods.gTiaoMa = dt.Rows[0][10].ToString();
                    goods.gUpdateUser = dt.Rows[0][11].ToString();
                    goods.gUpdateDate = dt.Rows[0][12].ToString();
                    goods.gHasAttach = dt.Rows[0][13].ToString();
                    goods.gShangqijieyu = decimal.Parse(dt.Rows[0][14].ToString());
                    goods.gBaseNo = dt.Rows[0][15].ToString();
                    goods.gColor = TUtil.reSpecialFlagConvert(dt.Rows[0][16].ToString());
                    goods.gWeight = decimal.Parse(dt.Rows[0][17].ToString()); 
                    goods.gWeightDanWei = dt.Rows[0][18].ToString();
                    goods.gSize = decimal.Parse(dt.Rows[0][19].ToString());
                    goods.gSizeDanWei = dt.Rows[0][20].ToString();
                    goods.gPlace = TUtil.reSpecialFlagConvert(dt.Rows[0][21].ToString());
                    goods.gPosition =TUtil.reSpecialFlagConvert(dt.Rows[0][22].ToString());
                    goods.gFenLeiNo = dt.Rows[0][23].ToString();                
                    goods.gPic = dt.Rows[0][24].ToString();

                    goods.gSizeGuiGe = TUtil.reSpecialFlagConvert(dt.Rows[0][25].ToString());
                    goods.gSubName = TUtil.reSpecialFlagConvert(dt.Rows[0][26].ToString());
                    goods.gSubType = TUtil.reSpecialFlagConvert(dt.Rows[0][27].ToString());
                    goods.gSubColor = TUtil.reSpecialFlagConvert(dt.Rows[0][28].ToString());
                    goods.gSubWeight = decimal.Parse(dt.Rows[0][29].ToString());
                    goods.gSubWeightDanWei = dt.Rows[0][30].ToString();
                    goods.ProjectCode = dt.Rows[0][31].ToString();
                    //物品分类表中物品分类编码和物品分类名称
                    goods.gFenLeiNo = dt.Rows[0][33].ToString();
                    goods.gFenLeiName =dt.Rows[0][32].ToString();
                    //物品是否是外采件
                    goods.gIsWai = dt.Rows[0][34].ToString();
                    //物品外采件对应的配送品的条形码
                    goods.gWaiProdunctTiaoma = dt.Rows[0][35].ToString();
                    //物品外采件对应的配送品的配比
                    goods.gWaiPeiBi =decimal.Parse( dt.Rows[0][36].ToString());
                    //物品对应的供应商物品货号
                    goods.gRealSupplyNo = dt.Rows[0][37].ToString();
                    goods.gIsHalfGood = dt.Rows[0][38].ToString();
                    goods.gModuleNo = TUtil.reSpecialFlagConvert(dt.Rows[0][39].ToString());
                    //物品条形码
                    goods.gtiaoxingma = dt.Rows[0][40].ToString();
                    // gban is reduced to two values. A stored "1" stays "1", and anything else,
                    // including "2", "3" or an empty NULL, becomes "2". So a goods that
                    // GetAllBomGoodCode finds with gban 3 shows here as 2.
                    if (dt.Rows[0][41].ToString() != "1")
                    {
                        goods.gban = "2";
                    }
                    else
                    {
                        goods.gban = "1";
                    }
                    goods.gdrawingno = TUtil.reSpecialFlagConvert(dt.Rows[0][42].ToString());//图号
                    goods.gProp = TUtil.reSpecialFlagConvert(dt.Rows[0][43].ToString());//规格型号
                    goods.innerNo = TUtil.reSpecialFlagConvert(dt.Rows[0][44].ToString());//实际物品货号
                    goods.ghighnum = decimal.Parse(dt.Rows[0][45].ToString());//最高库存量
                    goods.gb1 = TUtil.reSpecialFlagConvert(dt.Rows[0][46].ToString());
                    goods.gSuoShuBaseName = TUtil.reSpecialFlagConvert(dt.Rows[0][47].ToString());//所属基地名称
                    // gb2 is copied as read, while gb1 just above goes through
                    // reSpecialFlagConvert.
                    goods.gb2 = dt.Rows[0][48].ToString();

                    return goods;
                }
                else
                {
                    // Null, not an empty TGood, means no row has this gno.
                    return null;
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// 取得指定物品编码的物品的详细信息
        /// </summary>
        /// <param name="GoodCode"></param>
        /// <returns></returns>
        public static TGood GetGoodData(string GoodCode)
        {
            try
            {
                // The column list is shorter than in GetGoodDataAllInfo, so indexes from 24 on
                // differ: 24 is gSizeguige here, not gPic. TGood fields that are not selected keep
                // whatever values the new TGood starts with.
                DataTable dt = TDBManager.GetDataTable("select gno, gname, gtype, gdanwei, gselprice , gbuyprice , gmemo , gcurrentnum , glownum , gleibie , gtiaoma , gUpdateUser , gUpdateDate , ghasAttach ,gShangqijieyu,gBaseno,gColor,gWeight,gWeightDanWei,gSize,gSizeDanWei,gPlace,gPosition,gFenLeiNo,gSizeguige,gRealSupplyNo,gIsHalfGood,gtiaoxingma,projectcode,gWaiPeiBi,gProp,innerno,ghighnum from 物品数据 where gno='" + SqlValue(GoodCode) + "'");
                if (dt.Rows.Count > 0)
                {
                    TGood goods = new TGood();
                    goods.gNo = dt.Rows[0][0].ToString();
                    goods.gName = dt.Rows[0][1].ToString();
                    goods.gType = TUtil.reSpecialFlagConvert(dt.Rows[0][2].ToString());
                    goods.gDanWei = dt.Rows[0][3].ToString();
                    goods.gSellPrice = decimal.Parse(dt.Rows[0][4].ToString());
                    goods.gBuyPrice = decimal.Parse(dt.Rows[0][5].ToString());
                    goods.gMemo = TUtil.reSpecialFlagConvert(dt.Rows[0][6].ToString());
                    goods.gCurrentNum = decimal.Parse(dt.Rows[0][7].ToString());
                    goods.gLowNum = decimal.Parse(dt.Rows[0][8].ToString());
                    goods.gLeiBie = TUtil.reSpecialFlagConvert(dt.Rows[0][9].ToString());
                    goods.gTiaoMa = dt.Rows[0][10].ToString();
                    goods.gUpdateUser = dt.Rows[0][11].ToString();
                    goods.gUpdateDate = dt.Rows[0][12].ToString();
                    goods.gHasAttach = dt.Rows[0][13].ToString();
                    goods.gShangqijieyu = decimal.Parse(dt.Rows[0][14].ToString());
                    goods.gBaseNo = dt.Rows[0][15].ToString();
                    goods.gColor = TUtil.reSpecialFlagConvert(dt.Rows[0][16].ToString());
                    goods.gWeight = decimal.Parse(dt.Rows[0][17].ToString());
                    goods.gWeightDanWei = dt.Rows[0][18].ToString();
                    goods.gSize = decimal.Parse(dt.Rows[0][19].ToString());
                    goods.gSizeDanWei = dt.Rows[0][20].ToString();
                    goods.gPlace = TUtil.reSpecialFlagConvert(dt.Rows[0][21].ToString());
                    goods.gPosition = TUtil.reSpecialFlagConvert(dt.Rows[0][22].ToString());
                    goods.gFenLeiNo = dt.Rows[0][23].ToString();
                    goods.gSizeGuiGe = TUtil.reSpecialFlagConvert(dt.Rows[0][24].ToString());
                    
                    goods.gRealSupplyNo = dt.Rows[0][25].ToString();
                    goods.gIsHalfGood = dt.Rows[0][26].ToString();
                    goods.gtiaoxingma = dt.Rows[0][27].ToString();
                    goods.ProjectCode = dt.Rows[0][28].ToString();
                    goods.gWaiPeiBi = decimal.Parse(dt.Rows[0][29].ToString());
                    // Unlike GetGoodDataAllInfo, gProp and innerNo are copied without
                    // reSpecialFlagConvert.
                    goods.gProp = dt.Rows[0][30].ToString();
                    goods.innerNo = dt.Rows[0][31].ToString();
                    goods.ghighnum = decimal.Parse(dt.Rows[0][32].ToString());
                    return goods;
                }
                else
                {
                    // Null means no row has this gno. A match is taken from any project, because
                    // there is no projectcode filter.
                    return null;
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

    }
}
