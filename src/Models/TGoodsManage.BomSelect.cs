/*
 * Supplies goods lookups from T_GoodBaseInfo for grid-based selection. Each method builds one SQL
 * string, doubles its quotes through EscapeSql and returns the DataTable from
 * TDBManager.GetDataTable, rethrowing any exception to the caller. The methods fall into three
 * groups: project-scoped searches by barcode, category or code; BaseNo-prefix searches that add a
 * constant allOutNum column; and BOM searches that leave out one given good code within a project.
 * Most filters are prefix LIKE matches, and the code searches upper-case their input first.
 */
using com.PelraVo.Common;
using System;
using System.Data;
using System.Data.SqlClient;

namespace JXC.Models
{
    public partial class TGoodsManage
    {
        /// <summary>
        /// Sets the code prefix to "TH" and the starting serial to "0000000001" for this class's
        /// numbering fields.
        /// </summary>
        public TGoodsManage()
        {
            strBianMaqian = "TH";
            strBianMaStart = "0000000001";

        }
        #region 实体类物品管理

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal. Null stays
        /// null, and string concatenation then turns it into an empty literal, so ProjectCode = ''
        /// or LIKE '%'. Percent signs and underscores are left as they are, so in LIKE clauses they
        /// still act as wildcards.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Matches one typed value against two columns at once, within one project: rows whose
        /// barcode or whose GUID starts with it. For example "69" finds both a barcode 6901… and a
        /// GUID 69ab….
        /// </summary>
        public DataTable GetGoodsDataByTiaoMaForPlanBRukuForSelectForDGV(string ProjectCode,string GoodTiaoMa)
        {
            try
            {
                return TDBManager.GetDataTable("Select * from T_GoodBaseInfo where ProjectCode = '" + EscapeSql(ProjectCode) + "' and  (GoodTiaoMa like '" + EscapeSql(GoodTiaoMa) + "%' or GoodGUID like '" + EscapeSql(GoodTiaoMa) + "%')");

            }
            catch (Exception err)
            {
                throw err;
            }

        }

        /// <summary>
        /// Prefix match on the category number within the project, so "01" also returns rows filed
        /// under 0102 or 010305.
        /// </summary>
        public DataTable GetGoodsDataByFenLeiForPlanBRukuForSelectForDGV(string ProjectCode, string GoodFenLeiNo)
        {
            try
            {
                return TDBManager.GetDataTable("Select * from T_GoodBaseInfo where ProjectCode = '" + EscapeSql(ProjectCode) + "' and GoodFenLeiNo like '" + EscapeSql(GoodFenLeiNo) + "%'");

            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public DataTable GetGoodsDataByCodeForPlanBRukuForSelectForDGV(string ProjectCode, string Code)
        {
            try
            {
                // Upper-casing lets a lower-case entry still match upper-case codes when the
                // column's collation is case-sensitive. A null Code throws here, before any query
                // runs.
                Code = Code.ToUpper();
                return TDBManager.GetDataTable("Select * from T_GoodBaseInfo where ProjectCode = '" + EscapeSql(ProjectCode) + "' and GoodCode like '" + EscapeSql(Code) + "%'");

            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Unlike the project-scoped queries, this family filters by a BaseNo prefix. It also
        /// appends a constant allOutNum column that is 0 on every row, giving callers an extra
        /// column that starts at zero.
        /// </summary>
        public DataTable GetGoodsDataForSelectWithoutPriceForDGV(string BaseNo)
        {
            try
            {
                return TDBManager.GetDataTable("Select *,0 as allOutNum from T_GoodBaseInfo where BaseNo like '"+EscapeSql(BaseNo)+"%'");

            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public DataTable GetGoodsDataForSelectWithoutPriceForDGV(string BaseNo,string GoodName)
        {
            try
            {
                // The name is matched anywhere in the text, with wildcards on both sides, while
                // the other filters in this family match from the start.
                return TDBManager.GetDataTable("Select *,0 as allOutNum from T_GoodBaseInfo where BaseNo like '" + EscapeSql(BaseNo) + "%' and GoodName like '%" + EscapeSql(GoodName) + "%'");

            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public DataTable GetGoodsDataByHuoHaoForSelectWithoutPriceForDGV(string BaseNo,string GoodHuoHao)
        {
            try
            {
                return TDBManager.GetDataTable("Select *,0 as allOutNum from T_GoodBaseInfo where BaseNo like '" + EscapeSql(BaseNo) + "%' and GoodHuoHao like '" + EscapeSql(GoodHuoHao) + "%'");

            }
            catch (Exception err)
            {
                throw err;
            }
        }
        public DataTable GetGoodsDataByTiaoMaForSelectWithoutPriceForDGV(string BaseNo, string GoodTiaoMa)
        {
            try
            {
                return TDBManager.GetDataTable("Select *,0 as allOutNum from T_GoodBaseInfo where BaseNo like '" + EscapeSql(BaseNo) + "%' and GoodTiaoMa like '" + EscapeSql(GoodTiaoMa) + "%'");

            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public DataTable GetGoodsDataByFenLeiForSelectWithoutPriceForDGV(string BaseNo, string GoodFenLeiNo)
        {
            try
            {
                return TDBManager.GetDataTable("Select *,0 as allOutNum from T_GoodBaseInfo where BaseNo like '" + EscapeSql(BaseNo) + "%' and GoodFenLeiNo like '" + EscapeSql(GoodFenLeiNo) + "%'");

            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public DataTable GetGoodsDataBySuoShuBaseNoForSelectWithoutPriceForDGV(string BaseNo,string SuoShuBaseNo)
        {
            try
            {
                return TDBManager.GetDataTable("Select *,0 as allOutNum from T_GoodBaseInfo where BaseNo like '" + EscapeSql(BaseNo) + "%' and SuoShuBaseNo like '" + EscapeSql(SuoShuBaseNo) + "%'");

            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public DataTable GetGoodsDataByCodeForSelectWithoutPriceForDGV(string BaseNo, string Code)
        {
            try
            {
                // Same upper-casing as in the project-scoped code search; a null Code throws
                // before querying.
                Code = Code.ToUpper();
                return TDBManager.GetDataTable("Select *,0 as allOutNum from T_GoodBaseInfo where BaseNo like '" + EscapeSql(BaseNo) + "%' and GoodCode like '" + EscapeSql(Code) + "%'");

            }
            catch (Exception err)
            {
                throw err;
            }
        }


        /// <summary>
        /// This family serves BOM picking within one project. Every query drops the row whose
        /// GoodCode equals PrevBomGoodCode, so the good passed in never appears among its own
        /// choices.
        /// </summary>
        public DataTable GetGoodsDataForBomSelectForDGV(string PrevBomGoodCode, string ProjectCode)
        {
            try
            {
                return TDBManager.GetDataTable("Select * from T_GoodBaseInfo where GoodCode != '" + EscapeSql(PrevBomGoodCode) + "' and ProjectCode = '" + EscapeSql(ProjectCode) + "'");

            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public DataTable GetGoodsDataForBomSelectForDGV(string PrevBomGoodCode, string GoodName, string ProjectCode)
        {
            try
            {
                // Unlike the BaseNo name search, the name here is a prefix match.
                return TDBManager.GetDataTable("Select * from T_GoodBaseInfo where GoodCode != '" + EscapeSql(PrevBomGoodCode) + "' and  GoodName like '" + EscapeSql(GoodName) + "%' and ProjectCode = '" + EscapeSql(ProjectCode) + "'");

            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public DataTable GetGoodsDataByHuoHaoForBomSelectForDGV(string PrevBomGoodCode, string GoodHuoHao, string ProjectCode)
        {
            try
            {
                return TDBManager.GetDataTable("Select * from T_GoodBaseInfo where GoodCode != '" + EscapeSql(PrevBomGoodCode) + "' and  GoodHuoHao like '" + EscapeSql(GoodHuoHao) + "%' and ProjectCode = '" + EscapeSql(ProjectCode) + "'");

            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public DataTable GetGoodsDataByTiaoMaForBomSelectForDGV(string PrevBomGoodCode, string GoodTiaoMa, string ProjectCode)
        {
            try
            {
                return TDBManager.GetDataTable("Select * from T_GoodBaseInfo where GoodCode != '" + EscapeSql(PrevBomGoodCode) + "' and  GoodTiaoMa like '" + EscapeSql(GoodTiaoMa) + "%' and ProjectCode = '" + EscapeSql(ProjectCode) + "'");

            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public DataTable GetGoodsDataByFenLeiForBomSelectForDGV(string PrevBomGoodCode, string GoodFenLeiNo, string ProjectCode)
        {
            try
            {
                return TDBManager.GetDataTable("Select * from T_GoodBaseInfo where GoodCode != '" + EscapeSql(PrevBomGoodCode) + "' and GoodFenLeiNo like '" + EscapeSql(GoodFenLeiNo) + "%' and ProjectCode = '" + EscapeSql(ProjectCode) + "'");

            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public DataTable GetGoodsDataByCodeForBomSelectForDGV(string PrevBomGoodCode, string Code, string ProjectCode)
        {
            try
            {
                // This combines an exact exclusion with a prefix match on the same column. With
                // PrevBomGoodCode "A1" and Code "a", the query returns A10, A2 and so on, but not
                // A1 itself.
                Code = Code.ToUpper();
                return TDBManager.GetDataTable("Select * from T_GoodBaseInfo where GoodCode != '" + EscapeSql(PrevBomGoodCode) + "' and GoodCode like '" + EscapeSql(Code) + "%' and ProjectCode = '" + EscapeSql(ProjectCode) + "'");

            }
            catch (Exception err)
            {
                throw err;
            }
        }
        #endregion
    }
}
