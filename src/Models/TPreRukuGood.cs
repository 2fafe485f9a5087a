/*
 * Adds, changes and removes the goods lines of pre-receipts in T_PreRukuGoods, one instance per
 * line. Each instance method passes only the properties its SQL names to TDBManager.ExeSQL as
 * parallel name and value arrays. The descriptive goods properties are never written, and several
 * properties are stored under columns with other names. Changes to a single line use rgGuid, which
 * Add does not fill in, so a line must be read back before it can be updated or deleted. Bulk
 * removal goes by rgCode, ProjectCode or a date cut-off, and the static methods clear a project,
 * clear the whole table, or reset the counter once the table is empty.
 */
using System;
using com.PelraVo.Common;

namespace JXC.Models
{
    /// <summary>
    /// One goods line of a pre-receipt in T_PreRukuGoods, the table TPreRukuGoodsManage reads; the
    /// goods' name, type and the like come from T_Good and are not stored here. rgGuid is made by
    /// the database when a line is added; Update and Delete find their line by rgGuid, the others
    /// by rgCode. Values go to the database as parameters.
    /// </summary>
    public class TPreRukuGood
    {
        #region 定义属性

        /// <summary>
        /// 唯一标识(数据库生成)
        /// </summary>
        public string rgGuid { get; set; }
        /// <summary>
        /// 预入库单编码
        /// </summary>
        public string rgCode { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string rgGoodCode { get; set; }
        /// <summary>
        /// 货号(来自商品表，不保存)
        /// </summary>
        public string GoodHuoHao { get; set; }
        /// <summary>
        /// 商品名称(来自商品表，不保存)
        /// </summary>
        public string GoodName { get; set; }
        /// <summary>
        /// 类型(来自商品表，不保存)
        /// </summary>
        public string GoodType { get; set; }
        /// <summary>
        /// 规格(来自商品表，不保存)
        /// </summary>
        public string GoodGuiGe { get; set; }
        /// <summary>
        /// 颜色(来自商品表，不保存)
        /// </summary>
        public string GoodColor { get; set; }
        /// <summary>
        /// 单位(来自商品表，不保存)
        /// </summary>
        public string GoodDanWei { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal rgGoodNum { get; set; }
        /// <summary>
        /// 原数量
        /// </summary>
        public decimal rgGoodNumSrc { get; set; }
        /// <summary>
        /// 进价
        /// </summary>
        public decimal rgGoodBuyPrice { get; set; }
        /// <summary>
        /// 总价
        /// </summary>
        public decimal rgGoodZongJia { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string rgGoodMemo { get; set; }
        /// <summary>
        /// 日期
        /// </summary>
        public string rgGoodDate { get; set; }
        /// <summary>
        /// 重量
        /// </summary>
        public decimal rgGoodWeight { get; set; }
        /// <summary>
        /// 重量单位
        /// </summary>
        public string GoodWeightDanWei { get; set; }
        /// <summary>
        /// 体积
        /// </summary>
        public decimal rgGoodSize { get; set; }
        /// <summary>
        /// 体积单位
        /// </summary>
        public string GoodSizeDanWei { get; set; }
        /// <summary>
        /// 批号
        /// </summary>
        public string BatchNo { get; set; }
        /// <summary>
        /// 是否采购
        /// </summary>
        public string rgGoodIsCaigou { get; set; }
        /// <summary>
        /// 是否完成
        /// </summary>
        public string rgGoodIsOk { get; set; }
        /// <summary>
        /// 项目编码
        /// </summary>
        public string ProjectCode { get; set; }
        /// <summary>
        /// 更新者
        /// </summary>
        public string UpdateUser { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public string UpdateDate { get; set; }
        #endregion

        #region 增删改
        /// <summary>
        /// 新增一条商品(CreateUser、CreateDate 取更新者与更新时间)
        /// </summary>
        /// <returns></returns>
        public int Add()
        {
            try
            {
                // Three properties go to columns with other names: GoodWeightDanWei to
                // rgGoodWeightDanWei, GoodSizeDanWei to rgGoodSizeDanWei and BatchNo to rgBatchNo.
                // GoodHuoHao, GoodName, GoodType, GoodGuiGe, GoodColor and GoodDanWei are not
                // written at all. @UpdateUser and @UpdateDate are used twice, giving twenty
                // columns from eighteen parameters. rgGuid is left to the database and is not
                // copied back onto this instance.
                return TDBManager.ExeSQL("insert into T_PreRukuGoods (rgCode,rgGoodCode,rgGoodNum,rgGoodNumSrc,rgGoodBuyPrice,rgGoodZongJia," +
                    "rgGoodMemo,rgGoodDate,rgGoodWeight,rgGoodWeightDanWei,rgGoodSize,rgGoodSizeDanWei,rgBatchNo," +
                    "rgGoodIsCaigou,rgGoodIsOk,ProjectCode,UpdateUser,UpdateDate,CreateUser,CreateDate) values (@rgCode," +
                    "@rgGoodCode,@rgGoodNum,@rgGoodNumSrc,@rgGoodBuyPrice,@rgGoodZongJia,@rgGoodMemo,@rgGoodDate," +
                    "@rgGoodWeight,@GoodWeightDanWei,@rgGoodSize,@GoodSizeDanWei,@BatchNo,@rgGoodIsCaigou,@rgGoodIsOk," +
                    "@ProjectCode,@UpdateUser,@UpdateDate,@UpdateUser,@UpdateDate)",
                    new string[] { "@rgCode", "@rgGoodCode", "@rgGoodNum", "@rgGoodNumSrc", "@rgGoodBuyPrice", "@rgGoodZongJia", "@rgGoodMemo", "@rgGoodDate",
                        "@rgGoodWeight", "@GoodWeightDanWei", "@rgGoodSize", "@GoodSizeDanWei", "@BatchNo", "@rgGoodIsCaigou", "@rgGoodIsOk", "@ProjectCode",
                        "@UpdateUser", "@UpdateDate" },
                    new object[] { rgCode, rgGoodCode, rgGoodNum, rgGoodNumSrc, rgGoodBuyPrice, rgGoodZongJia, rgGoodMemo, rgGoodDate,
                        rgGoodWeight, GoodWeightDanWei, rgGoodSize, GoodSizeDanWei, BatchNo, rgGoodIsCaigou, rgGoodIsOk, ProjectCode,
                        UpdateUser, UpdateDate }, null);
            }
            catch (Exception ex)
            {
                // Failures pass on to the caller in every method of this class; nothing is retried
                // or swallowed.
                throw ex;
            }
        }

        /// <summary>
        /// 修改一条商品(按 rgGuid)
        /// </summary>
        /// <returns></returns>
        public int Update()
        {
            try
            {
                // Rewrites these fields of the line with this rgGuid: counts, price, total, memo,
                // weight, size, batch number, both flags and the update stamp. Both rgGoodNum and
                // rgGoodNumSrc are written, so a caller changing only the current count must set
                // rgGoodNumSrc to the stored value to keep it. The goods code, the line date, the
                // two unit columns and ProjectCode keep what Add stored.
                return TDBManager.ExeSQL("update T_PreRukuGoods set rgGoodNum=@rgGoodNum,rgGoodNumSrc=@rgGoodNumSrc," +
                    "rgGoodBuyPrice=@rgGoodBuyPrice,rgGoodZongJia=@rgGoodZongJia,rgGoodMemo=@rgGoodMemo," +
                    "rgGoodWeight=@rgGoodWeight,rgGoodSize=@rgGoodSize,rgBatchNo=@BatchNo,rgGoodIsCaigou=@rgGoodIsCaigou," +
                    "rgGoodIsOk=@rgGoodIsOk,UpdateUser=@UpdateUser,UpdateDate=@UpdateDate where rgGuid=@rgGuid",
                    new string[] { "@rgGoodNum", "@rgGoodNumSrc", "@rgGoodBuyPrice", "@rgGoodZongJia", "@rgGoodMemo", "@rgGoodWeight", "@rgGoodSize", "@BatchNo",
                        "@rgGoodIsCaigou", "@rgGoodIsOk", "@UpdateUser", "@UpdateDate", "@rgGuid" },
                    new object[] { rgGoodNum, rgGoodNumSrc, rgGoodBuyPrice, rgGoodZongJia, rgGoodMemo, rgGoodWeight, rgGoodSize, BatchNo,
                        rgGoodIsCaigou, rgGoodIsOk, UpdateUser, UpdateDate, rgGuid }, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 把预入库单下所有商品的日期改为 rgGoodDate
        /// </summary>
        /// <returns></returns>
        public int UpdatePreRukuGoodDate()
        {
            try
            {
                // Sets rgGoodDate on every line stored under this rgCode, in any project. On its
                // own it leaves the header's rDate unchanged; TPreRuku.Update writes that
                // separately.
                return TDBManager.ExeSQL("update T_PreRukuGoods set rgGoodDate=@rgGoodDate where rgCode=@rgCode",
                    new string[] { "@rgGoodDate", "@rgCode" },
                    new object[] { rgGoodDate, rgCode }, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一条商品(按 rgGuid)
        /// </summary>
        /// <returns></returns>
        public int Delete()
        {
            try
            {
                // Removes the line whose rgGuid matches; the header and the document's other lines
                // stay.
                return TDBManager.ExeSQL("delete from T_PreRukuGoods where rgGuid=@rgGuid",
                    new string[] { "@rgGuid" },
                    new object[] { rgGuid }, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除预入库单下的全部商品(按 rgCode)
        /// </summary>
        /// <returns></returns>
        public int DeleteOnlyPreRukuCode()
        {
            try
            {
                // Removes every line stored under this rgCode, whatever its project or date; the
                // header row in T_PreRuku is removed separately by TPreRuku.Delete.
                return TDBManager.ExeSQL("delete from T_PreRukuGoods where rgCode=@rgCode",
                    new string[] { "@rgCode" },
                    new object[] { rgCode }, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除截至日期之前的商品记录(rgGoodDate 之前，当前项目)
        /// </summary>
        /// <returns></returns>
        public int DeleteDataBeforeTheDate()
        {
            try
            {
                // Lines of ProjectCode whose rgGoodDate is below the cut-off go; lines with an
                // equal or NULL date stay. The comparison follows the stored values, so rgGoodDate
                // must use the same year-first layout as the table for the cut-off to follow time.
                return TDBManager.ExeSQL("delete from T_PreRukuGoods where rgGoodDate<@rgGoodDate and ProjectCode=@ProjectCode",
                    new string[] { "@rgGoodDate", "@ProjectCode" },
                    new object[] { rgGoodDate, ProjectCode }, null);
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
                // Removes every line of the given project across all documents; the argument, not
                // the instance, gives the code.
                return TDBManager.ExeSQL("delete from T_PreRukuGoods where ProjectCode=@ProjectCode",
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
                // Lines are deleted before the counter row, so a failing delete throws before the
                // counter is touched.
                TDBManager.ExeSQL("delete from T_PreRukuGoods");
                // Dropping the T_PreRukuGoods row from sqlite_sequence lets the next added line
                // receive id 1 again. The value returned belongs to this statement, not to the
                // delete of the lines.
                return TDBManager.ExeSQL("delete from sqlite_sequence where name='T_PreRukuGoods'");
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
                // The count(*) cell is read as text and parsed; with 0 lines the counter row is
                // removed, and with any line left nothing happens.
                if (int.Parse(TDBManager.GetDataTable("select count(*) from T_PreRukuGoods").Rows[0][0].ToString()) <= 0)
                {
                    TDBManager.ExeSQL("delete from sqlite_sequence where name='T_PreRukuGoods'");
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
