/*
 * Declares enumerations that select document, report, data-entry, payment-data and search kinds.
 * None of them sets explicit values, so each member's number is its zero-based position, and
 * inserting a member renumbers every later one. Equal names in different enums, such as Order, are
 * still distinct types.
 */
namespace JXC.Models
{
    //任务单类型（Order:单据信息表 Plan:计划单表
    public enum TDanJuType { Order, Plan, Ruku, XiaoShou, DiaoBo, PanDian, SunYi, Load, WT, GoodInfo, OrderB, BFHS }

    //报表类型
    public enum TReportType { Order, Plan, Ruku, SRuku, Xiaoshou, Lingyong, RukuSum, XiaoShouSum, SRukuSum, LingYongSum, DiaoBo, PanDian, SunYi,RukuS,LingYongS,SRukuS,XiaoShouS,PlanS,DaiJian,DaiJianC,WeiXiuDan,DiaoBoS,PanDianS,SunYiS,KuanFu,KuanShou,
        /// <summary>
        /// DailyShouFu continues TReportType after KuanShou (25), so its number is 26.
        /// </summary>
        DailyShouFu,OrderS,WNChukuS,WNRukuS,WWChukuS,WWRukuS,PlanB,OrderB,BFHS,BFHSS
    }

    //数据添加类型
    public enum TDataAddType { Caigou, Shengchan, Xiaoshou, Lingyong, DiaoBo, PanDian, SunYi,DaiJian,Plan,Order,Load,
        /// <summary>
        /// WWChuKu follows Load (10), so its number is 11.
        /// </summary>
        WWChuKu, WNChuKu, WWRuKu, WNRuKu,PlanB,OrderB,BFHS
    }

    //款数据类型
    public enum TKuanDataType
    {
        Caigou,Xiaoshou,DiaoBoOut,DiaoBoIn,PanDian,SunYi,ShengChan,LingYong
    }

    //查询操作枚举
    public enum TSearchDataType
    {
        Refresh, SearchName, SearchDateInterval, SearchDanhao, SearchFenlei, SearchHuoHao, SearchStatus, SearchProductNo, SearchTiaoXingMa, SearchFormName
            , SearchRemark, SearchGoodCode, SearchCode, SearchXingHao, SearchGuiGe, SearchShelfPosition,SearchSuoShuBase,SearchDaiMa
    }
}
