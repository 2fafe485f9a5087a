/*
 * Reads and adjusts per-project quantity records for goods through TDBManager, building every SQL
 * statement from numbered StringResources fragments joined with quote-doubled arguments. Instances
 * only carry a record's fields as strings, and all database work happens in static methods keyed
 * by good code and project code. Two parallel method families cover the ordered quantity and the
 * order-needed quantity. In each family, Get reads the first cell of a query, and Set reads that
 * value first, then either writes the sum or, when no row came back, writes the new amount through
 * a different statement. The Zero and OnlyUpdate methods write without reading first, bulk methods
 * clear one project or every record, and RebuildID runs the statement shared with
 * DeleteAllAndRebuildID only when a count query returns zero or less.
 */
using System;
using System.Data;
using com.PelraVo.Common;
using System.Text;
using System.Windows.Forms;

namespace JXC.Models
{
	/// <summary>
	/// 订单商品数量管理类
	/// </summary>
	public class TOrderGoodNum
	{
		#region 实体类

        // 对象的标识
        private string _guid;
		/// <summary>
		/// Plain holder for the record's identifier; none of the static methods below read or write
		/// it.
		/// </summary>
		public string Guid
		{
			get { return _guid; }
			set { _guid = value; }
		}

        #region 货品编码
        /// <summary>
        /// 货品编码
        /// </summary>
        private string _goodCode;
        public string GoodCode
        {
            get { return _goodCode; }
            set { _goodCode = value; }
        }
        #endregion
        #region 已订购数量
        /// <summary>
        /// 已订购数量
        /// </summary>
        private string _orderedGoodNum;
        /// <summary>
        /// Quantities are kept as strings here, while the static methods work with decimal values,
        /// so callers must convert between the two themselves.
        /// </summary>
        public string OrderedGoodNum
        {
            get { return _orderedGoodNum; }
            set { _orderedGoodNum = value; }
        }
        #endregion
        #region 已订购总订单数
        /// <summary>
        /// 已订购总订单数
        /// </summary>
        private string _orderAllGoodNum;
        public string OrderAllGoodNum
        {
            get { return _orderAllGoodNum; }
            set { _orderAllGoodNum = value; }
        }
        #endregion
        #region 工程编号
        /// <summary>
        /// 工程编号
        /// </summary>
        private string _projectCode;
        public string ProjectCode
        {
            get { return _projectCode; }
            set { _projectCode = value; }
        }
        #endregion
        #endregion

        #region 对象的方法

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, e.g. "A'1"
        /// becomes "A''1". Null is returned as null, and concatenating null into the SQL strings
        /// below adds nothing, so the literal ends up empty.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region 批量删除一个工程的信息:DeleteOneProjectData(string ProjectCode)
		/// <summary>
		/// 批量删除一个工程的信息
		/// </summary>
		public static int DeleteOneProjectData(string ProjectCode)
		{
			try 
			{
                // Returns the affected-row count from TDBManager.ExeSQL for the statement filtered
                // by the given project code.
                return TDBManager.ExeSQL(StringResources.Get(447034) + SqlText(ProjectCode) + StringResources.Get(85118));
			}
			catch( Exception exp )
			{
				throw exp;
			}
		}
		#endregion

        #region 删除所有的数据并重建ID:DeleteAllAndRebuildID()
		/// <summary>
		/// 删除所有的数据并重建ID
		/// </summary>
		public static int DeleteAllAndRebuildID()
		{
			try 
			{
                // Two statements run in order, and only the second one's count is returned; the
                // first result is discarded. The second statement is the same one RebuildID runs
                // conditionally.
                TDBManager.ExeSQL(StringResources.Get(447134));
                return TDBManager.ExeSQL(StringResources.Get(447194));
			}
			catch( Exception exp )
			{
				throw exp;
			}
		}
		#endregion
        #region 重建ID:RebuildID()
        /// <summary>
        /// 重建ID
        /// </summary>
        public static void RebuildID()
        {
            try
            {
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.Append(StringResources.Get(447290));
                // Takes the first cell of the first row as an integer count. If the query returns
                // no rows, the Rows[0] access throws, and a non-integer cell makes int.Parse
                // throw.
                int count = int.Parse(TDBManager.GetDataTable(sbSQL.ToString()).Rows[0][0].ToString());
                // The resource statement runs only when the count is zero or negative; any
                // positive count leaves the data untouched.
                if (count <= 0)
                {
                    TDBManager.ExeSQL(StringResources.Get(447194));
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        #endregion
		#region 得到列表信息:ToDataTableList(string ProjectCode)
		/// <summary>
		/// 得到列表信息
		/// </summary>
        public static DataTable ToDataTableList(string ProjectCode)
		{
			try 
			{
                return TDBManager.GetDataTable(StringResources.Get(447368) + SqlText(ProjectCode) + StringResources.Get(85118));
			}
			catch( Exception exp)
			{
				throw exp;
			}
		}
		#endregion
        #region 得到一个货品的已订购数量:GetOrderedGoodNum(string GoodCode, string ProjectCode, out bool hasData)
		/// <summary>
		/// 得到一个货品的已订购数量
		/// </summary>
        public static decimal GetOrderedGoodNum(string GoodCode, string ProjectCode, out bool hasData)
        {
			try
			{
                // 得到数据
                DataTable dt = TDBManager.GetDataTable(StringResources.Get(447904) + SqlText(GoodCode) + StringResources.Get(448026) + SqlText(ProjectCode) + StringResources.Get(85118));

                // The query result is read from its first row's first column, and only that cell
                // is used.
                decimal num;
                num = 0;

                // 回传了数据
                if (dt.Rows.Count > 0)
                {
                    // 不为空
                    if (dt.Rows[0][0].ToString() != "")
                    {
                        // An existing row whose cell is a database null converts to "" and lands
                        // in the else branch, so it yields 0 yet still reports hasData as true.
                        num = decimal.Parse(dt.Rows[0][0].ToString());
                    }
                    else
                    {
                        num = decimal.Zero;
                    }
                    // hasData reports whether a row came back at all, not whether it held a value.
                    // SetOrderedGoodNum relies on this flag to pick which statement it writes.
                    hasData = true;
                }
                else
                {
                    // With no row, the method returns 0 and hasData is false; callers must check
                    // the flag to tell this case apart from a stored zero.
                    hasData = false;
                    num = decimal.Zero;
                }
                return num;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Runs a single statement filtered by both good code and project code without reading the
        /// current value first, and returns the affected-row count.
        /// </summary>
        public static int SetOrderedGoodNumZero(string GoodCode, string ProjectCode)
        {
            try
            {
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.Append(StringResources.Get(448068));
                sbSQL.Append(StringResources.Get(448126));
                sbSQL.Append(StringResources.Get(448166) + SqlText(GoodCode) + StringResources.Get(198082));
                sbSQL.Append(StringResources.Get(448204) + SqlText(ProjectCode) + StringResources.Get(85118));
                return TDBManager.ExeSQL(sbSQL.ToString()); ;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        public static int SetOrderedGoodNum(string GoodCode, string ProjectCode, decimal GoodNum)
        {
            try
            {
                bool hasData = false;
                StringBuilder sbSQL = new StringBuilder();
                // The current value is read before writing, so the result depends on the state of
                // the database between this read and the statement below.
                decimal goodNumWarehouse = GetOrderedGoodNum(GoodCode, ProjectCode, out hasData);
                int li_return = 0;
                if (hasData)
                {
                    // The caller's amount is added to the stored one, e.g. stored 5 plus GoodNum 3
                    // writes 8 into the statement; a negative GoodNum lowers the total.
                    goodNumWarehouse = goodNumWarehouse + GoodNum;
                    sbSQL.Append(StringResources.Get(448068));
                    sbSQL.Append(StringResources.Get(448244) + goodNumWarehouse.ToString());
                    sbSQL.Append(StringResources.Get(448166) + SqlText(GoodCode) + StringResources.Get(198082));
                    sbSQL.Append(StringResources.Get(448204) + SqlText(ProjectCode) + StringResources.Get(85118));
                    li_return = TDBManager.ExeSQL(sbSQL.ToString());
                }
                else
                {
                    // When no row exists, a different statement is built with the good code and
                    // project code as quoted literals followed by GoodNum alone, since there is
                    // nothing to add it to.
                    sbSQL.Append(StringResources.Get(448278));
                    sbSQL.Append(StringResources.Get(448444));
                    sbSQL.Append(StringResources.Get(85118) + SqlText(GoodCode) + StringResources.Get(88568));
                    sbSQL.Append(StringResources.Get(85118) + SqlText(ProjectCode) + StringResources.Get(88568));
                    // decimal.ToString uses the current culture, so the number text written into
                    // the SQL follows that culture's number format.
                    sbSQL.Append(GoodNum.ToString() + StringResources.Get(87176));
                    sbSQL.Append(StringResources.Get(45732));
                    sbSQL.Append(StringResources.Get(198740));
                    li_return = TDBManager.ExeSQL(sbSQL.ToString());
                }
                return li_return;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// The new value is never read back here. The amount only goes into the statement, and its
        /// sign picks which fragment comes before it.
        /// </summary>
        public static int SetOrderedGoodNumOnlyUpdate(string GoodCode, string ProjectCode, decimal GoodNum)
        {
            try
            {
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.Append(StringResources.Get(448068));
                // Zero counts as non-negative and takes the first fragment. For a negative amount
                // such as -2, the other fragment is used and the number's text keeps its minus
                // sign.
                if (GoodNum >= decimal.Zero)
                {
                    sbSQL.Append(StringResources.Get(448464) + GoodNum.ToString());
                }
                else
                {
                    sbSQL.Append(StringResources.Get(448534) + GoodNum.ToString());
                }
                sbSQL.Append(StringResources.Get(448166) + SqlText(GoodCode) + StringResources.Get(198082));
                sbSQL.Append(StringResources.Get(448204) + SqlText(ProjectCode) + StringResources.Get(85118));
                return TDBManager.ExeSQL(sbSQL.ToString());
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        #endregion
        #region 得到一个货品的订单需求数量:GetOrderNeededGoodNum(string GoodCode, string ProjectCode, out bool hasData)
        /// <summary>
        /// 得到一个货品的订单需求数量
        /// </summary>
        public static decimal GetOrderNeededGoodNum(string GoodCode, string ProjectCode, out bool hasData)
        {
            // Same read pattern as GetOrderedGoodNum but with its own query fragment. An existing
            // row with a null cell still returns 0 with hasData true.
            try
            {
                // 得到数据
                DataTable dt = TDBManager.GetDataTable(StringResources.Get(448602) + SqlText(GoodCode) + StringResources.Get(448026) + SqlText(ProjectCode) + StringResources.Get(85118));

                decimal num;
                num = 0;

                // 回传了数据
                if (dt.Rows.Count > 0)
                {
                    // 不为空
                    if (dt.Rows[0][0].ToString() != "")
                    {
                        num = decimal.Parse(dt.Rows[0][0].ToString());
                    }
                    else
                    {
                        num = decimal.Zero;
                    }
                    hasData = true;
                }
                else
                {
                    hasData = false;
                    num = decimal.Zero;
                }
                return num;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        public static int SetOrderNeededGoodNum(string GoodCode, string ProjectCode, decimal GoodNum)
        {
            try
            {
                bool hasData = false;
                int li_return = 0;
                StringBuilder sbSQL = new StringBuilder();
                // This is the read-then-write counterpart of SetOrderedGoodNum for the needed
                // quantity. An existing row gets the stored value plus GoodNum, e.g. stored 10
                // plus -4 writes 6; otherwise a separate statement is built with GoodNum alone.
                decimal goodNumWarehouse = GetOrderNeededGoodNum(GoodCode, ProjectCode, out hasData);
                if (hasData)
                {
                    goodNumWarehouse = goodNumWarehouse + GoodNum;
                    sbSQL.Append(StringResources.Get(448068));
                    sbSQL.Append(StringResources.Get(448726) + goodNumWarehouse.ToString());
                    sbSQL.Append(StringResources.Get(448166) + SqlText(GoodCode) + StringResources.Get(198082));
                    sbSQL.Append(StringResources.Get(448204) + SqlText(ProjectCode) + StringResources.Get(85118));
                    li_return = TDBManager.ExeSQL(sbSQL.ToString());
                }
                else
                {
                    sbSQL.Append(StringResources.Get(448762));
                    sbSQL.Append(StringResources.Get(448444));
                    sbSQL.Append(StringResources.Get(85118) + SqlText(GoodCode) + StringResources.Get(88568));
                    sbSQL.Append(StringResources.Get(85118) + SqlText(ProjectCode) + StringResources.Get(88568));
                    sbSQL.Append(GoodNum.ToString() + StringResources.Get(87176));
                    sbSQL.Append(StringResources.Get(45732));
                    sbSQL.Append(StringResources.Get(198740));
                    li_return = TDBManager.ExeSQL(sbSQL.ToString());
                }
                return li_return;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Like SetOrderedGoodNumZero, but it uses the needed-quantity fragment, with the same
        /// good-and-project filter and no prior read.
        /// </summary>
        public static int SetOrderNeededGoodNumZero(string GoodCode, string ProjectCode)
        {
            try
            {
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.Append(StringResources.Get(448068));
                sbSQL.Append(StringResources.Get(448928));
                sbSQL.Append(StringResources.Get(448166) + SqlText(GoodCode) + StringResources.Get(198082));
                sbSQL.Append(StringResources.Get(448204) + SqlText(ProjectCode) + StringResources.Get(85118));
                return TDBManager.ExeSQL(sbSQL.ToString()); ;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Like SetOrderedGoodNumOnlyUpdate, but it uses the needed-quantity fragments, choosing
        /// one by whether GoodNum is at least zero.
        /// </summary>
        public static int SetOrderNeededGoodNumOnlyUpdate(string GoodCode, string ProjectCode, decimal GoodNum)
        {
            try
            {
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.Append(StringResources.Get(448068));
                if (GoodNum >= decimal.Zero)
                {
                    sbSQL.Append(StringResources.Get(448970) + GoodNum.ToString());
                }
                else
                {
                    sbSQL.Append(StringResources.Get(449046) + GoodNum.ToString());
                }
                sbSQL.Append(StringResources.Get(448166) + SqlText(GoodCode) + StringResources.Get(198082));
                sbSQL.Append(StringResources.Get(448204) + SqlText(ProjectCode) + StringResources.Get(85118));
                return TDBManager.ExeSQL(sbSQL.ToString());
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        #endregion

        #endregion
    }
}
