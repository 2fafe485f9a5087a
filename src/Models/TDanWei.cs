/*
 * Holds one unit record (guid, number and name) and writes it to the Base_Danwei table through
 * TDBManager.ExeSQL. Each write method builds its SQL text by concatenating property values
 * escaped by SqlText. Update and Delete therefore need dGuid set first, while Add lets the
 * database generate the key.
 */
using System;
using System.Linq;
using System.Text;
using com.PelraVo.Common;
using com.PelraVo;

namespace JXC.Models
{
    /// <summary>
    /// 单位
    /// </summary>
   public class TDanWei
    {

       #region 属性
       private string _dGuid;
       /// <summary>
       /// 返回或设置 dGuid 值。
       /// </summary>
       public string dGuid
       {
           get { return _dGuid; }
           set { _dGuid = value; }
       }

       private string _dNO;
       public string dNO
       {
           get { return _dNO; }
           set { _dNO = value; }
       }

       private string _dName;
       public string dName
       {
           get { return _dName; }
           set { _dName = value; }
       }
       #endregion

       #region
       /// <summary>
       /// Doubles every single quote so the value can sit inside a quoted SQL literal. Null stays
       /// null, and concatenating null adds no text, so a null name is written as ''.
       /// </summary>
       private static string SqlText(string value)
       {
           return value == null ? null : value.Replace("'", "''");
       }

       /// <summary>
       /// Inserts only dName. The key comes from newid() on the server and is not copied back into
       /// dGuid, and dNO is not written.
       /// </summary>
       public int Add()
       {
           StringBuilder strSql = new StringBuilder();
           strSql.Append("insert into Base_Danwei(");
           strSql.Append("dGuid,dName");
           strSql.Append(")");
           strSql.Append(" values (newid(),");
           strSql.Append("'" + SqlText(dName) + "'");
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
       /// Only dName is changed, and the row is found by matching dGuid.
       /// </summary>
       public int Update()
       {
           StringBuilder strSql = new StringBuilder();
           strSql.Append("update Base_Danwei set ");
           strSql.Append("dName=N'" + SqlText(dName) + "'");
           strSql.Append(" where dGuid='" + SqlText(dGuid) + "'");
           try
           {
               return TDBManager.ExeSQL(strSql.ToString());
           }
           catch (Exception ex)
           {
               throw ex;
           }
       }

       public int Delete()
       {
           StringBuilder strSql = new StringBuilder();
           strSql.Append("delete from Base_Danwei");
           strSql.Append(" where dGuid='" + SqlText(dGuid) + "'");
           try
           {
               return TDBManager.ExeSQL(strSql.ToString());
           }
           catch (Exception ex)
           {
               throw ex;
           }
       }
       #endregion
    }
}
