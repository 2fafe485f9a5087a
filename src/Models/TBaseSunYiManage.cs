/*
 * Reads stocktake detail lines from TBasePanDianD and profit-and-loss lines from TBaseSunYiD. It
 * returns them as grid tables, single models or summed quantities. The class keeps no state, so
 * its methods can be called in any order. Each method builds a SQL string from quote-escaped
 * arguments and runs it through TDBManager.GetDataTable. The string BillState codes '00' and '03'
 * select line states. Single-value methods parse the first returned cell or row themselves.
 */
using System;
using System.Data;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Models
{
    public class TBaseSunYiManage
    {
        /// <summary>
        /// Same quote doubling as in TBasePanDianMManage: a'b becomes a''b, and null stays null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public DataTable GetOneCodeAllGoodKunCunNum(string Code, string BaseNo)
        {
            try
            {
                // Lines are grouped per good and price, so three lines of one good at one price
                // give one row with their quantities summed and 条数 = 3. The same good at two
                // prices gives two rows.
                string strSql = "SELECT GoodCode as 货号, GoodName as 品名,GoodType 品种, GoodGuiGe 规格, GoodColor 颜色,GoodDanWei 单位, sum(GoodNum) AS 数量,Price as 单价 ,Count(*) as 条数  ";
                strSql = strSql + "FROM[dbo].[TBasePanDianD] where Code = '" + SqlText(Code) + "' and BaseNo='" + SqlText(BaseNo) + "' ";
                strSql = strSql + "GROUP BY GoodCode, GoodName, GoodType, GoodGuiGe, GoodColor, GoodDanWei, Price ";
                return TDBManager.GetDataTable(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable GetSunYiData(string code)
        {
            try
            {
                // Returns every TBasePanDianD detail line for the code, with no base or state
                // filter.
                return TDBManager.GetDataTable("SELECT *  FROM [TBasePanDianD] where [Code] = '" + SqlText(code) + "' ");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <param name="Code">编码</param>
        /// <param name="isOK">是否已审核</param>
        public DataTable GetSunYiSelectedDataForDGV(string Code, Boolean isOK)
        {
            try
            {
                string sqlstr = "";
                // The columns from * come first, followed by PDCode and PDMasterCode repeated
                // under the two Chinese headings for the grid.
                sqlstr = "Select *,PDCode as 损益编码, PDMasterCode as 盘点编码  From TBaseSunYiD where PDMasterCode='" + SqlText(Code) + "' ";
                // When isOK is false, lines in every BillState are returned.
                if (isOK)
                {
                    sqlstr += " and BillState='00' ";
                }

                sqlstr += " Order By PDCode Desc ";
                return TDBManager.GetDataTable(sqlstr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <param name="Code">编码</param>
        /// <param name="isOk">是否审核</param>
        public DataTable GetSunYiDetailDataForDGV(string Code, Boolean isOk)
        {
            try
            {
                string sqlstr = "Select * From TBaseSunYiD where PDCode='" + SqlText(Code) + "' ";

                // Exactly one state is returned: '00' when isOk is true and '03' otherwise, so
                // lines in any other state never appear here.
                if (isOk)
                {
                    sqlstr = sqlstr + " and BillState='00' ";
                }
                else
                {
                    sqlstr = sqlstr + " and BillState='03' ";
                }

                sqlstr = sqlstr + " Order By Code Desc ";
                return TDBManager.GetDataTable(sqlstr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds one TBaseSunYi model from the first matching TBasePanDianD line, or returns null
        /// when none match.
        /// </summary>
        public static TBaseSunYi GetSunYiData(string Code, string GoodCode, string BaseNo)
        {
            try
            {
                string sqlstr = "";
                TBaseSunYi SYModel = new TBaseSunYi();

                // The SELECT column order fixes the indexes 0 to 14 used below, so reordering it
                // changes which field each value lands in.
                sqlstr = "SELECT [Date],GoodCode, GoodHuoHao, GoodName, GoodType, GoodGuiGe,GoodColor, GoodDanWei, GoodNum, BaseName, GoodStorageNum, ProjectCode, Price, ZongJinE, IsSun FROM TBasePanDianD where BaseNo='" + SqlText(BaseNo) + "' and PDCode='" + SqlText(Code) + "' and GoodCode='" + SqlText(GoodCode) + "' ";

                DataTable dt = TDBManager.GetDataTable(sqlstr);
                if (dt.Rows.Count > 0)
                {
                    // BaseNo and Code are copied from the arguments, not from the row.
                    SYModel.BaseNo = BaseNo;
                    SYModel.Code = Code;
                    SYModel.dDate = dt.Rows[0][0].ToString();
                    SYModel.GoodCode = dt.Rows[0][1].ToString();//货号
                    SYModel.GoodHuoHao = dt.Rows[0][2].ToString();
                    SYModel.GoodName = dt.Rows[0][3].ToString();
                    SYModel.GoodType = TUtil.reSpecialFlagConvert(dt.Rows[0][4].ToString());
                    SYModel.GoodGuiGe = TUtil.reSpecialFlagConvert(dt.Rows[0][5].ToString());
                    SYModel.GoodColor = TUtil.reSpecialFlagConvert(dt.Rows[0][6].ToString());
                    SYModel.GoodDanWei = dt.Rows[0][7].ToString();
                    // GoodNum, Price and ZongJinE must be numeric text, or decimal.Parse throws.
                    SYModel.GoodNum = decimal.Parse(dt.Rows[0][8].ToString());
                    SYModel.BaseName = dt.Rows[0][9].ToString();
                    SYModel.GoodStorageNum = dt.Rows[0][10].ToString();
                    SYModel.ProjectCode = dt.Rows[0][11].ToString();
                    SYModel.Price = decimal.Parse(dt.Rows[0][12].ToString());
                    SYModel.ZongJinE = decimal.Parse(dt.Rows[0][13].ToString());
                    SYModel.IsSun = dt.Rows[0][14].ToString();
                    return SYModel;

                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取某一基地的截止日期期初损益明细
        /// </summary>
        /// <param name="BaseNo">基地</param>
        /// <param name="EndDate">截止日期</param>
        public DataTable GetOneBaseSunYiGoodsData(string BaseNo, string EndDate)
        {
            try
            {
                // The upper bound is strictly less than EndDate, unlike the inclusive bounds used
                // by the range queries below.
                return TDBManager.GetDataTable("Select * From TBaseSunYiD Where BaseNo='" + SqlText(BaseNo) + "' and Date <'" + SqlText(EndDate) + "' Order By Date Desc ");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable GetOneBaseSunYiGoodsTypes(string BaseNo, string EndDate)
        {
            try
            {
                // Returns each distinct GoodType once, in descending order, under the same base
                // and date filter.
                return TDBManager.GetDataTable("Select GoodType From TBaseSunYiD Where BaseNo='" + SqlText(BaseNo) + "' and Date <'" + SqlText(EndDate) + "'  GROUP BY GoodType Order By GoodType Desc ");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable GetSunYiDetailDataForDGV(string GoodCode, string DateFrom, string DateTo)
        {
            try
            {
                // No BaseNo filter is applied, so lines from every base receive the same site
                // label below.
                DataTable dt = TDBManager.GetDataTable("Select * From TBaseSunYiD Where GoodCode='" + SqlText(GoodCode) + "' and Date >='" + SqlText(DateFrom) + "' and Date <='" + SqlText(DateTo) + "' Order By Date Desc ");

                // The new column is added after all selected columns and starts as DBNull in every row.
                dt.Columns.Add("基地名称");

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The site label goes into the column added above.
                    dt.Rows[i]["基地名称"] = "总基地";
                }

                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable GetSunYiDataForDGV(string DateFrom, string DateTo, string ProjectCode)
        {
            try
            {
                // Reads TBasePanDianD, not TBaseSunYiD, and keeps only BillState '00' lines within
                // the inclusive date range.
                return TDBManager.GetDataTable("SELECT *  FROM [TBasePanDianD] where [BillState] ='00' and [Date] >='" + SqlText(DateFrom) + "' and [Date] <= '" + SqlText(DateTo) + "' and ProjectCode ='" + SqlText(ProjectCode) + "' Order By Code desc ");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable GetSunYiDataForDGV(string DateFrom, string DateTo, string GoodName, string ProjectCode)
        {
            try
            {
                // The name is wrapped in % for a contains match, and SqlText leaves % and _ alone,
                // so any such characters in GoodName act as wildcards too.
                return TDBManager.GetDataTable("Select * From TBaseSunYiD where BillState='00' and Date>='" + SqlText(DateFrom) + "' and Date <='" + SqlText(DateTo) + "' and GoodName like '%" + SqlText(GoodName) + "%'  and ProjectCode ='" + SqlText(ProjectCode) + "' Order By Date Desc ");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable GetSunYiDataByHuoHaoForDGV(string DateFrom, string DateTo, string GoodHuoHao, string ProjectCode)
        {
            try
            {
                // Same filter as the name search, but with an exact match on GoodHuoHao.
                return TDBManager.GetDataTable("Select * From TBaseSunYiD where BillState='00' and Date>='" + SqlText(DateFrom) + "' and Date <='" + SqlText(DateTo) + "' and GoodHuoHao='" + SqlText(GoodHuoHao) + "' and ProjectCode ='" + SqlText(ProjectCode) + "' Order By Date Desc ");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 得到损益的数量
        /// </summary>
        public decimal GetSunYiDataNum(string BaseNo, string GoodCode)
        {
            try
            {
                // Sums every BillState '00' quantity for this base and good, with no date limit.
                DataTable dt = TDBManager.GetDataTable("select sum(GoodNum) from TBaseSunYiD where BaseNo='" + SqlText(BaseNo) + "' and BillState='00' and GoodCode='" + SqlText(GoodCode) + "'");

                decimal dec = 0;
                // SUM over no matching rows yields NULL, which reads back as DBNull with empty
                // text, so the result stays 0.
                if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
                {
                    dec = decimal.Parse(dt.Rows[0][0].ToString());
                }

                return dec;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 得到损益的数量
        /// </summary>
        public decimal GetSunYiDataNum(string BaseNo, string GoodCode, string DateFrom, string DateTo)
        {
            try
            {
                // Same as the undated sum, but only lines with Date inside the inclusive range
                // count.
                DataTable dt = TDBManager.GetDataTable("select sum(GoodNum) from TBaseSunYiD where [Date] >='" + SqlText(DateFrom) + "' and [Date] <= '" + SqlText(DateTo) + "' and BaseNo='" + SqlText(BaseNo) + "' and BillState='00' and GoodCode='" + SqlText(GoodCode) + "'");

                decimal dec = 0;
                // An empty sum returns 0 here, just as in the undated overload.
                if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
                {
                    dec = decimal.Parse(dt.Rows[0][0].ToString());
                }

                return dec;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
