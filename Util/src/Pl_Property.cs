/*
 * Lazily computes and caches two values in static fields: the directory of the running executable
 * and the first local IP address. Each setter replaces the cached value directly.
 */
using System.Diagnostics;
using System.IO;

namespace Util
{
    public class Pl_Property
    {

        //程序目录
        private static string _currentAppFullPath;

        /// <summary>
        /// 当前应用程序完整目录
        /// </summary>
        public static string CurrentAppFullPath
        {
            get
            {
                // A null, empty or whitespace value counts as unset, so assigning one makes the
                // next read recompute the directory.
                if (string.IsNullOrWhiteSpace(_currentAppFullPath))
                    _currentAppFullPath = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
                return _currentAppFullPath;
            }
            set { _currentAppFullPath = value; }
        }

        //本机Ip地址
        private static string _localIpAddress;

        /// <summary>
        /// 本机Ip地址(第一个)
        /// </summary>
        public static string LocalIpAddress
        {
            get
            {
                // Calls Pl_Function.GetLocalIpAddress on the first read only, then reuses the
                // cached text.
                if (string.IsNullOrWhiteSpace(_localIpAddress))
                    _localIpAddress = Pl_Function.GetLocalIpAddress();
                return _localIpAddress;
            }
            set { _localIpAddress = value; }
        }
    }
}
