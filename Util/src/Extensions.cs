/*
 * String and date conversion helpers that fall back to a default instead of throwing on bad input.
 */
using System;

namespace Util
{
    /// <summary>
    /// 类型转换扩展
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// 转为bool，无法转换时为false
        /// </summary>
        public static bool ToBool(this string value)
        {
            bool result;
            // TryParse leaves result false on failure, so text like "yes", "1" or null gives
            // false.
            bool.TryParse(value, out result);
            return result;
        }

        /// <summary>
        /// 转为int，无法转换时为null
        /// </summary>
        public static int? ToInt(this string value)
        {
            int result;
            if (int.TryParse(value, out result))
                return result;
            return null;
        }

        /// <summary>
        /// 转为日期，null时为DateTime.MinValue
        /// </summary>
        public static DateTime ToDate(this DateTime? value)
        {
            return value.GetValueOrDefault();
        }

        /// <summary>
        /// 日期时间文本（yyyy-MM-dd HH:mm:ss）
        /// </summary>
        public static string ToDateTimeString(this DateTime value)
        {
            // HH is the 24-hour clock, e.g. 3:05:09 PM on 1 March becomes "...-03-01 15:05:09".
            return value.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
