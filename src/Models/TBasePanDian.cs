/*
 * Represents one stock-count line item and stores it in the TBasePanDian table by building SQL
 * text and passing it to TDBManager.ExeSQL. Instance methods read the object's own properties, so
 * callers must first fill the ones a method uses, such as Code, GoodCode, PDate, ProjectCode or
 * the quantities. Static methods act on a whole project or on the whole table. Text values pass
 * through SqlText before being quoted, and decimals are formatted with the invariant culture. Most
 * methods return whatever ExeSQL reports.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Globalization;
using JXC;
using com.PelraVo.Common;
namespace JXC.Models
{
	/// <summary>
	/// 盘点表
	/// </summary>
	public class TBasePanDian
	{
		#region Model
		private string _guid;
		private string _pdate;
		private string _baseno;
		private string _goodcode;
		/// <summary>
		/// Quantities and money default to 0, so an object that leaves them unset inserts zeros
		/// rather than NULL.
		/// </summary>
		private decimal _goodnum=0M;
		private decimal _goodnums=0M;
		private decimal _goodnumd=0M;
		private decimal _price=0M;
		private decimal _zongjine=0M;
		/// <summary>
		/// Code groups rows. UpdatePanDianGoodDate and DeleteByCode act on every row sharing it,
		/// while Update, Delete and UpdateIsOkByCodeAndGoodCode narrow the match to one good by
		/// also matching GoodCode.
		/// </summary>
		private string _code;
		private string _isok;
		private string _projectcode;
		private string _updatedate;
		private string _updateuser;
		private string _createdate;
		private string _createuser;
		/// <summary>
		/// The SQL in this class never reads or writes the fields from _goodname through _basename.
		/// They only hold values a caller puts there, matching the "display use" notes on their
		/// properties.
		/// </summary>
		private string _goodname;
		private string _goodtype;
		private string _gooddanwei;
		private string _goodguige;
		private string _goodweightdanwei;
		private string _goodsizedanwei;
		private string _goodcolor;
		private string _goodhuohao;
		private string _goodstoragenum;
		private string _basename;
        /// <summary>
        /// 行ID
        /// </summary>
        public string Guid
		{
			set{ _guid=value;}
			get{return _guid;}
		}
        /// <summary>
        /// 日期
        /// </summary>
        public string PDate
		{
			set{ _pdate=value;}
			get{return _pdate;}
		}
        /// <summary>
        /// 部门编号
        /// </summary>
        public string BaseNo
		{
			set{ _baseno=value;}
			get{return _baseno;}
		}
        /// <summary>
        /// 商品编号
        /// </summary>
        public string GoodCode
		{
			set{ _goodcode=value;}
			get{return _goodcode;}
		}
        /// <summary>
        /// 商品数量
        /// </summary>
        public decimal GoodNum
		{
			set{ _goodnum=value;}
			get{return _goodnum;}
		}
        /// <summary>
        /// 商品数量(小)
        /// </summary>
        public decimal GoodNumS
		{
			set{ _goodnums=value;}
			get{return _goodnums;}
		}
        /// <summary>
        /// 商品数量(大)
        /// </summary>
        public decimal GoodNumD
		{
			set{ _goodnumd=value;}
			get{return _goodnumd;}
		}
        /// <summary>
        /// 单价
        /// </summary>
        public decimal Price
		{
			set{ _price=value;}
			get{return _price;}
		}
        /// <summary>
        /// 总金额
        /// </summary>
        public decimal ZongJinE
		{
			set{ _zongjine=value;}
			get{return _zongjine;}
		}
        /// <summary>
        /// 编号
        /// </summary>
        public string Code
		{
			set{ _code=value;}
			get{return _code;}
		}
        /// <summary>
        /// 状态
        /// </summary>
        public string IsOk
		{
			set{ _isok=value;}
			get{return _isok;}
		}
        /// <summary>
        /// 项目编号
        /// </summary>
        public string ProjectCode
		{
			set{ _projectcode=value;}
			get{return _projectcode;}
		}
        /// <summary>
        /// 更新时间
        /// </summary>
        public string UpdateDate
		{
			set{ _updatedate=value;}
			get{return _updatedate;}
		}
        /// <summary>
        /// 更新人
        /// </summary>
        public string UpdateUser
		{
			set{ _updateuser=value;}
			get{return _updateuser;}
		}
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateDate
		{
			set{ _createdate=value;}
			get{return _createdate;}
		}
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreateUser
		{
			set{ _createuser=value;}
			get{return _createuser;}
		}
        /// <summary>
        /// 商品名称(显示用)
        /// </summary>
        public string GoodName
		{
			set{ _goodname=value;}
			get{return _goodname;}
		}
        /// <summary>
        /// 商品种类(显示用)
        /// </summary>
        public string GoodType
		{
			set{ _goodtype=value;}
			get{return _goodtype;}
		}
        /// <summary>
        /// 商品单位(显示用)
        /// </summary>
        public string GoodDanWei
		{
			set{ _gooddanwei=value;}
			get{return _gooddanwei;}
		}
        /// <summary>
        /// 商品规格(显示用)
        /// </summary>
        public string GoodGuiGe
		{
			set{ _goodguige=value;}
			get{return _goodguige;}
		}
        /// <summary>
        /// 商品重量单位(显示用)
        /// </summary>
        public string GoodWeightDanWei
		{
			set{ _goodweightdanwei=value;}
			get{return _goodweightdanwei;}
		}
        /// <summary>
        /// 商品尺寸单位(显示用)
        /// </summary>
        public string GoodSizeDanWei
		{
			set{ _goodsizedanwei=value;}
			get{return _goodsizedanwei;}
		}
        /// <summary>
        /// 商品颜色(显示用)
        /// </summary>
        public string GoodColor
		{
			set{ _goodcolor=value;}
			get{return _goodcolor;}
		}
        /// <summary>
        /// 商品货号(显示用)
        /// </summary>
        public string GoodHuoHao
		{
			set{ _goodhuohao=value;}
			get{return _goodhuohao;}
		}
        /// <summary>
        /// 商品存放编号(显示用)
        /// </summary>
        public string GoodStorageNum
		{
			set{ _goodstoragenum=value;}
			get{return _goodstoragenum;}
		}
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string BaseName
		{
			set{ _basename=value;}
			get{return _basename;}
		}
		#endregion Model

        #region 方法
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted T-SQL literal, so a'b
            // becomes a''b. Null stays null, and concatenating null in C# yields an empty string,
            // so a null property ends up as the literal ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 增加一条记录
        /// </summary>
        /// <returns>返回插入数据总条数</returns>
        public int Add()
        {
            // The column list and the VALUES list are matched by position, so a new column must be
            // added at the same place in both.
            StringBuilder strSql = new StringBuilder();

            strSql.Append("INSERT INTO TBasePanDian(");
            strSql.Append("GUID,");
            strSql.Append("PDate,");
            strSql.Append("BaseNo,");
            strSql.Append("GoodCode,");
            strSql.Append("GoodNum,");
            strSql.Append("GoodNumS,");
            strSql.Append("GoodNumD,");
            strSql.Append("Price,");
            strSql.Append("ZongJinE,");
            strSql.Append("Code,");
            strSql.Append("projectCode,");
            strSql.Append("UpdateDate,");
            strSql.Append("UpdateUser,");
            strSql.Append("CreateDate,");
            strSql.Append("CreateUser,");
            strSql.Append("IsOk");
            strSql.Append(") VALUES (");
            // The database generates the GUID column with newid(), so the Guid property is not
            // sent.
            strSql.Append("newid(),");
            strSql.Append("'" + SqlText(PDate) + "',");
            strSql.Append("'" + SqlText(BaseNo) + "',");
            strSql.Append("'" + SqlText(GoodCode) + "',");
            // Invariant formatting keeps '.' as the decimal separator whatever the thread culture.
            // For example, 12.5 stays 12.5 instead of becoming 12,5, which would split into two
            // values in the comma-separated list.
            strSql.Append("" + GoodNum.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("" + GoodNumS.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("" + GoodNumD.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("" + Price.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("" + ZongJinE.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("'" + SqlText(Code) + "',");
            strSql.Append("'" + SqlText(ProjectCode) + "',");
            strSql.Append("'" + SqlText(UpdateDate) + "',");
            strSql.Append("'" + SqlText(UpdateUser) + "',");
            strSql.Append("'" + SqlText(UpdateDate) + "',");
            strSql.Append("'" + SqlText(UpdateUser) + "',");
            strSql.Append("'" + SqlText(IsOk) + "'");
            strSql.Append(") ");
            try
            {
                // Returns ExeSQL's result, which the summary above describes as the inserted row
                // count.
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条盘点记录的时间
        /// </summary>
        /// <returns>返回更新数据总条数</returns>
        public int UpdatePanDianGoodDate()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update TBasePanDian ");
            // Only PDate changes, and every row with this Code gets the new date whatever its
            // GoodCode.
            strSql.Append("set PDate = '" + SqlText(PDate) + "'");
            strSql.Append(" where Code='" + SqlText(Code) + "'");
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
        /// 更新一条记录
        /// </summary>
        /// <returns>返回更新数据总条数</returns>
        public int Update()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update TBasePanDian ");
            // ZongJinE is written exactly as given and is not computed here from Price and the
            // quantities, so the caller must keep the three consistent before calling.
            strSql.Append("set GoodNum = " + GoodNum.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("GoodNumS = " + GoodNumS.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("GoodNumD = " + GoodNumD.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("Price = " + Price.ToString(CultureInfo.InvariantCulture) + ",");
            strSql.Append("UpdateDate = '" + SqlText(UpdateDate) + "',");
            strSql.Append("UpdateUser = '" + SqlText(UpdateUser) + "',");
            strSql.Append("ZongJinE=" + ZongJinE.ToString(CultureInfo.InvariantCulture));
            // The Code plus GoodCode pair selects the rows to change. If several rows share the
            // pair, all of them are updated and the return value counts each one.
            strSql.Append(" where Code='" + SqlText(Code) + "' and GoodCode='" + SqlText(GoodCode) + "'");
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
        /// 更新一条记录
        /// </summary>
        /// <returns>返回更新数据总条数</returns>
        public int UpdateIsOkByCodeAndGoodCode()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update TBasePanDian ");
            strSql.Append("set IsOk='" + SqlText(IsOk) + "'");
            // Uses the same Code plus GoodCode key as Update, and changes only the IsOk status
            // text.
            strSql.Append(" where Code='" + SqlText(Code) + "' and GoodCode='" + SqlText(GoodCode) + "'");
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
        /// 删除指定日期及之前的数据
        /// </summary>
        /// <returns>返回删除数据总条数</returns>
        public int DeleteDataBeforeTheDate()
        {
            string strSql = "";
            // The date bound is inclusive, so rows dated exactly PDate are removed too. The delete
            // is limited to one ProjectCode, so older rows in other projects stay.
            strSql = "delete from TBasePanDian where PDate<='" + SqlText(PDate) + "' and ProjectCode='" + SqlText(ProjectCode) + "'";
            try
            {
                return TDBManager.ExeSQL(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除指定编号的全部数据
        /// </summary>
        /// <returns>返回删除数据总条数</returns>
        public int DeleteByCode()
        {
            string strSql = "";
            // Removes every row carrying this Code, across all goods.
            strSql = "delete from TBasePanDian where Code='" + SqlText(Code) + "'";
            try
            {
                return TDBManager.ExeSQL(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <returns>返回删除数据总条数</returns>
        public int Delete()
        {
            string strSql = "";
            // Uses the same Code plus GoodCode key as Update, so it removes only that good's rows
            // within the count.
            strSql = "delete from TBasePanDian where Code='" + SqlText(Code) + "' and GoodCode='" + SqlText(GoodCode) + "'";
            try
            {
                return TDBManager.ExeSQL(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一个项目的所有数据
        /// </summary>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            // The ProjectCode parameter hides the instance property of the same name. In this
            // static method the argument is the value used.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from [TBasePanDian]");
            strSql.Append(" where [ProjectCode]='" + SqlText(ProjectCode) + "'");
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
        /// 删除所有数据记录，并重建ID
        /// </summary>
        public static int DeleteAllAndRebuildID()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from [TBasePanDian]");
            try
            {
                // The delete's row count is discarded, so the method returns ExeSQL's result for
                // the DBCC command instead.
                TDBManager.ExeSQL(strSql.ToString());
                // DBCC CHECKIDENT with RESEED resets the table's identity counter to 1. It must
                // follow the delete, because reseeding while rows remain could collide with
                // existing identity values.
                return TDBManager.ExeSQL("DBCC CHECKIDENT (TBasePanDian, RESEED, 1)");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 仓库全部清空时，重建盘点表ID
        /// </summary>
        public static void RebuildID()
        {
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select count(*) from TBasePan");
                // Reads the single count(*) cell from the first row of the result and parses it.
                // The identity is reseeded only when that count is zero or less; if rows remain,
                // it is left alone.
                if (Int32.Parse(TDBManager.GetDataTable(strSql.ToString()).Rows[0][0].ToString()) <= 0)
                {
                    TDBManager.ExeSQL("DBCC CHECKIDENT (TBasePanDian, RESEED, 1)");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion 方法
	}
}
