/*
 * Builds SQL text against the table named by TDBManager.TableNameHSGoodChange, its detail table,
 * the Goods table, and a table whose name the caller passes as BaseNo, then returns the rows as
 * DataTables, one TBaseHSGood, or a decimal sum. String values placed inside quoted literals go
 * through SqlStr first. A BaseNo used as a table name is spliced in as given. The class has no
 * fields, so calls need no particular order, and exceptions from the query layer reach the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Models {
    /// <summary>
    /// 基础辅助工具
    /// </summary>
    public class TBaseHSGoodManage {
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlStr(string value) {
            // A null argument becomes an empty string, so a null Code matches only rows whose
            // column is empty. Each single quote is doubled, so a'b becomes a''b and stays inside
            // its literal.
            return value == null ? "" : value.Replace("'", "''");
        }

        //获取指定存货的库存汇总数据
        public DataTable GetOneCodeAllGoodKunCunNum(string Code, string BaseNo) {
            try {
                string strSqlSelect = "Select * From " + TDBManager.TableNameHSGoodChange;
                // BaseNo is a value here, not a table name. The result is every change row for the
                // code whose BaseNo differs from the one given.
                strSqlSelect = strSqlSelect + " WHERE Code='" + SqlStr(Code) + "' AND BaseNo<>'" + SqlStr(BaseNo) + "' ";
                return TDBManager.GetDataTable(strSqlSelect);
            }
            catch (Exception ex) {
                throw ex;
            }
        }

        public DataTable GetHSGoodData(string code) {
            try {
                //从数据库中得到商品表
                return TDBManager.GetDataTable(" SELECT * FROM Goods WHERE gNo='" + SqlStr(code) + "'");
            }
            catch (Exception ex) {
                throw ex;
            }
        }

        public DataTable GetHSGoodSelectedDataForDGV(string Code, bool isOK) {
            try {
                string strSqlSelect = ""; ;
                strSqlSelect = "Select * From " + TDBManager.TableNameHSGoodChange + " WHERE Code='" + SqlStr(Code) + "' ";
                // With isOK the result narrows to rows whose gRemark3 is '审核'. Without it, all
                // statuses are returned.
                if (isOK) {
                    strSqlSelect = strSqlSelect + " AND gRemark3='审核' ";
                }
                // isnull turns a NULL SunPrint into '', so those rows are kept. A bare NULL<>'已删除'
                // is unknown and would drop them. Newest ddate comes first, and id DESC orders
                // rows that share a date.
                strSqlSelect = strSqlSelect + " AND isnull(SunPrint,'')<>'已删除' ORDER BY ddate DESC, id DESC";
                return TDBManager.GetDataTable(strSqlSelect);
            }
            catch (Exception ex) {
                throw ex;
            }
        }
        public DataTable GetHSGoodDetailDataForDGV(string Code, bool isOk) {
            try {
                string strSqlSelect = "Select * From " + TDBManager.TableNameHSGoodChangeDetail + " WHERE Code='" + SqlStr(Code) + "'";
                // isOk true keeps rows whose Result is not 'XX', including NULL. False keeps only
                // 'XX'. So the two calls split the non-deleted rows between them.
                if (isOk) {
                    strSqlSelect = strSqlSelect + " AND isnull(Result,'')<>'XX'";
                }
                else {
                    strSqlSelect = strSqlSelect + " AND isnull(Result,'')='XX'";
                }
                strSqlSelect = strSqlSelect + " AND isnull(SunPrint,'')<>'已删除' ORDER BY ddate DESC, id DESC";
                return TDBManager.GetDataTable(strSqlSelect);
            }
            catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// BaseNo is the table name, inserted without SqlStr. Fields are read by column position
        /// 0–14, so the method depends on that table's column order. Code and BaseNo come from the
        /// arguments, not the row. Only the first matching row is used, and null is returned when
        /// none match. Decimal.Parse on columns 8, 12 and 13 throws FormatException if the cell is
        /// NULL or empty, because DBNull.ToString() is "".
        /// </summary>
        public static TBaseHSGood GetHSGoodData(string Code, string GoodCode, string BaseNo) {
            try {
                //从数据库中得到账套表
                DataTable dt = TDBManager.GetDataTable(" SELECT * FROM " + BaseNo + " WHERE Code='" + SqlStr(Code) + "' AND GoodCode='" + SqlStr(GoodCode) + "'");
                if (dt.Rows.Count > 0) {
                    TBaseHSGood HSGood = new TBaseHSGood();
                    HSGood.BaseNo = BaseNo;
                    HSGood.Code = Code;
                    HSGood.dDate = dt.Rows[0][0].ToString();
                    HSGood.GoodCode = dt.Rows[0][1].ToString();
                    HSGood.GoodHuoHao = dt.Rows[0][2].ToString();
                    HSGood.GoodName = dt.Rows[0][3].ToString();
                    // Only the GoodType, GoodGuiGe and GoodColor columns go through
                    // TUtil.reSpecialFlagConvert. The other text columns are copied as read.
                    HSGood.GoodType = TUtil.reSpecialFlagConvert(dt.Rows[0][4].ToString());
                    HSGood.GoodGuiGe = TUtil.reSpecialFlagConvert(dt.Rows[0][5].ToString());
                    HSGood.GoodColor = TUtil.reSpecialFlagConvert(dt.Rows[0][6].ToString());
                    HSGood.GoodDanWei = dt.Rows[0][7].ToString();
                    HSGood.GoodNum = Decimal.Parse(dt.Rows[0][8].ToString());
                    HSGood.BaseName = dt.Rows[0][9].ToString();
                    HSGood.GoodStorageNum = dt.Rows[0][10].ToString();
                    HSGood.ProjectCode = dt.Rows[0][11].ToString();
                    HSGood.Price = Decimal.Parse(dt.Rows[0][12].ToString());
                    HSGood.ZongJinE = Decimal.Parse(dt.Rows[0][13].ToString());
                    HSGood.IsSun = dt.Rows[0][14].ToString();
                    return HSGood;
                }
                else {
                    return null;
                }
            }
            catch (Exception ex) {
                throw ex;
            }
        }

        //get One Base HS Good 商品数据每项
        public DataTable GetOneBaseHSGoodData(string BaseNo, string EndDate) {
            try {
                // Returns each GoodCode once for rows dated up to and including EndDate in the
                // BaseNo table.
                return TDBManager.GetDataTable("SELECT DISTINCT GoodCode FROM " + BaseNo + "" + " WHERE DDate<='" + SqlStr(EndDate) + "'");
            }
            catch (Exception ex) {
                throw ex;
            }
        }

        //get One Base HS Good 商品种类数量
        public DataTable GetOneBaseHSGoodTypes(string BaseNo, string EndDate) {
            try {
                // Same query as GetOneBaseHSGoodData, plus ascending GoodCode order.
                return TDBManager.GetDataTable("Select Distinct GoodCode FROM " + BaseNo + "" + " WHERE DDate<='" + SqlStr(EndDate) + "' ORDER BY GoodCode ASC");
            }
            catch (Exception ex) {
                throw ex;
            }
        }


        public DataTable GetHSGoodDetailDataForDGV(string GoodCode, string DateFrom, string DateTo) {
            try {
                DataTable dt;
                // LIKE with a trailing % makes GoodCode a prefix, so 'A1' matches 'A1', 'A10' and
                // 'A1x'. SqlStr only doubles quotes, so a % or _ inside GoodCode still acts as a
                // wildcard. Both date bounds are inclusive.
                dt = TDBManager.GetDataTable("Select * FROM " + TDBManager.TableNameHSGoodChangeDetail + "" + " WHERE GoodCode LIKE '" + SqlStr(GoodCode) + "%' AND DDate>='" + SqlStr(DateFrom) + "' AND DDate<='" + SqlStr(DateTo)
                    + "' ORDER BY GoodCode ASC, code ASC");
                // The added column defaults to string type. Every row gets "-1" in it, and nothing
                // in this method computes a real value.
                dt.Columns.Add("本单库存");
                for (int i = 0; i < dt.Rows.Count; i++) {
                    dt.Rows[i]["本单库存"] = "-1";
                }
                return dt;
            }
            catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 断码查询和商品自动删除时获得指定时间商品数据
        /// </summary>
        public DataTable GetHSGoodDataForDGV(string DateFrom, string DateTo, string ProjectCode) {
            try {
                DataTable dt;
                // Both date bounds are inclusive, ProjectCode must match exactly, and rows are
                // ordered by GoodHuoHao.
                dt = TDBManager.GetDataTable("Select * FROM " + TDBManager.TableNameHSGoodChange + "" + " WHERE DDate>='" + SqlStr(DateFrom) + "' AND DDate<='" + SqlStr(DateTo) + "'"
                    + " AND ProjectCode='" + SqlStr(ProjectCode) + "'"
                    + " ORDER BY GoodHuoHao ASC");
                return dt;
            }
            catch (Exception ex) {
                throw ex;
            }
        }
        /// <summary>
        /// 断码查询获得指定款号和时间商品数据
        /// </summary>
        public DataTable GetHSGoodDataForDGV(string DateFrom, string DateTo, string GoodName, string ProjectCode) {
            try {
                DataTable dt;
                // Same as the three-argument overload, plus an exact GoodName match.
                dt = TDBManager.GetDataTable("Select * FROM " + TDBManager.TableNameHSGoodChange + "" + " WHERE DDate>='" + SqlStr(DateFrom) + "' AND DDate<='" + SqlStr(DateTo)
                    + "' "
                    + " AND GoodName='" + SqlStr(GoodName) + "' "
                    + " AND ProjectCode='" + SqlStr(ProjectCode) + "'"
                    + " ORDER BY GoodHuoHao ASC");
                return dt;
            }
            catch (Exception ex) {
                throw ex;
            }
        }
        /// <summary>
        /// 断码查询获得指定货号和时间商品数据
        /// </summary>
        public DataTable GetHSGoodDataByHuoHaoForDGV(string DateFrom, string DateTo, string GoodHuoHao, string ProjectCode) {
            try {
                DataTable dt;
                // Same as the three-argument overload, plus an exact GoodHuoHao match. Because
                // every row shares that GoodHuoHao, the ORDER BY leaves row order to the database.
                dt = TDBManager.GetDataTable("Select * FROM " + TDBManager.TableNameHSGoodChange + "" + " WHERE DDate>='" + SqlStr(DateFrom) + "' AND DDate<='" + SqlStr(DateTo)
                    + "' "
                    + " AND GoodHuoHao='" + SqlStr(GoodHuoHao) + "' "
                    + " AND ProjectCode='" + SqlStr(ProjectCode) + "'"
                    + " ORDER BY GoodHuoHao ASC");
                return dt;
            }
            catch (Exception ex) {
                throw ex;
            }
        }

        //依据BaseNo得到HSGOOD在某日的库存数
        //不用考虑处在不同的基本库，因为BASENO和GOODCODE可以重复
        public decimal GetHSGoodDataNum(string BaseNo, string GoodCode) {
            try {
                // Sums GoodNum over the whole BaseNo table with no date filter. Rows of 5, -2 and
                // 3 give 6. With Group By, a code that has no rows returns zero rows instead of
                // one NULL row.
                DataTable dt = TDBManager.GetDataTable("SELECT SUM(GoodNum) FROM " + BaseNo + ""
                    + " WHERE GoodCode='" + SqlStr(GoodCode) + "' Group By GoodCode");
                decimal num = default(decimal);
                // Both the no-row case and a NULL sum (every GoodNum NULL) fall through and return
                // 0.
                if (dt.Rows.Count > 0 && !string.IsNullOrEmpty(dt.Rows[0][0].ToString())) {
                    num = Decimal.Parse(dt.Rows[0][0].ToString());
                }
                return num;
            }
            catch (Exception ex) {
                throw ex;
            }
        }

        //依据BaseNo得到HSGOOD在将来某日的库存数
        //不用考虑处在不同的基本库，因为BASENO和GOODCODE可以重复
        public decimal GetHSGoodDataNum(string BaseNo, string GoodCode, string DateFrom, string DateTo) {
            try {
                // Unlike the other queries, the range is half-open: DDate equal to DateFrom
                // counts, DDate equal to DateTo does not. Querying consecutive ranges therefore
                // counts each boundary day once. Here BaseNo is a filtered value in the change
                // table, not a table name.
                DataTable dt = TDBManager.GetDataTable("SELECT SUM(GoodNum) FROM " + TDBManager.TableNameHSGoodChange + " WHERE DDate>='" + SqlStr(DateFrom) + "' AND DDate<'" + SqlStr(DateTo) + "' AND BaseNo='" + SqlStr(BaseNo) + "'"
                    + " AND GoodCode='" + SqlStr(GoodCode) + "' Group By GoodCode");
                decimal num = default(decimal);
                if (dt.Rows.Count > 0 && !string.IsNullOrEmpty(dt.Rows[0][0].ToString())) {
                    num = Decimal.Parse(dt.Rows[0][0].ToString());
                }
                return num;
            }
            catch (Exception ex) {
                throw ex;
            }
        }
    }
}
