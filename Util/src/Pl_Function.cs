/*
 * Looks up the local host name through DNS and returns the first address it resolves, as text.
 */
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;

namespace Util
{
    public class Pl_Function
    {
        /// <summary>
        /// 本机IP
        /// </summary>
        public static string GetLocalIpAddress()
        {
            IPAddress[] ips = GetLocalIPList();
            if (ips != null && ips.Length > 0)
                return ips.First().ToString();
            return new IPAddress(0).ToString();
        }
        /// <summary>
        /// 获取本机IP列表
        /// </summary>
        private static IPAddress[] GetLocalIPList()
        {
            string name = Dns.GetHostName();
            IPHostEntry ipEntry = Dns.GetHostEntry(name);
            return ipEntry.AddressList;
        }
    }
}
