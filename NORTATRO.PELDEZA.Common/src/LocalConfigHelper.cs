using System;
using System.Configuration;

namespace NORTATRO.PELDEZA.Common
{
    /// <summary>
    /// 本地配置：插队间隔（appSettings 中与属性同名的键）
    /// </summary>
    public static class LocalConfigHelper
    {
        /// <summary>
        /// 是否启用绿色通道间隔
        /// </summary>
        public static bool IsGreenchannelInterval { get { return Convert.ToBoolean(ConfigurationManager.AppSettings["IsGreenchannelInterval"]); } }
        /// <summary>
        /// 绿色通道间隔
        /// </summary>
        public static string GreenchannelInterval { get { return ConfigurationManager.AppSettings["GreenchannelInterval"]; } }
        /// <summary>
        /// 是否启用复诊间隔
        /// </summary>
        public static bool IsOpenReturnVisitInterval { get { return Convert.ToBoolean(ConfigurationManager.AppSettings["IsOpenReturnVisitInterval"]); } }
        /// <summary>
        /// 复诊间隔
        /// </summary>
        public static string ReturnVisitInterval { get { return ConfigurationManager.AppSettings["ReturnVisitInterval"]; } }
        /// <summary>
        /// 是否启用转诊间隔
        /// </summary>
        public static bool IsReferralVisitInterval { get { return Convert.ToBoolean(ConfigurationManager.AppSettings["IsReferralVisitInterval"]); } }
        /// <summary>
        /// 转诊间隔
        /// </summary>
        public static string ReferralVisitInterval { get { return ConfigurationManager.AppSettings["ReferralVisitInterval"]; } }
        /// <summary>
        /// 是否启用过号插队间隔
        /// </summary>
        public static bool IsPastReJoinInterval { get { return Convert.ToBoolean(ConfigurationManager.AppSettings["IsPastReJoinInterval"]); } }
        /// <summary>
        /// 过号插队间隔
        /// </summary>
        public static string PastReJoinInterval { get { return ConfigurationManager.AppSettings["PastReJoinInterval"]; } }
    }
}
