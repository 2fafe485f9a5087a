/*
 * Reads page (menu) data for permission handling through TDBManager.GetDataTable and holds the
 * fixed PageID codes for the order, plan and inspection screens. The lookups read two tables:
 * TUserPages for page codes and names, and t_UserPage for the menu list returned by
 * GetUserPageForDGV. isUserPageExists is built on getPageName, so both use the same
 * case-insensitive match on PageID.
 */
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
      // 订单、计划、检验各页面的权限编码(TUserPages.PageID)
      public const string CODE_FORM_ORDER_LIST = "FORM_ORDER_LIST";
      public const string CODE_FORM_ORDER_AUDIT = "FORM_ORDER_AUDIT";
      public const string CODE_FORM_ORDER_CX = "FORM_ORDER_CX";
      public const string CODE_FORM_PLAN_LIST = "FORM_PLAN_LIST";
      public const string CODE_FORM_PLAN_LIST_CHANGE = "FORM_PLAN_LIST_CHANGE";
      public const string CODE_FORM_PLAN_LIST_CHANGE2 = "FORM_PLAN_LIST_CHANGE2";
      public const string CODE_FORM_PLAN_LIST_CHANGE_FULL = "FORM_PLAN_LIST_CHANGE_FULL";
      public const string CODE_FORM_PLAN_LIST_CHANGE_FULL2 = "FORM_PLAN_LIST_CHANGE_FULL2";
      public const string CODE_FORM_PLAN_AUDIT = "FORM_PLAN_AUDIT";
      public const string CODE_FORM_PLAN_AUDIT2 = "FORM_PLAN_AUDIT2";
      public const string CODE_FORM_JIANYAN_SHENHE = "FORM_JIANYAN_SHENHE";

      /// <summary>
      /// Same quote doubling as in the other model classes; it is private, so each class carries
      /// its own copy.
      /// </summary>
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
              // Both sides are lowercased, so FORM_ORDER_LIST and form_order_list match the same
              // row. A null pageid throws at ToLower before any query runs, and when several rows
              // match, only the first row's name is returned.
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
              // A page counts as missing whenever getPageName yields "". That covers no matching
              // row and also a row whose PageName is NULL or empty, because DBNull and an empty
              // value both render as empty strings.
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

      /// <summary>
      /// 菜单列表 (t_UserPage, frmUserPageManage); Guid first, it keys TUserPage.Update/Delete
      /// </summary>
      public static DataTable GetUserPageForDGV()
      {
          try
          {
              return TDBManager.GetDataTable("select Guid,PageID,PageName,ParentID from t_UserPage order by PageID");
          }
          catch (Exception exp)
          {
              throw exp;
          }
      }

      /// <summary>
      /// Unlike the other lookups this is an instance method, so a TUserPagesManage object is
      /// needed to call it; it reads the same table as GetPageInfoForDGV but returns only three
      /// named columns.
      /// </summary>
      public DataTable getUserPages()
      {
          string sql = "select PageID,PageName,ParentID from TUserPages order by PageID";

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
