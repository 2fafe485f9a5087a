/*
 * Maps one invoice row of faPiao to properties and saves it through TDBManager with named
 * parameters. The same table holds customer and supplier invoices, told apart by fIsSupply, with
 * the partner code in fCSNo. Update and Delete find the row by fNo. DeleteDataBeforeTheDate and
 * the static methods remove rows by date and project, by project, or all at once. Null strings are
 * sent as empty strings.
 */
using System;
using System.Data;
using com.PelraVo.Common;

namespace JXC.Models
{
    /// <summary>
    /// 税票(发票)，faPiao 表的一行。TFaPiaoManage 经 faPiaoCustomerView / faPiaoSupplyView
    /// 按位置读取：fNo, fDate, fHaoMa, 名称, fZong, fType, fJingbanren, fMemo, fCSNo, fIsSupply, ProjectCode。
    /// </summary>
    public class TFaPiao
    {
        #region 定义属性
        /// <summary>
        /// 编码
        /// </summary>
        public string fNo { get; set; }
        /// <summary>
        /// 开票日期
        /// </summary>
        public string fDate { get; set; }
        /// <summary>
        /// 发票号码
        /// </summary>
        public string fHaoMa { get; set; }
        /// <summary>
        /// 客户或供应商名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal fZong { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public string fType { get; set; }
        /// <summary>
        /// 经办人
        /// </summary>
        public string fJingbanren { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string fMemo { get; set; }
        /// <summary>
        /// 客户或供应商编码
        /// </summary>
        public string fCSNo { get; set; }
        /// <summary>
        /// 是否供应商发票
        /// </summary>
        public string fIsSupply { get; set; }
        /// <summary>
        /// 项目编码
        /// </summary>
        public string ProjectCode { get; set; }
        #endregion

        #region 增改
        /// <summary>
        /// 新增税票(frmFPAdd)
        /// </summary>
        public int Add()
        {
            try
            {
                // Name is not part of the insert; only the partner code fCSNo is stored. fZong is
                // the only Decimal parameter, at index 4 in all three arrays.
                return TDBManager.ExeSQL("insert into faPiao (fNo,fDate,ProjectCode,fHaoMa,fZong,fType,fJingbanren,fMemo,fCSNo,fIsSupply)"
                    + " values (@no,@date,@project,@haoma,@zong,@type,@jingban,@memo,@csno,@issupply)",
                    new string[] { "@no", "@date", "@project", "@haoma", "@zong", "@type", "@jingban", "@memo", "@csno", "@issupply" },
                    new object[] { fNo ?? "", fDate ?? "", ProjectCode ?? "", fHaoMa ?? "", fZong, fType ?? "", fJingbanren ?? "", fMemo ?? "", fCSNo ?? "", fIsSupply ?? "" },
                    new DbType[] { DbType.String, DbType.String, DbType.String, DbType.String, DbType.Decimal, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 修改税票(日期、号码、金额、类型、经办人、备注)，按 fNo 找行
        /// </summary>
        public int Update()
        {
            try
            {
                // fCSNo, fIsSupply and ProjectCode are left out of the SET list, so an invoice
                // keeps its partner, side and project.
                return TDBManager.ExeSQL("update faPiao set fDate=@date,fHaoMa=@haoma,fZong=@zong,fType=@type,fJingbanren=@jingban,fMemo=@memo where fNo=@no",
                    new string[] { "@date", "@haoma", "@zong", "@type", "@jingban", "@memo", "@no" },
                    new object[] { fDate ?? "", fHaoMa ?? "", fZong, fType ?? "", fJingbanren ?? "", fMemo ?? "", fNo ?? "" },
                    new DbType[] { DbType.String, DbType.String, DbType.Decimal, DbType.String, DbType.String, DbType.String, DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 删除
        public int Delete()
        {
            try
            {
                // A null fNo becomes an empty string and removes invoices stored with an empty
                // number.
                return TDBManager.ExeSQL("delete from faPiao where fNo=@no",
                    new string[] { "@no" }, new object[] { fNo ?? "" }, new DbType[] { DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除本项目 fDate 之前的税票
        /// </summary>
        public int DeleteDataBeforeTheDate()
        {
            try
            {
                // Needs fDate and ProjectCode set. fDate is compared as text, so the cut-off
                // follows calendar order only for a uniform year-first format. An empty or null
                // fDate deletes nothing, because no string is less than an empty one.
                return TDBManager.ExeSQL("delete from faPiao where fDate<@date and ProjectCode=@project",
                    new string[] { "@date", "@project" }, new object[] { fDate ?? "", ProjectCode ?? "" }, new DbType[] { DbType.String, DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 系统重置
        public static int DeleteOneProjectData(string ProjectCode)
        {
            try
            {
                // Removes customer and supplier invoices alike, since fIsSupply is not in the
                // condition.
                return TDBManager.ExeSQL("delete from faPiao where ProjectCode=@project",
                    new string[] { "@project" }, new object[] { ProjectCode ?? "" }, new DbType[] { DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static int DeleteAllAndRebuildID()
        {
            try
            {
                // The returned value is the result of removing faPiao's sqlite_sequence row, which
                // restarts the AUTOINCREMENT ids.
                TDBManager.ExeSQL("delete from faPiao");
                return TDBManager.ExeSQL("delete from sqlite_sequence where name='faPiao'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void RebuildID()
        {
            try
            {
                // count(*) gives exactly one row. The counter is reset only when that row holds 0.
                int num = int.Parse(TDBManager.GetDataTable("select count(*) from faPiao").Rows[0][0].ToString());
                if (num <= 0)
                    TDBManager.ExeSQL("delete from sqlite_sequence where name='faPiao'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
