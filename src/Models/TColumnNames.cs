/*
 * Groups string constants by table: Chinese captions used as grid column headers, and the key
 * strings for report header parameters.
 */
namespace JXC.Models
{
    // 空表(无数据时)的列标题，见 frmPreRukuManage.DataGridViewNew / DataGridView1New
    public static class TCustomerTable
    {
        /// <summary>
        /// The values here caption a document list: number, date, customer, handler, document
        /// creator, plan number, plan name and salesperson.
        /// </summary>
        public const string CodeXiaoshoudan = "单号";
        public const string DateXiaoshoudan = "日期";
        public const string CustomerNameXiaoshoudan = "客户";
        public const string UserXiaoshoudan = "经办人";
        public const string CreateUserXiaoshoudan = "制单人";
        public const string PlanCodeXiaoshoudan = "计划单号";
        public const string PlanNameXiaoshoudan = "计划名称";
        public const string EmployeeNameXiaoshoudan = "业务员";
    }

    public static class TSupplyTable
    {
        public const string NameGongyingshang = "供应商";
    }

    public static class TGoodTable
    {
        public const string JFYearGood = "年份";
        public const string JFMonthGood = "月份";
    }

    public static class TSpGoodTable
    {
        /// <summary>
        /// Captions for a goods-detail grid: name, specification, material, unit, unit price and
        /// quantity.
        /// </summary>
        public const string NameRukuSp = "商品名称";
        public const string GuigeRukuSp = "规格";
        public const string CaizhiRukuSp = "材质";
        public const string DanweiRukuSp = "单位";
        public const string BuyPriceRukuSp = "单价";
        public const string NumSrcRukuSp = "数量";
    }

    // 报表表头参数的键
    public static class TReportColNames
    {
        /// <summary>
        /// Each key's value equals its identifier, so the constant name and the key text are the
        /// same string.
        /// </summary>
        public const string repName = "repName";
        public const string odanhao = "odanhao";
        public const string odate = "odate";
        public const string opeople = "opeople";
        public const string supply = "supply";
        public const string memo = "memo";
    }
}
