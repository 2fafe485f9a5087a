/*
 * Maps serial-number card rows, each linking a parent ("main") serial number to a child ("attach")
 * serial number with batch, code, supplier, type and pass-flag values for both sides, onto string
 * properties, and builds SQL text to insert, delete, update and query them in a table the caller
 * names. Each method builds one statement in a StringBuilder, passes values through SqlText, and
 * hands the text to TQDBManager.ExeSQL or TQDBManager.GetDataTable. Queries return either raw
 * columns, read back by position into TSerialNo objects, or columns with Chinese display aliases
 * for grids. GetProductSerialNos walks down the parent/child chain from a batch, recursing level
 * by level through the ref overload of GetSerialNosInAttachSerialNoToDataTableForDGVForZS.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using com.PelraVo.Common;
using System.Data.SqlTypes;
using System.Windows.Forms;

namespace JXC.Models
{
    /// <summary>
    /// 序列码卡片类
    /// </summary>
    public class TSerialNo
    {
        /// <summary>
        /// ID
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public string czdate { get; set;}
        /// <summary>
        /// 母序列号
        /// </summary>
        public string mainserialno { get; set; }
        /// <summary>
        /// 子序列号
        /// </summary>
        public string attachserialno { get; set; }
        /// <summary>
        /// 母批次号
        /// </summary>
        public string mainbatchno { get; set; }
        /// <summary>
        /// 子批次号
        /// </summary>
        public string attachbatchno { get; set; }
        /// <summary>
        /// 母内部编码
        /// </summary>
        public string maininnerno { get; set; }
        /// <summary>
        /// 母商品码
        /// </summary>
        public string maingoodcode { get; set; }
        /// <summary>
        /// 子内部编码
        /// </summary>
        public string attachinnerno { get; set; }
        /// <summary>
        /// 子商品码
        /// </summary>
        public string attachgoodcode { get; set; }
        /// <summary>
        /// 母生产编号
        /// </summary>
        public string mainproductno { get; set; }
        /// <summary>
        /// 子生产编号
        /// </summary>
        public string attachproductno { get; set; }
        /// <summary>
        /// 母供应商编码
        /// </summary>
        public string mainsupplyno { get; set; }
        /// <summary>
        /// 子供应商编码
        /// </summary>
        public string attachsupplyno { get; set; }
        /// <summary>
        /// 母产品类型
        /// </summary>
        public string mainProductType { get; set; }
        /// <summary>
        /// 子产品类型
        /// </summary>
        public string attachProductType { get; set; }
        /// <summary>
        /// 是否通过
        /// </summary>
        public string isOK { get; set; }
        /// <summary>
        /// 项目条码
        /// </summary>
        public string projectcode { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string memo { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public string updatedate { get; set; }
        /// <summary>
        /// 操作工
        /// </summary>
        public string updateuser { get; set; }
        /// <summary>
        /// 登记时间
        /// </summary>
        public string createdate { get; set; }
        /// <summary>
        /// 创建工
        /// </summary>
        public string createuser { get; set; }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // A null value stays null; otherwise each single quote is doubled, so ab'c becomes
            // ab''c and stays inside the surrounding quoted literal. Callers always wrap the
            // result in quotes, and concatenating null yields an empty string, so a null property
            // is written or compared as ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Sets isOK on every row of the table whose mainserialno matches, not on a single card,
        /// and returns the int from ExeSQL unchanged. A null mainserialno throws
        /// NullReferenceException at ToLower before any SQL is built.
        /// </summary>
        public static int UpdateIsOK(string IsOK, string mainserialno, string TableName)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("update " + TableName + " set " );
            sb.Append(" isOK='" + SqlText(IsOK)  + "'");
            // The key is lowercased before escaping, as every lookup key in this class is, so
            // matching uses the lowercased form of the caller's value.
            sb.Append(" where mainserialno ='" + SqlText(mainserialno.ToLower()) + "'");
            try
            {
                return TQDBManager.ExeSQL(sb.ToString());
            }
            catch (Exception ex)
            {
                // Any failure from the database call is rethrown to the caller; no method in this
                // class handles a database error itself.
                throw ex;
            }
        }
        /// <summary>
        /// 添加系列码卡片
        /// </summary>
        public int Add(string TableName)
        {
            StringBuilder sb = new StringBuilder();
            // TableName is concatenated as is, so the caller picks the target table, and the same
            // class serves several tables with the same columns.
            sb.Append("insert into " + TableName + " ");
            sb.Append("(");
            sb.Append("czdate,");
            sb.Append("mainserialno,");
            sb.Append("attachserialno,");
            sb.Append("mainbatchno,");
            sb.Append("attachbatchno,");
            sb.Append("maininnerno,");
            sb.Append("maingoodcode,");
            sb.Append("attachinnerno,");
            sb.Append("attachgoodcode,");
            sb.Append("mainproductno,");
            sb.Append("attachproductno,");
            sb.Append("mainsupplyno,");
            sb.Append("attachsupplyno,");
            sb.Append("mainProductType,");
            sb.Append("attachProductType,");
            sb.Append("isOK,");
            sb.Append("projectcode,"); 
            sb.Append("memo,");
            sb.Append("createdate,");
            sb.Append("updatedate,");
            sb.Append("createuser,");
            sb.Append("updateuser");
            sb.Append(")");
            // The values list is positional: the nth quoted value goes into the nth column named
            // above, so adding, removing or reordering a column means changing both lists
            // together.
            sb.Append(" values (");
            // Every value is written as a quoted string literal, including the date fields, so any
            // conversion to the column type happens on the database side.
            sb.Append("'" + SqlText(this.czdate) + "',");
            sb.Append("'" + SqlText(this.mainserialno) + "',");
            sb.Append("'" + SqlText(this.attachserialno) + "',");
            sb.Append("'" + SqlText(this.mainbatchno) + "',");
            sb.Append("'" + SqlText(this.attachbatchno) + "',");
            sb.Append("'" + SqlText(this.maininnerno) + "',");
            sb.Append("'" + SqlText(this.maingoodcode) + "',");
            sb.Append("'" + SqlText(this.attachinnerno) + "',");
            sb.Append("'" + SqlText(this.attachgoodcode) + "',");
            sb.Append("'" + SqlText(this.mainproductno) + "',");
            sb.Append("'" + SqlText(this.attachproductno) + "',");
            sb.Append("'" + SqlText(this.mainsupplyno) + "',");
            sb.Append("'" + SqlText(this.attachsupplyno) + "',");
            sb.Append("'" + SqlText(this.mainProductType) + "',");
            sb.Append("'" + SqlText(this.attachProductType) + "',");
            sb.Append("'" + SqlText(this.isOK) + "',");
            sb.Append("'" + SqlText(this.projectcode) + "',");
            sb.Append("'" + SqlText(this.memo)  + "',");  
            sb.Append("'" + SqlText(this.updatedate) + "',");
            sb.Append("'" + SqlText(this.updatedate) + "',");
            sb.Append("'" + SqlText(this.updateuser) + "',");
            sb.Append("'" + SqlText(this.updateuser) + "'");
            sb.Append(")");
            try
            {
                return TQDBManager.ExeSQL(sb.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据GUID进行删除
        /// </summary>
        public int Delete(string TableName)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("delete from " + TableName + " ");
            sb.Append(" where id ='" + SqlText(this.id) + "'");
            try
            {
                //引用通用处理方法
                return TQDBManager.ExeSQL(sb.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据母序列码进行删除
        /// </summary>
        public int DeleteByMainSerialNo(string TableName)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("delete from " + TableName + " ");
            sb.Append(" where mainserialno ='" + SqlText(this.mainserialno.ToLower()) + "'");
            try
            {
                //引用通用处理方法
                return TQDBManager.ExeSQL(sb.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据GUID获取系列码信息
        /// </summary>
        public static TSerialNo GetSerialNo(string id, string TableName)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("select ");
                sb.Append("czdate,"); 
                sb.Append("mainserialno,");
                sb.Append("attachserialno,");
                sb.Append("mainbatchno,");
                sb.Append("attachbatchno,");
                sb.Append("maininnerno,");
                sb.Append("maingoodcode,");
                sb.Append("attachinnerno,");
                sb.Append("attachgoodcode,");
                sb.Append("mainproductno,");
                sb.Append("attachproductno,");
                sb.Append("mainsupplyno,");
                sb.Append("attachsupplyno,");
                sb.Append("mainProductType,");
                sb.Append("attachProductType,");
                sb.Append("isOK,");
                sb.Append("projectcode,");
                sb.Append("memo,");
                sb.Append("updatedate,");
                sb.Append("updateuser,");
                sb.Append("createdate,");
                sb.Append("createuser,");
                sb.Append("id ");
                // The id is escaped but not lowercased, unlike the serial and batch lookups.
                sb.Append("from " + TableName + " where id ='" + SqlText(id) + "'");
                //引用通数据库理访问方法
                DataTable dt = TQDBManager.GetDataTable(sb.ToString());
                // When more than one row matches, only the first returned row is used.
                if (dt.Rows.Count > 0)
                {
                    TSerialNo ai = new TSerialNo();
                    // Each cell goes through ToString, so a database NULL (DBNull) becomes an
                    // empty string, not null, in the returned object.
                    ai.czdate = dt.Rows[0][0].ToString();
                    ai.mainserialno =dt.Rows[0][1].ToString();
                    ai.attachserialno = dt.Rows[0][2].ToString();
                    ai.mainbatchno = dt.Rows[0][3].ToString();
                    ai.attachbatchno = dt.Rows[0][4].ToString();
                    ai.maininnerno = dt.Rows[0][5].ToString();
                    ai.maingoodcode = dt.Rows[0][6].ToString();
                    ai.attachinnerno = dt.Rows[0][7].ToString();
                    ai.attachgoodcode = dt.Rows[0][8].ToString();
                    ai.mainproductno = dt.Rows[0][9].ToString();
                    ai.attachproductno = dt.Rows[0][10].ToString();
                    ai.mainsupplyno = dt.Rows[0][11].ToString();
                    ai.attachsupplyno = dt.Rows[0][12].ToString();
                    ai.mainProductType = dt.Rows[0][13].ToString();
                    ai.attachProductType = dt.Rows[0][14].ToString();
                    ai.isOK = dt.Rows[0][15].ToString();
                    ai.projectcode = dt.Rows[0][16].ToString();
                    ai.memo = dt.Rows[0][17].ToString();
                    // Index 18 is updatedate and 19 is updateuser because the SELECT lists the
                    // update pair before the create pair; this differs from the property
                    // declaration order.
                    ai.updatedate = dt.Rows[0][18].ToString();
                    ai.updateuser = dt.Rows[0][19].ToString();
                    ai.createdate = dt.Rows[0][20].ToString();
                    ai.createuser = dt.Rows[0][21].ToString();
                    // id is read last because it is the last selected column (index 22).
                    ai.id = dt.Rows[0][22].ToString();

                    return ai;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据母序列码获取序列码数据集
        /// </summary>
        public static DataTable GetSerialNosByMainSerialNoToDataTableForDGV(string mainserialno,bool  isOK, string TableName)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("select ");
                sb.Append("id DI,");
                sb.Append("czdate 出站日期, ");
                sb.Append("mainserialno 母序列号,");
                sb.Append("attachserialno 子序列号,");
                sb.Append("mainbatchno 母批次号,");
                sb.Append("attachbatchno 子批次号,");
                sb.Append("maininnerno 母内部编号,");
                sb.Append("maingoodcode 母商品编码,");
                sb.Append("attachinnerno 子内部编号,");
                sb.Append("attachgoodcode 子商品编码,");
                sb.Append("mainproductno 母生产编号,");
                sb.Append("attachproductno 子生产编号,");
                sb.Append("mainsupplyno 母供应商编码,");
                sb.Append("attachsupplyno 子供应商编码,");
                sb.Append("mainProductType 母产品类型,");
                sb.Append("attachProductType 子产品类型,");
                sb.Append("isOK 是否合格,");
                sb.Append("projectcode 项目条码,");
                sb.Append("memo 备注,");
                sb.Append("updatedate 更改时间,");
                // CONVERT style 20 renders createdate as yyyy-mm-dd hh:mi:ss text, so the grid
                // shows it without culture-dependent date formatting.
                sb.Append("CONVERT(nvarchar(30),createdate, 20) 创建时间");
                sb.Append(" from " + TableName + " where mainserialno ='" + SqlText(mainserialno.ToLower()) + "'");
                // true keeps only rows whose isOK is exactly '1'. false keeps rows whose isOK is
                // any other value. A row with NULL isOK matches neither branch under SQL
                // comparison rules, so it never appears in either result.
                if (isOK)
                {
                    sb.Append(" and isOK='1'");
                }
                else
                {
                    sb.Append(" and isOK<>'1'");
                }
                // Children are listed in ascending serial order, here and in the other grid
                // queries; the raw-column queries below sort descending instead.
                sb.Append(" order by attachserialno asc");
                DataTable dt = TQDBManager.GetDataTable(sb.ToString());

                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
   
        /// <summary>
        /// 根据母批次号获取序列码数据集
        /// </summary>
        public static DataTable GetSerialNosByMainBatcnNoToDataTableForDGV(string MainBatcnNo, bool isOK, string TableName)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("select ");
                sb.Append("id DI,");
                sb.Append("czdate 出站日期, ");
                sb.Append("mainserialno 母序列号,");
                sb.Append("attachserialno 子序列号,");
                sb.Append("mainbatchno 母批次号,");
                sb.Append("attachbatchno 子批次号,");
                sb.Append("maininnerno 母内部编号,");
                sb.Append("maingoodcode 母商品编码,");
                sb.Append("attachinnerno 子内部编号,");
                sb.Append("attachgoodcode 子商品编码,");
                sb.Append("mainproductno 母生产编号,");
                sb.Append("attachproductno 子生产编号,");
                sb.Append("mainsupplyno 母供应商编码,");
                sb.Append("attachsupplyno 子供应商编码,");
                sb.Append("mainProductType 母产品类型,");
                sb.Append("attachProductType 子产品类型,");
                sb.Append("isOK 是否合格,");
                sb.Append("projectcode 项目条码,");
                sb.Append("memo 备注,");
                sb.Append("updatedate 更改时间,");
                sb.Append("CONVERT(nvarchar(30),createdate, 20) 创建时间");
                sb.Append(" from " + TableName + " where mainbatchno ='" + SqlText(MainBatcnNo.ToLower()) + "'");
                if (isOK)
                {
                    sb.Append(" and isOK='1'");
                }
                else
                {
                    sb.Append(" and isOK<>'1'");
                }
              
                sb.Append(" order by attachserialno asc");
                DataTable dt = TQDBManager.GetDataTable(sb.ToString());

                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
      
        /// <summary>
        /// 根据子批次号获取序列集
        /// </summary>
        public static DataTable GetSerialNosByAttachBatcnNoToDataTableForDGV(string AttachBatcnNo, bool isOK, string TableName)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("select ");
                sb.Append("id DI,");
                sb.Append("czdate 出站日期, ");
                sb.Append("mainserialno 母序列号,");
                sb.Append("attachserialno 子序列号,");
                sb.Append("mainbatchno 母批次号,");
                sb.Append("attachbatchno 子批次号,");
                sb.Append("maininnerno 母内部编号,");
                sb.Append("maingoodcode 母商品编码,");
                sb.Append("attachinnerno 子内部编号,");
                sb.Append("attachgoodcode 子商品编码,");
                sb.Append("mainproductno 母生产编号,");
                sb.Append("attachproductno 子生产编号,");
                sb.Append("mainsupplyno 母供应商编码,");
                sb.Append("attachsupplyno 子供应商编码,");
                sb.Append("mainProductType 母产品类型,");
                sb.Append("attachProductType 子产品类型,");
                sb.Append("isOK 是否合格,");
                sb.Append("projectcode 项目条码,");
                sb.Append("memo 备注,");
                sb.Append("updatedate 更改时间,");
                sb.Append("CONVERT(nvarchar(30),createdate, 20) 创建时间");
                sb.Append(" from " + TableName + " where attachbatchno ='" + SqlText(AttachBatcnNo.ToLower()) + "'");
                if (isOK)
                {
                    sb.Append(" and isOK='1'");
                }
                else
                {
                    sb.Append(" and isOK<>'1'");
                }

                sb.Append(" order by attachserialno asc");
                DataTable dt = TQDBManager.GetDataTable(sb.ToString());

                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据子序列码进行查询
        /// </summary>
        public static DataTable GetSerialNosByAttachSerialNoToDataTable(string AttachSerialNo, string TableName)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("select ");
                sb.Append("czdate,");
                sb.Append("mainserialno,");
                sb.Append("attachserialno,");
                sb.Append("mainbatchno,");
                sb.Append("attachbatchno,");
                sb.Append("maininnerno,");
                sb.Append("maingoodcode,");
                sb.Append("attachinnerno,");
                sb.Append("attachgoodcode,");
                sb.Append("mainproductno,");
                sb.Append("attachproductno,");
                sb.Append("mainsupplyno,");
                sb.Append("attachsupplyno,");
                sb.Append("mainProductType,");
                sb.Append("attachProductType,");
                sb.Append("isOK,");
                sb.Append("projectcode,");
                sb.Append("memo,");
                sb.Append("updatedate,");
                sb.Append("updateuser,");
                sb.Append("createdate,");
                sb.Append("createuser,");
                sb.Append("id ");
                // Lowercasing happens before escaping, so the comparison uses the lowercased child
                // serial.
                sb.Append("from " + TableName + " where attachserialno ='" + SqlText(AttachSerialNo.ToLower()) + "'");
                sb.Append(" order by mainserialno ");
                DataTable dt = TQDBManager.GetDataTable(sb.ToString());

                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据母序列码获取序列码数据集
        /// </summary>
        public static DataTable GetSerialNosByMainSerialNoToDataTable(string mainserialno,bool isOK, string TableName)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("select ");
                sb.Append("czdate,");
                sb.Append("mainserialno,");
                sb.Append("attachserialno,");
                sb.Append("mainbatchno,");
                sb.Append("attachbatchno,");
                sb.Append("maininnerno,");
                sb.Append("maingoodcode,");
                sb.Append("attachinnerno,");
                sb.Append("attachgoodcode,");
                sb.Append("mainproductno,");
                sb.Append("attachproductno,");
                sb.Append("mainsupplyno,");
                sb.Append("attachsupplyno,");
                sb.Append("mainProductType,");
                sb.Append("attachProductType,");
                sb.Append("isOK,");
                sb.Append("projectcode,");
                sb.Append("memo,");
                sb.Append("updatedate,");
                sb.Append("updateuser,");
                sb.Append("createdate,");
                sb.Append("createuser,");
                sb.Append("id ");
                sb.Append("from " + TableName + " where mainserialno ='" + SqlText(mainserialno.ToLower()) + "'");
                if (isOK)
                {
                    sb.Append(" and isOK='1'");
                }
                else
                {
                    sb.Append(" and isOK<>'1'");
                }         
                // Children come back in descending serial order, and the list built from this
                // table keeps that order.
                sb.Append(" order by attachserialno desc");
                DataTable dt = TQDBManager.GetDataTable(sb.ToString());

                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据母批次号获取序列码数据集
        /// </summary>
        public static DataTable GetSerialNosByMainBatcnNoToDataTableForDGVForZS(string MainBatcnNo, bool isOK, string TableName)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("select ");
                sb.Append("id DI,");
                sb.Append("czdate 出站日期, ");
                sb.Append("mainserialno 母序列号,");
                sb.Append("attachserialno 子序列号,");
                sb.Append("mainbatchno 母批次号,");
                sb.Append("attachbatchno 子批次号,");
                sb.Append("maininnerno 母内部编号,");
                sb.Append("maingoodcode 母商品编码,");
                sb.Append("attachinnerno 子内部编号,");
                sb.Append("attachgoodcode 子商品编码,");
                sb.Append("mainproductno 母生产编号,");
                sb.Append("attachproductno 子生产编号,");
                sb.Append("mainsupplyno 母供应商编码,");
                sb.Append("attachsupplyno 子供应商编码,");
                sb.Append("mainProductType 母产品类型,");
                sb.Append("attachProductType 子产品类型,");
                sb.Append("isOK 是否合格,");
                sb.Append("projectcode 项目条码,");
                sb.Append("memo 备注,");
                sb.Append("updatedate 更改时间,");
                sb.Append("CONVERT(nvarchar(30),createdate, 20) 创建时间");
                sb.Append(" from " + TableName + " where mainbatchno ='" + SqlText(MainBatcnNo.ToLower()) + "'");
                if (isOK)
                {
                    sb.Append(" and isOK='1'");
                }
                else
                {
                    sb.Append(" and isOK<>'1'");
                }
                sb.Append(" order by attachserialno asc");
                DataTable dt = TQDBManager.GetDataTable(sb.ToString());

                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据子批次号获取序列集
        /// </summary>
        public static DataTable GetSerialNosByAttachBatcnNoToDataTableForDGVForZS(string AttachBatcnNo, bool isOK, string TableName)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("select ");
                sb.Append("id DI,");
                sb.Append("czdate 出站日期, ");
                sb.Append("mainserialno 母序列号,");
                sb.Append("attachserialno 子序列号,");
                sb.Append("mainbatchno 母批次号,");
                sb.Append("attachbatchno 子批次号,");
                sb.Append("maininnerno 母内部编号,");
                sb.Append("maingoodcode 母商品编码,");
                sb.Append("attachinnerno 子内部编号,");
                sb.Append("attachgoodcode 子商品编码,");
                sb.Append("mainproductno 母生产编号,");
                sb.Append("attachproductno 子生产编号,");
                sb.Append("mainsupplyno 母供应商编码,");
                sb.Append("attachsupplyno 子供应商编码,");
                sb.Append("mainProductType 母产品类型,");
                sb.Append("attachProductType 子产品类型,");
                sb.Append("isOK 是否合格,");
                sb.Append("projectcode 项目条码,");
                sb.Append("memo 备注,");
                sb.Append("updatedate 更改时间,");
                sb.Append("CONVERT(nvarchar(30),createdate, 20) 创建时间");
                sb.Append(" from " + TableName + " where attachbatchno ='" + SqlText(AttachBatcnNo.ToLower()) + "'");
                if (isOK)
                {
                    sb.Append(" and isOK='1'");
                }
                else
                {
                    sb.Append(" and isOK<>'1'");
                }

                sb.Append(" order by attachserialno asc");
                DataTable dt = TQDBManager.GetDataTable(sb.ToString());

                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据上级序列码获取子集产品序列集
        /// </summary>
        public static DataTable GetSerialNosInAttachSerialNoToDataTableForDGVForZS(string AttachSerialNos, bool isOK, string TableName)
        {
            try
            {
                if (AttachSerialNos!= "")
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("select attachserialno from " + TableName + " where mainserialno in (");
                    // AttachSerialNos is placed inside IN (...) as ready-made SQL text, so the
                    // caller must supply comma-separated quoted values such as 'a','b'. Only
                    // ToLower is applied here, and it lowercases the whole list text.
                    sb.Append(AttachSerialNos.ToLower()+ ")");
                    if (isOK)
                    {
                        sb.Append(" and isOK='1'");
                    }
                    else
                    {
                        sb.Append(" and isOK<>'1'");
                    }
                    sb.Append(" order by attachserialno asc");
                    DataTable dt = TQDBManager.GetDataTable(sb.ToString());

                    return dt;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据上级序列码获取子集产品序列集
        /// </summary>
        public static void GetSerialNosInAttachSerialNoToDataTableForDGVForZS(string AttachSerialNos,  ref DataTable dtZong,bool isOK, string TableName)
        {
            try
            {
                // An empty list ends the descent without touching dtZong.
                if (AttachSerialNos != "" )
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("select ");
                    sb.Append("id DI,");
                    sb.Append("czdate 出站日期, ");
                    sb.Append("mainserialno 母序列号,");
                    sb.Append("attachserialno 子序列号,");
                    sb.Append("mainbatchno 母批次号,");
                    sb.Append("attachbatchno 子批次号,");
                    sb.Append("maininnerno 母内部编号,");
                    sb.Append("maingoodcode 母商品编码,");
                    sb.Append("attachinnerno 子内部编号,");
                    sb.Append("attachgoodcode 子商品编码,");
                    sb.Append("mainproductno 母生产编号,");
                    sb.Append("attachproductno 子生产编号,");
                    sb.Append("mainsupplyno 母供应商编码,");
                    sb.Append("attachsupplyno 子供应商编码,");
                    sb.Append("mainProductType 母产品类型,");
                    sb.Append("attachProductType 子产品类型,");
                    sb.Append("isOK 是否合格,");
                    sb.Append("projectcode 项目条码,");
                    sb.Append("memo 备注,");
                    sb.Append("updatedate 更改时间,");
                    sb.Append("CONVERT(nvarchar(30),createdate, 20) 创建时间");
             
                    sb.Append(" from " + TableName + " where mainserialno in (");
                    // As in the non-recursive overload, the list must already be quoted SQL text;
                    // the code below builds it with SqlText for each recursive call.
                    sb.Append(AttachSerialNos.ToLower() + ")");
                    if (isOK)
                    {
                        sb.Append(" and isOK='1'");
                    }
                    else
                    {
                        sb.Append(" and isOK<>'1'");
                    }                    
                    sb.Append(" order by attachserialno asc");
                    DataTable dt = TQDBManager.GetDataTable(sb.ToString());
                    
                    // No rows at this level means no child links below these parents, so the
                    // recursion ends here.
                    if (dt.Rows.Count > 0)
                    {
                        ArrayList serialnos = new ArrayList();
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // The child serial is read through its display alias, so the SELECT
                            // above must keep the alias 子序列号.
                            string str1 = dt.Rows[i]["子序列号"].ToString();
                            if (TSerialNoUtil.isProduct(str1))
                            {
                                // Product rows are copied into dtZong with their current values.
                                // dtZong must already carry matching columns, which
                                // GetProductSerialNos sets up by merging an empty clone of the
                                // first-level table.
                                dtZong.ImportRow(dt.Rows[i]);
                            }
                            else
                            {
                                // Non-product children are collected without removing repeats,
                                // unlike the first level in GetProductSerialNos. A repeated serial
                                // is sent twice in the IN list, which does not change the rows
                                // matched.
                                serialnos.Add(str1);
                            }
                        }
                        if (serialnos == null)
                            return ;
                        // When every child at this level is a product there is nothing left to
                        // expand, so the descent stops.
                        if (serialnos.Count == 0)
                            return ;
                        string str = "";
                        int count = serialnos.Count;
                        // The list is joined into IN-clause text with each value escaped and
                        // quoted. For example, ["a", "b'c"] becomes 'a','b''c', and one value
                        // becomes just 'a'.
                        if (count == 1)
                        {
                            str = "'" + SqlText(serialnos[0].ToString()) + "'";
                        }
                        else
                        {
                            for (int i = 0; i < count; i++)
                            {
                                if (i == (count - 1))
                                {
                                    str += "'" + SqlText(serialnos[i].ToString()) + "'";
                                }
                                else
                                {
                                    str += "'" + SqlText(serialnos[i].ToString()) + "',";
                                }
                            }
                        }
                        // Recurses one level down, passing the same dtZong and isOK filter. Each
                        // call issues one query, so depth equals the number of parent/child levels
                        // walked.
                        GetSerialNosInAttachSerialNoToDataTableForDGVForZS(str, ref dtZong, isOK, TableName);
                    }
                  
                }
              
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据某批次下所有成品
        /// </summary>
        public static DataTable GetProductSerialNos(string AttachBatchNo, bool isOK, string TableName)
        {
            try
            {
                // dtZong starts with two extra text columns, 批次 and 成品, which the returned table
                // keeps ahead of the display columns.
                DataTable dtZong = new DataTable();
                dtZong.Columns.Add("批次", typeof(System.String));
                dtZong.Columns.Add("成品", typeof(System.String));
                DataTable dt = GetSerialNosByAttachBatcnNoToDataTableForDGVForZS(AttachBatchNo, isOK, TableName);
                // Merging an empty clone copies only the first-level schema (the aliased display
                // columns) into dtZong, so ImportRow calls here and in the recursion have columns
                // to fill.
                dtZong.Merge(dt.Clone());
                if (dt.Rows.Count > 0)
                {
                    
                    ArrayList serialnos = new ArrayList();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string str1 = dt.Rows[i]["子序列号"].ToString();
                        // isOK filtering was already applied by the query, so this test only
                        // decides between "keep as product" and "expand further".
                        if (TSerialNoUtil.isProduct(str1))
                        {
                            dtZong.ImportRow(dt.Rows[i]);
                        }
                        else if (!serialnos.Contains(str1))
                        {
                            serialnos.Add(str1);
                        }
                    }
                    if (serialnos == null)
                        return dtZong;
                    // If every first-level child is a product, the table holds only those rows and
                    // no recursive query is issued.
                    if (serialnos.Count == 0)
                        return dtZong;
                    string str = "";
                    int count = serialnos.Count;
                    // Same list building as in the recursive overload: each serial is escaped with
                    // SqlText, quoted and comma-joined, for example 'x1','x2'.
                    if (count == 1)
                    {
                        str = "'" + SqlText(serialnos[0].ToString()) + "'";
                    }
                    else
                    {
                        for (int i = 0; i < count; i++)
                        {
                            if (i == (count - 1))
                            {
                                str += "'" + SqlText(serialnos[i].ToString()) + "'";
                            }
                            else
                            {
                                str += "'" + SqlText(serialnos[i].ToString()) + "',";
                            }
                        }
                    }
                    // dtZong is passed by ref, and the recursion appends deeper product rows into
                    // the same table returned below.
                    GetSerialNosInAttachSerialNoToDataTableForDGVForZS(str, ref dtZong, isOK, TableName);
                    return dtZong;
                }
                else
                    return dtZong;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据子序列码进行查询
        /// </summary>
        public static DataTable GetSerialNosByAttachSerialNoToDataTable(string AttachSerialNo, bool isOK, string TableName)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("select ");
                sb.Append("czdate,");
                sb.Append("mainserialno,");
                sb.Append("attachserialno,");
                sb.Append("mainbatchno,");
                sb.Append("attachbatchno,");
                sb.Append("maininnerno,");
                sb.Append("maingoodcode,");
                sb.Append("attachinnerno,");
                sb.Append("attachgoodcode,");
                sb.Append("mainproductno,");
                sb.Append("attachproductno,");
                sb.Append("mainsupplyno,");
                sb.Append("attachsupplyno,");
                sb.Append("mainProductType,");
                sb.Append("attachProductType,");
                sb.Append("isOK,");
                sb.Append("projectcode,");
                sb.Append("memo,");
                sb.Append("updatedate,");
                sb.Append("updateuser,");
                sb.Append("createdate,");
                sb.Append("createuser,");
                sb.Append("id ");
                sb.Append("from " + TableName + " where attachserialno ='" + SqlText(AttachSerialNo.ToLower()) + "'");
                if (isOK)
                {
                    // The same '1' versus not-'1' split as the other queries; rows with NULL isOK
                    // are excluded in both cases.
                    sb.Append(" and isOK='1'");
                }
                else
                {
                    sb.Append(" and isOK<>'1'");
                }
                sb.Append(" order by attachserialno desc");
                DataTable dt = TQDBManager.GetDataTable(sb.ToString());

                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据母产品序列码进行查询获取一条系列码集
        /// </summary>
        public static List<TSerialNo> GetSerialNosByMainSerialNoToList(string mainserialno, bool isOK, string TableName)
        {
            try
            {
                // Delegating keeps column positions in one place: the indexes below assume the
                // 23-column order of GetSerialNosByMainSerialNoToDataTable.
                DataTable dt = TSerialNo.GetSerialNosByMainSerialNoToDataTable(mainserialno, isOK, TableName);
                if (dt.Rows.Count > 0)
                {
                    List<TSerialNo> ai = new List<TSerialNo>();
                    for (int i = 0; i < dt.Rows.Count; i++ )
                    {
                        TSerialNo item = new TSerialNo();
                        // Cells go through ToString, so NULL columns arrive as empty strings in
                        // each item.
                        item.czdate = dt.Rows[i][0].ToString();
                        item.mainserialno = dt.Rows[i][1].ToString();
                        item.attachserialno = dt.Rows[i][2].ToString();
                        item.mainbatchno = dt.Rows[i][3].ToString();
                        item.attachbatchno = dt.Rows[i][4].ToString();
                        item.maininnerno = dt.Rows[i][5].ToString();
                        item.maingoodcode = dt.Rows[i][6].ToString();
                        item.attachinnerno = dt.Rows[i][7].ToString();
                        item.attachgoodcode = dt.Rows[i][8].ToString();
                        item.mainproductno = dt.Rows[i][9].ToString();
                        item.attachproductno = dt.Rows[i][10].ToString();
                        item.mainsupplyno = dt.Rows[i][11].ToString();
                        item.attachsupplyno = dt.Rows[i][12].ToString();
                        item.mainProductType = dt.Rows[i][13].ToString();
                        item.attachProductType = dt.Rows[i][14].ToString();
                        item.isOK = dt.Rows[i][15].ToString();
                        item.projectcode  = dt.Rows[i][16].ToString();
                        item.memo = dt.Rows[i][17].ToString();
                        item.updatedate = dt.Rows[i][18].ToString();
                        item.updateuser = dt.Rows[i][19].ToString();
                        item.createdate = dt.Rows[i][20].ToString();
                        item.createuser = dt.Rows[i][21].ToString();
                        // id is read last, at index 22, matching the last column in the SELECT.
                        item.id = dt.Rows[i][22].ToString();
                        ai.Add(item); 
                    }
                    return ai;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据母批次号查询序列码数据集
        /// </summary>
        public static  DataTable GetSerialNosByMainBatchNoToDataTable(string MainBatchNo, bool isOK, string TableName)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("select ");
                sb.Append("czdate,");
                sb.Append("mainserialno,");
                sb.Append("attachserialno,");
                sb.Append("mainbatchno,");
                sb.Append("attachbatchno,");
                sb.Append("maininnerno,");
                sb.Append("maingoodcode,");
                sb.Append("attachinnerno,");
                sb.Append("attachgoodcode,");
                sb.Append("mainproductno,");
                sb.Append("attachproductno,");
                sb.Append("mainsupplyno,");
                sb.Append("attachsupplyno,");
                sb.Append("mainProductType,");
                sb.Append("attachProductType,");
                sb.Append("isOK,");
                sb.Append("projectcode,");
                sb.Append("memo,");
                sb.Append("updatedate,");
                sb.Append("updateuser,");
                sb.Append("createdate,");
                sb.Append("createuser,");
                sb.Append("id ");
                // The batch number is lowercased and escaped before comparison, the same treatment
                // serial keys get.
                sb.Append("from " + TableName + " where mainbatchno ='" + SqlText(MainBatchNo.ToLower()) + "'");
                if (isOK)
                {
                    sb.Append(" and isOK='1'");
                }
                else
                {
                    sb.Append(" and isOK<>'1'");
                }
                sb.Append(" order by attachserialno desc");
                DataTable dt = TQDBManager.GetDataTable(sb.ToString());

                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据子批次号查询序列码数据集
        /// </summary>
        public static DataTable GetSerialNosByAttachBatchNoToDataTable(string AttachBatchNo, bool isOK, string TableName)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("select ");
                sb.Append("czdate,");
                sb.Append("mainserialno,");
                sb.Append("attachserialno,");
                sb.Append("mainbatchno,");
                sb.Append("attachbatchno,");
                sb.Append("maininnerno,");
                sb.Append("maingoodcode,");
                sb.Append("attachinnerno,");
                sb.Append("attachgoodcode,");
                sb.Append("mainproductno,");
                sb.Append("attachproductno,");
                sb.Append("mainsupplyno,");
                sb.Append("attachsupplyno,");
                sb.Append("mainProductType,");
                sb.Append("attachProductType,");
                sb.Append("isOK,");
                sb.Append("projectcode,");
                sb.Append("memo,");
                sb.Append("updatedate,");
                sb.Append("updateuser,");
                sb.Append("createdate,");
                sb.Append("createuser,");
                sb.Append("id ");
                // Only the child batch is matched here; parent values are not filtered, so links
                // from several parents can be returned.
                sb.Append("from " + TableName + " where attachbatchno ='" + SqlText(AttachBatchNo.ToLower()) + "'");
                if (isOK)
                {
                    sb.Append(" and isOK='1'");
                }
                else
                {
                    sb.Append(" and isOK<>'1'");
                }
                sb.Append(" order by attachserialno desc");
                DataTable dt = TQDBManager.GetDataTable(sb.ToString());

                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

 
    }
}
