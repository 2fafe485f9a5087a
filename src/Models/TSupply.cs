/*
 * Maps one supplier row of T_SupplyManage to properties and writes it back. Add inserts all
 * fifteen columns, Update rewrites everything except the key and the project, UpdateShangqijieyu
 * touches only the two carried-over balances, and Delete removes by supplier number. Static reset
 * methods zero the balances for every project or for one project, delete one project's suppliers,
 * or empty the table and its sqlite_sequence counter. Each statement runs through TDBManager with
 * parameter names, values and DbTypes in three arrays that must line up by index, and null strings
 * are sent as empty strings.
 */
using System;
using System.Data;
using com.PelraVo.Common;

namespace JXC.Models
{
    /// <summary>
    /// 供应商，T_SupplyManage 表的一行。TSupplyManage 读同一张表；
    /// 列顺序(供应商列表按位置读取)：SupplyNo, SupplyName, LinkMan, LeiHeJieYu, Phone, Address,
    /// SimpleName, Memo, fpShangQi, FenLeiNo, AreaNo, ComeFrom(内部编号), 其后 EditDate, EditUser, ProjectCode。
    /// </summary>
    public class TSupply
    {
        #region 定义属性
        /// <summary>
        /// 供应商编码
        /// </summary>
        public string sNO { get; set; }
        /// <summary>
        /// 供应商名称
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
        /// 新增供应商
        /// </summary>
        public int Add()
        {
            // Property and column names differ: sShangQiJieYu goes to LeiHeJieYu, sFpShangQi to
            // fpShangQi, innerNo to ComeFrom, sShortSupplyName to SimpleName, sContactName to
            // LinkMan, and sUpdateDate and sUpdateUser to EditDate and EditUser.
            string sql = "insert into T_SupplyManage (SupplyNo,SupplyName,LinkMan,LeiHeJieYu,Phone,Address,"
                + "SimpleName,Memo,fpShangQi,FenLeiNo,AreaNo,ComeFrom,"
                + "EditDate,EditUser,ProjectCode)"
                + " values (@no,@name,@contact,@jieyu,@phone,@address,@short,@memo,@fp,@fenlei,@area,@inner,@date,@user,@project)";
            try
            {
                // Example of the index pairing: position 3 is @jieyu with sShangQiJieYu and
                // DbType.Decimal, and position 8 is @fp with sFpShangQi and DbType.Decimal. A new
                // column has to be inserted at the same index in all three arrays.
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
        /// 修改供应商资料，按 sNO 找行
        /// </summary>
        public int Update()
        {
            // SupplyNo and ProjectCode are not in the set list, so this method can't renumber a
            // supplier or move it to another project. The balances are overwritten with whatever
            // the object holds.
            string sql = "update T_SupplyManage set SupplyName=@name,LinkMan=@contact,LeiHeJieYu=@jieyu,Phone=@phone,"
                + "Address=@address,SimpleName=@short,Memo=@memo,fpShangQi=@fp,FenLeiNo=@fenlei,"
                + "AreaNo=@area,ComeFrom=@inner,EditDate=@date,EditUser=@user"
                + " where SupplyNo=@no";
            try
            {
                // Here the decimals sit at positions 2 and 7, because @no is moved to the end for
                // the where clause.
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
            // Only the two balances and the edit stamp change, and name, contact and the other
            // details stay as stored. The object therefore needs only sNO, the balances and the
            // stamp filled in.
            string sql = "update T_SupplyManage set LeiHeJieYu=@jieyu,fpShangQi=@fp,EditDate=@date,EditUser=@user where SupplyNo=@no";
            try
            {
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
        /// 删除供应商(是否可删由 TSupplyManage.CanDelete 先判断)
        /// </summary>
        public int Delete()
        {
            try
            {
                // A null sNO is sent as an empty string and only matches a row with an empty
                // supplier number.
                return TDBManager.ExeSQL("delete from T_SupplyManage where SupplyNo=@no",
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
        /// 所有供应商的往来账(上期结余、发票上期)清零
        /// </summary>
        public static int ResetAndInitSupplyJieyu()
        {
            try
            {
                // There is no where clause, so the balances of every project are zeroed, and
                // EditDate and EditUser keep their old values.
                return TDBManager.ExeSQL("update T_SupplyManage set LeiHeJieYu=0,fpShangQi=0");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 一个项目的供应商往来账清零，供应商资料保留
        /// </summary>
        public static int InitOneProjectData(string ProjectCode)
        {
            try
            {
                // Zeroes the balances for one project only; the supplier rows themselves, and the
                // suppliers of other projects, are kept.
                return TDBManager.ExeSQL("update T_SupplyManage set LeiHeJieYu=0,fpShangQi=0 where ProjectCode=@project",
                    new string[] { "@project" }, new object[] { ProjectCode ?? "" }, new DbType[] { DbType.String });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一个项目的供应商
        /// </summary>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            try
            {
                // Unlike InitOneProjectData, this removes the supplier rows themselves.
                return TDBManager.ExeSQL("delete from T_SupplyManage where ProjectCode=@project",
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
                // The returned count comes from the sqlite_sequence delete, not from the supplier
                // rows removed.
                TDBManager.ExeSQL("delete from T_SupplyManage");
                return TDBManager.ExeSQL("delete from sqlite_sequence where name='T_SupplyManage'");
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
                // count(*) is read from its single cell as text and parsed.
                int num = int.Parse(TDBManager.GetDataTable("select count(*) from T_SupplyManage").Rows[0][0].ToString());
                // The counter row is removed only when no supplier is left, so the next
                // AUTOINCREMENT id starts again from 1.
                if (num <= 0)
                    TDBManager.ExeSQL("delete from sqlite_sequence where name='T_SupplyManage'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
