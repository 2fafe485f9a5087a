/*
 * Defines a status enum whose numbers are stored in DataStatus, and a generic helper that turns an
 * enum value into that stored int.
 */
using System;

namespace JXC.Models
{
    /// <summary>
    /// 单据数据状态(DataStatus 列存它的数值)
    /// </summary>
    public enum enumDataStatus
    {
        作废 = 1
    }

    /// <summary>
    /// 枚举与数据库数值的转换
    /// </summary>
    public class TEnumConvert
    {
        public static class EnumConvert
        {
            /// <summary>
            /// 枚举值对应的数值
            /// </summary>
            public static int ConvertByValue<T>(T value) where T : struct
            {
                // 作废 converts to 1.
                return Convert.ToInt32(value);
            }
        }
    }
}
