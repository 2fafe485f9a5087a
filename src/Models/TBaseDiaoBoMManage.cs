/*
 * Reads tBaseDiaoBo_M through TDBManager.GetDataTable and returns DataTables, counts, a bool or a
 * TBaseDiaoBoM. Each query is concatenated SQL, and every string value is passed through SqlText
 * before it is placed between quotes. GetPageData and GetPageDataRecordCount use the same
 * TSearchDataType test to pick between the date-range overloads and the overloads without dates,
 * so a grid gets a page and its total from the same kind of search. CreateCode joins strBianMaqian
 * to a serial built from the database server's clock. Every method rethrows any exception it
 * catches.
 */
using System;
using System.Data;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Models
{
	/// <summary>
	/// 调剥管理数据库操作类
	/// </summary>
	public class TBaseDiaoBoMManage
	{
        /// <summary>
        /// 构造函数
        /// </summary>
		public TBaseDiaoBoMManage()
		{
			// CreateCode reads the prefix at call time, so a caller can change strBianMaqian on an
			// instance before asking for codes.
			strBianMaqian = "DB";	
		}
		/// <summary>
		/// Public and writable, and each instance has its own copy, so two managers can produce
		/// different prefixes.
		/// </summary>
		public string strBianMaqian;

		/// <summary>
		/// 转义SQL字符串中的单引号
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		private static string SqlText(string value)
		{
			// Only single quotes are doubled, so a'b becomes a''b and stays one SQL literal. A
			// null value comes back as null, and C# string concatenation turns that into nothing,
			// so the query holds an empty literal.
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// 自动产生带有日期头的编号
		/// </summary>
		/// <returns></returns>
		public string CreateCode()
		{
			// The time comes from the database server rather than the local clock, so codes made
			// on different client machines share one time source.
			try
			{
                //先产生日期头编码
                string strSerialNum = TUtil.CreateSerialNum(TDBDateTimeUtil.GetDBServerDateTimeNow());
                // The prefix goes in front of the serial, so the default instance yields "DB"
                // followed by the serial text.
                strSerialNum = strBianMaqian + strSerialNum;
				return strSerialNum;
			}
			catch(Exception er)
			{
				// Nothing is handled here: a failure of the time lookup or the serial builder
				// reaches the caller.
				throw er;
			}
		}

		/// <summary>
        /// 判断编号是否存在
		/// </summary>
		/// <param name="Code">调剥编号</param>
		/// <returns></returns>
		public bool Exists(string Code)
		{
			DataTable   dt; 	
			// Count(*) always returns exactly one row, even when no record matches, so Rows[0]
			// exists and holds 0 in that case.
			string strSQL = "select Count(*) as numb from tBaseDiaoBo_M where Code='"+SqlText(Code)+"'   ";
    
			try
			{		 
				dt = TDBManager.GetDataTable(strSQL);   
			  
				// Any count above zero gives true, so a duplicated Code counts as existing. A
				// count of 0 gives false.
				if (int.Parse(dt.Rows[0][0].ToString()) > 0)
				{
					return true; 
				}
				else
				{
					return false;
				}
			}
			catch(Exception er)
			{
				throw er;
			}
		}

		/// <summary>
		/// 得到物料明细数据列表
		/// </summary>
		/// <param name="searchDataType">0:根据基地编号默认查询本月数据，1:按时间段查询</param>
		/// <param name="BaseNo">基地编号</param>
		/// <param name="DateFrom">日期从</param>
		/// <param name="DateTo">日期到</param>
		/// <param name="Page">第几页</param>
		/// <param name="PageSize">每页记录数</param>
		/// <returns></returns>
		public DataTable GetPageData(TSearchDataType searchDataType,string BaseNo,string DateFrom,string DateTo,string ProjectCode,int Page, int PageSize)
		{
			DataTable dt = new DataTable();
			// Only SearchDateInterval uses DateFrom and DateTo. Any other enum value ignores them
			// and falls through to the overload without dates.
			if(searchDataType == TSearchDataType.SearchDateInterval)
			{
				dt = GetDiaoBoMainDataForDGV(BaseNo,DateFrom,DateTo,ProjectCode,Page,PageSize);
			}
			else
			{
				dt = GetDiaoBoMainDataForDGV(BaseNo,ProjectCode,Page,PageSize);
			}
			return dt;
		}

		/// <summary>
		/// 获取某条件下的总记录条数(供分页显示)
		/// </summary>
		/// <param name="searchDataType">0:根据基地编号默认查询本月数据，1:按时间段查询</param>
		/// <param name="BaseNo">基地编号</param>
		/// <param name="DateFrom">日期从</param>
		/// <param name="DateTo">日期到</param>
		/// <returns></returns>
		public int GetPageDataRecordCount(TSearchDataType searchDataType,string BaseNo,string DateFrom,string DateTo,string ProjectCode)
		{
			int RecordCount = 0;
			if (searchDataType == TSearchDataType.SearchDateInterval)
			{
				RecordCount = GetDiaoBoMainDataForDGVRecordCount(BaseNo,DateFrom,DateTo,ProjectCode);
			}
			else
			{
				RecordCount = GetDiaoBoMainDataForDGVRecordCount(BaseNo,ProjectCode);
			}
			return RecordCount;
		}

		/// <summary>
		/// 根据时间段得到调剥明细datatable数据集合，供界面显示
		/// </summary>
		/// <param name="BaseNo">基地编号</param>
		/// <param name="dtFrom">时间段,从</param>
		/// <param name="dtTo">时间段，到</param>
		/// <param name="Page">第几页</param>
		/// <param name="PageSize">每页记录数</param>
		/// <returns></returns>
		public DataTable GetDiaoBoMainDataForDGV(string BaseNo, string dtFrom,string dtTo,string ProjectCode,int Page, int PageSize)
		{
			try
			{					 
				// Page is 1-based. For example, Page 3 with PageSize 20 gives offset 40, which
				// returns rows 41 to 60. Page 1 gives offset 0.
				int Navid = (Page - 1)*PageSize;
				// The fixed id DESC order lets LIMIT/OFFSET take a repeatable slice, with the
				// highest ids first.
				string strPage = " ORDER BY id DESC limit " + PageSize.ToString() + " offset " + Navid.ToString();
				// Both date ends are inclusive. The values are compared as the quoted text passed
				// in, and ProjectCode is always filtered.
				string strSQL = "select * from tBaseDiaoBo_M where dDate>='"+SqlText(dtFrom)+"' and dDate<='"+SqlText(dtTo)+"' and ProjectCode='"+SqlText(ProjectCode)+"'";
                // An empty BaseNo means all bases. A null BaseNo is not equal to "", so it adds
                // BaseNo='' through SqlText(null).
                if (BaseNo != "")
                {
                    strSQL += " and BaseNo='" +SqlText(BaseNo) + "'";
                }
                // The paging clause has to come after every WHERE condition, so it is appended
                // last.
                strSQL += strPage;
				return TDBManager.GetDataTable(strSQL);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 根据时间段得到数据库条数
		/// </summary>
		/// <param name="BaseNo">基地编号</param>
		/// <param name="dtFrom">时间段,从</param>
		/// <param name="dtTo">时间段，到</param>
		/// <returns></returns>
		public int GetDiaoBoMainDataForDGVRecordCount(string BaseNo, string dtFrom,string dtTo,string ProjectCode)
		{
			try
			{		
				string sql = "";
				// The two query strings differ only in the BaseNo condition, and they mirror the
				// filters of the paged date-range query.
				if(BaseNo!="")
				{
					sql = "select Count(*) as RecordCount from tBaseDiaoBo_M where dDate>='"+SqlText(dtFrom)+"' and dDate<='"+SqlText(dtTo)+"' and BaseNo='"+SqlText(BaseNo)+"' and ProjectCode='"+SqlText(ProjectCode)+"' ";
				}
				else
				{
					sql = "select Count(*) as RecordCount from tBaseDiaoBo_M where dDate>='"+SqlText(dtFrom)+"' and dDate<='"+SqlText(dtTo)+"' and ProjectCode='"+SqlText(ProjectCode)+"' ";
				}
				// The single Count(*) cell is turned into text and parsed. A null result from the
				// database throws and is rethrown.
				return int.Parse(TDBManager.GetDataTable(sql).Rows[0][0].ToString());
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 得到调剥明细数据列表
		/// </summary>
		/// <param name="BaseNo">基地编号</param>
		/// <param name="Page">第几页</param>
		/// <param name="PageSize">每页记录数</param>
		/// <returns></returns>
		public DataTable GetDiaoBoMainDataForDGV(string BaseNo,string ProjectCode,int Page, int PageSize)
		{
			try
			{					 
				int Navid = (Page - 1)*PageSize;
				string strPage = " ORDER BY id DESC limit " + PageSize.ToString() + " offset " + Navid.ToString();
				// With "1=1" in place, every optional condition can start with " and", whether or
				// not it is the first.
				string strSQL = "select * from tBaseDiaoBo_M where 1=1 ";
                if (BaseNo != "")
                {
                    strSQL += " and BaseNo='" + SqlText(BaseNo)+ "'";
                }
                strSQL += strPage;
				
				return TDBManager.GetDataTable(strSQL);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 得到数据库条数
		/// </summary>
		/// <param name="BaseNo">基地编号</param>
		/// <returns></returns>
		public int GetDiaoBoMainDataForDGVRecordCount(string BaseNo,string ProjectCode)
		{
			try
			{		
				string sql = "";
				// An empty BaseNo counts across all bases within the ProjectCode.
				if(BaseNo!="")
				{
					sql = "select Count(*) as RecordCount from tBaseDiaoBo_M where BaseNo='"+SqlText(BaseNo)+"' and ProjectCode='"+SqlText(ProjectCode)+"' ";
				}
				else
				{
					sql = "select Count(*) as RecordCount from tBaseDiaoBo_M where ProjectCode='"+SqlText(ProjectCode)+"' ";
				}
				return int.Parse(TDBManager.GetDataTable(sql).Rows[0][0].ToString());
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}


		/// <summary>
		/// 根据时间段得到物料明细datatable数据集合，供界面显示
		/// </summary>
		/// <param name="dtFrom">时间段,从</param>
		/// <param name="dtTo">时间段，到</param>
		/// <returns></returns>
		public DataTable GetDiaoBoMainDataForDGV(string dtFrom,string dtTo,string ProjectCode)
		{
			try
			{					 
				// Not paged: every matching row is returned, newest Code first by string order.
				string strSQL = "select * from tBaseDiaoBo_M where dDate>='"+SqlText(dtFrom)+"' and dDate<='"+SqlText(dtTo)+"' and ProjectCode='"+SqlText(ProjectCode)+"' Order By Code desc";
				return TDBManager.GetDataTable(strSQL);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 根据基地得到本账套下所有未审核的调剥明细datatable数据集合，供界面显示
		/// </summary>
		/// <param name="BaseNo">基地编号</param>
		/// <returns></returns>
		public DataTable GetUnShenHeDiaoBoMainDataForDGV(string BaseNo,string ProjectCode)
		{
			try
			{					 
				// AppraisalTotalWeight=0 is the test for an unreviewed record, for both this list
				// and the static counts below.
				string strSQL = "select * from tBaseDiaoBo_M where AppraisalTotalWeight=0 ";
                if (BaseNo != "")
                {
                    strSQL += " and BaseNo='" +SqlText(BaseNo) + "'";
                }
                // ProjectCode and the ordering go after the optional BaseNo condition so that the
                // clause order stays valid in either case.
                strSQL += " and ProjectCode='" + SqlText(ProjectCode) + "' Order By Code desc";
				return TDBManager.GetDataTable(strSQL);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 得到本账套下所有未审核的调剥记录条数，用于供应商对账
		/// </summary>
		/// <returns></returns>
		public static int GetUnShenHeDiaoBoMainDataRecordCount(string ProjectCode)
		{
			try
			{					 
				// Static and without a BaseNo filter, so it counts unreviewed records across every
				// base in the project.
				return int.Parse(TDBManager.GetDataTable("select Count(*) as RecordCount from tBaseDiaoBo_M where AppraisalTotalWeight=0 and ProjectCode='"+SqlText(ProjectCode)+"'").Rows[0][0].ToString());
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// 得到本账套下所有截至某天未审核的调剥记录条目数，用于供应商对账
		/// </summary>
		/// <param name="EndDate"></param>
		/// <returns></returns>
		public static int GetUnShenHeDiaoBoMainDataBeforeDateRecordCount(string EndDate,string ProjectCode)
		{
			try
			{					
				// An EndDate that cannot be parsed throws FormatException, which is rethrown. Any
				// time of day in EndDate is dropped.
				DateTime dt = DateTime.Parse(EndDate);
				// Whatever day EndDate names becomes that day at 23:59:59, so records from the
				// whole day are counted. The text comes from a formatted DateTime, which is why it
				// skips SqlText.
				string dtime = dt.ToString("yyyy-MM-dd") + " 23:59:59";
				return int.Parse(TDBManager.GetDataTable("select Count(*) as RecordCount from tBaseDiaoBo_M where dDate<='"+dtime+"' and AppraisalTotalWeight=0 and ProjectCode='"+SqlText(ProjectCode)+"'").Rows[0][0].ToString());
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 根据单号得到基地调剥信息
		/// </summary>
		/// <param name="Code">单号</param>
		/// <returns></returns>
		public static TBaseDiaoBoM GetDiaoBoData(string Code)
		{
			try
			{
				TBaseDiaoBoM diaobom = new TBaseDiaoBoM();
				DataTable dt  =    TDBManager.GetDataTable("select * from tBaseDiaoBo_M where Code='" + SqlText(Code) + "'   "); 
				// Zero rows gives null, which callers must check. When several rows share the
				// Code, only the first is read.
				if (dt.Rows.Count > 0)
				{
					// Fields are read by column position, so the table's column order must match
					// these indexes. BaseNoTarget comes from index 3, before BaseName at 4, and
					// Danhao comes from 8, after Memo at 7.
					diaobom.Code = dt.Rows[0][0].ToString();
					diaobom.dDate = dt.Rows[0][1].ToString();
					diaobom.BaseNo = dt.Rows[0][2].ToString();
					diaobom.BaseName = dt.Rows[0][4].ToString();
					diaobom.BaseNoTarget = dt.Rows[0][3].ToString();
					diaobom.DesBaseName = dt.Rows[0][5].ToString();
					// decimal.Parse throws on a NULL ZongJia, because DBNull turns into "", and
					// the catch rethrows that.
					diaobom.ZongJia = decimal.Parse(dt.Rows[0][6].ToString());
					diaobom.Danhao = dt.Rows[0][8].ToString();
					// Memo is the only field passed through TUtil.reSpecialFlagConvert. The others
					// are copied as raw text.
					diaobom.Memo = TUtil.reSpecialFlagConvert(dt.Rows[0][7].ToString());
					diaobom.JingBanRen = dt.Rows[0][9].ToString();
					diaobom.ProjectCode = dt.Rows[0][10].ToString();
					diaobom.ShenHeMark = dt.Rows[0][11].ToString(); //已审核标志
					return diaobom;
				}
				return null;
			}
			catch(Exception  er)
			{
				throw er;
			}
		}
	}
}
