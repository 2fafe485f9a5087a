/*
 * Adds, edits and removes pre-receipt header rows in T_PreRuku, one instance per document. Each
 * instance method reads only the properties its SQL names and hands them to TDBManager.ExeSQL as
 * parallel name and value arrays. rCode is the key the header is stored under and found by
 * afterwards. The status column rTuihuoMark is written at Add and afterwards only through
 * UpdateStatus, and the audit fields are written only at Add. The static methods clear one
 * project, clear the whole table together with its counter, or reset the counter once the table is
 * empty.
 */
using System;
using com.PelraVo.Common;

namespace JXC.Models
{
    /// <summary>
    /// One row of T_PreRuku, the pre-receipt header that TPreRukuManage reads; rTuihuoMark holds the
    /// document's status. Every update and delete finds its row by rCode, so rCode must be set
    /// before any of them is called. Values go to the database as parameters.
    /// </summary>
    public class TPreRuku
    {
        #region 定义属性

        /// <summary>
        /// 代码(单据编码)
        /// </summary>
        public string rCode { get; set; }
        /// <summary>
        /// 单号
        /// </summary>
        public string rDanhao { get; set; }
        /// <summary>
        /// 入库日期
        /// </summary>
        public string rDate { get; set; }
        /// <summary>
        /// 总金额
        /// </summary>
        public decimal rZongJia { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string rMemo { get; set; }
        /// <summary>
        /// 经办人
        /// </summary>
        public string jingbanren { get; set; }
        /// <summary>
        /// 供货厂商编号
        /// </summary>
        public string rSupplyNo { get; set; }
        /// <summary>
        /// 供货厂商名称
        /// </summary>
        public string SupplyName { get; set; }
        /// <summary>
        /// 审核情况
        /// </summary>
        public string rShenHeMark { get; set; }
        /// <summary>
        /// 审核员
        /// </summary>
        public string rShenHeUser { get; set; }
        /// <summary>
        /// 审核时间
        /// </summary>
        public string rShenHeDate { get; set; }
        /// <summary>
        /// 更新者
        /// </summary>
        public string rUpdateUser { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public string rUpdateDate { get; set; }
        /// <summary>
        /// 1表示采购生成
        /// </summary>
        public string rIsCaigou { get; set; }
        /// <summary>
        /// 单据状态
        /// </summary>
        public string rTuihuoMark { get; set; }
        /// <summary>
        /// 项目编码
        /// </summary>
        public string ProjectCode { get; set; }
        /// <summary>
        /// 仓库编号
        /// </summary>
        public string rBaseNo { get; set; }
        #endregion

        #region 增删改
        /// <summary>
        /// 新增预入库单(CreateUser、CreateDate 取更新者与更新时间)
        /// </summary>
        /// <returns></returns>
        public int Add()
        {
            try
            {
                // Nineteen columns are filled from seventeen parameters, because @rUpdateUser and
                // @rUpdateDate each appear twice. The creator and creation time are therefore
                // always the update user and time at the moment of adding. The name and value
                // arrays line up index by index, so keep both in step when a column is added.
                return TDBManager.ExeSQL("insert into T_PreRuku (rCode,rDanhao,rDate,rZongJia,rMemo,jingbanren,rSupplyNo,SupplyName," +
                    "rShenHeMark,rShenHeUser,rShenHeDate,rUpdateUser,rUpdateDate,rIsCaigou,rTuihuoMark,ProjectCode," +
                    "rBaseNo,CreateUser,CreateDate) values (@rCode,@rDanhao,@rDate,@rZongJia,@rMemo,@jingbanren," +
                    "@rSupplyNo,@SupplyName,@rShenHeMark,@rShenHeUser,@rShenHeDate,@rUpdateUser,@rUpdateDate,@rIsCaigou," +
                    "@rTuihuoMark,@ProjectCode,@rBaseNo,@rUpdateUser,@rUpdateDate)",
                    new string[] { "@rCode", "@rDanhao", "@rDate", "@rZongJia", "@rMemo", "@jingbanren", "@rSupplyNo", "@SupplyName",
                        "@rShenHeMark", "@rShenHeUser", "@rShenHeDate", "@rUpdateUser", "@rUpdateDate", "@rIsCaigou", "@rTuihuoMark", "@ProjectCode",
                        "@rBaseNo" },
                    new object[] { rCode, rDanhao, rDate, rZongJia, rMemo, jingbanren, rSupplyNo, SupplyName,
                        rShenHeMark, rShenHeUser, rShenHeDate, rUpdateUser, rUpdateDate, rIsCaigou, rTuihuoMark, ProjectCode,
                        rBaseNo }, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改预入库单(状态与审核不在此修改)
        /// </summary>
        /// <returns></returns>
        public int Update()
        {
            try
            {
                // Writes the editable header fields of the row with this rCode. rCode itself,
                // rIsCaigou, rTuihuoMark, ProjectCode and the three audit fields are not in the
                // set list, so they keep what Add stored or what UpdateStatus last wrote. rZongJia
                // is stored as given and is not summed from any goods lines here.
                return TDBManager.ExeSQL("update T_PreRuku set rDanhao=@rDanhao,rZongJia=@rZongJia,rMemo=@rMemo,rDate=@rDate," +
                    "jingbanren=@jingbanren,rSupplyNo=@rSupplyNo,SupplyName=@SupplyName,rUpdateUser=@rUpdateUser," +
                    "rUpdateDate=@rUpdateDate,rBaseNo=@rBaseNo where rCode=@rCode",
                    new string[] { "@rDanhao", "@rZongJia", "@rMemo", "@rDate", "@jingbanren", "@rSupplyNo", "@SupplyName", "@rUpdateUser",
                        "@rUpdateDate", "@rBaseNo", "@rCode" },
                    new object[] { rDanhao, rZongJia, rMemo, rDate, jingbanren, rSupplyNo, SupplyName, rUpdateUser,
                        rUpdateDate, rBaseNo, rCode }, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改单据状态
        /// </summary>
        /// <returns></returns>
        public int UpdateStatus()
        {
            try
            {
                // Changes only the status and the update stamp and leaves every other field of the
                // row as it was. A caller moving a document to another status needs to set only
                // rTuihuoMark, rUpdateUser, rUpdateDate and rCode.
                return TDBManager.ExeSQL("update T_PreRuku set rTuihuoMark=@rTuihuoMark,rUpdateUser=@rUpdateUser,rUpdateDate=@rUpdateDate " +
                    "where rCode=@rCode",
                    new string[] { "@rTuihuoMark", "@rUpdateUser", "@rUpdateDate", "@rCode" },
                    new object[] { rTuihuoMark, rUpdateUser, rUpdateDate, rCode }, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除预入库单
        /// </summary>
        /// <returns></returns>
        public int Delete()
        {
            try
            {
                // Removes the header row only. Goods lines in T_PreRukuGoods are not touched by
                // this statement; they are removed through TPreRukuGood.DeleteOnlyPreRukuCode,
                // with rgCode set to the code the lines were stored under.
                return TDBManager.ExeSQL("delete from T_PreRuku where rCode=@rCode",
                    new string[] { "@rCode" },
                    new object[] { rCode }, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除截至日期之前的单据(rDate 之前，当前项目)
        /// </summary>
        /// <returns></returns>
        public int DeleteDataBeforeTheDate()
        {
            try
            {
                // Only headers of ProjectCode whose rDate is below the cut-off are removed; a
                // header dated exactly rDate, or with a NULL rDate, stays. The values are compared
                // as stored, so both sides need the same zero-padded, year-first layout. Goods
                // lines are cleared by the matching method of TPreRukuGood, which tests rgGoodDate
                // instead.
                return TDBManager.ExeSQL("delete from T_PreRuku where rDate<@rDate and ProjectCode=@ProjectCode",
                    new string[] { "@rDate", "@ProjectCode" },
                    new object[] { rDate, ProjectCode }, null);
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
                // Removes every header of the given project, whatever its date or status; the
                // argument supplies the code.
                return TDBManager.ExeSQL("delete from T_PreRuku where ProjectCode=@ProjectCode",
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
                // Rows go first and the counter row second; if this delete throws, the counter
                // stays as it was.
                TDBManager.ExeSQL("delete from T_PreRuku");
                // Removing the T_PreRuku row from SQLite's sqlite_sequence makes the next
                // AUTOINCREMENT id start at 1; only this second statement's result is returned.
                return TDBManager.ExeSQL("delete from sqlite_sequence where name='T_PreRuku'");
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
                // Parses the single count(*) cell; the counter is reset only when that count is 0,
                // so one remaining header leaves it alone.
                if (int.Parse(TDBManager.GetDataTable("select count(*) from T_PreRuku").Rows[0][0].ToString()) <= 0)
                {
                    TDBManager.ExeSQL("delete from sqlite_sequence where name='T_PreRuku'");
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
