using System;
using System.Linq;
using com.PelraVo.Common;
using System.Data;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;

namespace JXC.Models
{
  public  class TUserPagesManage
  {

      private static string SqlText(string value)
      {
          return value == null ? null : value.Replace("'", "''");
      }

      public static DataTable GetPageInfoForDGV()
      {
          string sql = "select * from TUserPages order by PageID";

          try
          {
              return TDBManager.GetDataTable(sql);
          }
              
          catch (Exception exp)
          {
              throw exp;
          }
      }

      public static string getPageName(string pageid)
      {
          try
          {
              DataTable dt = TDBManager.GetDataTable("select PageName from TUserPages where lower(pageid)='" + SqlText(pageid.ToLower()) + "'");
              if (dt.Rows.Count > 0)
              {
                  return dt.Rows[0][0].ToString();
              }
              else
              {
                  return "";
              }
          }
          catch (Exception exp)
          {
              throw exp;
          }
      }

      public static bool isUserPageExists(string PageID)
      {
          try
          {
              if (getPageName(PageID) == "")
              {
                  return false;
              }
              else
              {
                  return true;
              }
          }
          catch (Exception exp)
          {
              throw exp;
          }
      }

      public DataTable getUserPages()
      {
          string sql = "select PageID,PageName from TUserPages order by PageID";

          try
          {
              return TDBManager.GetDataTable(sql);
          }

          catch (Exception exp)
          {
              throw exp;
          }

      }

    }
}
