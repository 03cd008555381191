/*
 * Gives static access to appSettings values by key through ConfigurationManager.
 */
using System.Configuration;

namespace Util
{
    /// <summary>
    /// 配置读取
    /// </summary>
    public class Config
    {
        /// <summary>
        /// 读取appSettings中的配置值，无此键时为null
        /// </summary>
        public static string GetValue(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }
    }
}
