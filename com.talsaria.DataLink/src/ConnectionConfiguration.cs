using System.Security.Cryptography;

namespace com.talsaria.DataLink
{
    /// <summary>
    /// 连接配置
    /// </summary>
    public class ConnectionConfiguration
    {
        /// <summary>
        /// 配置标识
        /// </summary>
        public virtual string Name { get; set; }

        /// <summary>
        /// 程序集名称
        /// </summary>
        public virtual string ProviderName { get; set; }

        /// <summary>
        /// 是否对连接字符串加密
        /// </summary>
        public virtual bool Encrypted { get; set; }

        /// <summary>
        /// 连接字符串
        /// </summary>
        public virtual string ConnectionString { get; set; }

        /// <summary>
        /// 是否作为默认连接
        /// </summary>
        public virtual bool IsDefault { get; set; }
    }
}
