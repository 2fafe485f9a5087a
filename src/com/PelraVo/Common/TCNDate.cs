/*
 * Builds lunar date text from ChineseLunisolarCalendar. The year is named by its sexagenary stem
 * and branch, and the month and day by table lookups. The date must lie in the calendar's
 * supported range, or the calendar throws.
 */
using System;
using System.Globalization;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 农历日期文字
    /// </summary>
    public class TCNDate
    {
        private static readonly string[] MonthNames = { "正", "二", "三", "四", "五", "六", "七", "八", "九", "十", "冬", "腊" };
        private static readonly string[] DayTens = { "初", "十", "廿", "三" };
        private static readonly string[] Digits = { "十", "一", "二", "三", "四", "五", "六", "七", "八", "九" };
        private static readonly string Stems = "甲乙丙丁戊己庚辛壬癸";
        private static readonly string Branches = "子丑寅卯辰巳午未申酉戌亥";

        /// <summary>
        /// 如 "农历乙巳年十月廿三"；闰月前加 "闰"
        /// </summary>
        public static string GetChineseDateTime(DateTime date)
        {
            ChineseLunisolarCalendar cal = new ChineseLunisolarCalendar();
            int year = cal.GetYear(date);
            int month = cal.GetMonth(date);
            int day = cal.GetDayOfMonth(date);
            int leapMonth = cal.GetLeapMonth(year);
            string leap = "";
            // In a leap year GetMonth runs up to 13, and GetLeapMonth gives the leap month's
            // position. For example, with leapMonth 7, month 7 becomes 闰 plus month 6, and month 8
            // becomes month 7.
            if (leapMonth > 0 && month >= leapMonth)
            {
                leap = month == leapMonth ? "闰" : "";
                month--;
            }
            int cycle = cal.GetSexagenaryYear(date);
            string yearText = Stems[cal.GetCelestialStem(cycle) - 1].ToString() + Branches[cal.GetTerrestrialBranch(cycle) - 1];
            // Day 23 gives DayTens[2] plus Digits[3], which is 廿三. Days 10 and 20 are named
            // explicitly because the table pair would give 十十 and 廿十.
            string dayText = day == 10 ? "初十" : day == 20 ? "二十" : day == 30 ? "三十" : DayTens[day / 10] + Digits[day % 10];
            return "农历" + yearText + "年" + leap + MonthNames[month - 1] + "月" + dayText;
        }
    }
}
