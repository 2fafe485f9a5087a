/*
 * Reads item rows from TBaseBFGood, keyed by a document Code. Some queries join the header table
 * TBaseBFHS on Code to get dates and a project code, and one joins TBASE_GOODNUM for stock
 * figures. Each method builds its SQL by concatenating its arguments after EscapeSql and runs it
 * through TDBManager.GetDataTable. The result comes back as a DataTable, a TBaseBFGood filled from
 * the first matching row, or a decimal sum. The class keeps no state, so the methods can be called
 * in any order, and any exception is rethrown to the caller.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using com.PelraVo.Common;

namespace JXC.Models
{
    /// <summary>
    /// TBaseBFGoodManage
    /// </summary>
    public class TBaseBFGoodManage
    {
        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil. It returns null for null, and C# concatenation turns that null into an
        /// empty string, so a null argument ends up filtering on ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public System.Data.DataTable GetOneCodeAllGoodKunCunNum(string Code, string BaseNo)
        {
            try
            { 
                // Issued quantities are negated so each row reads as a change to stock, e.g.
                // GoodNum 5 becomes num -5 (column 6), beside the warehouse's stock (column 7).
                // Only goods that have a stock row in the warehouse appear.
                string strSQL = "select * from (select b.Code,b.dDate,b.ProjectCode,b.BaseNo,b.BaseName,b.GoodCode,(-1*b.GoodNum) as num,a.GoodNum from TBASE_GOODNUM a,TBaseBFGood b where a.BaseNo=b.BaseNo and a.GoodCode=b.GoodCode) A ";
                // The Code and BaseNo filters are applied to the subquery's alias A, so every
                // joined row for that document and warehouse is returned, one per item row.
                strSQL = strSQL + "where A.Code='" + EscapeSql(Code) + "' and A.BaseNo='" + EscapeSql(BaseNo) + "' ";
                return TDBManager.GetDataTable(strSQL);
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// GetBFGoodData
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public DataTable GetBFGoodData(string code)
        {
            try
            {
                // Every column of every item row of the document is returned, in whatever order
                // the database gives them.
                string strSQL = "select * from TBaseBFGood where Code = '" + EscapeSql(code) + "'";
                return TDBManager.GetDataTable(strSQL);
            }
            catch(Exception err)
            {
                throw err;
            }            
        }

        /// <summary>
        /// GetBFGoodSelectedDataForDGV
        /// </summary>
        /// <returns></returns>
        public DataTable GetBFGoodSelectedDataForDGV(string Code, bool isOK)
        {
            try
            {
                string sql = "";
                // The rows are grouped by GoodCode, so each good appears once with GoodNum as the
                // sum over the document. The other selected columns are not aggregated, so SQLite
                // takes them from one of the group's rows. The isOK argument takes no part in the
                // query.
                sql = "select a.GoodCode,a.GoodHuoHao,a.GoodName,a.GoodType,a.GoodGuiGe,a.GoodColor,a.GoodDanWei,sum(a.GoodNum) as GoodNum from TBaseBFGood a where a.Code = '" + EscapeSql(Code) + "' ";
                sql += "group by a.GoodCode ";
                // order by has to follow the group by.
                sql += "order by GoodCode DESC";

                return TDBManager.GetDataTable(sql);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Returns the document's item rows split by BFFlag, ordered by GoodCode descending.
        /// </summary>
        public DataTable GetBFGoodDetailDataForDGV(string Code, bool isOk)
        {             
            try
            {
                string sql = "select * from TBaseBFGood where Code = '" + EscapeSql(Code) + "'";
                // When isOk is true, only rows whose BFFlag differs from '合格证' are kept. When it
                // is false, only rows equal to it are kept. The two calls together cover every row
                // with a non-null BFFlag.
                if (isOk)
                {
                    sql += " and BFFlag<>'合格证'";
                }
                else
                {
                    sql += " and BFFlag='合格证'";
                }
                sql += " order by GoodCode DESC";

                return TDBManager.GetDataTable(sql);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        //很重要的一个函数
        //返回TBaseBFGood的数据
        public static TBaseBFGood GetBFGoodData(string Code, string GoodCode, string BaseNo)
        {
            try
            {
                // The numbered column comments give the index each field is read from below. A
                // reordered select list has to be matched in the assignments.
                DataTable dt = TDBManager.GetDataTable("select " +
                    "dDate,GoodCode,GoodHuoHao,GoodName,GoodType," +         //0,1,2,3,4
                    "GoodGuiGe,GoodColor,GoodDanWei,GoodNum,BaseName," +    //5,6,7,8,9
                    "GoodStorageNum,ProjectCode,Price,ZongJinE,IsSun" +            //10,11,12,13,14
                    " from TBaseBFGood where BaseNo='" + EscapeSql(BaseNo) + "' and Code='" + EscapeSql(Code) + "' and GoodCode='" + EscapeSql(GoodCode) + "'");
                // Only the first matching row is used. Further rows for the same BaseNo, Code and
                // GoodCode are ignored, and null comes back when there is none.
                if (dt.Rows.Count > 0)
                {
                    TBaseBFGood BFGoodData = new TBaseBFGood();
                    BFGoodData.BaseNo = BaseNo;
                    BFGoodData.Code = Code;
                    BFGoodData.dDate = dt.Rows[0][0].ToString();
                    BFGoodData.GoodCode = dt.Rows[0][1].ToString();
                    BFGoodData.GoodHuoHao = dt.Rows[0][2].ToString();
                    BFGoodData.GoodName = dt.Rows[0][3].ToString();
                    // GoodType, GoodGuiGe and GoodColor are passed through
                    // TUtil.reSpecialFlagConvert before they are stored. The other text fields are
                    // copied as read.
                    BFGoodData.GoodType = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[0][4].ToString());
                    BFGoodData.GoodGuiGe = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[0][5].ToString());
                    BFGoodData.GoodColor = com.PelraVo.TUtil.reSpecialFlagConvert(dt.Rows[0][6].ToString());
                    BFGoodData.GoodDanWei = dt.Rows[0][7].ToString();
                    // GoodNum, Price and ZongJinE go through decimal.Parse. A NULL column reads as
                    // an empty string, which makes decimal.Parse throw a FormatException, and the
                    // catch rethrows it.
                    BFGoodData.GoodNum = decimal.Parse(dt.Rows[0][8].ToString());
                    BFGoodData.BaseName = dt.Rows[0][9].ToString();
                    BFGoodData.GoodStorageNum = dt.Rows[0][10].ToString();
                    BFGoodData.ProjectCode = dt.Rows[0][11].ToString();
                    BFGoodData.Price = decimal.Parse(dt.Rows[0][12].ToString());
                    BFGoodData.ZongJinE = decimal.Parse(dt.Rows[0][13].ToString());                    
                    BFGoodData.IsSun = dt.Rows[0][14].ToString();
                    return BFGoodData;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// GetOneBaseBFGoodData
        /// 得到结算时间之前的物资使用情况
        /// </summary>
        /// <param name="BaseNo"></param> 编码
        /// <param name="EndDate"></param> 结束时间
        /// <returns></returns>
        public DataTable GetOneBaseBFGoodData(string BaseNo, string EndDate)
        {
            try
            {
                // Here the date bound is applied to the item row's own dDate, not a header date.
                // dDate is compared as text, so the bound works only when EndDate has the same
                // format as the stored values.
                return TDBManager.GetDataTable("select * from TBaseBFGood where BaseNo='" + EscapeSql(BaseNo) + "' and dDate<='" + EscapeSql(EndDate) + "'");
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// GetOneBaseBFGoodTypes
        /// 得到结算时间之前的物资种类
        /// </summary>
        /// <param name="BaseNo"></param> 编码
        /// <param name="EndDate"></param> 结束时间
        /// <returns></returns>
        public DataTable GetOneBaseBFGoodTypes(string BaseNo, string EndDate)
        {
            try
            {
                // This is the same row set as GetOneBaseBFGoodData, reduced to the distinct
                // GoodCode values.
                return TDBManager.GetDataTable("select distinct GoodCode from TBaseBFGood where BaseNo='" + EscapeSql(BaseNo) + "' and dDate<='" + EscapeSql(EndDate) + "'");
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// GetBFGoodDetailDataForDGV
        /// 查看某种货物发放详细情况
        /// </summary>
        /// <param name="GoodCode"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public DataTable GetBFGoodDetailDataForDGV(string GoodCode, string DateFrom, string DateTo)
        {
            try
            {
                // The quantity is negated, so GoodNum 3 shows as Num -3. Dates come from the
                // header bh.dDate and the rows are ordered by it. The select yields five columns,
                // indexes 0 to 4.
                DataTable dt = TDBManager.GetDataTable("select (-1*gd.GoodNum) as Num,bh.dDate,gd.BaseNo,gd.BaseName,gd.BFFlag from TBaseBFHS bh LEFT JOIN TBaseBFGood gd ON bh.Code=gd.Code where GoodCode='" + EscapeSql(GoodCode) + "' and bh.dDate>='" + EscapeSql(DateFrom) + "' and bh.dDate<='" + EscapeSql(DateTo) + "' order by dDate");
                // The added column lands at index 5, after the five selected columns, which is why
                // the loop below writes to index 5.
                dt.Columns.Add("备注");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Every row gets the same fixed note text. Rows added later would not get it.
                    dt.Rows[i][5] = "用品领用自动计入";
                }
                return dt;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// GetBFGoodDataForDGV
        /// 筛选显示出时间区间、工程代码内的物资
        /// </summary>
        /// <returns></returns>
        public DataTable GetBFGoodDataForDGV(string DateFrom, string DateTo, string ProjectCode)
        {
            try
            {
                // With the LEFT JOIN, a header in range that has no item rows still appears, with
                // its gd columns null. This overload also returns bh.ProjectCode as a last column,
                // which the GoodName and GoodHuoHao overloads do not.
                return TDBManager.GetDataTable("select bh.dDate,gd.BaseNo,gd.BFFlag,gd.GoodCode,gd.GoodName,gd.GoodHuoHao,gd.GoodType,gd.GoodGuiGe,gd.GoodColor,gd.GoodDanWei,gd.GoodNum,gd.Price,gd.ZongJinE,gd.BaseName,bh.Code,gd.IsSun,bh.ProjectCode from TBaseBFHS bh LEFT JOIN TBaseBFGood gd ON bh.Code=gd.Code where bh.dDate>='" + EscapeSql(DateFrom) + "' and bh.dDate<='" + EscapeSql(DateTo) + "' AND bh.ProjectCode = '" + EscapeSql(ProjectCode) + "'");
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public DataTable GetBFGoodDataForDGV(string DateFrom, string DateTo, string GoodName, string ProjectCode)
        {
            try
            {
                // The gd.GoodName filter sits in WHERE, so headers without item rows drop out and
                // the LEFT JOIN acts like an inner join here.
                return TDBManager.GetDataTable("select bh.dDate,gd.BaseNo,gd.BFFlag,gd.GoodCode,gd.GoodName,gd.GoodHuoHao,gd.GoodType,gd.GoodGuiGe,gd.GoodColor,gd.GoodDanWei,gd.GoodNum,gd.Price,gd.ZongJinE,gd.BaseName,bh.Code,gd.IsSun from TBaseBFHS bh LEFT JOIN TBaseBFGood gd ON bh.Code=gd.Code where bh.dDate>='" + EscapeSql(DateFrom) + "' and bh.dDate<='" + EscapeSql(DateTo) + "' and gd.GoodName='" + EscapeSql(GoodName) + "' AND bh.ProjectCode = '" + EscapeSql(ProjectCode) + "'");
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// GetBFGoodDataByHuoHaoForDGV
        /// 根据货号查询物资发放情况
        /// </summary>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <param name="GoodHuoHao"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public DataTable GetBFGoodDataByHuoHaoForDGV(string DateFrom, string DateTo, string GoodHuoHao, string ProjectCode)
        {
            try
            {
                // This is the same query as the GoodName overload, with the item's GoodHuoHao
                // matched exactly instead.
                return TDBManager.GetDataTable("select bh.dDate,gd.BaseNo,gd.BFFlag,gd.GoodCode,gd.GoodName,gd.GoodHuoHao,gd.GoodType,gd.GoodGuiGe,gd.GoodColor,gd.GoodDanWei,gd.GoodNum,gd.Price,gd.ZongJinE,gd.BaseName,bh.Code,gd.IsSun from TBaseBFHS bh LEFT JOIN TBaseBFGood gd ON bh.Code=gd.Code where bh.dDate>='" + EscapeSql(DateFrom) + "' and bh.dDate<='" + EscapeSql(DateTo) + "' and gd.GoodHuoHao='" + EscapeSql(GoodHuoHao) + "' AND bh.ProjectCode = '" + EscapeSql(ProjectCode) + "'");
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// GetBFGoodDataNum
        /// </summary>
        /// <param name="BaseNo"></param>
        /// <param name="GoodCode"></param>
        /// <returns></returns>
        public decimal GetBFGoodDataNum(string BaseNo,string GoodCode)
        {
            try
            {
                // Sums GoodNum over all item rows of the warehouse and good, whatever their date.
                DataTable dt = TDBManager.GetDataTable("select sum(GoodNum) from TBaseBFGood where BaseNo='" + EscapeSql(BaseNo) + "' and GoodCode='" + EscapeSql(GoodCode) + "'");
                decimal Num=0;
                // With no matching rows, SQL sum yields NULL, which reads as an empty string, so
                // Num stays 0 and no parse is attempted.
                if (!String.IsNullOrEmpty(dt.Rows[0][0].ToString()))
                {
                    Num = decimal.Parse(dt.Rows[0][0].ToString());
                }
                return Num;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// GetBFGoodDataNum
        /// </summary>
        /// <param name="BaseNo"></param>
        /// <param name="GoodCode"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public decimal GetBFGoodDataNum(string BaseNo, string GoodCode, string DateFrom, string DateTo)
        {
            try
            {
                // This is an inner join, so only items whose header date lies between DateFrom and
                // DateTo are summed. An empty match returns 0, as in the two-argument overload.
                DataTable dt = TDBManager.GetDataTable("select sum(b.GoodNum) from TBaseBFHS a,TBaseBFGood b where a.Code=b.Code and a.dDate>='" + EscapeSql(DateFrom) + "' and a.dDate<='" + EscapeSql(DateTo) + "' and b.BaseNo='" + EscapeSql(BaseNo) + "' and b.GoodCode='" + EscapeSql(GoodCode) + "'");
                decimal Num=0;
                if (!String.IsNullOrEmpty(dt.Rows[0][0].ToString()))
                {
                    Num = decimal.Parse(dt.Rows[0][0].ToString());
                }
                return Num;
            }
            catch (Exception err)
            {
                throw err;
            }
        }
    }
}
