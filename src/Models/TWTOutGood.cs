/*
 * Maps one outgoing-goods row of the TWTOutGood table and writes it to the database by building
 * SQL text by hand and passing it to TDBManager.ExeSQL. Each instance method reads the object's
 * own properties. Add inserts a row, and the Update variants change different column sets of the
 * row whose xGuid matches. The delete methods remove one row, every row under an xCode, or a
 * project's rows up to a date. String values pass through Esc before being quoted, and decimals
 * are printed with the invariant culture, while the static methods clear the table or reset its
 * SQLite AUTOINCREMENT counter.
 */
using com.PelraVo.Common;
using System;
using System.Globalization;
using System.Text;

namespace JXC.Models
{
   public class TWTOutGood
   {
       public string xGoodIsXiaoshou { get; set; }//是否销售
       public decimal Rate { get; set; }//进销存用
       /// <summary>
       /// Every single-row update and delete matches on xGuid, so it must be set before calling
       /// Update, UpdateIsCompletedMarkOnlyOneGoodCode, UpdateGoodNumAndPrice,
       /// UpdateGoodNumAndPriceOnly or Delete. Add does not include it among the inserted columns.
       /// </summary>
       public string xGuid { get; set; }//记录Guid
       /// <summary>
       /// xCode groups rows: UpdateInputDate and DeleteByCode act on every row that shares it, not
       /// on a single row.
       /// </summary>
       public string xCode { get; set; }//记录LCODE
       public string xGoodCode { get; set; }//货号
       public decimal xGoodSellPrice { get; set; }//销售单价
       public decimal xGoodZongJia { get; set; }//总价
       public decimal xGoodNum { get; set; }//数量
       /// <summary>
       /// Stored as text, and DeleteDataBeforeTheDate compares it with &lt;= as a string, so only a
       /// fixed-width, year-first format keeps that comparison in date order.
       /// </summary>
       public string xGoodDate { get; set; }//入库时间
       public string xGoodMemo { get; set; }//备注
       public string xGoodIsOk { get; set; }//是否完成
       public string ProjectCode { get; set; }//客户名称代码
       public decimal xGoodWeight { get; set; }
       public decimal xGoodSize { get; set; }
       public string UpdateDate { get; set; }
       public string UpdateUser { get; set; }
       public string CreateDate { get; set; }
       public string CreateUser { get; set; }       
       public string BatchNo { get; set; }//批次号
       public string GoodName { get; set; }//名称
       public string GoodType { get; set; }//规格
       public string GoodDanWei { get; set; }
       public string GoodColor { get; set; }
       public string GoodHuoHao { get; set; }
       public string GoodGuiGe { get; set; }
       public string GoodWeightDanWei { get; set; }
       public string GoodSizeDanWei { get; set; }
       public string GoodStorageNum { get; set; }

       /// <summary>
       /// Doubles every single quote so the value can sit inside a quoted SQL literal; for example,
       /// it's becomes it''s. A null stays null, and concatenating null yields an empty string, so
       /// a null property is written as the empty literal ''.
       /// </summary>
       private static string Esc(string value)
       {
           return value == null ? null : value.Replace("'", "''");
       }

       /// <summary>
       /// 增加出库商品记录
       /// </summary>
       /// <returns></returns>
       public int Add()
       {
           // The column list and the values list must keep the same order and count, because SQL
           // pairs them by position.
           StringBuilder sb = new StringBuilder();
           sb.Append(" insert into TWTOutGood(");
           sb.Append(" xCode,");
           sb.Append(" xGoodCode,");
           sb.Append(" xGoodZongJia,");
           sb.Append(" xGoodSellPrice,");
           sb.Append(" Rate,");
           sb.Append(" xGoodNum,");
           sb.Append(" xGoodDate,");
           sb.Append(" xGoodMemo,");
           sb.Append(" UpdateDate,");
           sb.Append(" UpdateUser,");
           sb.Append(" CreateUser,");
           sb.Append(" CreateDate,");
           sb.Append(" xGoodIsOk,");
           sb.Append(" ProjectCode,");
           sb.Append(" xGoodIsXiaoshou,");
           sb.Append(" BatchNo,");
           sb.Append(" xGoodWeight,");
           sb.Append(" xGoodSize");
           sb.Append(" ) values (");
           sb.Append(" '" + Esc(this.xCode) + "',");
           sb.Append(" '" + Esc(this.xGoodCode) + "',");
           // Decimals are printed with the invariant culture so the separator is always a dot;
           // under a comma culture, 12.5 would print as 12,5 and be read as two separate values.
           sb.Append("" + this.xGoodZongJia.ToString(CultureInfo.InvariantCulture) + ",");
           sb.Append("" + this.xGoodSellPrice.ToString(CultureInfo.InvariantCulture) + ",");
           sb.Append("" + this.Rate.ToString(CultureInfo.InvariantCulture) + ",");
           sb.Append("" + this.xGoodNum.ToString(CultureInfo.InvariantCulture) + ",");
           sb.Append(" '" + Esc(this.xGoodDate) + "',");
           sb.Append(" '" + Esc(this.xGoodMemo) + "',");
           sb.Append(" '" + Esc(this.UpdateDate) + "',");
           sb.Append(" '" + Esc(this.UpdateUser) + "',");
           sb.Append(" '" + Esc(this.UpdateUser) + "',");
           sb.Append(" '" + Esc(this.UpdateDate) + "',");
           sb.Append(" '" + Esc(this.xGoodIsOk) + "',");
           sb.Append(" '" + Esc(this.ProjectCode) + "',");
           sb.Append(" '" + Esc(this.xGoodIsXiaoshou) + "',");
           sb.Append(" '" + Esc(this.BatchNo) + "',");
           sb.Append("" + this.xGoodWeight.ToString(CultureInfo.InvariantCulture) + ",");
           sb.Append("" + this.xGoodSize.ToString(CultureInfo.InvariantCulture)??"");
           sb.Append(");");
           try
           {
               // Any exception from ExeSQL is caught and thrown again to the caller, so the method
               // either returns ExeSQL's result or throws; every other method here follows the
               // same pattern.
               return TDBManager.ExeSQL(sb.ToString());               
           }
           catch (System.Exception ex)
           {
               throw ex;
           }
       }

       //更新出库商品记录
       public int Update()
       {
           // Rewrites the editable columns of the row matching xGuid. xCode, xGoodCode, xGoodDate,
           // ProjectCode and the create columns are not touched.
           StringBuilder sb = new StringBuilder();
           sb.Append(" Update TWTOutGood set");
           sb.Append(" xGoodZongJia=" + this.xGoodZongJia.ToString(CultureInfo.InvariantCulture) + ",");
           sb.Append(" xGoodSellPrice=" + this.xGoodSellPrice.ToString(CultureInfo.InvariantCulture) + ",");

           sb.Append(" Rate=" + this.Rate.ToString(CultureInfo.InvariantCulture) + ",");
           sb.Append(" xGoodNum=" + this.xGoodNum.ToString(CultureInfo.InvariantCulture) + ",");

           sb.Append(" xGoodMemo='" + Esc(this.xGoodMemo) + "',");
           sb.Append(" UpdateDate='" + Esc(this.UpdateDate) + "',");
           sb.Append(" UpdateUser='" + Esc(this.UpdateUser) + "',");

           sb.Append(" xGoodIsXiaoshou='" + Esc(this.xGoodIsXiaoshou) + "',");

            sb.Append(" BatchNo='" + Esc(this.BatchNo) + "',");

            sb.Append(" xGoodWeight=" + this.xGoodWeight.ToString(CultureInfo.InvariantCulture) + ",");
           sb.Append(" xGoodSize=" + this.xGoodSize.ToString(CultureInfo.InvariantCulture) + ",");
            // The last assignment has no trailing comma because the where clause follows directly;
            // adding a column after it means moving the comma.
            sb.Append(" xGoodIsOk='"+Esc(this.xGoodIsOk)+ "'");

           sb.Append(" where xGuid = '"+Esc(this.xGuid)+"'");
           try
           {
               return TDBManager.ExeSQL(sb.ToString());               
           }
           catch (System.Exception ex)
           {
               throw ex;
           }
       }

       //只用于标记1条实时数据完成继续添加
       public int UpdateIsCompletedMarkOnlyOneGoodCode()
       {
           // Changes only xGoodIsOk of the row matching xGuid, leaving amounts, quantity and
           // update stamps as stored.
           StringBuilder sb = new StringBuilder();
           sb.Append(" Update TWTOutGood set");
           sb.Append(" xGoodIsOk='" + Esc(this.xGoodIsOk) + "'");
           sb.Append(" where xGuid = '" + Esc(this.xGuid) + "'");
           try
           {
               return TDBManager.ExeSQL(sb.ToString());
           }
           catch (System.Exception ex)
           {
               throw ex;
           }
       }

       /// <summary>
       /// 删除单笔数据
       /// </summary>
       /// <returns></returns>
       public int Delete()
       {
           StringBuilder sb = new StringBuilder();
           sb.Append(" delete from TWTOutGood  ");
           sb.Append(" where xGuid = '" + Esc(this.xGuid) + "'");
           try
           {
               return TDBManager.ExeSQL(sb.ToString());
           }
           catch (System.Exception ex)
           {
               throw ex;
           }
       }
       /// <summary>
       /// 更新商品单价和数量
       /// </summary>
       /// <returns></returns>
       public int UpdateGoodNumAndPrice()
       {
           // Unlike UpdateGoodNumAndPriceOnly, this also writes weight and size but leaves Rate
           // unchanged.
           StringBuilder sb = new StringBuilder();
           sb.Append(" Update TWTOutGood set");
           sb.Append(" xGoodZongJia=" + this.xGoodZongJia.ToString(CultureInfo.InvariantCulture) + ",");
           sb.Append(" xGoodSellPrice=" + this.xGoodSellPrice.ToString(CultureInfo.InvariantCulture) + ",");
            sb.Append(" xGoodWeight=" + this.xGoodWeight.ToString(CultureInfo.InvariantCulture) + ",");
            sb.Append(" xGoodSize=" + this.xGoodSize.ToString(CultureInfo.InvariantCulture) + ",");
           sb.Append(" UpdateDate='" + Esc(this.UpdateDate) + "',");
           sb.Append(" UpdateUser='" + Esc(this.UpdateUser) + "',");
           sb.Append(" xGoodNum=" + this.xGoodNum.ToString(CultureInfo.InvariantCulture));
           sb.Append(" where xGuid = '" + Esc(this.xGuid) + "'");
           try
           {
               return TDBManager.ExeSQL(sb.ToString());
           }
           catch (System.Exception ex)
           {
               throw ex;
           }
       }

       public int UpdateGoodNumAndPriceOnly()
       {
           // Writes total, Rate, unit price, quantity and the update stamp of the row matching
           // xGuid, while weight and size keep their stored values.
           StringBuilder sb = new StringBuilder();
           sb.Append(" Update TWTOutGood set");
           sb.Append(" xGoodZongJia=" + this.xGoodZongJia.ToString(CultureInfo.InvariantCulture) + ",");
           sb.Append(" Rate=" + this.Rate.ToString(CultureInfo.InvariantCulture) + ",");
           sb.Append(" xGoodSellPrice=" + this.xGoodSellPrice.ToString(CultureInfo.InvariantCulture) + ",");
           sb.Append(" UpdateDate='" + Esc(this.UpdateDate) + "',");
           sb.Append(" UpdateUser='" + Esc(this.UpdateUser) + "',");
           sb.Append(" xGoodNum=" + this.xGoodNum.ToString(CultureInfo.InvariantCulture));
           sb.Append(" where xGuid = '" + Esc(this.xGuid) + "'");
           try
           {
               return TDBManager.ExeSQL(sb.ToString());
           }
           catch (System.Exception ex)
           {
               throw ex;
           }
       }

       public int UpdateInputDate()
       {
           // Sets the same xGoodDate on every row that shares this xCode, not only on the row of
           // this object.
           StringBuilder sb = new StringBuilder();
           sb.Append(" Update TWTOutGood set");
           sb.Append(" xGoodDate='" + Esc(this.xGoodDate) + "'");
           sb.Append(" where xCode = '" + Esc(this.xCode) + "'");
           try
           {
               return TDBManager.ExeSQL(sb.ToString());
           }
           catch (System.Exception ex)
           {
               throw ex;
           }
       }

       /// <summary>
       /// 删除单号下的全部数据
       /// </summary>
       /// <returns></returns>
       public int DeleteByCode()
       {
           // Deletes every row with this xCode; when no row matches, the delete simply affects
           // nothing.
           StringBuilder sb = new StringBuilder();
           sb.Append(" delete from TWTOutGood  ");
           sb.Append(" where xCode = '" + Esc(this.xCode) + "'");
           try
           {
               return TDBManager.ExeSQL(sb.ToString());
           }
           catch (System.Exception ex)
           {
               throw ex;
           }
       }
       /// <summary>
       /// 删除项目在指定日期之前的数据
       /// </summary>
       /// <returns></returns>
       public int DeleteDataBeforeTheDate()
       {
           StringBuilder sb = new StringBuilder();
           sb.Append(" delete from TWTOutGood  ");
           // Both conditions must hold, so only this project's rows are removed, and rows dated
           // exactly at xGoodDate are removed too because the bound is inclusive.
           sb.Append(" where xGoodDate <= '" + Esc(this.xGoodDate) + "' and ProjectCode='"+Esc(this.ProjectCode)+"' ");
           try
           {
               return TDBManager.ExeSQL(sb.ToString());
           }
           catch (System.Exception ex)
           {
               throw ex;
           }
       }
       /// <summary>
       /// 删除单个项目的所有数据
       /// </summary>
       /// <returns></returns>
       public static int DeleteOneProjectData(string ProjectCode)
       {
           // Static, so it takes the project code as an argument instead of reading a property;
           // the argument still passes through Esc.
           StringBuilder sb = new StringBuilder();
           sb.Append(" delete from TWTOutGood  ");
           sb.Append(" where ProjectCode = '" + Esc(ProjectCode) + "'");
           try
           {
               return TDBManager.ExeSQL(sb.ToString());
           }
           catch (System.Exception ex)
           {
               throw ex;
           }
       }
       /// <summary>
       /// 删除全部数据
       /// </summary>
       /// <returns></returns>
       public static int DeleteAllAndRebuildID()
       {
           // Empties the table first, then deletes its entry in sqlite_sequence, where SQLite
           // keeps the last AUTOINCREMENT value, so new rows number from 1 again. The two
           // statements run as separate calls, and only the second call's result is returned.
           StringBuilder sb = new StringBuilder();
           sb.Append(" delete from TWTOutGood ");
           try
           {
               TDBManager.ExeSQL(sb.ToString());
               // If the first delete throws, this line is never reached and the counter is kept.
               return TDBManager.ExeSQL(@"delete from sqlite_sequence where name = 'TWTOutGood'");
           }
           catch (System.Exception ex)
           {
               throw ex;
           }
         
       }
       /// <summary>
       /// 表为空时计数ID重排（可以查看sqlite的原理）
       /// </summary>
       /// <returns></returns>
       public static void RebuildID()
       {
           try
           {
               // Counts the rows first so the counter is reset only when no row still holds an id.
               StringBuilder sb = new StringBuilder();
               sb.Append(" select count(*) from TWTOutGood ");
               // The count is the first cell of the first row of the returned table, read through
               // its text form and parsed as an int.
               int iCount = int.Parse(TDBManager.GetDataTable(sb.ToString()).Rows[0][0].ToString());
               // With one or more rows present nothing is changed, so calling this on a filled
               // table is harmless.
               if (iCount <= 0)
               {
                   //如果数据源为空就重拍ID
                    TDBManager.ExeSQL(@"delete from sqlite_sequence where name = 'TWTOutGood'");
               }
              
           }
           catch (System.Exception ex)
           {
               throw ex;
           }
       }

    }
}
