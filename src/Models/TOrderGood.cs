/*
 * Writes goods lines of orders to tOrderGood through TDBManager. Each instance method builds one
 * SQL statement from the current property values and runs it, so the caller fills the properties
 * that statement reads before calling it. Add never sends OGuid, so a line must be read back with
 * its OGuid before Update or Delete can find it. Order-wide calls match OCode, and cleanup calls
 * match date and project or project alone. The two static reset methods empty the table and clear
 * its SQLite key counter, and any exception from the database call is rethrown to the caller.
 */
using System;
using System.Text;
using com.PelraVo.Common;

namespace JXC.Models
{
    /// <summary>
    /// One goods line of an order in tOrderGood, the table TOrderGoodManage reads. OGuid is made by
    /// the database when a line is added; Update and Delete find their line by OGuid, the other
    /// updates by OCode. Values go to the database as parameters.
    /// </summary>
    public class TOrderGood
    {
        #region 定义属性

        /// <summary>
        /// 唯一标识(数据库生成)
        /// </summary>
        public string OGuid { get; set; }
        /// <summary>
        /// 订单编码
        /// </summary>
        public string OCode { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string OGoodCode { get; set; }
        /// <summary>
        /// 货号
        /// </summary>
        public string GoodHuoHao { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string GoodName { get; set; }
        /// <summary>
        /// 类型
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
        /// 数量
        /// </summary>
        public decimal OGoodNum { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public decimal OGoodPrice { get; set; }
        /// <summary>
        /// 总价
        /// </summary>
        public decimal OGoodZongJia { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string OGoodMemo { get; set; }
        /// <summary>
        /// 日期
        /// </summary>
        public string OGoodDate { get; set; }
        /// <summary>
        /// 重量
        /// </summary>
        public decimal OGoodWeight { get; set; }
        /// <summary>
        /// 重量单位
        /// </summary>
        public string GoodWeightDanWei { get; set; }
        /// <summary>
        /// 体积
        /// </summary>
        public decimal OGoodSize { get; set; }
        /// <summary>
        /// 体积单位
        /// </summary>
        public string GoodSizeDanWei { get; set; }
        /// <summary>
        /// 供应商编号
        /// </summary>
        public string OSupplyNo { get; set; }
        /// <summary>
        /// 是否采购
        /// </summary>
        public string OIsCaigou { get; set; }
        /// <summary>
        /// 是否BOM
        /// </summary>
        public string OIsBOM { get; set; }
        /// <summary>
        /// 是否完成
        /// </summary>
        public string OGoodIsOk { get; set; }
        /// <summary>
        /// 项目编码
        /// </summary>
        public string ProjectCode { get; set; }
        /// <summary>
        /// 更新者
        /// </summary>
        public string OUpdateUser { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public string OUpdateDate { get; set; }
        #endregion

        #region 增删改
        /// <summary>
        /// 新增一条商品
        /// </summary>
        /// <returns></returns>
        public int Add()
        {
            // The column list, the values list and the name and value arrays below all follow the
            // same order, so a new column has to go in at the same place in all four.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into tOrderGood (");
            strSql.Append("OGoodCode,GoodHuoHao,GoodName,GoodType,GoodGuiGe,GoodColor,GoodDanWei,OGoodNum,OGoodPrice,OGoodZongJia,OGoodMemo,OGoodDate,");
            strSql.Append("OGoodWeight,GoodWeightDanWei,OGoodSize,GoodSizeDanWei,OSupplyNo,OIsCaigou,OIsBOM,ProjectCode,OCode,OGoodIsOk,OUpdateUser,OUpdateDate)");
            strSql.Append(" values (");
            strSql.Append("@OGoodCode,@GoodHuoHao,@GoodName,@GoodType,@GoodGuiGe,@GoodColor,@GoodDanWei,@OGoodNum,@OGoodPrice,@OGoodZongJia,@OGoodMemo,@OGoodDate,");
            strSql.Append("@OGoodWeight,@GoodWeightDanWei,@OGoodSize,@GoodSizeDanWei,@OSupplyNo,@OIsCaigou,@OIsBOM,@ProjectCode,@OCode,@OGoodIsOk,@OUpdateUser,@OUpdateDate)");
            try
            {
                // OGoodNum, OGoodPrice and OGoodZongJia are sent as they are, and the total is not
                // worked out here: a caller setting quantity 3 at price 2.5 must set OGoodZongJia
                // to 7.5 itself.
                return TDBManager.ExeSQL(strSql.ToString(),
                    new string[] { "@OGoodCode", "@GoodHuoHao", "@GoodName", "@GoodType", "@GoodGuiGe", "@GoodColor", "@GoodDanWei", "@OGoodNum", "@OGoodPrice", "@OGoodZongJia", "@OGoodMemo", "@OGoodDate",
                        "@OGoodWeight", "@GoodWeightDanWei", "@OGoodSize", "@GoodSizeDanWei", "@OSupplyNo", "@OIsCaigou", "@OIsBOM", "@ProjectCode", "@OCode", "@OGoodIsOk", "@OUpdateUser", "@OUpdateDate" },
                    new object[] { OGoodCode, GoodHuoHao, GoodName, GoodType, GoodGuiGe, GoodColor, GoodDanWei, OGoodNum, OGoodPrice, OGoodZongJia, OGoodMemo, OGoodDate,
                        OGoodWeight, GoodWeightDanWei, OGoodSize, GoodSizeDanWei, OSupplyNo, OIsCaigou, OIsBOM, ProjectCode, OCode, OGoodIsOk, OUpdateUser, OUpdateDate }, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改一条商品(按 OGuid)
        /// </summary>
        /// <returns></returns>
        public int Update()
        {
            // Only quantity, price, total, memo, weight, size, supplier, purchase flag and the
            // update stamp change; goods code, names, units, date, BOM flag, project, order code
            // and done flag keep their stored values whatever the properties hold.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update tOrderGood set ");
            strSql.Append("OGoodNum=@OGoodNum,OGoodPrice=@OGoodPrice,OGoodZongJia=@OGoodZongJia,OGoodMemo=@OGoodMemo,OGoodWeight=@OGoodWeight,OGoodSize=@OGoodSize,");
            strSql.Append("OSupplyNo=@OSupplyNo,OIsCaigou=@OIsCaigou,OUpdateUser=@OUpdateUser,OUpdateDate=@OUpdateDate");
            // An OGuid that matches no row leaves the table unchanged.
            strSql.Append(" where OGuid=@OGuid");
            try
            {
                return TDBManager.ExeSQL(strSql.ToString(),
                    new string[] { "@OGoodNum", "@OGoodPrice", "@OGoodZongJia", "@OGoodMemo", "@OGoodWeight", "@OGoodSize", "@OSupplyNo", "@OIsCaigou", "@OUpdateUser", "@OUpdateDate", "@OGuid" },
                    new object[] { OGoodNum, OGoodPrice, OGoodZongJia, OGoodMemo, OGoodWeight, OGoodSize, OSupplyNo, OIsCaigou, OUpdateUser, OUpdateDate, OGuid }, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改订单中一种商品的供应商(按 OCode + OGoodCode)
        /// </summary>
        /// <returns></returns>
        public int UpdateSupplyInfo()
        {
            try
            {
                // Matches on order code and goods code together, so every line of that order with
                // the same goods code gets the new supplier and purchase flag, not just one line.
                return TDBManager.ExeSQL("update tOrderGood set OSupplyNo=@OSupplyNo,OIsCaigou=@OIsCaigou,OUpdateUser=@OUpdateUser,OUpdateDate=@OUpdateDate where OCode=@OCode and OGoodCode=@OGoodCode",
                    new string[] { "@OSupplyNo", "@OIsCaigou", "@OUpdateUser", "@OUpdateDate", "@OCode", "@OGoodCode" },
                    new object[] { OSupplyNo, OIsCaigou, OUpdateUser, OUpdateDate, OCode, OGoodCode }, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 把订单下所有商品的日期改为 OGoodDate
        /// </summary>
        /// <returns></returns>
        public int UpdateOrderGoodDate()
        {
            try
            {
                // Only OGoodDate is written, and every line of order OCode gets the same date; the
                // update user and update time are left as they were.
                return TDBManager.ExeSQL("update tOrderGood set OGoodDate=@OGoodDate where OCode=@OCode",
                    new string[] { "@OGoodDate", "@OCode" }, new object[] { OGoodDate, OCode }, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一条商品(按 OGuid)
        /// </summary>
        /// <returns></returns>
        public int Delete()
        {
            try
            {
                // Other lines of the same order stay.
                return TDBManager.ExeSQL("delete from tOrderGood where OGuid=@OGuid",
                    new string[] { "@OGuid" }, new object[] { OGuid }, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除订单下的全部商品(按 OCode)
        /// </summary>
        /// <returns></returns>
        public int DeleteOnlyOrderCode()
        {
            try
            {
                // Only OCode is read from the instance, and every line of that order is removed
                // whatever its OGuid.
                return TDBManager.ExeSQL("delete from tOrderGood where OCode=@OCode",
                    new string[] { "@OCode" }, new object[] { OCode }, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除截至日期之前的商品记录(OGoodDate 之前，当前项目)
        /// </summary>
        /// <returns></returns>
        public int DeleteDataBeforeTheDate()
        {
            try
            {
                // Both conditions must hold: a line goes only if its OGoodDate compares below the
                // cut-off in the form the column stores it and it belongs to ProjectCode. Lines of
                // other projects are never touched, and a line dated exactly at the cut-off stays
                // because the test is strictly less-than.
                return TDBManager.ExeSQL("delete from tOrderGood where OGoodDate<@OGoodDate and ProjectCode=@ProjectCode",
                    new string[] { "@OGoodDate", "@ProjectCode" }, new object[] { OGoodDate, ProjectCode }, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 清除指定工程项目数据
        /// </summary>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            try
            {
                // Static, so it needs no instance; the argument alone picks the project, and it
                // shares the instance property's name only in spelling.
                return TDBManager.ExeSQL("delete from tOrderGood where ProjectCode=@ProjectCode",
                    new string[] { "@ProjectCode" }, new object[] { ProjectCode }, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 把所有數據都清除，並且ID從1開始重新生成
        /// </summary>
        /// <returns></returns>
        public static int DeleteAllAndRebuildID()
        {
            try
            {
                // The table is emptied first; the value this method returns comes from the second
                // statement on sqlite_sequence, not from this delete.
                TDBManager.ExeSQL("delete from tOrderGood");
                // SQLite keeps each AUTOINCREMENT table's last key in sqlite_sequence; removing
                // this table's row there makes the next insert start again from 1.
                return TDBManager.ExeSQL("delete from sqlite_sequence where name='tOrderGood'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 表中已無數據時，ID從1開始重新生成
        /// </summary>
        public static void RebuildID()
        {
            try
            {
                // count(*) always yields one row, so Rows[0][0] exists. With 0 lines left the
                // counter row is removed; with 3 lines left nothing changes, so keys already in
                // use are not handed out again.
                if (int.Parse(TDBManager.GetDataTable("select count(*) from tOrderGood").Rows[0][0].ToString()) <= 0)
                {
                    TDBManager.ExeSQL("delete from sqlite_sequence where name='tOrderGood'");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
