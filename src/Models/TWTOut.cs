/*
 * Maps one record of the input table to properties and writes it back with hand-built SQL strings
 * sent through TDBManager.ExeSQL. Instance methods read the current property values and use xCode
 * as the row key for updates and single deletes. Static methods act on many rows, by project or on
 * the whole table. Every text value passes through SqlText before it is placed between single
 * quotes. Numeric values are written unquoted in invariant culture.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using com.PelraVo.Common;

namespace JXC.Models
{
    public class TWTOut
    {
        public string xIsXiaoshou { get; set; }
     
        public string xBaseNo { get; set; }

        public string xCustomerNo { get; set; }

        public string xCustomerName { get; set; }

        public string xDate { get; set; }

        public string xTuihuoMark { get; set; }

        public string xGuid { get; set; }

        public string xCode { get; set; }

        public string xDanhao { get; set; }

        /// <summary>
        /// Total amount, written into the SQL as an unquoted number by Add, Update and
        /// UpdateZongjine.
        /// </summary>
        public decimal xZongJia { get; set; }

      

        public string xMemo { get; set; }

        public string xShenHeMark { get; set; }

        public string xShenHeUser { get; set; }

        public string xShenHeDate { get; set; }

        public string xUpdateUser { get; set; }

        public string xUpdateDate { get; set; }

        public string ProjectCode { get; set; }

        public string CreateUser { get; set; }

        public string CreateDate { get; set; }

        public string jingbanren { get; set; }

        public decimal Rate { get; set; }

        public string BaseName { get; set; }

        public string CustomerName { get; set; }

        /// <summary>
        /// Escapes a value for a single-quoted SQL literal by doubling backslashes and then single
        /// quotes, so O'Brien becomes O''Brien and a\b becomes a\\b. A null input returns null, and
        /// when that is concatenated between quotes the database receives an empty literal ''.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null)
            {
                return null;
            }
            // Backslashes are doubled before quotes, so the backslashes added for quotes cannot be
            // doubled again.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 增加,返回影响的行数
        /// </summary>
        /// <returns></returns>
        public int Add()
        {
            // Builds one INSERT for the input table from every persisted property and returns the
            // count reported by ExeSQL. xCode is supplied by the caller rather than generated
            // here, and later updates locate the row by it.
            StringBuilder str = new StringBuilder();
            str.Append(" insert into input  ");
            str.Append("  (");

            str.Append(" xCode ,  ");
            str.Append(" xDanhao ,  ");
            str.Append(" xZongJia ,  ");
            str.Append(" Rate ,  ");
            str.Append(" xMemo ,  ");
            str.Append(" xDate ,  ");
            str.Append(" jingbanren ,  ");
            str.Append(" xBaseNo ,  ");
            str.Append(" xCustomerNo ,  ");
            str.Append(" xCustomerName ,  ");
         
            str.Append(" xShenHeMark ,  ");
            str.Append(" xShenHeUser ,  ");
            str.Append(" xShenHeDate ,  ");
            str.Append(" xUpdateUser ,  ");
            str.Append(" xUpdateDate ,  ");
            str.Append(" xCreateUser ,  ");
            str.Append(" xCreateDate ,  ");
            str.Append(" xIsXiaoshou,   ");
            str.Append(" xProjectCode,   ");
            str.Append(" xTuihuoMark ");



            
            // The twenty values below must stay in the same order and count as the column list
            // above.
            str.Append("  ) values(");

            str.Append("  '" + SqlText(xCode) + "' ,  ");
            str.Append("  '" + SqlText(xDanhao) + "' ,  ");
            // InvariantCulture keeps '.' as the decimal separator, so 12.5 is written as 12.5 even
            // under a culture that would print 12,5, which the SQL would split into two values.
            str.Append(xZongJia.ToString(CultureInfo.InvariantCulture)  + " ,  ");
            str.Append(Rate.ToString(CultureInfo.InvariantCulture)  + " ,  ");
            str.Append("  '" + SqlText(xMemo) + "' ,  ");
            str.Append("  '" + SqlText(xDate) + "' ,  ");
            str.Append("  '" + SqlText(jingbanren) + "' ,  ");
            str.Append("  '" + SqlText(xBaseNo) + "' ,  ");
            str.Append("  '" + SqlText(xCustomerNo) + "' ,  ");
            str.Append("  '" + SqlText(xCustomerName) + "' ,  ");

           
            str.Append("  '" + SqlText(xShenHeMark) + "' ,  ");
            str.Append("  '" + SqlText(xShenHeUser) + "' ,  ");
            str.Append("  '" + SqlText(xShenHeDate) + "' ,  ");
            str.Append("  '" + SqlText(xUpdateUser) + "' ,  ");
            str.Append("  '" + SqlText(xUpdateDate) + "' ,  ");
            // When no creator is set, the update fields stand in: with CreateUser null and
            // xUpdateUser "u1", the xCreateUser column receives 'u1'. The same fallback applies to
            // the create date on the next line.
            str.Append("  '" + SqlText(CreateUser ?? xUpdateUser) + "' ,  ");
            str.Append("  '" + SqlText(CreateDate ?? xUpdateDate) + "',   ");
            str.Append("  '" + SqlText(xIsXiaoshou) + "',   ");
            // The ProjectCode property is stored in the xProjectCode column, and CreateUser and
            // CreateDate likewise go into columns with an x prefix.
            str.Append("  '" + SqlText(ProjectCode) + "',   ");
            str.Append("  '" + SqlText(xTuihuoMark) + "'  ");
       

            str.Append("  )");
            try
            {
                // Any exception from the database call is rethrown to the caller, and no partial
                // state is kept in this object.
                return TDBManager.ExeSQL(str.ToString());
            }
            catch (Exception er)
            {
                throw er;
            }
        }
        /// <summary>
        /// Rewrites only the total and the update stamp of the row whose xCode matches, leaving all
        /// other columns as stored.
        /// </summary>
        public int UpdateZongjine()
        {
            StringBuilder str = new StringBuilder();
            str.Append(" update input set ");
            str.Append("   xZongJia =" +xZongJia.ToString(CultureInfo.InvariantCulture) + " ,  ");
            str.Append("   xUpdateUser ='" + SqlText(xUpdateUser) + "' ,  ");
            str.Append("   xUpdateDate ='" + SqlText(xUpdateDate) + "'  ");
            str.Append(" where xCode ='" + SqlText(xCode) + "' ");
            try
            {
                return TDBManager.ExeSQL(str.ToString());
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// 修改,返回影响的行数
        /// </summary>
        /// <returns></returns>
        public int Update()
        {
            StringBuilder str = new StringBuilder();
            str.Append(" update input set ");
            str.Append("   xDanhao = '" + SqlText(xDanhao) + "' ,  ");
            str.Append("   xZongJia =" + xZongJia.ToString(CultureInfo.InvariantCulture) + " ,  ");
            str.Append("   Rate =" + Rate.ToString(CultureInfo.InvariantCulture) + " ,  ");
            str.Append("   xMemo = '" + SqlText(xMemo) + "' ,  ");
            str.Append("   xDate = '" + SqlText(xDate) + "' ,  ");
            str.Append("   jingbanren = '" + SqlText(jingbanren) + "' ,  ");
            str.Append("   xBaseNo = '" + SqlText(xBaseNo) + "' ,  ");
            str.Append("   xCustomerNo = '" + SqlText(xCustomerNo) + "' ,  ");
          
            str.Append("   xCustomerName = '" + SqlText(xCustomerName) + "' ,  ");
            str.Append("   xUpdateUser = '" + SqlText(xUpdateUser) + "' ,  ");
            str.Append("   xUpdateDate = '" + SqlText(xUpdateDate) + "'  ");
            str.Append(" where xCode ='" + SqlText(xCode) + "' ");
            try
            {
                return TDBManager.ExeSQL(str.ToString());
            }
            catch (Exception er)
            {
                throw er;
            }
        }
        /// <summary>
        /// Changes only the memo plus the update user and date for the matching xCode.
        /// </summary>
        public int UpdateMemo()
        {
            StringBuilder str = new StringBuilder();
            str.Append(" update input set ");

            str.Append("       xMemo = '" + SqlText(xMemo) + "' ,  ");
            
            str.Append("   xUpdateUser = '" + SqlText(xUpdateUser) + "' ,  ");
            str.Append("   xUpdateDate = '" + SqlText(xUpdateDate) + "'  ");
            str.Append(" where xCode ='" + SqlText(xCode) + "' ");
            try
            {
                return TDBManager.ExeSQL(str.ToString());
            }
            catch (Exception er)
            {
                throw er;
            }
        }
        /// <summary>
        /// Besides date and xBaseNo, this also overwrites xMemo, so callers must set xMemo to the
        /// intended value or it is blanked.
        /// </summary>
        public int UpdateBaseNoAndDate()
        {
            StringBuilder str = new StringBuilder();
            str.Append(" update input set ");

            str.Append("       xDate = '" + SqlText(xDate) + "' ,  ");
            str.Append("       xBaseNo = '" + SqlText(xBaseNo) + "' ,  ");
            str.Append("       xMemo = '" + SqlText(xMemo) + "' ,  ");

            str.Append("   xUpdateUser = '" + SqlText(xUpdateUser) + "' ,  ");
            str.Append("   xUpdateDate = '" + SqlText(xUpdateDate) + "'  ");
            str.Append(" where xCode ='" + SqlText(xCode) + "' ");
            try
            {
                return TDBManager.ExeSQL(str.ToString());
            }
            catch (Exception er)
            {
                throw er;
            }
        }
        
        /// <summary>
        /// Writes the three audit fields and the update stamp for the matching xCode. The marker
        /// values themselves come from the caller unchanged.
        /// </summary>
        public int UpdateShenHe()
        {
            StringBuilder str = new StringBuilder();
            str.Append(" update input set ");

            str.Append("       xShenHeDate = '" + SqlText(xShenHeDate) + "' ,  ");
            str.Append("       xShenHeMark = '" + SqlText(xShenHeMark) + "' ,  ");
            str.Append("       xShenHeUser = '" + SqlText(xShenHeUser) + "' ,  ");


            str.Append("   xUpdateDate = '" + SqlText(xUpdateDate) + "' ,  ");
            str.Append("   xUpdateUser = '" + SqlText(xUpdateUser) + "'  ");
            str.Append(" where xCode ='" + SqlText(xCode) + "' ");
            try
            {
                return TDBManager.ExeSQL(str.ToString());
            }
            catch (Exception er)
            {
                throw er;
            }
        }
        /// <summary>
        /// 删除,返回影响的行数
        /// </summary>
        /// <returns></returns>
        public int Delete()
        {
            StringBuilder str = new StringBuilder();
            str.Append(" delete from input    ");
            str.Append(" where xCode ='" + SqlText(xCode) + "' ");
            try
            {
                return TDBManager.ExeSQL(str.ToString());
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// Deletes rows of one project whose xDate is less than this object's xDate. The comparison
        /// is done by the database against the quoted literal, so its meaning depends on the
        /// column's type and the date text format.
        /// </summary>
        public int DeleteDataBeforeTheDate()
        {
            StringBuilder str = new StringBuilder();
            str.Append(" delete from input    ");
            str.Append(" where xDate <'" + SqlText(xDate) + "'" +
                    " and xProjectCode='" + SqlText(ProjectCode) + "'");
            try
            {
                return TDBManager.ExeSQL(str.ToString());
            }
            catch (Exception er)
            {
                throw er;
            }
        }
        /// <summary>
        /// Static, so it needs no instance. The parameter shadows the ProjectCode property name but
        /// is the only value used here.
        /// </summary>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            StringBuilder str = new StringBuilder();
            str.Append(" delete from input    ");
            str.Append(" where xProjectCode='" + SqlText(ProjectCode) + "'");
            try
            {
                return TDBManager.ExeSQL(str.ToString());
            }
            catch (Exception er)
            {
                throw er;
            }
        }
        /// <summary>
        /// Empties the whole table and then resets its auto-increment counter to 1. The returned
        /// number is the result of the ALTER, not the number of rows deleted.
        /// </summary>
        public static int DeleteAllAndRebuildID()
        {
            StringBuilder str = new StringBuilder();
            str.Append(" delete from input    ");
            try
            {
                TDBManager.ExeSQL(str.ToString());
                // Runs only after the delete above succeeds, because an exception there skips it.
                return TDBManager.ExeSQL(" alter  TABLE input   auto_increment = 1  ");
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// Resets the auto-increment counter to 1 only when the table holds no rows, so numbering
        /// never restarts under existing records.
        /// </summary>
        public static void RebuildID()
        {
            try
            {
                StringBuilder str = new StringBuilder();
                str.Append(" select count(*) from input ");
                DataTable dt = TDBManager.GetDataTable(str.ToString());
                // COUNT(*) yields a single row and column. Its text is parsed back into an int,
                // and a non-numeric value would throw FormatException to the caller.
                int recordCount = int.Parse(dt.Rows[0][0].ToString());
                // A count cannot be negative, so this branch is taken only for an empty table.
                if (recordCount <= 0)
                {
                    TDBManager.ExeSQL(" alter  TABLE input   auto_increment = 1  ");
                }

               
            }
            catch (Exception er)
            {
                throw er;
            }
        }
    }
}
