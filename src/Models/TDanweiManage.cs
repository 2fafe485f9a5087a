/*
 * Runs SQL through TDBManager.GetDataTable to manage unit names in bduTType: listing them for a
 * grid, testing whether a name exists ignoring case, and testing whether TruckInfo rows still use
 * a name. Names are spliced into the SQL text with single quotes doubled.
 */
using System;
using System.Data;
using System.Linq;
using com.PelraVo.Common;

namespace JXC.Models
{
    public class TDanweiManage
    {
        public string strBianMaqian;
        public string strBianMaStart;

        public bool CanDelete(string DanWeiName)
        {
            try
            {
                string safeName = DanWeiName == null ? null : DanWeiName.Replace("'", "''");
                // Substring match on the route columns, exact match on FType; for example, "Steel"
                // is also found in a StartOrgName of "Steel Works".
                DataTable da = TDBManager.GetDataTable("select * from TruckInfo where StartOrgName like '%" + safeName + "%' or EndOrgName like '%" + safeName + "%' or MiddleSetOut like '%" + safeName + "%' or MiddleSetIn like '%" + safeName + "%' or FType='" + safeName + "' ");

                // Any matching row means the name is still in use, so deletion is refused; a null
                // table counts as unused.
                if ((da != null) && (da.Rows.Count > 0))
                {
                    return false;
                }
                else
                {
                    return true;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable GetAllDanWeiDataForDGV()
        {
            try
            {
                // Aliases give the grid Chinese column captions.
                return TDBManager.GetDataTable("select FId,FType as 单位名称,FNumber as 单位简称,FEmptyWeight as 最小称重量 from bduTType Order by FType");

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool Exists(string DanweiName)
        {
            try
            {
                // Both sides are lowercased, so "ABC" matches a stored "abc"; a null name throws
                // at ToLower.
                DataTable da = TDBManager.GetDataTable("select * from bduTType where LOWER(FType) = '" + DanweiName.ToLower().Replace("'", "''") + "' ");

                if ((da != null) && (da.Rows.Count > 0))
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }

}
