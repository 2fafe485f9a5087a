namespace JXC.Models
{
    /// <summary>
    /// 数据表名：TPlanManage 拼接查询时使用的表名
    /// </summary>
    public static class DBTableNameLIB
    {
        /// <summary>
        /// 计划单主表(TPlan 写入的表)
        /// </summary>
        public const string strPlanManage = "TPlan";
        /// <summary>
        /// 订单主表(TOrderManageB 所用)
        /// </summary>
        public const string strOrderManage = "TOrder";
        /// <summary>
        /// 供应商表(TSupplyManage 所用)
        /// </summary>
        public const string strSupplyManage = "T_SupplyManage";
        /// <summary>
        /// 工程项目表(TProjectManage 所用)
        /// </summary>
        public const string strProject = "t_ProjectManage";
        /// <summary>
        /// 部门表(TBumenManage 所用)
        /// </summary>
        public const string strBumen = "TBumen";
        /// <summary>
        /// 用户(登录帐号)表(TUser 所用)
        /// </summary>
        public const string strLoginID = "User_Internal";
    }
}
