/*
 * Classifies and parses serial-number barcodes by their trimmed length, and manages per-year
 * serial-number tables in the database named by DBName. isGoodSearialNo and the isXxx checks share
 * one rule: 15, 17 or 18 characters, passing TString.isValid, with a six-digit date segment just
 * before the last four characters. GetDicContentFromCode and GetInfoFromCode run that check first
 * and then branch on length. getCurrentYearTBName creates the current year's table when it is
 * missing, so isPartIsUsed can depend on it. The GetOneBatch… methods build SQL text for batch
 * lookups through TDBManager.
 */
using System;


using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Security.Cryptography;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Models
{
    /// <summary>
    /// 数据模型操作类
    /// </summary>
    public class TSerialNoUtil
    {

       /// <summary>
       /// Base name for the yearly tables; getYearTBName appends the year string directly to it,
       /// with no separator.
       /// </summary>
       public static readonly string tbName = "序列号辅助表";


       /// <summary>
       /// 获取数据库名称
       /// </summary>
       public static string GetDBName(string MainDBName)
       {
           try
           {
               // The main database name and TConst.QDBExt are joined as given, so any separator
               // must already be part of QDBExt.
               return MainDBName + TConst.QDBExt;
           }
           catch (Exception ec)
           {
               throw ec;
           }
       }

       /// <summary>
       /// 获取年份的序列号辅助表
       /// </summary>
       /// <param name="Year">年份</param>
       public static string getYearTBName(string Year)
       {
           try
           {
               return tbName + Year;
           }
           catch (Exception ec)
           {
               throw ec;
           }
       }

       public static string getLastYearTBName(string DBName)
       {
           try
           {
               // The database server's year string is parsed as an integer and reduced by one, so
               // a non-numeric year raises a FormatException, which is rethrown. The server's
               // clock is used, not the local one.
               string TableName = getYearTBName((int.Parse(TDBDateTimeUtil.GetDBServerDateYear())-1).ToString());
               // Returns an empty string rather than null when the previous year's table does not
               // exist; isPartIsUsed tests for that empty string.
               if (isTableExists(TableName, DBName))
               { return TableName; }
               else
               { return ""; }
           }
           catch (Exception ec)
           {
               throw ec;
           }

           
       }

       /// <summary>
       /// Returns whether TableName matches a table in DBName. Only TableName is trimmed before the
       /// comparison, while both sides are lowercased.
       /// </summary>
       public static bool isTableExists(string TableName, string DBName)
       { 
           try
           {
               // A blank table or database name returns false before the database is contacted. A
               // null name throws on Trim and the exception is rethrown.
               if (TableName.Trim() == "" || DBName.Trim() == "")
               { return false; }
               DataTable Tables = TQDBManager.GetAllTableNames(DBName.Trim());
               if (Tables.Rows.Count > 0)
               {
                   for (int i = 0;i<Tables.Rows.Count ;i++)
                   {
                       // Only the first column of each row from GetAllTableNames is compared, so
                       // that column is expected to hold the table name.
                       if (TableName.Trim().ToLower() == Tables.Rows[i][0].ToString().ToLower())
                       { return true; }
                   }
               }
               return false;
           }
           catch (Exception ec)
           {
               throw ec;
           }
       }

       /// <summary>
       /// 获取当前年份的系列后辅助表
       /// </summary>
       public static string getCurrentYearTBName(string DBName)
       {
           try
           {
               string SQL = "";

               // Looks up the current year's table and creates it on first use. Because of this,
               // read-only callers such as isPartIsUsed can create a table as a side effect.
               string TableName = getYearTBName(TDBDateTimeUtil.GetDBServerDateYear());
               if (isTableExists(TableName, DBName))
               { return TableName; }
               else
               {
                   // Every data column is text. ID is an auto-increment primary key, and
                   // IDENTITY(1,1) means the first row gets 1.
                   SQL = "create table " + TableName + "("
                   + "\r\n 物料条码 text , "
                   + "\r\n 所属零件 text ,"
                   + "\r\n 计算机序列号 text , "
                   + "\r\n 操作时间 text ,"
                   + "\r\n 电脑代号 text , "
                   + "\r\n 用户代号 text , "
                   + "\r\n 增减 text , "
                   + "\r\n 备注 text , "
                   + "\r\nID INT   IDENTITY(1,1) PRIMARY KEY  "
                   + "\r\n)";
                   // The CREATE runs between BeginTransation and CommitTransation, in that order.
                   // If ExeSQL throws, the commit is skipped and the exception is rethrown to the
                   // caller.
                   TQDBTransation.BeginTransation();
                   TQDBManager.ExeSQL(SQL);
                   TQDBTransation.CommitTransation();
                   return TableName;
               }
           }
           catch (Exception ec)
           {
               throw ec;
           }
               
       }

       /// <summary>
       /// 根据序列号获取描述
       /// </summary>
       public static string GetDicContentFromCode(string Code)
       { 
           try
           {
               string CodeString = Code.Trim();

               // Invalid codes, including ones with a bad date segment, return an empty
               // description and skip the dictionary lookup.
               if (!isGoodSearialNo(CodeString))
               {
                   return "";
               }

               if (CodeString.Length == 17 || CodeString.Length == 15 || CodeString.Length == 18)
               {
                   string DicContent = "";
                   // Length selects the dictionary: 17 is a whole product, 15 a half product, and
                   // 18 a part. The descriptions come from the matching TDictionaryDataManage
                   // lookup.
                   switch (CodeString.Length)
                   { 
                       case 17:
                           DicContent = TDictionaryDataManage.GetProductDicDataContent(CodeString);
                           break;
                       case 15:
                           DicContent = TDictionaryDataManage.GetHalfProductDicDataContent(CodeString);
                           break;
                       case 18:
                           DicContent = TDictionaryDataManage.GetPartDicDataContent(CodeString);
                           break;
                   }
                   
                   return DicContent;
               }
               else
               {
                   return "";
               }
           }
           catch (Exception ec)
           {
               throw ec;
           }
       }



        /// <summary>
        /// 根据序列号获取信息
        /// </summary>
        /// <param name="Code">序列号</param>
        /// <param name="ProductType">物料类型</param>
        /// <param name="BatchNo">批号</param>
        /// <param name="ProductNo">计算机号</param>
        /// <param name="SupplyNo">14位的序列号</param>
        /// <param name="GoodCode">合格证号</param>
    

       public static bool GetInfoFromCode(string Code,out string ProductType,out string BatchNo,out string ProductNo,out string SupplyNo,out string GoodCode)
       { 
           // Splits a serial number into its batch number and material type. Every out parameter
           // is assigned on each path, so callers get empty strings rather than unset values when
           // it returns false.
           try
           {
               string CodeString = Code.Trim();

               if (!isGoodSearialNo(CodeString))
               {
                   ProductNo = "";
                   BatchNo = "";
                   SupplyNo = "";
                   ProductType = "";
                   GoodCode = "";
                   return false;
               }

               if (CodeString.Length == 15 || CodeString.Length == 18 || CodeString.Length == 17)
               {
                   string BatchNoString = "";
                   string ProductNoString = "";
                   string SupplyNoString = "";
                   string ProductTypeStirng = "";
                   string GoodCodeString = "";
                   // In every case the batch number is the code minus its last four characters.
                   // For example, a 15-character code gives Substring(0,11), and an 18-character
                   // code gives Substring(0,14).
                   switch (CodeString.Length)
                   { 
                       case 15:
                           BatchNoString = CodeString.Substring(0,11);
                           ProductTypeStirng = "半整机";
                           ProductNoString = "";
                           GoodCodeString = "";
                           SupplyNoString = "";
                           break;
                       case 17:
                           BatchNoString = CodeString.Substring(0,13);
                           ProductTypeStirng = "整机";
                           ProductNoString = "";
                           GoodCodeString = "";
                           SupplyNoString = "";
                           break;
                       case 18:
                           BatchNoString = CodeString.Substring(0,14);
                           // An 18-character code is 总成 only when isZZPart finds 'z' at index 7;
                           // every other valid 18-character code, including the 'w' codes isWGPart
                           // accepts, is labelled 零件.
                           if (isZZPart(CodeString))
                           {
                               ProductTypeStirng = "总成";
                           }
                           else
                           {
                               ProductTypeStirng = "零件";
                           }
                           // ProductNo, GoodCode and SupplyNo are set to empty strings on every
                           // branch, so no information is extracted for them from the code.
                           ProductNoString = "";
                           GoodCodeString = "";
                           SupplyNoString = "";
                           break;
                   }
                   BatchNo = BatchNoString;
                   ProductNo = ProductNoString;
                   ProductType = ProductTypeStirng;
                   SupplyNo = SupplyNoString;
                   GoodCode = GoodCodeString;
                   return true;
               }
               else
               {
                   ProductNo = "";
                   BatchNo = "";
                   SupplyNo = "";
                   ProductType = "";
                   GoodCode = "";
                   return false;
               }
           }
           catch (Exception ec)
           {
               throw ec;
           }
       }




       /// <summary>
       /// 检查是否为好序列号
       /// </summary>
       public static bool isGoodSearialNo(string Code)
       {
           try
           {
               if (string.IsNullOrEmpty(Code.Trim()))
               { return false; }
               if (!TString.isValid(Code.Trim()))
               { return false; }

              if (Code.Trim().Length == 15 || Code.Trim().Length == 17 || Code.Trim().Length == 18)
              { 
                  string CodeString = "";
                  // Takes six characters starting ten from the end. For an 18-character code that
                  // is Substring(8,6), and for a 15-character code Substring(5,6). These are read
                  // as yyMMdd, and the last four characters follow them.
                  CodeString = Code.Trim().Substring(Code.Trim().Length - 10, 6);
                  // The "20" prefix limits the two-digit year to the 2000s.
                  CodeString = "20" + CodeString;
                  DateTime TempDateTime;
                  // The eight digits are rebuilt as yyyy-MM-dd and given to DateTime.TryParse, so
                  // an impossible value fails the check. For example, a month segment of 13
                  // produces an unparseable string and the method returns false.
                  if (DateTime.TryParse(CodeString.Substring(0, 4) + "-" + CodeString.Substring(4, 2) + "-" + CodeString.Substring(6, 2), out TempDateTime))
                  { return true; }
                  else
                  { return false; }
              }
              else
              { 
                  return false;
              }
           }
           catch (Exception ec)
           {
               throw ec;
           }
       }

        /// <summary>
        /// 是不是整机
        /// </summary>
       public static bool isProduct(string Code)
       {
           try
           {
               if (string.IsNullOrEmpty(Code.Trim()))
               { return false; }
               if (!TString.isValid(Code.Trim()))
               { return false; }

               // Same checks as isGoodSearialNo, but only the 17-character whole-product length is
               // accepted.
               if (Code.Trim().Length == 17)
               {
                   string CodeString = "";
                   CodeString = Code.Trim().Substring(Code.Trim().Length - 10, 6);
                   CodeString = "20" + CodeString;
                   DateTime TempDateTime;
                   if (DateTime.TryParse(CodeString.Substring(0, 4) + "-" + CodeString.Substring(4, 2) + "-" + CodeString.Substring(6, 2), out TempDateTime))
                   { return true; }
                   else
                   { return false; }
               }
               else
               {
                   return false;
               }
           }
           catch (Exception ec)
           {
               throw ec;
           }

       }

       /// <summary>
       /// 是不是半整机
       /// </summary>
       public static bool isHalfProduct(string Code)
       {
           try
           {
               if (string.IsNullOrEmpty(Code.Trim()))
               { return false; }
               if (!TString.isValid(Code.Trim()))
               { return false; }

               // Same checks as isGoodSearialNo, but only the 15-character half-product length is
               // accepted.
               if (Code.Trim().Length == 15)
               {
                   string CodeString = "";
                   CodeString = Code.Trim().Substring(Code.Trim().Length - 10, 6);
                   CodeString = "20" + CodeString;
                   DateTime TempDateTime;
                   if (DateTime.TryParse(CodeString.Substring(0, 4) + "-" + CodeString.Substring(4, 2) + "-" + CodeString.Substring(6, 2), out TempDateTime))
                   { return true; }
                   else
                   { return false; }
               }
               else
               {
                   return false;
               }
           }
           catch (Exception ec)
           {
               throw ec;
           }

       }

       /// <summary>
       /// 是不是零件
       /// </summary>
       public static bool isPart(string Code)
       {
           try
           {
               if (string.IsNullOrEmpty(Code.Trim()))
               { return false; }
               if (!TString.isValid(Code.Trim()))
               { return false; }

               // Same checks as isGoodSearialNo, but only the 18-character part length is
               // accepted. Both 'z' and 'w' parts pass.
               if (Code.Trim().Length == 18)
               {
                   string CodeString = "";
                   CodeString = Code.Trim().Substring(Code.Trim().Length - 10, 6);
                   CodeString = "20" + CodeString;
                   DateTime TempDateTime;
                   if (DateTime.TryParse(CodeString.Substring(0, 4) + "-" + CodeString.Substring(4, 2) + "-" + CodeString.Substring(6, 2), out TempDateTime))
                   { return true; }
                   else
                   { return false; }
               }
               else
               {
                   return false;
               }

           }
           catch (Exception ec)
           {
               throw ec;
           }
       }

       /// <summary>
       /// 是否为自制件
       /// </summary>
       public static bool isZZPart(string Code)
       {
           try
           {
               if (string.IsNullOrEmpty(Code.Trim()))
               { return false; }
               if (!TString.isValid(Code.Trim()))
               { return false; }

               if (Code.Trim().Length == 18)
               {
                   string CodeString = "";
                   CodeString = Code.Trim().Substring(Code.Trim().Length - 10, 6);
                   CodeString = "20" + CodeString;
                   DateTime TempDateTime;
                   if (DateTime.TryParse(CodeString.Substring(0, 4) + "-" + CodeString.Substring(4, 2) + "-" + CodeString.Substring(6, 2), out TempDateTime))
                   {
                       // The eighth character (index 7) of a valid 18-character part code marks
                       // its kind. The comparison is lowercased, so 'Z' and 'z' both count.
                       string SFZString = Code.Trim().Substring(7, 1);
                       if (SFZString.ToLower() == "z")
                       { return true; }
                       else
                       { return false; }
                   }
                   else
                   { return false; }
               }
               else
               {
                   return false;
               }

           }
           catch (Exception ec)
           {
               throw ec;
           }
       }

       /// <summary>
       /// 是否为外购件
       /// </summary>
       public static bool isWGPart(string Code)
       {
           try
           {
               if (string.IsNullOrEmpty(Code.Trim()))
               { return false; }
               if (!TString.isValid(Code.Trim()))
               { return false; }

               if (Code.Trim().Length == 18)
               {
                   string CodeString = "";
                   CodeString = Code.Trim().Substring(Code.Trim().Length - 10, 6);
                   CodeString = "20" + CodeString;
                   DateTime TempDateTime;
                   if (DateTime.TryParse(CodeString.Substring(0, 4) + "-" + CodeString.Substring(4, 2) + "-" + CodeString.Substring(6, 2), out TempDateTime))
                   {
                       // Same position as in isZZPart, but matching 'w' or 'W'. An 18-character
                       // code with any other letter at index 7 is neither kind.
                       string SFW_String = Code.Trim().Substring(7, 1);
                       if (SFW_String.ToLower() == "w")
                       { return true; }
                       else
                       { return false; }
                   }
                   else
                   { return false; }
               }
               else
               {
                   return false;
               }
           }
           catch (Exception ec)
           {
               throw ec;
           }
       }



       /// <summary>
       /// 查询零件序列号是否已经被使用
       /// </summary>
       public static bool isPartIsUsed(string attachSerialNo, string DBName)
       {
           try
           {
               // The current year's table is searched first, and getCurrentYearTBName creates it
               // if absent before the lookup. A match there returns true without touching the
               // previous year.
               DataTable Data_Time = TSerialNo.GetSerialNosByAttachSerialNoToDataTable(attachSerialNo, getCurrentYearTBName(DBName));
               if (Data_Time.Rows.Count > 0)
               { return true; }
               // Only the previous calendar year is checked, so uses recorded two or more years
               // back are not found.
               string LastYearTableName = getLastYearTBName(DBName);
               if (LastYearTableName != "")
               {
                   Data_Time = TSerialNo.GetSerialNosByAttachSerialNoToDataTable(attachSerialNo, LastYearTableName);
                   if (Data_Time.Rows.Count > 0)
                   { return true; }
               }
               else
               { 
                   return false; 
               }
   
               return false;
           }
           catch (Exception ec)
           {
               throw ec;
           }
       }


       /// <summary>
       /// 获取这个整机的入库信息
       /// </summary>
       public static DataTable GetOneBatchNoRukuInfo(string BatchNo, string ProjectCode)
       {
           try
           {
               // The filters 物料=[particulars] and 型号=[productType] appear inside the SQL text. A
               // null BatchNo becomes an empty string, and single quotes are doubled so the batch
               // stays one string literal. ProjectCode is inserted into the bracketed table name
               // as given.
               DataTable Data_Time = TDBManager.GetDataTable("select * from [工程代号:"+ProjectCode+"]  where 物料=[particulars] and 型号=[productType]  and 批号 = '" + (BatchNo ?? "").Replace("'", "''") + "'");

               return Data_Time;
           }
           catch (Exception ec)
           {
               throw ec;
           }
       }


       /// <summary>
       /// 获取这个整机的入库信息
       /// </summary>
       public static DataTable GetOneBatchNoSRukuInfo(string BatchNo, string ProjectCode)
       {
           try
           {
               // Differs from GetOneBatchNoRukuInfo only in comparing 型号 to [particulars] instead
               // of [productType]. The BatchNo handling is the same.
               DataTable Data_Time = TDBManager.GetDataTable("select * from [工程代号:" + ProjectCode + "]  where 物料=[particulars] and 型号=[particulars]  and 批号 = '" + (BatchNo ?? "").Replace("'", "''") + "'");

               return Data_Time;
           }
           catch (Exception ec)
           {
               throw ec;
           }
       }

       public static DataTable GetOneBatchXiaoshouInfo(string BatchNo, string ProjectCode)
       {
           try
           {
               // Queries the sales table for ProjectCode, filtering on 产品批号. BatchNo is quoted the
               // same way as in the 入库 queries.
               DataTable Data_Time = TDBManager.GetDataTable("select * from [销售:" + ProjectCode + "]  where [物料:描述] = [lable3] and [物料:型号] = [label35]  and [产品批号] = '" + (BatchNo ?? "").Replace("'", "''") + "'");

               return Data_Time;
           }
           catch (Exception ec)
           {
               throw ec;
           }
       }

       public static DataTable GetOneBatchXiaoshouInfos(string BatchNos, string ProjectCode)
       {
           try
           {
               // BatchNos is expected to be already joined with "','" between items. Wrapping it
               // in (' and ') produces the IN list; for example, A','B becomes ('A','B').
               DataTable Data_Time = TDBManager.GetDataTable("select * from [销售:" + ProjectCode + "]  where [物料:描述] = [lable3] and [物料:型号] = [label35]  and [产品批号] in  ('"+EscapeBatchNoList(BatchNos)+"')");

               return Data_Time;
           }
           catch (Exception ec)
           {
               throw ec;
           }
       }

       /// <summary>
       /// 转义以 "','" 分隔的批号列表中每个批号的单引号
       /// </summary>
       private static string EscapeBatchNoList(string BatchNos)
       {
           // Splits on the three-character separator "','" so that separators are not escaped,
           // only quotes inside each batch number. For example, A','O'K splits into A and O'K. A
           // null list becomes a single empty item.
           string[] Items = (BatchNos ?? "").Split(new string[] { "','" }, StringSplitOptions.None);
           for (int i = 0; i < Items.Length; i++)
           {
               // Doubling the quote turns O'K into O''K, which the SQL reads as the literal O'K.
               Items[i] = Items[i].Replace("'", "''");
           }
           // Rejoining with the same separator gives back the caller's layout. For example,
           // A','O''K fits the (' ') wrapper in GetOneBatchXiaoshouInfos.
           return string.Join("','", Items);
       }

       public static DataTable GetOneBatchLinYongInfo(string BatchNo, string ProjectCode)
       {
           try
           {
               // Queries the material consumption table for ProjectCode, matching BatchNo against
               // 领用批号. It uses the same null-to-empty and quote-doubling handling as the other
               // single-batch queries.
               DataTable Data_Time = TDBManager.GetDataTable("select * from [物料耗用单:" + ProjectCode + "]  where [描述] = [lable3] and [规格] = [label35]  and [领用批号] = '" + (BatchNo ?? "").Replace("'", "''") + "'");

               return Data_Time;
           }
           catch (Exception ec)
           {
               throw ec;
           }
       }
    }
}
