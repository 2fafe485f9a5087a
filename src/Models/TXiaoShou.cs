/*
 * Holds one row of the TXiaoShou table as settable properties and writes it back by building SQL
 * text and passing it to TDBManager.ExeSQL. Each instance method reads only the properties it
 * needs, so callers set them first, including xCode for every update method and for Delete, since
 * those match on xCode. String values go inside single quotes after Esc doubles any quote in them,
 * while xZongJia and Rate go in unquoted. Static methods act on one ProjectCode or on the whole
 * table, and two of them reset the table's identity counter with DBCC CHECKIDENT.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using com.PelraVo.Common;

namespace JXC.Models
{
   public class TXiaoShou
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
       public Decimal xZongJia { get; set; }
       public string xMemo { get; set; }
       public string xShenHeMark { get; set; }
       public string xShenHeUser { get; set; }
       public string xShenHeDate { get; set; }
       public string xUpdateUser { get; set; }
       public string xUpdateDate { get; set; }

       /// <summary>       ///项目编号       /// </summary>
       public string ProjectCode { get; set; }

       /// <summary>       /// 新建操作人       /// </summary>
       public string CreateUser { get; set; }

       /// <summary>       /// 新建日期       /// </summary>
       public string CreateDate { get; set; }

       public string jingbanren { get; set; }
       public decimal Rate { get; set; }
       public string BaseName { get; set; }
       public string CustomerName { get; set; }

       /// <summary>
       /// Doubles each single quote, so O'Neil becomes O''Neil and stays inside its quoted SQL
       /// literal. A null value stays null, which AppendFormat writes as an empty string, so the
       /// column receives ''.
       /// </summary>
       private static string Esc(string value)
       {
           return value == null ? null : value.Replace("'", "''");
       }

       /// <summary>
       /// Inserts one row with twenty columns, pairing names and values by position, so the column
       /// list and the values list below must keep the same order and count.
       /// </summary>
       public int Add()
       {
           StringBuilder strSQL = new StringBuilder();
           strSQL.Append(@"insert into TXiaoShou (");
           strSQL.Append(@"xCode,");
           strSQL.Append(@"xDanhao,");
           strSQL.Append(@"xZongJia,");
           strSQL.Append(@"Rate,");
           strSQL.Append(@"xMemo,");
           strSQL.Append(@"xDate,");
           strSQL.Append(@"jingbanren,");
           strSQL.Append(@"xBaseNo,");
           strSQL.Append(@"xCustomerNo,");
           strSQL.Append(@"xCustomerName,");
           strSQL.Append(@"xShenHeMark,");
           strSQL.Append(@"xShenHeUser,");
           strSQL.Append(@"xShenHeDate,");
           strSQL.Append(@"xUpdateUser,");
           strSQL.Append(@"xUpdateDate,");
           strSQL.Append(@"CreateUser,");
           strSQL.Append(@"CreateDate,");
           strSQL.Append(@"xIsXiaoshou,");
           strSQL.Append(@"ProjectCode,");

           // The last column has no trailing comma because the list closes with the ") values ("
           // that follows.
           strSQL.Append(@"xTuihuoMark");


           strSQL.Append(@") values (");
           strSQL.AppendFormat("'{0}',", Esc(xCode));
           strSQL.AppendFormat("'{0}',", Esc(xDanhao));
           // Numbers go in unquoted, formatted with the invariant culture.
           strSQL.AppendFormat("{0},", xZongJia.ToString(CultureInfo.InvariantCulture));
           // For example, 1234.5 is written as 1234.5 even under a culture that would print
           // 1234,5, which SQL would read as two separate values.
           strSQL.AppendFormat("{0},", Rate.ToString(CultureInfo.InvariantCulture));
           strSQL.AppendFormat("'{0}',", Esc(xMemo));
           strSQL.AppendFormat("'{0}',", Esc(xDate));
           strSQL.AppendFormat("'{0}',", Esc(jingbanren));
           strSQL.AppendFormat("'{0}',", Esc(xBaseNo));
           strSQL.AppendFormat("'{0}',", Esc(xCustomerNo));
           strSQL.AppendFormat("'{0}',", Esc(xCustomerName));
           strSQL.AppendFormat("'{0}',", Esc(xShenHeMark));
           strSQL.AppendFormat("'{0}',", Esc(xShenHeUser));
           strSQL.AppendFormat("'{0}',", Esc(xShenHeDate));
           strSQL.AppendFormat("'{0}',", Esc(xUpdateUser));
           strSQL.AppendFormat("'{0}',", Esc(xUpdateDate));
           // When CreateUser or CreateDate is null, the update user and date are used instead, so
           // a new row still records who created it and when.
           strSQL.AppendFormat("'{0}',", Esc(CreateUser ?? xUpdateUser));
           strSQL.AppendFormat("'{0}',", Esc(CreateDate ?? xUpdateDate));
           strSQL.AppendFormat("'{0}',", Esc(xIsXiaoshou));
           strSQL.AppendFormat("'{0}',", Esc(ProjectCode));

           // No trailing comma here, because the closing parenthesis follows directly.
           strSQL.AppendFormat("'{0}'", Esc(xTuihuoMark));

           strSQL.Append(")");
           try
           {
               // Returns whatever ExeSQL reports for the insert statement.
               return TDBManager.ExeSQL(strSQL.ToString());
           }
           catch (Exception ex)
           {
               throw ex;
           }
       }

       /// <summary>
       /// Rewrites only xZongJia and the update user and date of rows whose xCode matches. All
       /// other columns keep their stored values.
       /// </summary>
       public int UpdateZongjine()
       {
           StringBuilder strSql = new StringBuilder();
           strSql.Append(@"update TXiaoShou set ");
           strSql.AppendFormat(@"xZongJia={0},", xZongJia.ToString(CultureInfo.InvariantCulture));
           strSql.AppendFormat(@"xUpdateUser='{0}',", Esc(xUpdateUser));
           strSql.AppendFormat(@"xUpdateDate='{0}'", Esc(xUpdateDate));
           strSql.AppendFormat(@" where xCode='{0}'", Esc(xCode));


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
       /// Rewrites eleven columns of the rows matching xCode. xCode, the xShenHe fields,
       /// CreateUser, CreateDate, xIsXiaoshou, ProjectCode and xTuihuoMark keep their stored
       /// values.
       /// </summary>
       public int Update()
       {
           StringBuilder strSQL = new StringBuilder();
           strSQL.Append(@"update TXiaoShou  set ");
           strSQL.AppendFormat(@"xDanhao='{0}',", Esc(xDanhao));
           strSQL.AppendFormat(@"xZongJia={0},", xZongJia.ToString(CultureInfo.InvariantCulture));
           strSQL.AppendFormat(@"Rate={0},", Rate.ToString(CultureInfo.InvariantCulture));
           strSQL.AppendFormat(@"xMemo='{0}',", Esc(xMemo));
           strSQL.AppendFormat(@"xDate='{0}',", Esc(xDate));
           strSQL.AppendFormat(@"jingbanren='{0}',", Esc(jingbanren));
           strSQL.AppendFormat(@"xBaseNo='{0}',", Esc(xBaseNo));
           strSQL.AppendFormat(@"xCustomerNo='{0}',", Esc(xCustomerNo));
           strSQL.AppendFormat(@"xCustomerName='{0}',", Esc(xCustomerName));
           strSQL.AppendFormat(@"xUpdateUser='{0}',", Esc(xUpdateUser));
           strSQL.AppendFormat(@"xUpdateDate='{0}'", Esc(xUpdateDate));
           strSQL.AppendFormat(@" where xCode='{0}'", Esc(xCode));

           try
           {
               return TDBManager.ExeSQL(strSQL.ToString());

           }
           catch (Exception ex)
           {
               throw ex;
           }
       }

       /// <summary>
       /// Rewrites xMemo and the update user and date of rows matching xCode.
       /// </summary>
       public int UpdateMemo()
       {
           StringBuilder strSQL = new StringBuilder();
           strSQL.Append(@"update TXiaoShou  set ");
           strSQL.AppendFormat(@"xMemo='{0}',", Esc(xMemo));
           strSQL.AppendFormat(@"xUpdateUser='{0}',", Esc(xUpdateUser));
           strSQL.AppendFormat(@"xUpdateDate='{0}'", Esc(xUpdateDate));
           strSQL.AppendFormat(@" where xCode='{0}'", Esc(xCode));

           try
           {
               return TDBManager.ExeSQL(strSQL.ToString());

           }
           catch (Exception ex)
           {
               throw ex;
           }
       }

       /// <summary>
       /// Besides xDate and xBaseNo, this also overwrites xMemo, so a caller that leaves xMemo null
       /// stores an empty string there.
       /// </summary>
       public int UpdateBaseNoAndDate()
       {
           StringBuilder strSQL = new StringBuilder();
           strSQL.Append(@"update TXiaoShou  set ");
           strSQL.AppendFormat(@"xDate='{0}',", Esc(xDate));
           strSQL.AppendFormat(@"xBaseNo='{0}',", Esc(xBaseNo));
           strSQL.AppendFormat(@"xMemo='{0}',", Esc(xMemo));
           strSQL.AppendFormat(@"xUpdateUser='{0}',", Esc(xUpdateUser));
           strSQL.AppendFormat(@"xUpdateDate='{0}'", Esc(xUpdateDate));
           strSQL.AppendFormat(@" where xCode='{0}'", Esc(xCode));
           try
           {
               return TDBManager.ExeSQL(strSQL.ToString());

           }
           catch (Exception ex)
           {
               throw ex;
           }
       }

       /// <summary>
       /// Writes the three xShenHe columns together with the update user and date, so all three
       /// must be set on the instance before the call.
       /// </summary>
       public int UpdateShenHe()
       {
           StringBuilder strSQL = new StringBuilder();
           strSQL.Append(@"update TXiaoShou  set ");
           strSQL.AppendFormat(@"xShenHeDate='{0}',", Esc(xShenHeDate));
           strSQL.AppendFormat(@"xShenHeMark='{0}',", Esc(xShenHeMark));
           strSQL.AppendFormat(@"xShenHeUser='{0}',", Esc(xShenHeUser));
           strSQL.AppendFormat(@"xUpdateDate='{0}',", Esc(xUpdateDate));
           strSQL.AppendFormat(@"xUpdateUser='{0}'", Esc(xUpdateUser));
           strSQL.AppendFormat(@" where xCode='{0}'", Esc(xCode));


           try
           {
               return TDBManager.ExeSQL(strSQL.ToString());

           }
           catch (Exception ex)
           {
               throw ex;
           }
       }

       /// <summary>
       /// Removes every row whose xCode matches. If several rows share that xCode, all of them are
       /// removed.
       /// </summary>
       public int Delete()
       {
           StringBuilder strSQL = new StringBuilder();
           strSQL.Append(@"delete from  TXiaoShou");
           strSQL.AppendFormat(@" where xCode='{0}'", Esc(xCode));
           try
           {
               return TDBManager.ExeSQL(strSQL.ToString());
           }
           catch (Exception ex)
           {
               throw ex;
           }

       }


       /// <summary>
       /// Removes rows of the set ProjectCode whose xDate is strictly below this instance's xDate,
       /// so rows dated exactly at the cutoff remain. Both properties must be set before the call.
       /// </summary>
       public int DeleteDataBeforeTheDate()
       {
           StringBuilder strSQL = new StringBuilder();
           strSQL.Append(@"delete from  TXiaoShou");

           strSQL.AppendFormat(@" where xDate<'{0}'  and ProjectCode ='{1}'", Esc(xDate), Esc(ProjectCode));


           try
           {
               return TDBManager.ExeSQL(strSQL.ToString());
           }
           catch (Exception ex)
           {
               throw ex;
           }
       }

       /// <summary>
       /// Being static, it uses its ProjectCode argument rather than any instance's property, and
       /// removes every row of that project.
       /// </summary>
       public static int DeleteOneProjectData(string ProjectCode)
       {
           StringBuilder strSQL = new StringBuilder();
           strSQL.Append(@"delete from  TXiaoShou");

           strSQL.AppendFormat(@"  where ProjectCode ='{0}'", Esc(ProjectCode));


           try
           {
               return TDBManager.ExeSQL(strSQL.ToString());
           }
           catch (Exception ex)
           {
               throw ex;
           }
       }

       /// <summary>
       /// Empties the table, then resets its identity counter to 0 so numbering restarts. The
       /// returned value comes from the DBCC call, not from the delete.
       /// </summary>
       public static int DeleteAllAndRebuildID()
       {
           #region SQL内容
           StringBuilder strSQL = new StringBuilder();
           strSQL.Append(@"delete from  TXiaoShou");
           #endregion
           #region SQL内容
           try
           {
               TDBManager.ExeSQL(strSQL.ToString());
               // Runs only if the delete returned without throwing. An exception from the delete
               // skips the reseed.
               return TDBManager.ExeSQL("DBCC CHECKIDENT(TXiaoShou, RESEED, 0)");
           }
           catch (Exception ex)
           {
               throw ex;
           }
           #endregion


       }

 

       /// <summary>
       /// Resets the identity counter only when the table is empty. While any row exists, the
       /// numbering is left as it is.
       /// </summary>
       public static void RebuildID()
       {
           #region SQL内容
           try
           {
               StringBuilder strSQL = new StringBuilder();
               strSQL.Append(@"select count(*) from  TXiaoShou");

               DataTable dt = TDBManager.GetDataTable(strSQL.ToString());
               // count(*) yields a single row with a single cell, so [0][0] holds the row count,
               // for example 0 on an empty table, which then triggers the reseed below.
               int num = int.Parse(dt.Rows[0][0].ToString());

               if (num <= 0)
               {
                   TDBManager.ExeSQL("DBCC CHECKIDENT(TXiaoShou, RESEED, 0)");
               }
           }
           catch (Exception ex)
           {
               throw ex;
           }
           #endregion
       }

    }
}
