/*
 * Writes order headers to the TOrder table, whose column names match the property names. Add
 * inserts a header and Update changes the editable fields. The two status methods change status
 * alone, or together with the approval user and date. Values are passed unchanged with a null
 * DbType list, and each statement runs through TDBManager. Static methods clear one project or all
 * rows and reset the table's SQLite AUTOINCREMENT counter.
 */
using System;
using System.Text;
using com.PelraVo.Common;

namespace JXC.Models
{
    /// <summary>
    /// One row of TOrder, the order header that TOrderManageB reads. Every update and delete
    /// finds its row by OCode, so OCode must be set before any of them is called. Values go to
    /// the database as parameters.
    /// </summary>
    public class TOrderB
    {
        #region 定义属性

        /// <summary>
        /// 订单编码
        /// </summary>
        public string OCode { get; set; }
        /// <summary>
        /// 单号
        /// </summary>
        public string ODanhao { get; set; }
        /// <summary>
        /// 下单日期
        /// </summary>
        public string ODate { get; set; }
        /// <summary>
        /// 交货日期
        /// </summary>
        public string OEndDate { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 客户编号
        /// </summary>
        public string OCustomerNo { get; set; }
        /// <summary>
        /// 经办人
        /// </summary>
        public string OJingbanren { get; set; }
        /// <summary>
        /// 总金额
        /// </summary>
        public decimal OZongJia { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string OMemo { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public string OStatus { get; set; }
        /// <summary>
        /// 生产部门编号
        /// </summary>
        public string OProductNo { get; set; }
        /// <summary>
        /// 是否采购
        /// </summary>
        public string PIsCaigou { get; set; }
        /// <summary>
        /// 项目编码
        /// </summary>
        public string ProjectCode { get; set; }
        /// <summary>
        /// 下达部门编号
        /// </summary>
        public string OXiaDaNo { get; set; }
        /// <summary>
        /// 仓库编号
        /// </summary>
        public string OBaseNo { get; set; }
        /// <summary>
        /// 仓库名称(不保存)
        /// </summary>
        public string BaseName { get; set; }
        /// <summary>
        /// 审核员
        /// </summary>
        public string OShenHeUser { get; set; }
        /// <summary>
        /// 审核时间
        /// </summary>
        public string OShenHeDate { get; set; }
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
        /// 保存订单
        /// </summary>
        /// <returns></returns>
        public int Add()
        {
            // Columns and placeholders are appended in matching order; a new column must go into
            // both halves and into the name and value arrays.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into TOrder (");
            strSql.Append("OCode,ODanhao,ODate,OEndDate,CustomerName,OCustomerNo,OJingbanren,OZongJia,OMemo,OStatus,");
            // This table also receives CreateUser. The approval columns stay unset until
            // UpdateStatusShenHe writes them.
            strSql.Append("OProductNo,PIsCaigou,ProjectCode,OXiaDaNo,OBaseNo,OUpdateUser,OUpdateDate,CreateUser,CreateDate)");
            strSql.Append(" values (");
            strSql.Append("@OCode,@ODanhao,@ODate,@OEndDate,@CustomerName,@OCustomerNo,@OJingbanren,@OZongJia,@OMemo,@OStatus,");
            // CreateUser and CreateDate take the update user and date, as in the other document headers.
            strSql.Append("@OProductNo,@PIsCaigou,@ProjectCode,@OXiaDaNo,@OBaseNo,@OUpdateUser,@OUpdateDate,@OUpdateUser,@OUpdateDate)");
            try
            {
                // Seventeen names pair with seventeen values by position, and @OUpdateUser and
                // @OUpdateDate each fill two placeholders. BaseName is not saved.
                return TDBManager.ExeSQL(strSql.ToString(),
                    new string[] { "@OCode", "@ODanhao", "@ODate", "@OEndDate", "@CustomerName", "@OCustomerNo", "@OJingbanren", "@OZongJia", "@OMemo", "@OStatus", "@OProductNo", "@PIsCaigou", "@ProjectCode", "@OXiaDaNo", "@OBaseNo", "@OUpdateUser", "@OUpdateDate" },
                    new object[] { OCode, ODanhao, ODate, OEndDate, CustomerName, OCustomerNo, OJingbanren, OZongJia, OMemo, OStatus, OProductNo, PIsCaigou, ProjectCode, OXiaDaNo, OBaseNo, OUpdateUser, OUpdateDate }, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新订单信息(状态与审核不在此修改)
        /// </summary>
        /// <returns></returns>
        public int Update()
        {
            // Built in pieces as in Add; every chunk but the last before the where clause ends
            // with a comma.
            StringBuilder strSql = new StringBuilder();
            // Status, PIsCaigou, ProjectCode, the create columns and the approval columns are
            // outside the set list, so they keep their stored values.
            strSql.Append("update TOrder set ");
            strSql.Append("ODanhao=@ODanhao,ODate=@ODate,OEndDate=@OEndDate,CustomerName=@CustomerName,OCustomerNo=@OCustomerNo,");
            strSql.Append("OJingbanren=@OJingbanren,OZongJia=@OZongJia,OMemo=@OMemo,OProductNo=@OProductNo,OXiaDaNo=@OXiaDaNo,");
            strSql.Append("OBaseNo=@OBaseNo,OUpdateUser=@OUpdateUser,OUpdateDate=@OUpdateDate");
            // OCode only selects the row and is not itself rewritten.
            strSql.Append(" where OCode=@OCode");
            try
            {
                // Fourteen names pair with fourteen values by position, with @OCode last to match
                // OCode.
                return TDBManager.ExeSQL(strSql.ToString(),
                    new string[] { "@ODanhao", "@ODate", "@OEndDate", "@CustomerName", "@OCustomerNo", "@OJingbanren", "@OZongJia", "@OMemo", "@OProductNo", "@OXiaDaNo", "@OBaseNo", "@OUpdateUser", "@OUpdateDate", "@OCode" },
                    new object[] { ODanhao, ODate, OEndDate, CustomerName, OCustomerNo, OJingbanren, OZongJia, OMemo, OProductNo, OXiaDaNo, OBaseNo, OUpdateUser, OUpdateDate, OCode }, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新订单状态
        /// </summary>
        /// <returns></returns>
        public int UpdateStatus()
        {
            try
            {
                // Changes the status and the update stamp only; an earlier approval user and date
                // remain as they were.
                return TDBManager.ExeSQL("update TOrder set OStatus=@OStatus,OUpdateUser=@OUpdateUser,OUpdateDate=@OUpdateDate where OCode=@OCode",
                    new string[] { "@OStatus", "@OUpdateUser", "@OUpdateDate", "@OCode" },
                    new object[] { OStatus, OUpdateUser, OUpdateDate, OCode }, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新订单状态-审核
        /// </summary>
        /// <returns></returns>
        public int UpdateStatusShenHe()
        {
            try
            {
                // Status and the approval pair are written in one statement, so a status set here
                // always carries who approved it and when.
                return TDBManager.ExeSQL("update TOrder set OStatus=@OStatus,OShenHeUser=@OShenHeUser,OShenHeDate=@OShenHeDate,OUpdateUser=@OUpdateUser,OUpdateDate=@OUpdateDate where OCode=@OCode",
                    new string[] { "@OStatus", "@OShenHeUser", "@OShenHeDate", "@OUpdateUser", "@OUpdateDate", "@OCode" },
                    new object[] { OStatus, OShenHeUser, OShenHeDate, OUpdateUser, OUpdateDate, OCode }, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除订单
        /// </summary>
        /// <returns></returns>
        public int Delete()
        {
            try
            {
                // Only the TOrder header row is deleted.
                return TDBManager.ExeSQL("delete from TOrder where OCode=@OCode",
                    new string[] { "@OCode" }, new object[] { OCode }, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除截至日期之前的订单记录(ODate 之前，当前项目)
        /// </summary>
        /// <returns></returns>
        public int DeleteDataBeforeTheDate()
        {
            try
            {
                // ODate is an exclusive cut-off and ProjectCode limits the delete to one project;
                // both must be set first. For a row dated exactly ODate the < test is false and
                // the row is kept. Text dates compare character by character, so the cut-off
                // follows calendar order only when stored dates and ODate share one fixed layout.
                return TDBManager.ExeSQL("delete from TOrder where ODate<@ODate and ProjectCode=@ProjectCode",
                    new string[] { "@ODate", "@ProjectCode" }, new object[] { ODate, ProjectCode }, null);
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
                // Every header of the project goes, whatever its date or status.
                return TDBManager.ExeSQL("delete from TOrder where ProjectCode=@ProjectCode",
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
                // The row delete's result is dropped. The returned value comes from the sequence
                // delete, which resets AUTOINCREMENT so the next id is 1.
                TDBManager.ExeSQL("delete from TOrder");
                return TDBManager.ExeSQL("delete from sqlite_sequence where name='TOrder'");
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
                // Resets only when count(*), parsed from its single text cell, is 0: with 0 rows
                // the counter resets, and with 4 rows the ids continue.
                if (int.Parse(TDBManager.GetDataTable("select count(*) from TOrder").Rows[0][0].ToString()) <= 0)
                {
                    TDBManager.ExeSQL("delete from sqlite_sequence where name='TOrder'");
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
