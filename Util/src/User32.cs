/*
 * Changes the screen resolution through user32.dll. The current display mode is read into a
 * DEVMODE struct, only its pixel width and height are replaced, and the modified mode is applied.
 * If reading the current mode fails, nothing is changed.
 */
using System.Runtime.InteropServices;

namespace Util.Win32
{
    /// <summary>
    /// user32.dll
    /// </summary>
    public class User32
    {
        /// <summary>
        /// Field order, types and fixed string lengths must match the native ANSI DEVMODE layout.
        /// Moving or resizing one field shifts every field after it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct DEVMODE
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string dmDeviceName;
            public short dmSpecVersion, dmDriverVersion, dmSize, dmDriverExtra;
            public int dmFields, dmPositionX, dmPositionY, dmDisplayOrientation, dmDisplayFixedOutput;
            public short dmColor, dmDuplex, dmYResolution, dmTTOption, dmCollate;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string dmFormName;
            public short dmLogPixels;
            public int dmBitsPerPel, dmPelsWidth, dmPelsHeight, dmDisplayFlags, dmDisplayFrequency;
            public int dmICMMethod, dmICMIntent, dmMediaType, dmDitherType, dmReserved1, dmReserved2, dmPanningWidth, dmPanningHeight;
        }

        [DllImport("user32.dll")]
        private static extern bool EnumDisplaySettings(string deviceName, int modeNum, ref DEVMODE devMode);

        [DllImport("user32.dll")]
        private static extern int ChangeDisplaySettings(ref DEVMODE devMode, int flags);

        /// <summary>
        /// 显示器
        /// </summary>
        public class Display
        {
            /// <summary>
            /// 修改屏幕分辨率
            /// </summary>
            public static void ChangeResolution(int width, int height)
            {
                DEVMODE dm = new DEVMODE();
                // dmSize must hold the managed struct size before the call, so the native side
                // knows how large the structure it fills is.
                dm.dmSize = (short)Marshal.SizeOf(typeof(DEVMODE));
                // -1 = ENUM_CURRENT_SETTINGS
                if (EnumDisplaySettings(null, -1, ref dm))
                {
                    dm.dmPelsWidth = width;
                    dm.dmPelsHeight = height;
                    // Flags 0 applies the new mode to the display at once without storing it as
                    // the saved setting.
                    ChangeDisplaySettings(ref dm, 0);
                }
            }
        }
    }
}
