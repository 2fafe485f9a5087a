/*
 * Maps one customer row of TClient to properties and saves it through TDBManager with named
 * parameters. Add, Update, UpdateShangqijieyu and Delete work on the row whose STR_CLIENTNO equals
 * sNO. The static methods either zero the two balance columns or delete rows, by project or for
 * the whole table, and two of them also reset the table's SQLite AUTOINCREMENT counter. Null
 * strings are sent as empty strings, while the two decimal balances are sent as they are, 0 when
 * never set. Errors from the database call are rethrown.
 */
using System;
using System.Data;
using com.PelraVo.Common;

namespace JXC.Models
{
    /// <summary>
    /// 往来单位(客户)，TClient 表的一行。TCustomerManage 读同一张表；
    /// 列顺序(客户列表按位置读取)：STR_CLIENTNO, STR_CLIENTNAME, STR_CONTACTNAME, NUM_QICHU,
    /// STR_PHONE, STR_ADDRESS, STR_NearName, STR_MEMO, NUM_KAIPIAOQICHU, STR_FENLEINO,
    /// STR_AREANO, STR_INNERNO, 其后 STR_LastUpdateDate, STR_LastUpdateUser, STR_ProjectCode, INT_FLAG。
    /// </summary>
    public class TCustomer
    {
        #region 定义属性
        /// <summary>
        /// 客户编码
        /// </summary>
        public string sNO { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string sSupplyName { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string sPhone { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string sAddress { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string sContactName { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string sMemo { get; set; }
        /// <summary>
        /// 简称
        /// </summary>
        public string sShortSupplyName { get; set; }
        /// <summary>
        /// 上期结余
        /// </summary>
        public decimal sShangQiJieYu { get; set; }
        /// <summary>
        /// 发票上期金额
        /// </summary>
        public decimal sFpShangQi { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public string sUpdateDate { get; set; }
        /// <summary>
        /// 更新者
        /// </summary>
        public string sUpdateUser { get; set; }
        /// <summary>
        /// 项目编码
        /// </summary>
        public string ProjectCode { get; set; }
        /// <summary>
        /// 分类编码
        /// </summary>
        public string sFenLeiNo { get; set; }
        /// <summary>
        /// 区域编码
        /// </summary>
        public string AreaNo { get; set; }
        /// <summary>
        /// 内部编号
        /// </summary>
        public string innerNo { get; set; }
        #endregion

        #region 增删改
        /// <summary>
        /// 新增客户。INT_FLAG=1 是 TCustomerManage.CreateCode 找最新编码的条件。
        /// </summary>
        public int Add()
        {
            // The @short value lands in STR_NearName, @jieyu in NUM_QICHU and @fp in
            // NUM_KAIPIAOQICHU. INT_FLAG is the literal 1 for every new customer.
            string sql = "insert into TClient (STR_CLIENTNO,STR_CLIENTNAME,STR_CONTACTNAME,NUM_QICHU,STR_PHONE,STR_ADDRESS,"
                + "STR_NearName,STR_MEMO,NUM_KAIPIAOQICHU,STR_FENLEINO,STR_AREANO,STR_INNERNO,"
                + "STR_LastUpdateDate,STR_LastUpdateUser,STR_ProjectCode,INT_FLAG)"
                + " values (@no,@name,@contact,@jieyu,@phone,@address,@short,@memo,@fp,@fenlei,@area,@inner,@date,@user,@project,1)";
            try
            {
                // The three arrays line up by index. The two Decimal entries sit at positions 3
                // and 8 to match sShangQiJieYu and sFpShangQi, so any reordering must move the
                // DbType too.
                return TDBManager.ExeSQL(sql,
                    new string[] { "@no", "@name", "@contact", "@jieyu", "@phone", "@address", "@short", "@memo", "@fp", "@fenlei", "@area", "@inner", "@date", "@user", "@project" },
                    new object[] { sNO ?? "", sSupplyName ?? "", sContactName ?? "", sShangQiJieYu, sPhone ?? "", sAddress ?? "", sShortSupplyName ?? "", sMemo ?? "", sFpShangQi, sFenLeiNo ?? "", AreaNo ?? "", innerNo ?? "", sUpdateDate ?? "", sUpdateUser ?? "", ProjectCode ?? "" },
                    new DbType[] { DbType.String, DbType.String, DbType.String, DbType.Decimal, DbType.String, DbType.String, DbType.String, DbType.String, DbType.Decimal, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改客户资料，按 sNO 找行
        /// </summary>
        public int Update()
        {
            // Every editable column is rewritten, including both balances, but STR_ProjectCode and
            // INT_FLAG keep their stored values.
            string sql = "update TClient set STR_CLIENTNAME=@name,STR_CONTACTNAME=@contact,NUM_QICHU=@jieyu,STR_PHONE=@phone,"
                + "STR_ADDRESS=@address,STR_NearName=@short,STR_MEMO=@memo,NUM_KAIPIAOQICHU=@fp,STR_FENLEINO=@fenlei,"
                + "STR_AREANO=@area,STR_INNERNO=@inner,STR_LastUpdateDate=@date,STR_LastUpdateUser=@user"
                + " where STR_CLIENTNO=@no";
            try
            {
                // With sNO null the key becomes an empty string, and the update reaches only rows
                // whose code is empty.
                return TDBManager.ExeSQL(sql,
                    new string[] { "@name", "@contact", "@jieyu", "@phone", "@address", "@short", "@memo", "@fp", "@fenlei", "@area", "@inner", "@date", "@user", "@no" },
                    new object[] { sSupplyName ?? "", sContactName ?? "", sShangQiJieYu, sPhone ?? "", sAddress ?? "", sShortSupplyName ?? "", sMemo ?? "", sFpShangQi, sFenLeiNo ?? "", AreaNo ?? "", innerNo ?? "", sUpdateDate ?? "", sUpdateUser ?? "", sNO ?? "" },
                    new DbType[] { DbType.String, DbType.String, DbType.Decimal, DbType.String, DbType.String, DbType.String, DbType.String, DbType.Decimal, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新上期结余和发票上期金额
        /// </summary>
        public int UpdateShangqijieyu()
        {
            // Only the two balances and the audit columns change, so name, contact and other
            // details set on this object are ignored here.
            string sql = "update TClient set NUM_QICHU=@jieyu,NUM_KAIPIAOQICHU=@fp,STR_LastUpdateDate=@date,STR_LastUpdateUser=@user where STR_CLIENTNO=@no";
            try
            {
                // The decimal values are always passed, so calling this with balances never set
                // writes 0 to both columns.
                return TDBManager.ExeSQL(sql,
                    new string[] { "@jieyu", "@fp", "@date", "@user", "@no" },
                    new object[] { sShangQiJieYu, sFpShangQi, sUpdateDate ?? "", sUpdateUser ?? "", sNO ?? "" },
                    new DbType[] { DbType.Decimal, DbType.Decimal, DbType.String, DbType.String, DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除客户(是否可删由 TCustomerManage.CanDelete 先判断)
        /// </summary>
        public int Delete()
        {
            try
            {
                // A null sNO becomes an empty string, which deletes customers stored with an empty
                // code rather than none.
                return TDBManager.ExeSQL("delete from TClient where STR_CLIENTNO=@no",
                    new string[] { "@no" }, new object[] { sNO ?? "" }, new DbType[] { DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 系统重置
        /// <summary>
        /// 所有客户的往来账(上期结余、发票上期)清零
        /// </summary>
        public static int ResetAndInitCustomerJieyu()
        {
            try
            {
                // No WHERE clause: the balances of every customer in every project are set to 0,
                // while the customer rows stay.
                return TDBManager.ExeSQL("update TClient set NUM_QICHU=0,NUM_KAIPIAOQICHU=0");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 一个项目的客户往来账清零，客户资料保留
        /// </summary>
        public static int InitOneProjectData(string ProjectCode)
        {
            try
            {
                // Same zeroing as the all-customers reset, but limited to one project. A null code
                // matches customers stored with an empty project code.
                return TDBManager.ExeSQL("update TClient set NUM_QICHU=0,NUM_KAIPIAOQICHU=0 where STR_ProjectCode=@project",
                    new string[] { "@project" }, new object[] { ProjectCode ?? "" }, new DbType[] { DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一个项目的客户
        /// </summary>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            try
            {
                // Unlike InitOneProjectData, this removes the project's customer rows themselves,
                // balances and all.
                return TDBManager.ExeSQL("delete from TClient where STR_ProjectCode=@project",
                    new string[] { "@project" }, new object[] { ProjectCode ?? "" }, new DbType[] { DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 清空表并重置自增编号
        /// </summary>
        public static int DeleteAllAndRebuildID()
        {
            try
            {
                // Clears every customer, then returns the result of removing the TClient row in
                // sqlite_sequence, so new ids restart from the beginning.
                TDBManager.ExeSQL("delete from TClient");
                return TDBManager.ExeSQL("delete from sqlite_sequence where name='TClient'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 表为空时重置自增编号
        /// </summary>
        public static void RebuildID()
        {
            try
            {
                // count(*) yields a single row. The counter is reset only when that count is 0, so
                // a table with any customers keeps its numbering.
                int num = int.Parse(TDBManager.GetDataTable("select count(*) from TClient").Rows[0][0].ToString());
                if (num <= 0)
                    TDBManager.ExeSQL("delete from sqlite_sequence where name='TClient'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
