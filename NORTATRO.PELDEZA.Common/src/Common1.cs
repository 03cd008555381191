/*
 * Supplies a current time built from a freshly generated IDHelper ID, and checks names that must
 * start with a letter followed by up to 49 letters or digits, so 1 to 50 characters in all.
 */
using System;

using System.Windows.Forms;
using Microsoft.Win32;
using System.Security.Principal;
using System.Text.RegularExpressions;

namespace NORTATRO.PELDEZA.Common
{ 
    public static class Common1
    {
        /// <summary>
        /// 获取当前时间
        /// </summary>
        public static DateTime Now
        {
            get
            {
                return IDHelper.GetDateTimeWithoutMilliseconds(IDHelper.NewID());
            }
        }

        /// <summary>
        /// 判断是否有效的互相名
        /// </summary>
        /// <param name="ixName"></param>
        /// <returns></returns>
        public static bool IsValidIXName(string ixName)
        {
            // Null and empty are rejected first because Regex.IsMatch throws on a null input; for
            // example "A1" passes and "1A" fails.
            if (string.IsNullOrEmpty(ixName))
            {
                return false;
            }
            else if (!Regex.IsMatch(ixName, "^[A-Za-z]{1}[A-Za-z0-9]{0,49}$"))
            {
                return false;
            }
            else return true;
        }
        
    }

}
