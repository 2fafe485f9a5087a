using System;
using System.Data;

using com.PelraVo.Common;

namespace JXC.Models
{
    /// <summary>
    /// 账套管理: reads the data sets kept in t_ProjectManage.
    /// </summary>
    public class TProjectManage
    {
        /// <summary>
        /// 取得所有账套
        /// Columns in this order, which the callers read by position: 0 ProjectCode, 1 ProjectName,
        /// 2 ProjectMemo, 3 ProjectStartDate, 4 isNeedJieCun.
        /// </summary>
        /// <param name="isManage">true from the user form, false from the login; both get every
        /// data set</param>
        public DataTable GetAllProjectDataForDGV(bool isManage)
        {
            try
            {
                return TDBManager.GetDataTable("select ProjectCode,ProjectName,ProjectMemo,ProjectStartDate,isNeedJieCun from t_ProjectManage order by ProjectCode");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
