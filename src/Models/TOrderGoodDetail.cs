/*
 * Stores and reads purchase and receiving line items in the TOrderGoodDetail table. Every method
 * builds SQL text by concatenation, passes string values through SqlText, and hands the statement
 * to TDBManager. Single-row updates find their row by OGuid. Lookups and deletes match on the
 * document code (OCode), the project code, or the goods date. After rows are deleted, RebuildID or
 * DeleteAllAndRebuildID can reset the table's SQLite autoincrement counter so that numbering
 * starts again from 1.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Data;
using com.PelraVo.Common;

namespace JXC.Models
{
    /// <summary>
    /// 采购进货中的商品记录表
    /// </summary>
    public class TOrderGoodDetail
    {

        /// <summary>
        /// 进货中的商品编号
        /// </summary>
        public string OGuid { get; set; }
        /// <summary>
        /// 商品入库时间(精确到分钟即可)
        /// </summary>
        public string OGoodDate { get; set; }
        /// <summary>
        /// 商品入库单号
        /// </summary>
        public string OCode { get; set; }
        /// <summary>
        /// 本单商品来源于哪张单号，一般为主订单号，例：KXFH20201011123 (撤销时用，其他时候无用)
        /// </summary>
        public string OMainGoodCode { get; set; }
        /// <summary>
        /// 对应的主商品编码
        /// </summary>
        public string OGoodCode { get; set; }
        /// <summary>
        /// 入库数量
        /// </summary>
        public decimal OGoodNum { get; set; }
        /// <summary>
        /// 入库单价
        /// </summary>
        public decimal OGoodPrice { get; set; }
        /// <summary>
        /// 商品总价
        /// </summary>
        public decimal OGoodZongJia { get; set; }
        /// <summary>
        /// 供应商全称
        /// </summary>
        public string OSupplyName { get; set; }
        /// <summary>
        /// 商品的重量值
        /// </summary>
        public decimal OGoodWeight { get; set; }
        /// <summary>
        /// 商品的尺寸
        /// </summary>
        public decimal OGoodSize { get; set; }
        /// <summary>
        /// 记录的修改日期
        /// </summary>
        public string OUpdateDate { get; set; }
        /// <summary>
        /// 操作人 要和 Tuser 表的 uaccount 相同
        /// </summary>
        public string OUpdateUser { get; set; }
        /// <summary>
        /// 供应商编号
        /// </summary>
        public string OSupplyNo { get; set; }
        /// <summary>
        /// 此处为“是否采购”，1是采购订单，0是其他单据 (生成领料单、订单收货用)
        /// </summary>
        public string OIsCaigou { get; set; }
        /// <summary>
        /// 项目编号(重要)
        /// </summary>
        public string ProjectCode { get; set; }
        /// <summary>
        /// 备注（例：1#东向）
        /// </summary>
        public string OGoodMemo { get; set; }
        /// <summary>
        /// 是否BOM套件，如果是BOM则为1，否则为0
        /// </summary>
        public string OIsBOM { get; set; }
        /// <summary>
        /// BOM套件数
        /// </summary>
        public decimal ONum { get; set; }
        /// <summary>
        /// 是否bom子件，如果是BOM子件则为1，否则为0
        /// </summary>
        public string OIsHalfGood { get; set; }
        /// <summary>
        /// 收货时的数量差值
        /// </summary>
        public decimal OLowNum { get; set; }

        /// <summary>
        /// 供应商货号(用于入库关联)
        /// </summary>
        public string GoodHuoHao { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string GoodName { get; set; }
        /// <summary>
        /// 类型(用于入库关联)
        /// </summary>
        public string GoodType { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        public string GoodGuiGe { get; set; }
        /// <summary>
        /// 颜色
        /// </summary>
        public string GoodColor { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string GoodDanWei { get; set; }
        /// <summary>
        /// 重量单位参数
        /// </summary>
        public string GoodWeightDanWei { get; set; }

        /// <summary>
        /// 尺寸单位参数
        /// </summary>
        public string GoodSizeDanWei { get; set; }

        /// <summary>
        /// 已发货/已定制 的数量
        /// </summary>
        public string YiDingNum { get; set; }
        /// <summary>
        /// 锁需，已配采购申请数
        /// </summary>
        public string SuoXuNum { get; set; }

        /// <summary>
        /// 当前发货量/当前定制领取量/订单收货进度量
        /// </summary>
        public string CurrentNum { get; set; }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal: a'b
            // becomes a''b. A null stays null. When a null is concatenated into the SQL text it
            // becomes an empty string, so the literal turns into ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 判断是否已经存商品信息
        /// </summary>
        /// <returns></returns>
        public static bool Exists(string Code,string ProjectCode)
        {
            // If Code or ProjectCode is null, the condition compares against '' rather than NULL.
            string TSql = "SELECT OGuid FROM TOrderGoodDetail where OCode='" + SqlText(Code) + "' and ProjectCode='"+ SqlText(ProjectCode)+"'";
            try
            {
                DataTable dt = TDBManager.GetDataTable(TSql);
                // Any number of matching rows counts as existing, so duplicate lines under one
                // document still give true.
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
        /// 查询单据中的所有商品
        /// </summary>
        public static DataTable ToDataTableList(string Code, string ProjectCode)
        {
            // Each joined value is a correlated subquery wrapped in ifnull, so a line whose
            // supplier, goods or dictionary entry is missing still comes back, with '' or 0 in
            // place of NULL.
            string TSql = "Select *,ifnull((select OSupplyName From TSupplier where OGUID = OSupplyNo and ProjectCode='" + SqlText(ProjectCode) + "'),'') as SName,";
            TSql += "ifnull((Select OGoodName From TGood Where OGUID = OGoodCode),'') as GoodName,";
            TSql += "ifnull((Select OGoodHuoHao From TGood Where OGUID = OGoodCode),'') as GoodHuoHao,";
            // Weight and Size come from the TGood master record under new aliases. They sit beside
            // the line's own OGoodWeight and OGoodSize columns returned by Select *, and the two
            // pairs can differ.
            TSql += "ifnull((Select OGoodWeight From TGood Where OGUID = OGoodCode),0) as Weight,";
            TSql += "ifnull((Select OGoodSize From TGood Where OGUID = OGoodCode),0) as Size,OIsCaigou,";
            // Looks up display text for the OIsCaigou flag in TDictionary. OIsCaigou is also
            // listed again explicitly after Select *.
            TSql += "ifnull((select OValue From TDictionary where OCode = OIsCaigou),'') as OIsCaigouText From TOrderGoodDetail ";
            // Returns every line of one document within one project; no ORDER BY is applied.
            TSql += "where OCode='" + SqlText(Code) + "' and ProjectCode='" + SqlText(ProjectCode) + "';";
            try
            {
                return TDBManager.GetDataTable(TSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存信息
        /// </summary>
        /// <returns></returns>
        public int Add()
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("insert into TOrderGoodDetail(");
            // OGuid is not in the column list, so its value comes from the database side.
            // OGoodZongJia, OLowNum and the display-only properties are not stored by this insert.
            strSql.Append("OCode,OMainGoodCode,OGoodCode,OGoodDate,OGoodNum,OGoodPrice,OSupplyName,OGoodWeight,OGoodSize,OUpdateDate,OUpdateUser,ProjectCode,OGoodMemo,OSupplyNo,OIsBOM,ONum,OIsHalfGood,OIsCaigou)");
            strSql.Append(" values (");
            strSql.Append("'" + SqlText(this.OCode) + "',");
            strSql.Append("'" + SqlText(this.OMainGoodCode) + "',");
            strSql.Append("'" + SqlText(this.OGoodCode) + "',");
            strSql.Append("'" + SqlText(this.OGoodDate) + "',");
            // Decimals are formatted with the invariant culture so the decimal separator is always
            // a dot. For example, 12.5 is written as 12.5, not as 12,5, which SQL would read as
            // two separate values.
            strSql.Append("" + this.OGoodNum.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("" + this.OGoodPrice.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("'" + SqlText(this.OSupplyName) + "',");
            strSql.Append("" + this.OGoodWeight.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("" + this.OGoodSize.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("'" + SqlText(this.OUpdateDate) + "',");
            strSql.Append("'" + SqlText(this.OUpdateUser) + "',");
            strSql.Append("'" + SqlText(this.ProjectCode) + "',");
            strSql.Append("'" + SqlText(this.OGoodMemo) + "',");
            strSql.Append("'" + SqlText(this.OSupplyNo) + "',");
            strSql.Append("'" + SqlText(this.OIsBOM) + "',");
            strSql.Append("" + this.ONum.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("'" + SqlText(this.OIsHalfGood) + "',");
            // The last value closes both the quote and the values list. Keep this in step with the
            // column list above if a column is added.
            strSql.Append("'" + SqlText(this.OIsCaigou) + "')");
            try
            {
                // Returns whatever TDBManager.ExeSQL reports for the insert.
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            } 
        }


        /// <summary>
        ///  订单收货，保存商品编辑信息
        /// </summary>
        /// <returns></returns>
        public int SaveChanges()
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("update TOrderGoodDetail ");
            // Only supplier, quantities, weight, size, purchase flag, memo and audit fields are
            // rewritten. OCode, OGoodCode, OGoodPrice, OGoodDate, ProjectCode, OIsBOM, OIsHalfGood
            // and OMainGoodCode keep their stored values.
            strSql.Append("set OSupplyName='" + SqlText(this.OSupplyName) + "',");
            strSql.Append("OGoodNum=" + this.OGoodNum.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("ONum=" + this.ONum.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("OGoodWeight=" + this.OGoodWeight.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("OGoodSize=" + this.OGoodSize.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("OSupplyNo='" + SqlText(this.OSupplyNo) + "',");
            strSql.Append("OIsCaigou='" + SqlText(this.OIsCaigou) + "',");
            strSql.Append("OGoodMemo='" + SqlText(this.OGoodMemo) + "',");
            strSql.Append("OUpdateUser='" + SqlText(this.OUpdateUser) + "',");
            strSql.Append("OUpdateDate='" + SqlText(this.OUpdateDate) + "'");
            // OGuid must be set before calling. A null OGuid becomes '' in the condition.
            strSql.Append(" where OGuid='" + SqlText(this.OGuid) + "'");
            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 订单收货、修改供应商
        /// </summary>
        /// <returns></returns>
        public int SaveSupplyChanges()
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("update TOrderGoodDetail ");
            // Narrower than SaveChanges: it changes only the supplier, the purchase flag and the
            // audit fields, and leaves quantities and sizes alone.
            strSql.Append("set OSupplyName='" + SqlText(this.OSupplyName) + "',");
            strSql.Append("OSupplyNo='" + SqlText(this.OSupplyNo) + "',");
            strSql.Append("OIsCaigou='" + SqlText(this.OIsCaigou) + "',");
            strSql.Append("OUpdateUser='" + SqlText(this.OUpdateUser) + "',");
            strSql.Append("OUpdateDate='" + SqlText(this.OUpdateDate) + "'");
            strSql.Append(" where OGuid='" + SqlText(this.OGuid) + "'");
            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据单据号删除数据
        /// </summary>
        /// <returns></returns>
        public int Delete()
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("DELETE FROM TOrderGoodDetail ");
            // Matches on document code and project rather than OGuid, so it removes every line of
            // the document, not a single item.
            strSql.Append(" where OCode='" + SqlText(this.OCode) + "' and ProjectCode='" + SqlText(this.ProjectCode) + "'");
            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除当前项目的全部数据
        /// </summary>
        /// <returns></returns>
        public int DeleteAll()
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // Runs the same statement as DeleteOneProjectData, but takes the project from this
            // instance's ProjectCode.
            strSql.Append("DELETE FROM TOrderGoodDetail where ProjectCode='" + SqlText(this.ProjectCode) + "'");
            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一个项目中的全部数据
        /// </summary>
        /// <returns></returns>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // Static form for callers that have only the project code. With a null argument it
            // deletes rows whose ProjectCode is ''.
            strSql.Append("DELETE FROM TOrderGoodDetail where ProjectCode='" + SqlText(ProjectCode) + "'");
            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除全部数据，并重建ID
        /// </summary>
        /// <returns></returns>
        public static int DeleteAllAndRebuildID()
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // No WHERE clause, so rows of every project are removed.
            strSql.Append("DELETE FROM TOrderGoodDetail");
            try
            {
                TDBManager.ExeSQL(strSql.ToString());
                // sqlite_sequence holds SQLite's AUTOINCREMENT counter for this table, and setting
                // Seq to 0 makes the next inserted row get id 1. Only this second statement's
                // result is returned; the delete's result is discarded.
                return TDBManager.ExeSQL("UPDATE sqlite_sequence SET Seq = 0  WHERE name = 'TOrderGoodDetail'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 整理TOrderGoodDetail表的ID，当数据完全清空的时候，重建ID
        /// </summary>
        /// <returns></returns>
        public static void RebuildID()
        {
            try
            {
                System.Text.StringBuilder strSql = new System.Text.StringBuilder();
                strSql.Append("SELECT count(*)  FROM TOrderGoodDetail");
                // count(*) comes back in the first cell of the first row and is parsed through its
                // string form.
                if (int.Parse(TDBManager.GetDataTable(strSql.ToString()).Rows[0][0].ToString()) <= 0)
                {
                    // The counter is reset only when the table is completely empty. Resetting it
                    // while rows remain could hand out ids that are already in use. Call this
                    // after a delete, not before.
                    TDBManager.ExeSQL("UPDATE sqlite_sequence SET Seq = 0  WHERE name = 'TOrderGoodDetail'");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除指定日期之前的数据
        /// </summary>
        /// <returns></returns>
        public int DeleteDataBeforeTheDate()
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // OGoodDate is a string, so the < comparison is a text comparison. It follows time
            // order only if dates are stored in one fixed-width, most-significant-first format; a
            // month written as 9 sorts after 10 because '9' > '1'. Only rows of this instance's
            // project are removed.
            strSql.Append("DELETE FROM TOrderGoodDetail where OGoodDate<'" + SqlText(this.OGoodDate) + "' and ProjectCode='" + SqlText(this.ProjectCode) + "'");
            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
