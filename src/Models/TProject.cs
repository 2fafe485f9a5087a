using System;

namespace JXC.Models
{
    /// <summary>
    /// The company data set (账套) the user logged into. The login form fills it from one row of
    /// t_ProjectManage (see TProjectManage) and from tSysInfo, and the main window hands it to
    /// every page. All values are text, as stored.
    /// </summary>
    public class TProject
    {
        #region 定义属性

        /// <summary>
        /// 账套编码
        /// </summary>
        public string ProjectCode { get; set; }
        /// <summary>
        /// 账套名称
        /// </summary>
        public string ProjectName { get; set; }
        /// <summary>
        /// 账套启用日期
        /// </summary>
        public string ProjectStartDate { get; set; }
        /// <summary>
        /// 是否需要结存
        /// </summary>
        public string isNeedJieCun { get; set; }
        /// <summary>
        /// 是否启用日志(tSysInfo.SmallReport)
        /// </summary>
        public string isStartLog { get; set; }

        #endregion

        public TProject()
        {
            // Pages read these before a login has filled them, so they start empty, not null.
            ProjectCode = "";
            ProjectName = "";
            ProjectStartDate = "";
            isNeedJieCun = "";
            isStartLog = "";
        }
    }
}
