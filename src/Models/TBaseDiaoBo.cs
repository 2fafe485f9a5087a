/*
 * Maps one row of the TBaseDiaoBo table, holding a source and target warehouse code, a goods code,
 * two quantities, a price and a total, and writes it to MySQL by building SQL text and passing it
 * to TDBManager. Instance methods read the current property values, escape each string through
 * SqlText, format each decimal with the invariant culture and splice them into an INSERT, UPDATE
 * or DELETE. A single row is matched by Code together with GoodCode, while some statements match
 * by Code alone or by ProjectCode. The static methods work on the whole table without an instance,
 * and two of them reset its AUTO_INCREMENT counter. Nothing is kept between calls, so callers fill
 * the needed properties before each call, and the extended properties are not read or written by
 * any method here.
 */
using com.PelraVo.Common;
using System;
using System.Data;
using System.Globalization;
using System.Text;
using MySql.Data.MySqlClient;

namespace JXC.Models
{
    //调拨表
    public class TBaseDiaoBo
    {
        //数据库表字段
        #region Base Properties
        /// guid
        public string Guid { get; set; }

        /// 订单编号
        public string Code { get; set; }
        
        ///调拨日期
        public string dDate { get; set; }

        /// 出库仓库编码
        public string BaseNo { get; set; }

        /// 入库仓库编码
        public string BaseNoTarget { get; set; }

        /// 商品编码
        public string GoodCode { get; set; }

        /// 商品数量  出库仓库的商品数量（减少的数量）
        public decimal GoodNum { get; set; }

        /// 商品数量  入库仓库的商品数量（增加的数量）
        public decimal GoodNumTarget { get; set; }

        /// 商品单价
        public decimal Price { get; set; }
        /// 总金额
        public decimal ZongJinE { get; set; }
        
        /// 是否已审核
        public string IsOk { get; set; }

        /// 项目编码
        public string ProjectCode { get; set; }

        /// 更新时间
        public string UpdateDate { get; set; }

        /// 更新人
        public string UpdateUser { get; set; }

        /// 建立时间
        public string CreateDate { get; set; }

        /// 建立人
        public string CreateUser { get; set; }


        #endregion
        #region Private Members

        /// <summary>
        /// Escapes a value for use inside a single-quoted MySQL literal. A null value stays null,
        /// and since C# concatenation treats null as empty, a null property ends up as '' in the
        /// statement rather than SQL NULL.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : MySqlHelper.EscapeString(value);
        }

        #endregion
        #region Extended Properties

        /// 商品名称
        public string GoodName { get; set; }

        /// 商品类型
        public string GoodType { get; set; }

        /// 商品单位
        public string GoodDanWei { get; set; }

        /// 商品规格
        public string GoodGuiGe { get; set; }

        /// 商品重量单位
        public string GoodWeightDanWei { get; set; }

        /// 商品尺寸单位
        public string GoodSizeDanWei { get; set; }

        /// 商品颜色
        public string GoodColor { get; set; }

        /// 商品货号
        public string GoodHuoHao { get; set; }

        /// 商品库存数量
        public string GoodStorageNum { get; set; }

        /// 出库仓库名称
        public string BaseName { get; set; }

        /// 入库仓库名称
        public string BaseNameTarget { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Rewrites the quantities, price, total and update stamp of the row matching both Code and
        /// GoodCode; dDate, the warehouse codes, IsOk and ProjectCode keep their stored values.
        /// ZongJinE is written as given and is not recomputed from GoodNum and Price here.
        /// </summary>
        public int Update()
        {
            StringBuilder strSql = new StringBuilder();
            // The table name comes from the runtime type, so an instance of a subclass would
            // target a table named after that subclass; the static methods below name TBaseDiaoBo
            // directly.
            strSql.Append("UPDATE " + this.GetType().Name + " SET ");
            // Invariant formatting keeps '.' as the decimal separator: GoodNum 12.5 yields
            // "GoodNum = 12.5" even under a culture such as de-DE, where the default ToString
            // would give "12,5" and the comma would split the value into two SET items.
            strSql.Append("GoodNum = " + GoodNum.ToString(CultureInfo.InvariantCulture) + "");
            strSql.Append(",GoodNumTarget = " + GoodNumTarget.ToString(CultureInfo.InvariantCulture) + "");
            strSql.Append(",Price = " + Price.ToString(CultureInfo.InvariantCulture) + "");
            strSql.Append(",UpdateDate = '" + SqlText(UpdateDate) + "'");
            strSql.Append(",UpdateUser = '" + SqlText(UpdateUser) + "'");
            strSql.Append(",ZongJinE = " + ZongJinE.ToString(CultureInfo.InvariantCulture) + "");
            strSql.Append(" WHERE Code = '" + SqlText(Code) + "' AND GoodCode = '" + SqlText(GoodCode) + "' ");

            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新日期
        /// </summary>
        /// <returns></returns>
        public int UpdateDiaoBoGoodDate()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE " + this.GetType().Name + " SET ");
            strSql.Append(" dDate = '" + SqlText(dDate) + "' ");
            // Matching on Code alone gives the same dDate to every goods line of that order.
            strSql.Append(" WHERE Code = '" + SqlText(Code) + "' ");

            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 更新某一张订单的商品的审核状态
        /// </summary>
        /// <returns></returns>
        public int UpdateIsOkByCodeAndGoodCode()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE " + this.GetType().Name + " SET ");
            strSql.Append(" IsOk = '" + SqlText(IsOk) + "' ");
            // Only the one goods line is changed, so lines of the same order can hold different
            // IsOk values.
            strSql.Append(" WHERE Code = '" + SqlText(Code) + "' AND GoodCode = '" + SqlText(GoodCode) + "' ");

            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 建立新记录
        /// </summary>
        /// <returns></returns>
        public int Add()
        {
            StringBuilder strSql = new StringBuilder();
            // The column list and the VALUES list are built in the same order, so adding a column
            // means adding one entry to each at the same position.
            strSql.Append("INSERT INTO " + this.GetType().Name + "(");
            strSql.Append("dDate,");
            //仓库
            strSql.Append("BaseNo,BaseNoTarget,");
            //商品
            strSql.Append("GoodCode,");
            strSql.Append("GoodNum,GoodNumTarget,Price,ZongJinE,");
            //订单状态
            strSql.Append("Code,ProjectCode,");
            //记录更新时间、建
            strSql.Append("UpdateDate,UpdateUser,");
            //记录更新时间、建
            strSql.Append("CreateDate,CreateUser,IsOk");
            //End
            strSql.Append(") VALUES (");
            strSql.Append("'" + SqlText(dDate) + "',");
            strSql.Append("'" + SqlText(BaseNo) + "',");
            strSql.Append("'" + SqlText(BaseNoTarget) + "',");
            strSql.Append("'" + SqlText(GoodCode) + "',");
            strSql.Append("" + GoodNum.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("" + GoodNumTarget.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("" + Price.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("" + ZongJinE.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("'" + SqlText(Code) + "',");
            strSql.Append("'" + SqlText(ProjectCode) + "',");
            strSql.Append("'" + SqlText(UpdateDate) + "',");
            strSql.Append("'" + SqlText(UpdateUser) + "',");
            // CreateDate and CreateUser are filled from UpdateDate and UpdateUser; the CreateDate
            // and CreateUser properties are not read, so a new row starts with equal create and
            // update stamps.
            strSql.Append("'" + SqlText(UpdateDate) + "',");
            strSql.Append("'" + SqlText(UpdateUser) + "',");
            strSql.Append("'" + SqlText(IsOk) + "'");
            strSql.Append(")");

            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除该日期前的所有记录
        /// </summary>
        /// <returns></returns>
        public int DeleteDataBeforeTheDate()
        {
            string strSql = "";

            // Removes rows of one project whose dDate is less than this instance's dDate, compared
            // against the quoted text as given; rows of other projects are untouched. A null
            // ProjectCode becomes '' and so matches only rows stored with an empty project code.
            strSql = "DELETE FROM " + this.GetType().Name + " WHERE  dDate < '" + SqlText(dDate) + "' AND ProjectCode = '" + SqlText(ProjectCode) + "' ";
            try
            {
                return TDBManager.ExeSQL(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除该记录
        /// </summary>
        /// <returns></returns>
        public int DeleteByCode()
        {
            string strSql = "";

            // Removes every goods line of the order, whereas Delete below removes a single line
            // matched by both Code and GoodCode.
            strSql = "DELETE FROM " + this.GetType().Name + " WHERE  Code = '" + SqlText(Code) + "' ";
            try
            {
                return TDBManager.ExeSQL(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除该记录
        /// </summary>
        /// <returns></returns>
        public int Delete()
        {
            string strSql = "";

            strSql = "DELETE FROM " + this.GetType().Name + " WHERE  Code = '" + SqlText(Code) + "' AND GoodCode = '" + SqlText(GoodCode) + "' ";
            try
            {
                return TDBManager.ExeSQL(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 删除一个项目的启用数据
        /// </summary>
        /// <returns></returns>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM TBaseDiaoBo "); 
            // The project code comes from the parameter, not from an instance, and every row of
            // that project is removed.
            strSql.Append(" WHERE ProjectCode = '" + SqlText(ProjectCode) + "' ");

            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除表中的所有数据-启用条码
        /// </summary>
        /// <returns></returns>
        public static int DeleteAllAndRebuildID()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM TBaseDiaoBo ");
            try
            {   //发出命令
                // The DELETE's result is discarded; the method returns what the ALTER TABLE call
                // returns, so the return value is not the number of removed rows.
                TDBManager.ExeSQL(strSql.ToString());
                //重新创建ID--增强性安装判断
                string sql = "ALTER TABLE TBaseDiaoBo AUTO_INCREMENT=1";
                // Setting AUTO_INCREMENT to 1 after the table has been emptied lets new rows
                // number from 1 again.
                return TDBManager.ExeSQL(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 重建表ID
        /// </summary>
        public static void RebuildID()
        {
            try
            {
                ///先查询表中是否有数据，若没有數據則重建
                StringBuilder strSql = new StringBuilder();
                // COUNT(*) yields exactly one row even on an empty table, so Rows[0][0] is
                // present; its value is read through its string form and parsed as an int.
                strSql.Append("SELECT Count(*) AS Num FROM TBaseDiaoBo ");
                DataTable tb = TDBManager.GetDataTable(strSql.ToString());
                int returnInt = Int32.Parse(tb.Rows[0][0].ToString());
                //没有数据
                if (returnInt <= 0)
                {
                    //重新创建ID--增强性安装判断
                    string sql = "ALTER TABLE TBaseDiaoBo AUTO_INCREMENT=1";
                    // Reached only when the count is zero, so a table that still holds rows keeps
                    // its counter as it is.
                    TDBManager.ExeSQL(sql);
                }  
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Constructor
        /// </summary>
        public TBaseDiaoBo()
        {

        }
        #endregion
    }


}
