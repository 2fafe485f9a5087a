/*
 * Reads goods-to-attachment relations (bills of materials) from the database and expands them for
 * grid screens and document-entry forms. Every query is built by concatenating values passed
 * through SafeSqlValue and is run with TDBManager.GetDataTable. The lookup methods return child
 * rows for one parent code and project, and some also filter by base number; the ForDGV variants
 * alias columns to the display headers a grid shows. The expansion methods walk the tree
 * recursively. At each level they multiply the per-unit amount in column 1 by the quantity passed
 * down, recurse into rows whose column 2 is '是', and emit every other row; the GetDistinct methods
 * then fold repeated codes into one row by summing. The requisition expansion passes one Hashtable
 * by reference through every recursive call, so an amount used by an earlier row is no longer
 * available to later rows.
 */
using System.Linq;
using com.PelraVo.Common;
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
 
namespace JXC.Models
{
    /// <summary>
    /// Has no fields, so every instance method depends only on its arguments and the database, and
    /// one instance can serve any number of calls.
    /// </summary>
    public class TGoodsAttachManage
    {
        public TGoodsAttachManage()
        {

        }

        /// <summary>
        /// 将值中的单引号转义后用于拼接查询条件
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SafeSqlValue(string value)
        {
            // Doubles each single quote, so a'b is embedded as 'a''b' inside the literal; the same
            // escaping works in DataTable.Select filter expressions. Null passes through, and
            // string concatenation then turns it into an empty literal ''.
            return value == null ? null : value.Replace("'", "''");
        }


        /// <summary>
        /// 获得所有物品对应的附件信息列表
        /// </summary>
        /// <param name="ProjectCode">项目代号</param>
        /// <returns></returns>
        public DataTable GetAllGoodAttachData(string ProjectCode)
        {
            try
            {
                // Returns every column and row of the relation table for the project, whatever
                // their gFlag value.
                string sql = "SELECT * FROM t_GoodAttach_type where ProjectCode= '" + SafeSqlValue(ProjectCode) + "'";
                return TDBManager.GetDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据物品获得对应的附件信息列表
        /// </summary>
        /// <param name="GoodCode"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public DataTable GetGoodsAttachDataByGoodCode(string GoodCode,string ProjectCode)
        {
            try
            {
                // Unlike the ForDGV overloads, this applies neither a gFlag filter nor aliases, so
                // callers read raw column names and get rows with any gFlag value.
                string sql = "SELECT gGoodAttachCode,gaName,gIsCaiGou FROM t_GoodAttach_Type where gGoodCode='" + SafeSqlValue(GoodCode) + "' and ProjectCode='" + SafeSqlValue(ProjectCode) + "'";
                return TDBManager.GetDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据物品获得对应的附件信息列表
        /// </summary>
        /// <param name="goodCode"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public DataTable GetGoodsAttachDataByGoodCodeForDGV(string goodCode, string ProjectCode)
        {
            try
            {
                // Aliases the three columns to the headers a grid shows and keeps only rows with
                // gFlag=1; the base number is not considered.
                string sql = "SELECT gGoodAttachCode as 物品编码,gaName as 物品名称,gIsCaiGou as 是否采购 FROM t_GoodAttach_Type where gGoodCode='" + SafeSqlValue(goodCode) + "' and ProjectCode='" + SafeSqlValue(ProjectCode) + "' and gFlag=1";
                return TDBManager.GetDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 根据物品编码查找主物品的编码和名称
        /// </summary>
        /// <param name="AttachGoodCode"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public DataTable GetMainGoodsDataByAttachGoodCodeForDGV(string AttachGoodCode, string ProjectCode)
        {
            try
            {
                // Reverse lookup: finds the parents that list the given code as an attachment and
                // takes each parent's name from t_Goods by joining gGoodCode to gCode.
                string sql = "SELECT gGoodCode as 物品编码,gName as 物品名称 FROM t_GoodAttach_Type ga INNER JOIN t_Goods g ON ga.gGoodCode=g.gCode where gGoodAttachCode='" + SafeSqlValue(AttachGoodCode) + "' and ProjectCode='" + SafeSqlValue(ProjectCode) + "' and gFlag=1";
                return TDBManager.GetDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 根据物品获得对应的附件信息列表
        /// </summary>
        /// <param name="goodCode"></param>
        /// <param name="ProjectCode"></param>
        /// <param name="BaseNo"></param>
        /// <returns></returns>
        public DataTable GetGoodsAttachDataByGoodCodeForDGV(string goodCode, string ProjectCode,string BaseNo)
        {
            try
            {
                // The derived table pre-filters the BOM view to gFlag=1. The join to v_JXC_Goods
                // keeps only attachments whose code appears there, and eBaseNo narrows the result
                // to one base number.
                string sql = "SELECT gGoodAttachCode as 物品编码,gaName as 物品名称,gIsCaiGou as 是否采购 FROM (select * from  V_JXC_Goods_Bom where gFlag=1) ga INNER JOIN v_JXC_Goods g ON ga.gGoodAttachCode=g.gCode where gGoodCode='" + SafeSqlValue(goodCode) + "' and ProjectCode='" + SafeSqlValue(ProjectCode) + "' and eBaseNo='" + SafeSqlValue(BaseNo) + "' and gFlag=1";
                return TDBManager.GetDataTable(sql);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 生产BOM查询界面，根据物品获得对应的附件信息列表
        /// </summary>
        /// <param name="goodCode"></param>
        /// <param name="ProjectCode"></param>
        /// <param name="BaseNo"></param>
        /// <returns></returns>
        public DataTable GetGoodsAttachDataByGoodCodeForShengchanForDGV(string goodCode, string ProjectCode, string BaseNo)
        {
            try
            {
                // Same shape as the general overload, but it reads the production BOM view.
                string sql = "SELECT gGoodAttachCode as 物品编码,gaName as 物品名称,gIsCaiGou as 是否采购 FROM (select * from  v_JXC_ProduceManage_Bom where gFlag=1) ga INNER JOIN v_JXC_Goods g ON ga.gGoodAttachCode=g.gCode where gGoodCode='" + SafeSqlValue(goodCode) + "' and ProjectCode='" + SafeSqlValue(ProjectCode) + "' and eBaseNo='" + SafeSqlValue(BaseNo) + "' and gFlag=1";
                return TDBManager.GetDataTable(sql); ;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 领用单据参照界面，根据物品获得对应的附件信息列表
        /// </summary>
        /// <param name="goodCode"></param>
        /// <param name="ProjectCode"></param>
        /// <param name="BaseNo"></param>
        /// <returns></returns>
        public DataTable GetGoodsAttachDataByGoodCodeForLingyongForDGV(string goodCode, string ProjectCode, string BaseNo)
        {
            try
            {
                // Same shape again, reading the requisition-entry BOM view.
                string sql = "SELECT gGoodAttachCode as 物品编码,gaName as 物品名称,gIsCaiGou as 是否采购 FROM (select * from  v_JXC_LingYongDanJuAdd_Bom where gFlag=1) ga INNER JOIN v_JXC_Goods g ON ga.gGoodAttachCode=g.gCode where gGoodCode='" + SafeSqlValue(goodCode) + "' and ProjectCode='" + SafeSqlValue(ProjectCode) + "' and eBaseNo='" + SafeSqlValue(BaseNo) + "' and gFlag=1";
                return TDBManager.GetDataTable(sql); ;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 采购单据参照界面，根据物品获得对应的附件信息列表
        /// </summary>
        /// <param name="goodCode"></param>
        /// <param name="ProjectCode"></param>
        /// <param name="BaseNo"></param>
        /// <returns></returns>
        public DataTable GetGoodsAttachDataByGoodCodeForCaigouForDGV(string goodCode, string ProjectCode, string BaseNo)
        {
            try
            {
                // Both the derived table and the outer WHERE require gIsCaiGou='是'. The join goes
                // to v_JXC_NoRevisionGoods instead of v_JXC_Goods, so only attachments present in
                // that view come back.
                string sql = "SELECT gGoodAttachCode as 物品编码,gaName as 物品名称,gIsCaiGou as 是否采购 FROM (select * from v_JXC_CaiGouDanJuAdd_Bom where gFlag=1 and gIsCaiGou='是') ga INNER JOIN v_JXC_NoRevisionGoods g ON ga.gGoodAttachCode=g.gCode where gIsCaiGou='是' and gGoodCode='" + SafeSqlValue(goodCode) + "' and ProjectCode='" + SafeSqlValue(ProjectCode) + "' and eBaseNo='" + SafeSqlValue(BaseNo) + "' and gFlag=1";
                return TDBManager.GetDataTable(sql); 
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 半成品入库单录入界面，根据物品获得对应的附件信息列表
        /// </summary>
        /// <param name="goodCode"></param>
        /// <param name="ProjectCode"></param>
        /// <param name="BaseNo"></param>
        /// <returns></returns>
        public DataTable GetGoodsAttachDataByGoodCodeForPreRukuForDGV(string goodCode, string ProjectCode, string BaseNo)
        {
            try
            {
                // The derived table reads the whole inbound BOM view with no gFlag filter; gFlag=1
                // applies only in the outer WHERE. The result has two columns and no purchase
                // flag.
                string sql = "SELECT gGoodAttachCode as 物品编码,gaName as 物品名称 FROM (select * from v_JXC_RuKunDanJuAdd_ruku_Bom) ga INNER JOIN v_JXC_Goods g ON ga.gGoodAttachCode=g.gCode where gGoodCode='" + SafeSqlValue(goodCode) + "' and ProjectCode='" + SafeSqlValue(ProjectCode) + "' and gFlag=1";
                return TDBManager.GetDataTable(sql); 

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 销售单据参照界面，根据物品获得对应的附件信息列表
        /// </summary>
        /// <param name="goodCode"></param>
        /// <param name="ProjectCode"></param>
        /// <param name="BaseNo"></param>
        /// <returns></returns>
        public DataTable GetGoodsAttachDataByGoodCodeForXiaoshouForDGV(string goodCode, string ProjectCode, string BaseNo)
        {
            try
            {
                // Same shape as the other base-number variants, reading the sales-entry BOM view.
                string sql = "SELECT gGoodAttachCode as 物品编码,gaName as 物品名称,gIsCaiGou as 是否采购 FROM (select * from v_JXC_XiaoShouDanJuAdd_Bom where gFlag=1) ga INNER JOIN v_JXC_Goods g ON ga.gGoodAttachCode=g.gCode where gGoodCode='" + SafeSqlValue(goodCode) + "' and ProjectCode='" + SafeSqlValue(ProjectCode) + "' and eBaseNo='" + SafeSqlValue(BaseNo) + "' and gFlag=1";
                return TDBManager.GetDataTable(sql); ;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 委托加工单据参照界面，根据物品获得对应的附件信息列表
        /// </summary>
        /// <param name="goodCode"></param>
        /// <param name="ProjectCode"></param>
        /// <param name="BaseNo"></param>
        /// <returns></returns>
        public DataTable GetGoodsAttachDataByGoodCodeForWTForDGV(string goodCode, string ProjectCode, string BaseNo)
        {
            try
            {
                // The query text is identical to GetGoodsAttachDataByGoodCodeForShengchanForDGV,
                // so both return the same rows for the same arguments.
                string sql = "SELECT gGoodAttachCode as 物品编码,gaName as 物品名称,gIsCaiGou as 是否采购 FROM (select * from  v_JXC_ProduceManage_Bom where gFlag=1) ga INNER JOIN v_JXC_Goods g ON ga.gGoodAttachCode=g.gCode where gGoodCode='" + SafeSqlValue(goodCode) + "' and ProjectCode='" + SafeSqlValue(ProjectCode) + "' and eBaseNo='" + SafeSqlValue(BaseNo) + "' and gFlag=1";
                return TDBManager.GetDataTable(sql); ;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据物品编码查看附件是否添加到BOM中
        /// </summary>
        /// <param name="goodCode"></param>
        /// <param name="goodAttachCode"></param>
        /// <returns></returns>
        public bool Exists(string goodCode, string goodAttachCode)
        {
            try
            {
                // No ProjectCode filter is applied, so a matching gFlag=1 row in any project makes
                // this true; duplicate rows also count as a match.
                string sql = "SELECT gGoodAttachCode FROM t_GoodAttach_type where gGoodAttachCode='" + SafeSqlValue(goodAttachCode) + "' and gGoodCode='" + SafeSqlValue(goodCode) + "' and gFlag=1";
                if (TDBManager.GetDataTable(sql).Rows.Count > 0)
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
        /// Static, so callers need no instance. It is true when the code has at least one gFlag=1
        /// child row in the BOM view, across all projects and base numbers.
        /// </summary>
        public static bool isGoodCodeHasAttachGoodCode(string GoodCode)
        {
            try
            {
                string sql = "SELECT * FROM v_JXC_Goods_Bom where gGoodCode='" + SafeSqlValue(GoodCode) + "' and gFlag=1";
                if (TDBManager.GetDataTable(sql).Rows.Count > 0)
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
        /// 根据物品编码和附件物品获得该附件的信息
        /// </summary>
        /// <param name="goodCode"></param>
        /// <param name="goodAttachCode"></param>
        /// <returns></returns>
        public TGoodAttach GetGoodAttachInfo(string goodCode, string goodAttachCode)
        {
            try
            {
                // Looks in t_GoodAttach_type first and falls back to t_GoodAddTemp_Type only when
                // no gFlag=1 row matches there. In either table only the first row is used, and
                // DBNull values become empty strings through ToString.
                string sql = "SELECT gSupplyNo,ProjectCode,gIsCaiGou FROM t_GoodAttach_type where gGoodAttachCode='" + SafeSqlValue(goodAttachCode) + "' and gGoodCode='" + SafeSqlValue(goodCode) + "' and gFlag=1";
                DataTable dt = TDBManager.GetDataTable(sql);
                if (dt.Rows.Count > 0)
                {
                    return new TGoodAttach
                    {
                        gSupplyNo = dt.Rows[0][0].ToString(),
                        ProjectCode = dt.Rows[0][1].ToString(),
                        gIsCaiGou = dt.Rows[0][2].ToString()
                    };
                }
                else
                {
                    sql = "SELECT gSupplyNo,ProjectCode,gIsCaiGou FROM t_GoodAddTemp_Type where gGoodAttachCode='" + SafeSqlValue(goodAttachCode) + "' and gGoodCode='" + SafeSqlValue(goodCode) + "' and gFlag=1";
                    dt = TDBManager.GetDataTable(sql);
                    if (dt.Rows.Count > 0)
                    {
                        return new TGoodAttach
                        {
                            gSupplyNo = dt.Rows[0][0].ToString(),
                            ProjectCode = dt.Rows[0][1].ToString(),
                            gIsCaiGou = dt.Rows[0][2].ToString()
                        };
                    }
                    else
                    {
                        // Null when neither table holds the pair, so callers must check the result
                        // before reading its fields.
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获得当前所有的附件信息
        /// </summary>
        /// <param name="ProjectCode"></param>
        /// <param name="BaseNo"></param>
        /// <returns></returns>
        public DataTable getAllAttachDataList(string ProjectCode,string BaseNo)
        {
            try
            {
                string sql = "";
                // An empty BaseNo drops the eBaseNo filter. A null BaseNo is not "", so it filters
                // on eBaseNo='' instead. All the view's columns: the expansion filters on gGoodCode
                // and gFlag and reads 0 material, 1 quantity, 2 '是' when it has materials.
                if (BaseNo == "")
                {
                    sql = "SELECT *  FROM v_JXC_Goods_Bom where ProjectCode='" +
                          SafeSqlValue(ProjectCode) + "'";
                }
                else
                {
                    sql = "SELECT * FROM v_JXC_Goods_Bom where eBaseNo='" + SafeSqlValue(BaseNo) +
                          "' and ProjectCode='" + SafeSqlValue(ProjectCode) + "'";
                }
                DataTable dt = TDBManager.GetDataTable(sql);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获得某一物品的附件单物品单信息，如果附件是单物品，则返回该信息，如果是多BOM物品，直到找到单物品位置
        /// </summary>
        /// <param name="dtAttachDataList"></param>
        /// <param name="GoodCode"></param>
        /// <param name="ProjectCode"></param>
        /// <param name="dNum"></param>
        /// <returns></returns>
        public DataTable GetBomDataToSignalGoodDataForBomAddNew(DataTable dtAttachDataList, string GoodCode, string ProjectCode, decimal dNum = 1)
        {
            try
            {
                // Filters the preloaded table in memory instead of querying. CopyToDataTable
                // throws InvalidOperationException when no row matches, so the starting code and
                // every row marked '是' in column 2 need at least one gFlag=1 child in
                // dtAttachDataList, or the exception propagates out of the whole expansion.
                DataTable dt = dtAttachDataList.Select("gGoodCode='" + SafeSqlValue(GoodCode) + "' and gFlag=1").CopyToDataTable();
                DataTable dtColumnHeader = new DataTable();
                // Fixed output schema. ImportRow copies values into it by column name, so source
                // columns with other names are dropped and columns the source lacks stay DBNull.
                dtColumnHeader.Columns.Add("gGoodCode", Type.GetType("System.String"));
                dtColumnHeader.Columns.Add("gGoodAttachCode", Type.GetType("System.String"));
                dtColumnHeader.Columns.Add("gAttachAmount", Type.GetType("System.String"));
                dtColumnHeader.Columns.Add("gAttachAmount_view", Type.GetType("System.String"));
                dtColumnHeader.Columns.Add("gAttachAmount_shicai", Type.GetType("System.String"));
                dtColumnHeader.Columns.Add("gCheckStatus", Type.GetType("System.String"));
                dtColumnHeader.Columns.Add("gGoodModel", Type.GetType("System.String"));
                dtColumnHeader.Columns.Add("gGoodName", Type.GetType("System.String"));
                DataTable dtDataHeader = dtColumnHeader.Clone();
                DataTable dtZong = dtColumnHeader.Clone();
                //循环检测最底层的附件的是不是 Bom（主附件中是否有“是”,如果没有“是”，则不用再做更新=
                for (int i = 0; i < dt.Rows.Count; i++)
                {

                    // Scales the per-unit amount by the quantity requested from above. A child
                    // with amount 1.5, under a parent needed 6 times, gets d = 9.
                    decimal d = decimal.Parse(dt.Rows[i][1].ToString()) * dNum;
                    //将获得所有的展开物品插入数据表中,将判断是否为Bom
                    if (dt.Rows[i][2].ToString() == "是")
                    {
                        // Recurses with the scaled amount as the new dNum, so amounts multiply
                        // down the tree. The '是' row itself is not emitted; only its descendants
                        // are.
                        DataTable dtBom = GetBomDataToSignalGoodDataForBomAddNew(dtAttachDataList, dt.Rows[i][0].ToString(), ProjectCode, d);//展开
                        foreach (DataRow drBom in dtBom.Rows)
                        {
                            dtZong.ImportRow(drBom);
                        }
                    }
                    else
                    {
                        // A row without children gets its scaled amount written back as
                        // two-decimal text before import, so 9 becomes 9.00. This edits the copy
                        // made by CopyToDataTable, not dtAttachDataList.
                        dt.Rows[i][1] = d.ToString("0.00");
                        DataRow dr = dt.Rows[i];
                        dtZong.ImportRow(dr);
                    }
                }
                // The same code can appear several times when it sits under several branches;
                // GetDistinctSignalGoodDataForBomAdd folds those rows together.
                return dtZong;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 新建BOM单据功能，获得传入物品的构成的附件信息，直到找到单物品
        /// </summary>
        /// <param name="GoodCode"></param>
        /// <param name="ProjectCode"></param>
        /// <param name="BaseNo"></param>
        /// <returns></returns>
        public DataTable getBomDataToSingalGoodDataForBomAddNew(string GoodCode, string ProjectCode, string BaseNo,decimal dNum=1)
        {
            try
            {
                //获得当前所有的展开关系
                DataTable dtAttachDataList = getAllAttachDataList(ProjectCode, BaseNo);
                // Loads all relations once and expands them in memory, whereas
                // GetBomDataToSignalGoodDataForBomAdd queries the database again at every level.
                return GetBomDataToSignalGoodDataForBomAddNew(dtAttachDataList, GoodCode, ProjectCode,dNum);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 对基本物品的下层物品集合合并
        /// </summary>
        /// <param name="dSrc"></param>
        /// <returns></returns>
        public DataTable GetDistinctSignalGoodDataForBomAdd(DataTable dSrc)
        {
            //结果集列
            DataTable dtZong = new DataTable();
            // Same eight-column schema that the expansion methods produce, so their output can be
            // merged here.
            dtZong.Columns.Add("gGoodCode", Type.GetType("System.String"));
            dtZong.Columns.Add("gGoodAttachCode", Type.GetType("System.String"));
            dtZong.Columns.Add("gAttachAmount", Type.GetType("System.String"));
            dtZong.Columns.Add("gAttachAmount_view", Type.GetType("System.String"));
            dtZong.Columns.Add("gAttachAmount_shicai", Type.GetType("System.String"));
            dtZong.Columns.Add("gCheckStatus", Type.GetType("System.String"));
            dtZong.Columns.Add("gGoodModel", Type.GetType("System.String"));
            dtZong.Columns.Add("gGoodName", Type.GetType("System.String"));
            try
            {
                // Null input yields an empty table with this schema. An empty input is returned as
                // the same instance, not as dtZong.
                if (dSrc == null)
                {
                    return dtZong;
                }
                if (dSrc.Rows.Count == 0)
                {
                    return dSrc;
                }
                for (int i = 0; i < dSrc.Rows.Count; i++)
                {
                    //直接查找结果集中是不否有当前行的信息，如果有，保留其列值不改变，使其量相加。
                    bool flag = false;
                    // Column 0 is the merge key. Column 1 must parse as decimal, so an empty or
                    // non-numeric value throws FormatException.
                    string goodcode = dSrc.Rows[i][0].ToString();
                    decimal dsum = decimal.Parse(dSrc.Rows[i][1].ToString());

                    for (int j = 0; j < dtZong.Rows.Count; j++)
                    {
                        // A match adds the incoming column 1 to the stored one and keeps the
                        // stored row's other columns: amounts 2 and 3 for one code end as a single
                        // row at 5.00.
                        if (dtZong.Rows[j][0].ToString() == goodcode)
                        {
                            dsum += decimal.Parse(dtZong.Rows[j][1].ToString());
                            dtZong.Rows[j][1] = dsum.ToString("0.00");
                            flag = true;
                        }
                    }

                    if (!flag)
                    {
                        // The first occurrence is copied unchanged, so its amount keeps its
                        // original text until a later duplicate rewrites it with two decimals.
                        DataRow dr = dSrc.Rows[i];
                        dtZong.ImportRow(dr);
                    }
                }
                return dtZong;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 根据物品编码和相关信息，生成该物品信息构成的单物品信息
        /// </summary>
        /// <param name="GoodCode"></param>
        /// <param name="ProjectCode"></param>
        /// <param name="BaseNo"></param>
        /// <returns></returns>
        public DataTable GetBomDataToSignalGoodDataForBomAdd(string GoodCode, string ProjectCode, string BaseNo,decimal dNum=1)
        {
            try
            {
                string sql = "";
                // An empty BaseNo drops the eBaseNo filter, as in getAllAttachDataList; neither
                // branch filters on gFlag.
                if (BaseNo == "")
                {
                    // Selects five columns, so index 1 is gAttachAmount and index 2 is
                    // gCheckStatus, the value tested against '是' below.
                    sql = "SELECT gGoodAttachCode,gAttachAmount,gCheckStatus,gGoodModel,gGoodName FROM  v_JXC_Goods_Bom where gGoodCode='" + SafeSqlValue(GoodCode) +
                          "' and ProjectCode='" + SafeSqlValue(ProjectCode) + "'";
                }
                else
                {
                    sql =
                        "SELECT gGoodAttachCode,gAttachAmount,gCheckStatus,gGoodModel,gGoodName FROM v_JXC_Goods_Bom where eBaseNo='" +
                        SafeSqlValue(BaseNo) + "' and gGoodCode='" + SafeSqlValue(GoodCode) + "' and ProjectCode='" + SafeSqlValue(ProjectCode) + "'";
                }
                // Each call runs one query, so a deep tree costs one round trip per expanded node.
                DataTable dt = TDBManager.GetDataTable(sql);
                DataTable dtColumnHeader=new DataTable();
                dtColumnHeader.Columns.Add("gGoodCode", Type.GetType("System.String"));
                dtColumnHeader.Columns.Add("gGoodAttachCode", Type.GetType("System.String"));
                dtColumnHeader.Columns.Add("gAttachAmount", Type.GetType("System.String"));
                dtColumnHeader.Columns.Add("gAttachAmount_view", Type.GetType("System.String"));
                dtColumnHeader.Columns.Add("gAttachAmount_shicai", Type.GetType("System.String"));
                dtColumnHeader.Columns.Add("gCheckStatus", Type.GetType("System.String"));
                dtColumnHeader.Columns.Add("gGoodModel", Type.GetType("System.String"));
                dtColumnHeader.Columns.Add("gGoodName", Type.GetType("System.String"));
                DataTable dtDataHeader = dtColumnHeader.Clone();
                DataTable dtZong = dtColumnHeader.Clone();
                //循环检测最底层的附件的是不是 Bom（主附件中是否有“是”,如果没有“是”，则不用再做更新=
                for (int i = 0; i < dt.Rows.Count; i++)
                {

                    // The same multiplication as the in-memory version: 1.5 per unit under a
                    // parent needed 6 times gives 9.
                    decimal d = decimal.Parse(dt.Rows[i][1].ToString())*dNum;
                    //将获得所有的展开物品插入数据表中,将判断是否为Bom
                    if (dt.Rows[i][2].ToString() == "是")
                    {
                        // Passes ProjectCode and BaseNo through unchanged, so the whole tree is
                        // read under one project and one base number.
                        DataTable dtBom = GetBomDataToSignalGoodDataForBomAdd(dt.Rows[i][0].ToString(), ProjectCode, BaseNo,d);//展开

                        foreach (DataRow drBom in dtBom.Rows)
                        {
                            dtZong.ImportRow(drBom);
                        }
                    }
                    else
                    {
                        // A row without children is written as two-decimal text and imported.
                        // Columns are matched by name, so values land under gGoodAttachCode,
                        // gAttachAmount, gCheckStatus, gGoodModel and gGoodName.
                        dt.Rows[i][1] = d.ToString("0.00");
                        DataRow dr = dt.Rows[i];
                        dtZong.ImportRow(dr);
                    }
                }
                return dtZong;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 从主物品开始获得所有包含的物品集合
        /// </summary>
        /// <param name="MainGoodCode"></param>
        /// <param name="ProjectCode"></param>
        /// <param name="BaseNo"></param>
        /// <param name="dNum"></param>
        /// <returns></returns>
        public DataTable GetBomDataToSignalGoodDataForCreateLingYongDanJu(string MainGoodCode, string ProjectCode, string BaseNo, ref Hashtable ht,DataTable dtTableHeader,decimal dNum = 1)
        {
            try
            {
                // Unlike the BomAdd methods, BaseNo always filters here, so an empty BaseNo
                // matches only rows whose eBaseNo is ''.
                string sql = "SELECT * FROM v_JXC_Goods_Bom where eBaseNo='" +
                             SafeSqlValue(BaseNo) + "' and gGoodCode='" + SafeSqlValue(MainGoodCode) + "' and ProjectCode='" + SafeSqlValue(ProjectCode) + "'";
                DataTable dt = TDBManager.GetDataTable(sql);
                // dtTableHeader supplies the output schema. Rows are imported by column name, so
                // the header must contain every column callers later read, including ld_BaseNum
                // and ld_Num.
                DataTable dtDataHeader = dtTableHeader.Clone();
                DataTable dtZong = dtTableHeader.Clone();
                //增加领用的列
                dt.Columns.Add("ld_BaseNum").SetOrdinal(9);
                // Inserts the two new text columns at indexes 9 and 10 and shifts later view
                // columns right. SetOrdinal throws if the view has fewer than nine columns;
                // indexes 7 and 8 below still refer to view columns.
                dt.Columns.Add("ld_Num").SetOrdinal(10);

                //循环检测最底层的附件的是不是 Bom（主附件中是否有“是”,如果没有“是”，则不用再做更新=
                for (int i = 0; i < dt.Rows.Count; i++)
                {

                    // Scaled need for this row: per-unit amount in column 1 times the quantity
                    // passed down.
                    decimal d = decimal.Parse(dt.Rows[i][1].ToString()) * dNum;
                    //将获得所有的展开物品插入数据表中,将判断是否为Bom
                    if (dt.Rows[i][2].ToString() == "是")
                    {
                        // Every row with children records its scaled need in ld_BaseNum. Column 8
                        // then decides whether the column 7 amount is drawn on before expanding.
                        dt.Rows[i][9] = d.ToString("0.00");
                        //判断该物品是否为材料物品，如果是，就需要做领用数量的计算，如果不是，则就直接按配套数量进行相求就可以
                        if (dt.Rows[i][8].ToString() == "是")
                        {
                            // ht maps each code to the balance of its column 7 amount left after
                            // earlier rows drew on it. The first time a code is seen, the full
                            // column 7 value is the starting balance.
                            if (!ht.ContainsKey(dt.Rows[i][0].ToString()))
                            {
                                // With 10 in column 7 and a need of 4, dLyNum is 6. The row is
                                // emitted with ld_Num 4.00, nothing is expanded, and 6 is stored
                                // as the balance.
                                decimal dLyNum =decimal.Parse(dt.Rows[i][7].ToString())-d;
                                if (dLyNum >= 0)
                                {

                                    dt.Rows[i][10] = d.ToString("0.00");
                                    DataRow dr = dt.Rows[i];
                                    dtZong.ImportRow(dr);
                                }
                                else
                                {
                                    // Shortfall: with 10 available and a need of 14, dLyNum is -4.
                                    // ld_Num takes the 10 available, the row is emitted, and only
                                    // the missing 4 is expanded into children.
                                    decimal dd = 0 - dLyNum;
                                    dt.Rows[i][10] = dt.Rows[i][7].ToString();
                                    DataRow dr = dt.Rows[i];
                                    dtZong.ImportRow(dr);
                                    // ht is shared by reference, so balances used inside the
                                    // subtree are seen by later siblings and by the caller.
                                    DataTable dtBom = GetBomDataToSignalGoodDataForCreateLingYongDanJu(dt.Rows[i][0].ToString(), ProjectCode, BaseNo, ref ht, dtTableHeader, dd);//展开
                                    foreach (DataRow drBom in dtBom.Rows)
                                    {
                                        dtZong.ImportRow(drBom);
                                    }
                                }
                                // Clamped so the stored balance is never negative; after a
                                // shortfall, the next occurrence starts from 0.
                                if (dLyNum <= 0)
                                {
                                    dLyNum = 0;
                                }
                                ht.Add(dt.Rows[i][0].ToString(), dLyNum);
                            }
                            else
                            {
                                // A later occurrence starts from the stored balance instead of
                                // column 7. With 6 stored and a need of 8, ld_Num becomes the
                                // unformatted 6, 2 is expanded, and 0 is stored.
                                decimal ldBaseNum = decimal.Parse(ht[dt.Rows[i][0].ToString()].ToString()); 
                                decimal dLyNum =ldBaseNum - d;
                                if (dLyNum >= 0)
                                {
                                    dt.Rows[i][10] = d.ToString("0.00");
                                    DataRow dr = dt.Rows[i];
                                    dtZong.ImportRow(dr);
                                }
                                else
                                {
                                    decimal dd = 0 - dLyNum;
                                    dt.Rows[i][10] = ldBaseNum.ToString();
                                    DataRow dr = dt.Rows[i];
                                    dtZong.ImportRow(dr);
                                    DataTable dtBom = GetBomDataToSignalGoodDataForCreateLingYongDanJu(dt.Rows[i][0].ToString(), ProjectCode, BaseNo, ref ht, dtTableHeader, dd);//展开
                                    foreach (DataRow drBom in dtBom.Rows)
                                    {
                                        dtZong.ImportRow(drBom);
                                    }
                                }
                                if (dLyNum <= 0)
                                {
                                    dLyNum = 0;
                                }
                                // Remove followed by Add replaces the stored balance with the new
                                // clamped value.
                                ht.Remove(dt.Rows[i][0].ToString());
                                ht.Add(dt.Rows[i][0].ToString(), dLyNum);
                            }

                        }
                        else
                        {

                            // When column 8 is not '是', no amount is drawn from column 7. The row
                            // itself is not emitted, and its full scaled need is expanded into
                            // children.
                            DataTable dtBom = GetBomDataToSignalGoodDataForCreateLingYongDanJu(dt.Rows[i][0].ToString(), ProjectCode, BaseNo, ref ht, dtTableHeader,d);//展开
                            foreach (DataRow drBom in dtBom.Rows)
                            {
                                dtZong.ImportRow(drBom);
                            }
                        }
                    }
                    else
                    {
                        // A row without children carries only ld_BaseNum. Its ld_Num stays empty,
                        // which GetDistinctSignalGoodDataForCreateLingYongDanJu counts as 0.
                        dt.Rows[i][9] = d.ToString("0.00");
                        DataRow dr = dt.Rows[i];
                        dtZong.ImportRow(dr);
                    }
                }
                return dtZong;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 从主物品开始获得所有包含的物品集合
        /// </summary>
        /// <param name="MainGoodCode"></param>
        /// <param name="ProjectCode"></param>
        /// <param name="BaseNo"></param>
        /// <param name="dNum"></param>
        /// <returns></returns>
        public DataTable GetBomDataToSignalGoodDataForCreateLingYongDanJu(string MainGoodCode, string ProjectCode, string BaseNo, DataTable dtTableHeader, decimal dNum = 1)
        {
            try
            {
                // Expands the same tree without a balance table. Nothing is drawn from column 7,
                // each emitted row gets ld_Num "0", and rows with children are replaced by their
                // descendants.
                string sql = "SELECT * FROM v_JXC_Goods_Bom where eBaseNo='" +
                             SafeSqlValue(BaseNo) + "' and gGoodCode='" + SafeSqlValue(MainGoodCode) + "' and ProjectCode='" + SafeSqlValue(ProjectCode) + "'";
                DataTable dt = TDBManager.GetDataTable(sql);
                DataTable dtDataHeader = dtTableHeader.Clone();
                DataTable dtZong = dtTableHeader.Clone();
                //增加领用的列
                dt.Columns.Add("ld_BaseNum").SetOrdinal(9);
                dt.Columns.Add("ld_Num").SetOrdinal(10);

                //循环检测最底层的附件的是不是 Bom（主附件中是否有“是”,如果没有“是”，则不用再做更新=
                for (int i = 0; i < dt.Rows.Count; i++)
                {

                    // Same scaling as the ref overload: column 1 times the quantity passed down.
                    decimal d = decimal.Parse(dt.Rows[i][1].ToString()) * dNum;
                    //将获得所有的展开物品插入数据表中,将判断是否为Bom
                    if (dt.Rows[i][2].ToString() == "是")
                    {
                        dt.Rows[i][9] = d.ToString("0.00");
                        dt.Rows[i][10] = "0";
                        // Recurses with the scaled need, so a child at 2 per unit under a parent
                        // needed 3 times gets ld_BaseNum 6.00.
                        DataTable dtBom = GetBomDataToSignalGoodDataForCreateLingYongDanJu(dt.Rows[i][0].ToString(), ProjectCode, BaseNo,  dtTableHeader, d);//展开
                        foreach (DataRow drBom in dtBom.Rows)
                        {
                            dtZong.ImportRow(drBom);
                        }
                    }
                    else
                    {
                        dt.Rows[i][9] = d.ToString("0.00");
                        dt.Rows[i][10] = "0";
                        DataRow dr = dt.Rows[i];
                        dtZong.ImportRow(dr);
                    }
                }
                return dtZong;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// 获得当前结果集中是否包含相同项,如果相同物品的编码的话，则需要计算后添加
        /// </summary>
        /// <param name="dSrc"></param>
        /// <param name="dtZong"></param>
        /// <returns></returns>
        public DataTable GetDistinctSignalGoodDataForCreateLingYongDanJu(DataTable dSrc, DataTable dtZong)
        {
            try
            {
                // Null input returns dtZong untouched and skips the column 8 pass below. An empty
                // dSrc is returned itself, and dtZong is left as it was.
                if (dSrc == null)
                {
                    return dtZong;
                }
                if (dSrc.Rows.Count == 0)
                {
                    return dSrc;
                }
                // Merges into the caller's dtZong in place, so the returned table is the same
                // object the caller passed in.
                for (int i = 0; i < dSrc.Rows.Count; i++)
                {
                    //直接查找结果集中是不否有当前行的信息，如果有，保留其列值不改变，使其量相加。
                    bool flag = false;
                    string goodcode = dSrc.Rows[i][0].ToString();
                    System.Console.WriteLine(dSrc.Rows[i][9].ToString());
                    // Column 9 must parse as decimal. Column 10 may be empty and then counts as 0.
                    decimal ld_BaseNum = decimal.Parse(dSrc.Rows[i][9].ToString());
                    decimal ld_Num;
                    ld_Num =0;
                    if (dSrc.Rows[i][10].ToString() != "")
                    {
                        ld_Num = decimal.Parse(dSrc.Rows[i][10].ToString());
                    }

                    for (int j = 0; j < dtZong.Rows.Count; j++)
                    {
                        // A match adds both amounts into the existing row: an existing 5.00 and
                        // 2.00 plus an incoming 3 and empty give 8.00 and 2.00.
                        if (dtZong.Rows[j][0].ToString() == goodcode)
                        {
                         
                            ld_BaseNum += decimal.Parse(dtZong.Rows[j][9].ToString());
                            dtZong.Rows[j][9] = ld_BaseNum.ToString("0.00");
                            if (dtZong.Rows[j][10].ToString() != "")
                            {
                                ld_Num += decimal.Parse(dtZong.Rows[j][10].ToString());
                            }
                            // Written even when the existing column 10 was empty; it then holds
                            // the incoming value formatted to two decimals.
                            dtZong.Rows[j][10] = ld_Num.ToString("0.00");
                            flag = true;
                        }
                    }

                    if (!flag)
                    {
                        DataRow dr = dSrc.Rows[i];
                        dtZong.ImportRow(dr);
                    }
                }

                //判断是不是材料，如果不是就进行领用数量计算
                for (int i = 0; i < dtZong.Rows.Count; i++)
                {
                    // For rows whose column 8 is not '是', column 10 is recomputed as column 7
                    // minus the summed column 9, replacing any summed value. 20 and 5 give 15.00,
                    // and a need larger than column 7 gives a negative result. The pass covers
                    // every row in dtZong, including rows that were there before the call.
                    if (dtZong.Rows[i][8].ToString() != "是")
                    {
                        decimal allNum = decimal.Parse(dtZong.Rows[i][7].ToString());//库存
                        decimal ld_BaseNum = decimal.Parse(dtZong.Rows[i][9].ToString());//配套
                        decimal ld_Num = allNum - ld_BaseNum;
                        dtZong.Rows[i][10] = ld_Num.ToString("0.00");
                    }
                }
                return dtZong;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
