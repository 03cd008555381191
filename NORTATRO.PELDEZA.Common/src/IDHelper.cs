/*
 * Makes time-prefixed IDs of 17 local timestamp digits followed by 32 hex GUID digits, and reads
 * the time back from the first 14 characters.
 */
using System;
using System.Globalization;

namespace NORTATRO.PELDEZA.Common
{
    /// <summary>
    /// 带时间的ID：yyyyMMddHHmmssfff + GUID
    /// </summary>
    public static class IDHelper
    {
        /// <summary>
        /// 生成新ID
        /// </summary>
        public static string NewID()
        {
            return DateTime.Now.ToString("yyyyMMddHHmmssfff") + Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// 取ID中的时间（不含毫秒）
        /// </summary>
        /// <param name="id">ID</param>
        public static DateTime GetDateTimeWithoutMilliseconds(string id)
        {
            // Throws if id is shorter than 14 characters or those characters are not a valid
            // timestamp; the three millisecond digits are ignored.
            return DateTime.ParseExact(id.Substring(0, 14), "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
        }
    }
}
