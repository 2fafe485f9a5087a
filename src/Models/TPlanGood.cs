/*
 * Writes plan goods lines to BaseJXCPlan through TDBManager. Each method turns the current
 * property values into one SQL statement, and several properties land in columns with other names,
 * such as GoodName in OGoodName. Add does not send OGuid, so a line's OGuid must be read back
 * before Update, UpdateGoodNumAndPrice or Delete can find it. Plan-wide calls match the plan code,
 * cleanup matches date and project or project alone, and the static reset methods empty the table
 * and clear its SQLite key counter.
 */
using System;
using com.PelraVo.Common;

namespace JXC.Models
{
    /// <summary>
    /// One goods line of a plan in BaseJXCPlan, the table TPlanGoodManage reads: the plan code is
    /// kept in OUsed_号, the project in OUsed_项目编号, the supplier in OUsed_供应商ID and the goods
    /// fields in O-prefixed columns. OGuid is made by the database when a line is added; Update,
    /// UpdateGoodNumAndPrice and Delete find their line by OGuid, the others by OCode. Values go to
    /// the database as parameters.
    /// </summary>
    public class TPlanGood
    {
        #region 定义属性

        /// <summary>
        /// 唯一标识(数据库生成)
        /// </summary>
        public string OGuid { get; set; }
        /// <summary>
        /// 计划单编码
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
        /// 是否完成
        /// </summary>
        public string OGoodIsOk { get; set; }
        /// <summary>
        /// 是否采购
        /// </summary>
        public string OIsCaigou { get; set; }
        /// <summary>
        /// 订单号
        /// </summary>
        public string OOrderNo { get; set; }
        /// <summary>
        /// 供应商编号
        /// </summary>
        public string OSupplyNo { get; set; }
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
            // The column list and the values list pair up by position even where names differ,
            // such as GoodHuoHao going into OGoodHuoHao and GoodWeightDanWei into
            // OGoodWeightDanWei. A new field must go into the column list, the values list and
            // both arrays at the same index.
            try
            {
                // The parameter names follow the properties, not the columns: @OCode fills
                // OUsed_号, @OSupplyNo fills OUsed_供应商ID and @ProjectCode fills OUsed_项目编号.
                return TDBManager.ExeSQL("insert into BaseJXCPlan (OUsed_号,OGoodCode,OGoodHuoHao,OGoodName,OGoodType,OGoodGuiGe,OGoodColor," +
                    "OGoodDanWei,OGoodNum,OGoodPrice,OGoodZongJia,OGoodMemo,OGoodDate,OGoodWeight,OGoodWeightDanWei," +
                    "OGoodSize,OGoodSizeDanWei,OGoodIsOk,OIsCaigou,OOrderNo,OUsed_供应商ID,OUsed_项目编号,OUpdateUser," +
                    "OUpdateDate) values (@OCode,@OGoodCode,@GoodHuoHao,@GoodName,@GoodType,@GoodGuiGe,@GoodColor," +
                    "@GoodDanWei,@OGoodNum,@OGoodPrice,@OGoodZongJia,@OGoodMemo,@OGoodDate,@OGoodWeight," +
                    "@GoodWeightDanWei,@OGoodSize,@GoodSizeDanWei,@OGoodIsOk,@OIsCaigou,@OOrderNo,@OSupplyNo," +
                    "@ProjectCode,@OUpdateUser,@OUpdateDate)",
                    new string[] { "@OCode", "@OGoodCode", "@GoodHuoHao", "@GoodName", "@GoodType", "@GoodGuiGe", "@GoodColor", "@GoodDanWei",
                        "@OGoodNum", "@OGoodPrice", "@OGoodZongJia", "@OGoodMemo", "@OGoodDate", "@OGoodWeight", "@GoodWeightDanWei", "@OGoodSize",
                        "@GoodSizeDanWei", "@OGoodIsOk", "@OIsCaigou", "@OOrderNo", "@OSupplyNo", "@ProjectCode", "@OUpdateUser", "@OUpdateDate" },
                    new object[] { OCode, OGoodCode, GoodHuoHao, GoodName, GoodType, GoodGuiGe, GoodColor, GoodDanWei,
                        OGoodNum, OGoodPrice, OGoodZongJia, OGoodMemo, OGoodDate, OGoodWeight, GoodWeightDanWei, OGoodSize,
                        GoodSizeDanWei, OGoodIsOk, OIsCaigou, OOrderNo, OSupplyNo, ProjectCode, OUpdateUser, OUpdateDate }, null);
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
            try
            {
                // Besides quantity, price and total, this also rewrites the done flag, the order
                // number and the supplier. Goods code, names, units, date, plan code and project
                // stay as stored.
                return TDBManager.ExeSQL("update BaseJXCPlan set OGoodNum=@OGoodNum,OGoodPrice=@OGoodPrice,OGoodZongJia=@OGoodZongJia," +
                    "OGoodMemo=@OGoodMemo,OGoodWeight=@OGoodWeight,OGoodSize=@OGoodSize,OGoodIsOk=@OGoodIsOk," +
                    "OIsCaigou=@OIsCaigou,OOrderNo=@OOrderNo,OUsed_供应商ID=@OSupplyNo,OUpdateUser=@OUpdateUser," +
                    "OUpdateDate=@OUpdateDate where OGuid=@OGuid",
                    new string[] { "@OGoodNum", "@OGoodPrice", "@OGoodZongJia", "@OGoodMemo", "@OGoodWeight", "@OGoodSize", "@OGoodIsOk", "@OIsCaigou",
                        "@OOrderNo", "@OSupplyNo", "@OUpdateUser", "@OUpdateDate", "@OGuid" },
                    new object[] { OGoodNum, OGoodPrice, OGoodZongJia, OGoodMemo, OGoodWeight, OGoodSize, OGoodIsOk, OIsCaigou,
                        OOrderNo, OSupplyNo, OUpdateUser, OUpdateDate, OGuid }, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改商品数量与总价(按 OGuid)
        /// </summary>
        /// <returns></returns>
        public int UpdateGoodNumAndPrice()
        {
            try
            {
                // Price is not written and the total is not recomputed. A caller changing the
                // quantity from 4 to 6 at 2.5 each must set OGoodZongJia to 15 itself, because the
                // stored total takes whatever value the property holds.
                return TDBManager.ExeSQL("update BaseJXCPlan set OGoodNum=@OGoodNum,OGoodZongJia=@OGoodZongJia,OUpdateUser=@OUpdateUser," +
                    "OUpdateDate=@OUpdateDate where OGuid=@OGuid",
                    new string[] { "@OGoodNum", "@OGoodZongJia", "@OUpdateUser", "@OUpdateDate", "@OGuid" },
                    new object[] { OGoodNum, OGoodZongJia, OUpdateUser, OUpdateDate, OGuid }, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 把计划单下所有商品的日期改为 OGoodDate
        /// </summary>
        /// <returns></returns>
        public int UpdatePlanGoodDate()
        {
            try
            {
                // Matches on OUsed_号, the column that holds the plan code, so all lines of plan
                // OCode get the same date; the update user and time are left as they were.
                return TDBManager.ExeSQL("update BaseJXCPlan set OGoodDate=@OGoodDate where OUsed_号=@OCode",
                    new string[] { "@OGoodDate", "@OCode" },
                    new object[] { OGoodDate, OCode }, null);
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
                // Other lines of the same plan stay.
                return TDBManager.ExeSQL("delete from BaseJXCPlan where OGuid=@OGuid",
                    new string[] { "@OGuid" },
                    new object[] { OGuid }, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除计划单下的全部商品(按 OCode)
        /// </summary>
        /// <returns></returns>
        public int DeleteOnlyByCode()
        {
            try
            {
                // Only OCode is read, and every line whose OUsed_号 equals it is removed, whatever
                // its OGuid.
                return TDBManager.ExeSQL("delete from BaseJXCPlan where OUsed_号=@OCode",
                    new string[] { "@OCode" },
                    new object[] { OCode }, null);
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
                // Removes a line only if its date compares strictly below the cut-off and its
                // OUsed_项目编号 equals ProjectCode, so both properties must be set. Lines of other
                // projects stay.
                return TDBManager.ExeSQL("delete from BaseJXCPlan where OGoodDate<@OGoodDate and OUsed_项目编号=@ProjectCode",
                    new string[] { "@OGoodDate", "@ProjectCode" },
                    new object[] { OGoodDate, ProjectCode }, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 清除指定工程项目数据
        /// </summary>
        /// <returns></returns>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            try
            {
                // Static: the argument alone picks the project through OUsed_项目编号, with no
                // instance involved.
                return TDBManager.ExeSQL("delete from BaseJXCPlan where OUsed_项目编号=@ProjectCode",
                    new string[] { "@ProjectCode" },
                    new object[] { ProjectCode }, null);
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
                // The table is emptied first; the returned value comes from the sqlite_sequence
                // delete, not from how many lines were removed.
                TDBManager.ExeSQL("delete from BaseJXCPlan");
                // Dropping this table's row from SQLite's sqlite_sequence makes the next
                // AUTOINCREMENT key start from 1 again.
                return TDBManager.ExeSQL("delete from sqlite_sequence where name='BaseJXCPlan'");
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
                // The counter is reset only when the table is empty. With 0 lines, the row in
                // sqlite_sequence is removed and the next Add starts keys from 1; with any line
                // left, keys keep rising past every one already used.
                if (int.Parse(TDBManager.GetDataTable("select count(*) from BaseJXCPlan").Rows[0][0].ToString()) <= 0)
                {
                    TDBManager.ExeSQL("delete from sqlite_sequence where name='BaseJXCPlan'");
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
