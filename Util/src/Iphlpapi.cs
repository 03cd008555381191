/*
 * Reads the local network adapter list from iphlpapi.dll through P/Invoke. The native call is made
 * twice: first with no buffer to learn the size it needs, then into unmanaged memory of that size.
 * The linked records in that memory are copied into managed structs, and the memory is freed even
 * if copying throws.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Win32
{
    /// <summary>
    /// iphlpapi.dll：网卡信息
    /// </summary>
    public class Iphlpapi
    {
        /// <summary>
        /// 网卡信息（只取到Index，其后字段不读；列表按Next遍历）
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct IP_ADAPTER_INFO
        {
            /// <summary>
            /// Pointer to the next record inside the same native buffer; zero ends the list.
            /// </summary>
            public IntPtr Next;
            public int ComboIndex;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string AdapterName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 132)]
            public string AdapterDescription;
            public int AddressLength;
            /// <summary>
            /// This is a fixed 8-byte hardware address array, and AddressLength tells how many of
            /// its bytes are in use.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] Address;
            public int Index;
        }

        [DllImport("iphlpapi.dll")]
        private static extern int GetAdaptersInfo(IntPtr pAdapterInfo, ref int pOutBufLen);

        /// <summary>
        /// 获取本机网卡列表
        /// </summary>
        public static List<IP_ADAPTER_INFO> GetAdaptersInfo()
        {
            List<IP_ADAPTER_INFO> list = new List<IP_ADAPTER_INFO>();
            int size = 0;
            // With a null buffer the call only writes the required byte count into size.
            GetAdaptersInfo(IntPtr.Zero, ref size);
            IntPtr buffer = Marshal.AllocHGlobal(size);
            try
            {
                // Records are read only when the second call returns 0. On any other result the
                // list comes back empty.
                if (GetAdaptersInfo(buffer, ref size) == 0)
                {
                    for (IntPtr p = buffer; p != IntPtr.Zero; )
                    {
                        IP_ADAPTER_INFO info = (IP_ADAPTER_INFO)Marshal.PtrToStructure(p, typeof(IP_ADAPTER_INFO));
                        list.Add(info);
                        p = info.Next;
                    }
                }
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
            return list;
        }
    }
}
